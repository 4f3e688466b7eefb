// Stands in for Xamarin.Forms.Platform.Android's renderer base classes: a renderer is an Android
// view group that follows one Forms element (SetElement, OnElementChanged, OnElementPropertyChanged)
// and holds its native control (SetNativeControl). The Platform makes the one that the app registers
// for each element shown (IVisualElementRenderer); they draw nothing here.
using System;
using System.ComponentModel;
using System.Linq;
using Android.Content;
using Android.Support.Design.Widget;
using AView = Android.Views.View;

namespace Xamarin.Forms.Platform.Android
{
	public class ElementChangedEventArgs<TElement> : EventArgs where TElement : Element
	{
		public ElementChangedEventArgs(TElement oldElement, TElement newElement)
		{
			OldElement = oldElement;
			NewElement = newElement;
		}

		public TElement OldElement { get; }

		public TElement NewElement { get; }
	}

	/// <summary>A renderer as the Platform makes it: follows one element, is its Android view.</summary>
	public interface IVisualElementRenderer : IRegisterable, IDisposable
	{
		VisualElement Element { get; }

		AView View { get; }

		void SetElement(VisualElement element);
	}

	public abstract class VisualElementRenderer<TElement> : global::Android.Views.ViewGroup, IVisualElementRenderer, IEffectControlProvider where TElement : VisualElement
	{
		/// <summary>An effect attached to the element is attached to this view (and its control).</summary>
		void IEffectControlProvider.RegisterEffect(Effect effect)
		{
			if (effect is PlatformEffect platformEffect)
				OnRegisterEffect(platformEffect);
		}

		protected virtual void OnRegisterEffect(PlatformEffect effect) => effect.SetContainer(this);

		VisualElement IVisualElementRenderer.Element => Element;

		AView IVisualElementRenderer.View => this;

		void IVisualElementRenderer.SetElement(VisualElement element) => SetElement((TElement)element);

		public global::Android.Views.ViewGroup ViewGroup => this;

		protected VisualElementRenderer() : this(Forms.Context)
		{
		}

		protected VisualElementRenderer(Context context) : base(context)
		{
		}

		public TElement Element { get; private set; }

		public void SetElement(TElement element)
		{
			var old = Element;
			if (old != null)
				old.PropertyChanged -= OnElementPropertyChanged;
			Element = element;
			if (element != null)
				element.PropertyChanged += OnElementPropertyChanged;
			OnElementChanged(new ElementChangedEventArgs<TElement>(old, element));
			if (element != null)
				((IElementController)element).EffectControlProvider = this;
		}

		protected virtual void OnElementChanged(ElementChangedEventArgs<TElement> e)
		{
		}

		/// <summary>As Forms' gesture handling: a touch lifted on the view taps the element's single-tap recognizers.</summary>
		public override bool OnTouchEvent(global::Android.Views.MotionEvent e)
		{
			if (e.Action != global::Android.Views.MotionEventActions.Up || !(Element is View view) || !view.IsEnabled)
				return base.OnTouchEvent(e);
			var taps = view.GestureRecognizers.OfType<TapGestureRecognizer>().Where(t => t.NumberOfTapsRequired == 1).ToList();
			foreach (var tap in taps)
				tap.SendTapped(view);
			return taps.Count > 0 || base.OnTouchEvent(e);
		}

		protected virtual void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && Element != null)
				Element.PropertyChanged -= OnElementPropertyChanged;
			base.Dispose(disposing);
		}
	}

	public abstract class ViewRenderer<TView, TNativeView> : VisualElementRenderer<TView> where TView : View where TNativeView : AView
	{
		protected ViewRenderer()
		{
		}

		protected ViewRenderer(Context context) : base(context)
		{
		}

		public TNativeView Control { get; private set; }

		/// <summary>The Android view this kind of element is drawn with; null for custom views.</summary>
		protected virtual TNativeView CreateNativeControl() => null;

		protected override void OnElementChanged(ElementChangedEventArgs<TView> e)
		{
			if (e.NewElement != null && Control == null && CreateNativeControl() is TNativeView control)
				SetNativeControl(control);
			base.OnElementChanged(e);
		}

		protected override void OnRegisterEffect(PlatformEffect effect)
		{
			base.OnRegisterEffect(effect);
			effect.SetControl(Control);
		}

		protected void SetNativeControl(TNativeView control)
		{
			if (Control != null)
				RemoveView(Control);
			Control = control;
			if (control != null)
				AddView(control);
		}
	}

	public class ViewRenderer : ViewRenderer<View, AView>
	{
		public ViewRenderer()
		{
		}

		public ViewRenderer(Context context) : base(context)
		{
		}
	}

	/// <summary>The renderer of a stock view with no renderer of its own once it has gestures to recognize.</summary>
	public class DefaultRenderer : VisualElementRenderer<View>
	{
	}

	public class PageRenderer : VisualElementRenderer<Page>
	{
	}

	public class BoxRenderer : VisualElementRenderer<BoxView>
	{
	}

	/// <summary>A button's Android button: a click on it clicks the Forms button, while the button is enabled.</summary>
	public class ButtonRenderer : ViewRenderer<Button, global::Android.Widget.Button>
	{
		protected override global::Android.Widget.Button CreateNativeControl()
		{
			var button = new global::Android.Widget.Button(Context);
			button.Click += (s, e) => ((IButtonController)Element)?.SendClicked();
			return button;
		}

		protected override void OnElementChanged(ElementChangedEventArgs<Button> e)
		{
			base.OnElementChanged(e);
			if (e.NewElement != null)
				Control.Enabled = e.NewElement.IsEnabled;
		}

		protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			base.OnElementPropertyChanged(sender, e);
			if (e.PropertyName == VisualElement.IsEnabledProperty.PropertyName)
				Control.Enabled = Element.IsEnabled;
		}
	}

	public class EntryRenderer : ViewRenderer<Entry, global::Android.Widget.EditText>
	{
		protected override global::Android.Widget.EditText CreateNativeControl() => new global::Android.Widget.EditText(Context);
	}

	public class LabelRenderer : ViewRenderer<Label, global::Android.Widget.TextView>
	{
		protected override global::Android.Widget.TextView CreateNativeControl() => new global::Android.Widget.TextView(Context);
	}

	public class ImageRenderer : ViewRenderer<Image, global::Android.Widget.ImageView>
	{
		protected override global::Android.Widget.ImageView CreateNativeControl() => new global::Android.Widget.ImageView(Context);
	}

	public class SliderRenderer : ViewRenderer<Slider, global::Android.Widget.SeekBar>
	{
		protected override global::Android.Widget.SeekBar CreateNativeControl() => new global::Android.Widget.SeekBar(Context);
	}

	public class ProgressBarRenderer : ViewRenderer<ProgressBar, global::Android.Widget.ProgressBar>
	{
		protected override global::Android.Widget.ProgressBar CreateNativeControl() => new global::Android.Widget.ProgressBar(Context);
	}
}

namespace Xamarin.Forms.Platform.Android.AppCompat
{
	public class TabbedPageRenderer : VisualElementRenderer<TabbedPage>
	{
		TabLayout _tabLayout;

		protected override void OnElementChanged(ElementChangedEventArgs<TabbedPage> e)
		{
			// The pages' view pager, then one tab per child page; choosing a tab shows its page.
			if (e.NewElement != null && _tabLayout == null)
			{
				AddView(new global::Android.Support.V4.View.ViewPager(Context) { OffscreenPageLimit = e.NewElement.Children.Count });
				AddView(_tabLayout = new TabLayout(Context));
				foreach (var page in e.NewElement.Children)
					_tabLayout.AddTab(_tabLayout.NewTab().SetText(page.Title));
				_tabLayout.GetTabAt(e.NewElement.Children.IndexOf(e.NewElement.CurrentPage))?.Select();
				_tabLayout.TabSelected += (s, a) => Element.CurrentPage = Element.Children[a.Tab.Position];
			}
			base.OnElementChanged(e);
		}

		/// <summary>A page made current in code selects its tab, as the tab layout shows it.</summary>
		protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			base.OnElementPropertyChanged(sender, e);
			if (e.PropertyName == nameof(TabbedPage.CurrentPage) && Element.CurrentPage != null)
				_tabLayout?.GetTabAt(Element.Children.IndexOf(Element.CurrentPage))?.Select();
		}
	}

	public class NavigationPageRenderer : VisualElementRenderer<NavigationPage>
	{
	}
}
