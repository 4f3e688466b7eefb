/*
 * Builds a list cell with an alert icon, a push-alarm title, a description chosen from the notify
 * method code, and a tappable tail holding a "more" image. A padded vertical root wraps one
 * horizontal row made of the icon, a two-label text stack and the tail. Every height and the tail
 * width are derived from Height. A tap on the tail raises MoreBtnClicked.
 */
using System;
using BelroTor;
using Xamarin.Forms;

namespace LHIFTCOM
{
	public class LHIFTLinkageThenAlarmCell : ViewCell
	{
		public Action MoreBtnClicked;
		private Image moreBtn;
		private string notifyMethod;

		public LHIFTLinkageThenAlarmCell(string notifyMethod, double height = 70)
		{
			// Height has to be set before BuildSubView, which reads it for every size. With the
			// default of 70, the title and the description each request 35 and the tail is 35
			// wide.
			Height = height;
			this.notifyMethod = notifyMethod;
			BuildSubView();
			View.HeightRequest = height;
		}

		private void BuildSubView()
		{
			var root = new StackLayout();
			root.BackgroundColor = Color.White;
			root.HeightRequest = Height;
			root.Spacing = 0;
			root.Padding = new Thickness(0, 5, 0, 5);
			root.Orientation = StackOrientation.Vertical;

			var subView = new StackLayout ();
			subView.HeightRequest = Height;
			subView.Orientation = StackOrientation.Horizontal;
			subView.VerticalOptions = LayoutOptions.StartAndExpand;
			subView.Spacing = 0;
			root.Children.Add(subView);

			var smartPhone = new Image();
			smartPhone.WidthRequest = 30;
			smartPhone.HeightRequest = 30;
			smartPhone.Source = LHImage.FetchImageFromFile("control_alert.png");
			smartPhone.Margin = new Thickness(10, 0, 10, 0);
			subView.Children.Add(smartPhone);

			var cellContent = new StackLayout();
			cellContent.Spacing = 5;
			cellContent.Orientation = StackOrientation.Vertical;
			cellContent.HeightRequest = Height - 1;
			cellContent.VerticalOptions = LayoutOptions.Center;
			subView.Children.Add(cellContent);

			var appName = new LHLabel();
			appName.HeightRequest = 0.5 * Height;
			appName.VerticalTextAlignment = TextAlignment.End;
			appName.FontSize = 16;
			appName.Text = LHIFTResources.Push_Alarm;
			appName.TextColor = BelroTorConstants.LHHardBlackColor;
			appName.VerticalOptions = LayoutOptions.Center;
			cellContent.Children.Add(appName);

			var description = new LHLabel();
			description.VerticalOptions = LayoutOptions.Start;
			// A null or blank code and "p" get the plain push message, and so does any
			// unrecognised code through the final else. The codes are compared case-sensitively.
			if (string.IsNullOrWhiteSpace(notifyMethod) || notifyMethod.Equals("p"))
			{
				description.Text = LHIFTResources.Push_Alarm_Message;
			}
			else if (notifyMethod.Equals("ps"))
			{
				description.Text = LHIFTResources.Push_Alarm_Message_And_SMS;
			}
			else if (notifyMethod.Equals("pt"))
			{
				description.Text = LHIFTResources.Push_Alarm_Message_And_Telephone;
			}
			else if (notifyMethod.Equals("pst"))
			{
				description.Text = LHIFTResources.Push_Alarm_Message_And_SMS_And_Telephone;
			}
			else 
			{
				description.Text = LHIFTResources.Push_Alarm_Message;
			}
			description.HeightRequest = Height * 0.5;
			description.FontSize = 13;
			description.TextColor = BelroTorConstants.LHMiddleUpBlackColor;
			cellContent.Children.Add(description);

			// EndAndExpand pushes the tail to the right end of the row. The tap recognizer is
			// attached to the tail rather than to the image, so the whole tail area responds.
			var cellTail = new AbsoluteLayout()
			{ 
				WidthRequest = Height / 2,
				BackgroundColor = Color.Transparent,
				HorizontalOptions = LayoutOptions.EndAndExpand
			};
			subView.Children.Add(cellTail);

			var tap = new TapGestureRecognizer();
			// MoreBtnClicked is read at tap time, so a handler assigned after construction still
			// fires. When it is null, the tap does nothing.
			tap.Tapped += delegate
			{
				MoreBtnClicked?.Invoke();
			};
			cellTail.GestureRecognizers.Add(tap);

			moreBtn = new Image();
			moreBtn.Source = LHImage.FetchImageFromFile("common_more.png");
			// The image sits at x 10 and y Height/4 inside the tail, which is 17.5 for a height of
			// 70, and is 6 wide and 40 tall.
			AbsoluteLayout.SetLayoutBounds(moreBtn, new Rectangle(10, Height/4, 6, 40));
			cellTail.Children.Add(moreBtn);

			View = root;
		}
	}
}
