/*
 * Builds a custom navigation bar for a Xamarin.Forms page as a RelativeLayout with four parts: a
 * tappable left area with a label and icon, a center area with either a title or a row of switch
 * tabs, a right area with an icon or label, and a shadow strip. LeftItem, CenterItem and RightItem
 * hold the item data. CreateDefaultBar reads them into new views, and the Reload actions copy
 * later changes onto the views that exist. AddCustomBar drops any bar it added earlier, rebuilds
 * it and pins it to the top of the given layout.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using LHAbstractLogic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BelroTor
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class LHCustomNaviBarPage : LHBaseRootPage
	{

		public LHTitleSwitch SwitchTitle;
		public bool ShouldReload;

		public LHBaseRootToolBarItem LeftItem { get; set; }
		public LHBaseRootToolBarItem CenterItem { get; set; }
		public LHBaseRootToolBarItem RightItem { get; set; }

		public Action ReloadLeftItem { get; set; }
		public Action ReloadCenterItem { get; set; }
		public Action ReloadRightItem { get; set; }

		protected LHLabel leftLabel;
		protected LHLabel rightLabel;
		protected LHLabel titleLabel;

		protected LHImage centerImg;
		protected LHImage leftImg;
		protected LHImage rightImg;
		public LHImage shadowImg;

		protected int StatusBarHeight;
		/// <summary>
		/// Field initializers run before the constructor body, so this copies AppCustomBarHeight as
		/// it stands then. The iOS assignment in the constructor only reaches pages created
		/// afterwards.
		/// </summary>
		protected int CustomBarHeight = AppCustomBarHeight;
		public static int AppCustomBarHeight = 49;
		protected int ShadowHeight = 5;
		protected int leftImgHeight = 16;
		protected int leftImageHeight = 22;
		protected RelativeLayout barRelative;
		protected StackLayout centerSl;

// switch title
		List<LHLabel> switchLabels = new List<LHLabel>();
		/// <summary>
		/// Parallel to switchLabels: the underline at index i belongs to the tab label at index i.
		/// </summary>
		List<BoxView> lines = new List<BoxView>();
		protected bool IsUseOwnImage;

		public LHCustomNaviBarPage()
		{
			InitializeComponent();

			// On iOS the shared static bar height becomes 44 and the left icon becomes 16 square
			// instead of 22.
			if (Device.RuntimePlatform == "iOS")
			{
				AppCustomBarHeight = 44;
				leftImageHeight = 16;
			}

			LeftItem = new LHBaseRootToolBarItem();
			CenterItem = new LHBaseRootToolBarItem
			{
				Title = Title,
				ItemColor = Color.Black
			};
			RightItem = new LHBaseRootToolBarItem();

			// The views are null until CreateDefaultBar runs, so calling a reload action before
			// then changes nothing. A non-empty left title shrinks the left icon to 12 square so
			// both fit.
			ReloadLeftItem = () =>
			{
				if (leftLabel != null)
				{
					leftLabel.Text = LeftItem.Title;
					leftLabel.TextColor = LeftItem.ItemColor;
				}

				if (leftImg != null && !string.IsNullOrEmpty(LeftItem.Title))
				{
					leftImg.HeightRequest = 12;
					leftImg.WidthRequest = 12;
				}
			};

			ReloadCenterItem = () =>
			{
				if (titleLabel != null)
				{
					titleLabel.Text = CenterItem.Title;
					titleLabel.TextColor = CenterItem.ItemColor;
					if (!string.IsNullOrEmpty(CenterItem.IconName) && !IsUseOwnImage)
					{
						centerImg.UpdateImageWithResource = CenterItem.IconName;
					}
				}
			};

			ReloadRightItem = () =>
			{
				if (rightLabel != null)
				{
					rightLabel.Text = RightItem.Title;
					rightLabel.TextColor = RightItem.ItemColor;
				}
			};
		}

		public virtual void ChangeToCustomBar()
		{
		}

		/// <summary>
		/// Sets IsNaviChange on the target page before the push, so that page can tell it was
		/// opened through this method.
		/// </summary>
		public Task CustomPushAsync(LHBaseRootPage page)
		{
			page.IsNaviChange = true;
			return Navigation.PushAsync(page);
		}


		BoxView GenSepline()
		{
			var bv = new BoxView { Color = BelroTorConstants.BackgroundBlueColor };
			bv.HeightRequest = 3;
			bv.WidthRequest = 30;
			bv.HorizontalOptions = LayoutOptions.Center;
			bv.IsVisible = false;
			return bv;
		}

		/// <summary>
		/// Builds one tab as a label stacked over a hidden underline and records both at the same
		/// list index. With the default 49-high bar, the label is 49 - 5 - 3 = 41 high, which
		/// leaves room for the 3-high underline.
		/// </summary>
		StackLayout GetCommonSwitchSl(LHTitleSwitch ts, int index)
		{
			
			var label = new LHLabel
			{
				TextColor = BelroTorConstants.LHHardBlackColor,
				VerticalTextAlignment = TextAlignment.Center,
				HorizontalTextAlignment = TextAlignment.Center,
				WidthRequest = 55,
				HeightRequest = CustomBarHeight - ShadowHeight - 3,
				Text = ts?.SwitchItems[index],
				FontSize=14
			};

			var sepLine = GenSepline();
			var sl = new StackLayout { Spacing = 0 };
			sl.Children.Add(label);
			sl.Children.Add(sepLine);

			switchLabels.Add(label);
			lines.Add(sepLine);
			
			var tgr = new TapGestureRecognizer();
			// A tap stores the index on the switch, notifies SelectedAction and then restyles
			// every tab. With three tabs, tapping index 1 turns label 1 blue at size 17 with its
			// line shown, and labels 0 and 2 go black at size 14 with their lines hidden.
			tgr.Tapped += (s, e) =>
			{
				ts.CurrentIndex = index;
				ts.SelectedAction?.Invoke(index);
				for (int i = 0; i < switchLabels.Count; i++)
				{
					if (i == index)
					{
						switchLabels[i].TextColor = BelroTorConstants.BackgroundBlueColor;
						switchLabels[i].FontSize = 17;
						lines[i].IsVisible = true;
					}
					else
					{
						switchLabels[i].TextColor = BelroTorConstants.LHHardBlackColor;
						switchLabels[i].FontSize = 14;
						lines[i].IsVisible = false;
					}
				}
			};
			sl.GestureRecognizers.Add(tgr);

			// Gives the tab that is already current its selected look when it is built, without
			// invoking SelectedAction.
			if (ts.CurrentIndex == index)
			{
				label.TextColor = BelroTorConstants.BackgroundBlueColor;
				label.FontSize = 17;
				sepLine.IsVisible = true;
			}
			return sl;
		}

		StackLayout GetAllSwitchSL()
		{
			// The lists are cleared before rebuilding, so tap handlers index only the new views
			// and list positions match SwitchItems positions.
			switchLabels.Clear();
			lines.Clear();
			var sl = new StackLayout { Padding = new Thickness(10, 0), Spacing = 0, Orientation = StackOrientation.Horizontal };
			for (int i = 0; i < SwitchTitle.SwitchItems.Count; i++)
			{
				var commonSl = GetCommonSwitchSl(SwitchTitle, i);
				sl.Children.Add(commonSl);
			}
			return sl;
		}

		public void AddCustomBar(RelativeLayout layout)
		{
			// Removes a bar from an earlier call so repeated calls do not stack bars in the
			// layout.
			if (barRelative!=null && layout.Children.IndexOf(barRelative)>=0)
			{
				layout.Children.Remove(barRelative);
			}
			CreateDefaultBar();
			// On iOS the bar sits 20 below the top, leaving the status bar area clear.
			layout.Children.Add(barRelative,
				Constraint.RelativeToParent(parent => 0),
				Constraint.RelativeToParent(parent => Device.RuntimePlatform == "iOS" ? 20 : 0),
				Constraint.RelativeToParent(parent => parent.Width),
				Constraint.RelativeToParent(parent => CustomBarHeight));
		}

		protected RelativeLayout CreateDefaultBar()
		{
			barRelative = new RelativeLayout
			{
				WidthRequest = BelroTorConstants.ScreenWidth,
				HeightRequest = CustomBarHeight,
				BackgroundColor = BelroTorConstants.NavigationBarColor
			};

			leftLabel = new LHLabel
			{
				Text = LeftItem.Title,
				TextColor = LeftItem.ItemColor,
				VerticalTextAlignment = TextAlignment.Center,
				LineBreakMode = LineBreakMode.TailTruncation
			};

			leftImg = new LHImage
			{
				HeightRequest = leftImageHeight,
				WidthRequest = leftImageHeight
			};
			// When IsUseOwnImage is set, the resource icon is skipped so a subclass can supply its
			// own image.
			if (!IsUseOwnImage)
			{
				leftImg.UpdateImageWithResource = LeftItem.IconName;
			}

			var leftAbsolute = new StackLayout
			{
				VerticalOptions = LayoutOptions.Center,
				HeightRequest = CustomBarHeight,
				WidthRequest = CustomBarHeight,
				Orientation = StackOrientation.Horizontal
			};
			leftAbsolute.Children.Add(leftLabel);
			leftAbsolute.Children.Add(leftImg);
			var leftEvent = new TapGestureRecognizer();
			leftEvent.Tapped += (s, e) =>
			{
				LeftItem.ClickAction?.Invoke();
			};
			leftAbsolute.GestureRecognizers.Add(leftEvent);
			// The left area starts at x 10 and is 100 wide, with its height reduced by the shadow
			// strip.
			barRelative.Children.Add(leftAbsolute,
				Constraint.RelativeToParent(parent => 10),
				Constraint.RelativeToParent(parent => StatusBarHeight),
				Constraint.RelativeToParent(parent => 100),
				Constraint.RelativeToParent(parent => CustomBarHeight - ShadowHeight));

			titleLabel = new LHLabel
			{
				Text = CenterItem.Title,
				FontSize = 17,
				TextColor = CenterItem.ItemColor,
				LineBreakMode = LineBreakMode.TailTruncation,
				VerticalTextAlignment = TextAlignment.Center,
				HorizontalTextAlignment = TextAlignment.Center
			};

			// On Android the title is only half the bar height and is vertically centered.
			if (Device.RuntimePlatform == Device.Android)
			{
				titleLabel.HeightRequest = CustomBarHeight / 2;
				titleLabel.VerticalOptions = LayoutOptions.Center;
			}

			centerImg = new LHImage()
			{
				VerticalOptions = LayoutOptions.Center,
				HeightRequest = 12,
				WidthRequest = 12
			};
			if (!IsUseOwnImage)
			{
				centerImg.UpdateImageWithResource = CenterItem.IconName;
			}

			centerSl = new StackLayout
			{
				Orientation = StackOrientation.Horizontal,
				VerticalOptions = LayoutOptions.Center,
				HorizontalOptions = LayoutOptions.Center,
				HeightRequest = CustomBarHeight,
			};

			// With SwitchTitle set, the tabs replace the title label entirely. The center icon is
			// added only when an icon name exists at build time.
			if (SwitchTitle != null)
			{
				centerSl.Children.Add(GetAllSwitchSL());
			}
			else
			{
				centerSl.Children.Add(titleLabel);
			}

			if (!string.IsNullOrEmpty(CenterItem.IconName))
			{
				centerSl.Children.Add(centerImg);
			}


			var centerEvent = new TapGestureRecognizer();
			centerEvent.Tapped += (s, e) =>
			{
				CenterItem.ClickAction?.Invoke();
			};
			centerSl.GestureRecognizers.Add(centerEvent);
			// With a bar height of 49 and a 375-wide parent, the center area starts at x 74 and is
			// 375 - 2 × 79 = 217 wide, so it ends at 291.
			barRelative.Children.Add(centerSl,
				Constraint.RelativeToParent(parent => CustomBarHeight + 25), //left
				Constraint.RelativeToParent(parent => StatusBarHeight), //top
				Constraint.RelativeToParent(parent => parent.Width - (CustomBarHeight + 30) * 2), //width
				Constraint.RelativeToParent(parent => CustomBarHeight - ShadowHeight)); //height

			// The right label takes its color from CenterItem, not RightItem, when first built.
			rightLabel = new LHLabel
			{
				Text = RightItem.Title,
				TextColor = CenterItem.ItemColor,
				VerticalTextAlignment = TextAlignment.Center,
				HorizontalOptions = LayoutOptions.End
			};

			var rightAbsolute = new StackLayout
			{
				Spacing = 0,
				VerticalOptions = LayoutOptions.Center,
				Padding = new Thickness(15, (CustomBarHeight - ShadowHeight - 22 )/2),
				HorizontalOptions = LayoutOptions.End
			};
			rightImg = new LHImage();
			// An icon name takes priority, and the right label is shown only when IconName is
			// empty. The image gets both a resource update and a Source loaded from file.
			if (!string.IsNullOrEmpty(RightItem.IconName))
			{
				rightImg.UpdateImageWithResource = RightItem.IconName;
				rightImg.Source = LHFetchImageFIle.FetchImageFromFile(RightItem.IconName);
				rightImg.HeightRequest = rightImg.WidthRequest = 22;
				rightImg.VerticalOptions = LayoutOptions.Center;
				rightAbsolute.Children.Add(rightImg);
			}
			else
				rightAbsolute.Children.Add(rightLabel);
			
			var rightEvent = new TapGestureRecognizer();
			rightEvent.Tapped += (s, e) =>
			{
				// The null-conditional on RightItem means a null item makes the tap do nothing
				// instead of throwing.
				RightItem?.ClickAction?.Invoke();
			};
			rightAbsolute.GestureRecognizers.Add(rightEvent);
			// The right area's x is the parent width minus the bar height minus 20, for example
			// 375 - 49 - 20 = 306.
			barRelative.Children.Add(rightAbsolute,
				Constraint.RelativeToParent(parent => parent.Width - CustomBarHeight - 20),
				Constraint.RelativeToParent(parent => StatusBarHeight),
				Constraint.RelativeToParent(parent => CustomBarHeight + 25),
				Constraint.RelativeToParent(parent => CustomBarHeight - ShadowHeight));

			shadowImg = new LHImage
			{
				HeightRequest = ShadowHeight,
				UpdateImageWithResource = "suolvepin.png",
				Aspect = Aspect.Fill,
				HorizontalOptions = LayoutOptions.FillAndExpand
			};
			// The shadow strip spans the full width and starts at the bar height plus
			// StatusBarHeight.
			barRelative.Children.Add(shadowImg,
				Constraint.RelativeToParent(parent => 0), 
				Constraint.RelativeToParent(parent => CustomBarHeight + StatusBarHeight), 
				Constraint.RelativeToParent(parent => parent.Width), 
				Constraint.RelativeToParent(parent => ShadowHeight));
			return barRelative;
		}
	}
}
