// Stands in for the Android support Design library: TabLayout with its tabs.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Android.Support.Design.Widget
{
	[Register ("android/support/design/widget/TabLayout", DoNotGenerateAcw = true)]
	public partial class TabLayout : HorizontalScrollView
	{
		readonly List<Tab> tabs = new List<Tab> ();
		int selected = -1;

		public TabLayout (Context context) : base (context) { }
		public TabLayout (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected TabLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public int TabCount => tabs.Count;
		public int SelectedTabPosition => selected;
		public int SelectedTabIndicatorHeight { get; private set; }
		public int TabTextColor { get; private set; }
		public int TabSelectedTextColor { get; private set; }
		public event EventHandler<TabSelectedEventArgs> TabSelected;

		public Tab NewTab () => new Tab (this);
		public void AddTab (Tab tab)
		{
			tab.Position = tabs.Count;
			tabs.Add (tab);
			if (selected < 0)
				SelectTab (tab);
		}
		public void RemoveAllTabs () { tabs.Clear (); selected = -1; }
		public Tab GetTabAt (int index) => index >= 0 && index < tabs.Count ? tabs [index] : null;
		/// <summary>
		/// The height is only stored in this stub; the library's TabLayout redraws its selection
		/// indicator with it.
		/// </summary>
		public void SetSelectedTabIndicatorHeight (int height) { SelectedTabIndicatorHeight = height; }
		public void SetTabTextColors (int normalColor, int selectedColor) { TabTextColor = normalColor; TabSelectedTextColor = selectedColor; }
		internal void SelectTab (Tab tab)
		{
			// Choosing the tab that is already selected does nothing in this stub, while the
			// support library's TabLayout reports it to its listeners as a reselection.
			if (tab.Position == selected)
				return;
			selected = tab.Position;
			TabSelected?.Invoke (this, new TabSelectedEventArgs (tab));
		}

		public class TabSelectedEventArgs : EventArgs
		{
			public TabSelectedEventArgs (Tab tab) { Tab = tab; }
			public Tab Tab { get; }
		}

		[Register ("android/support/design/widget/TabLayout$Tab", DoNotGenerateAcw = true)]
		public sealed partial class Tab : Java.Lang.Object
		{
			readonly TabLayout parent;
			internal Tab (TabLayout parent) { this.parent = parent; }
			public int Position { get; internal set; } = -1;
			public string Text { get; private set; }
			public Drawable Icon { get; private set; }
			public View CustomView { get; private set; }
			public bool IsSelected => parent.SelectedTabPosition == Position;
			public Tab SetText (string text) { Text = text; return this; }
			public Tab SetIcon (Drawable icon) { Icon = icon; return this; }
			public Tab SetIcon (int resId) { Icon = parent.Context.Resources.GetDrawable (resId); return this; }
			public Tab SetCustomView (View view) { CustomView = view; return this; }
			public void Select () { parent.SelectTab (this); }
		}

		/// <summary>The strip that holds the tab views.</summary>
		[Register ("android/support/design/widget/TabLayout$SlidingTabStrip", DoNotGenerateAcw = true)]
		public partial class SlidingTabStrip : LinearLayout
		{
			public SlidingTabStrip (Context context) : base (context) { }
		}
	}
}
