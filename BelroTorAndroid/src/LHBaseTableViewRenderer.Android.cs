/*
 * Renders LHBaseTableView with a custom model renderer, hides the list's dividers and turns on
 * nested scrolling. It also gives the shared element a ReloadTable action that redraws the native
 * list. The action captures the list view present when the element changed.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Widget;
using BelroTor;
using BelroTorAndroid;

using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using ListView = Android.Widget.ListView;
using LorlaRia;

[assembly: Xamarin.Forms.ExportRenderer(typeof(BelroTor.LHBaseTableView), typeof(BelroTorAndroid.LHBaseTableViewRenderer_Android))]
namespace BelroTorAndroid
{
	/// <summary>
	/// For LHBaseTableView
	/// </summary>
	public class LHBaseTableViewRenderer_Android : TableViewRenderer
	{
		public LHBaseTableViewRenderer_Android()
		{
		}

		protected override TableViewModelRenderer GetModelRenderer(ListView listView, Xamarin.Forms.TableView view)
		{
			// The element is passed cast to LHBaseTableView, so any other TableView gets null
			// here.
			return new LHBaseTableViewModelRenderer(this.Context, listView, view, Element as LHBaseTableView);
		}

		protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.TableView> e)
		{
			base.OnElementChanged(e);
			// Setup is skipped when there is no native list or no element.
			if (Control == null || Element == null)
				return;

			var listView = Control;
			// Color.GetHashCode is passed as the tint int. Dividers are then hidden anyway by the
			// zero height below.
			listView.Divider.SetTint(Android.Graphics.Color.Transparent.GetHashCode());
			listView.DividerHeight = 0;
			listView.SetFooterDividersEnabled(false);
			listView.SetHeaderDividersEnabled(false);
			listView.NestedScrollingEnabled = true;

			(Element as LHBaseTableView).ReloadTable = () => {
				// Redraw errors are swallowed, so calling ReloadTable does not throw from here.
				try
				{
					listView?.InvalidateViews();
					listView?.RefreshDrawableState();
				}
				catch (Exception)
				{
					
				}
				
			};
		}
	}
}
