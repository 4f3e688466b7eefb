/*
 * Builds a 54-unit-high list row that shows a two-colour title, a bordered delete control at the
 * right and a thin line along its top edge. A tap on the title calls TapAction, and a click on the
 * button calls DeleteAction. The owner assigns both delegates after construction, and either one
 * may be left null, in which case that input does nothing. UpdateTitle can be called again at any
 * time to change the text.
 */
using System;
using Xamarin.Forms;
using MvvmHelpers;
using BelroTor;
using LHAbstractLogic;
using Newtonsoft.Json;
using System.Net.Http;

namespace WelveTro
{
    public class LHServiceRuleContentCell : ViewCell
    {
        /// <summary>
        /// This delegate is read when the tap happens, so it can be assigned after the row is
        /// built.
        /// </summary>
        public Action TapAction;
        /// <summary>
        /// The button's Clicked handler reads this delegate when the click happens, so it can also
        /// be assigned late.
        /// </summary>
        public Action DeleteAction;

        LHLabel titleLabel;

        LHSeperateLine sepLine;

        /// <summary>
        /// norStr is shown in dark text, and colorStr follows it directly in blue.
        /// </summary>
        public LHServiceRuleContentCell(string norStr, string colorStr, bool isSep = false)
        {
            titleLabel = new LHLabel()
            {
                WidthRequest = BelroTorConstants.ScreenWidth - 100
            };
            titleLabel.VerticalTextAlignment = Xamarin.Forms.TextAlignment.Center;
            titleLabel.FontSize = 15;

            // This call must come after titleLabel is created, because UpdateTitle writes into it.
            UpdateTitle(norStr,colorStr);

            TapGestureRecognizer serviceRuleRecognizer = new TapGestureRecognizer();
            serviceRuleRecognizer.Tapped += (s,e) => {
                TapAction?.Invoke();
            };
            titleLabel.GestureRecognizers.Add(serviceRuleRecognizer);

            LHButton deleteBtn = new LHButton()
            {
                WidthRequest = 56,
                HeightRequest = 15,
                BackgroundColor = Color.Transparent,
                HorizontalOptions = Xamarin.Forms.LayoutOptions.Center,
                BorderRadius = Device.RuntimePlatform == "Android" ? 30 : 15,
                BorderWidth = 1,
                BorderColor = BelroTorConstants.BackgroundGrayColor
            };

            LHLabel deleteLabel = new LHLabel
            {
                Text = LHServiceResources.Service_Delete,
                TextColor = BelroTorConstants.LHMiddleUpBlackColor,
                VerticalOptions = Xamarin.Forms.LayoutOptions.Center,
                VerticalTextAlignment = Xamarin.Forms.TextAlignment.Center,
                HorizontalTextAlignment = Xamarin.Forms.TextAlignment.Center,
                FontSize = 15,
            };

            deleteBtn.Clicked += DeleteBtn_Clicked;

            RelativeLayout relativeLay = new RelativeLayout() { HeightRequest = 54 };
            relativeLay.Children.Add(
                titleLabel,
                Constraint.RelativeToParent(parent => 15),
            Constraint.RelativeToParent(parent => 4),
                Constraint.RelativeToParent(parent=>parent.Width - 80),
                Constraint.RelativeToParent(parent=>parent.Height - 8)
                );

            // The label and the button share the same 70-wide column at the right edge. The button
            // is added after the label, so it is drawn on top of it.
            relativeLay.Children.Add(
           deleteLabel,
           Constraint.RelativeToParent(parent=> parent.Width - 70),
           Constraint.RelativeToParent(parent => 4),
                Constraint.RelativeToParent(parent => 70),
           Constraint.RelativeToParent(parent => parent.Height - 8));

            // The button is 14 down and Height - 28 tall, which gives 26 units in the 54-high row,
            // centred within the label's area of 4 to 50.
            relativeLay.Children.Add(
               deleteBtn,
           Constraint.RelativeToParent(parent => parent.Width - 70),
           Constraint.RelativeToParent(parent => 14),
               Constraint.RelativeToParent(parent => 70),
           Constraint.RelativeToParent(parent => parent.Height - 28));

            sepLine = new LHSeperateLine();
            // The line is 0.3 high at y 0. It starts 15 in and is Width - 15 wide, so it reaches
            // the right edge.
            relativeLay.Children.Add(
                sepLine,
                Constraint.RelativeToParent(parent=> 15),
                Constraint.RelativeToParent(parent=> 0),
                Constraint.RelativeToParent(parent=>parent.Width - 15),
                Constraint.RelativeToParent(parent=>0.3)
            );

           View = relativeLay;
        }

        /// <summary>
        /// Each call builds a new FormattedString and replaces the label's whole text. The two
        /// spans are joined with no space between them, so any gap must already be in norStr or
        /// colorStr.
        /// </summary>
        public void UpdateTitle(string norStr,string colorStr)
        {
            FormattedString formattedString = new FormattedString();
            formattedString.Spans.Add(new Span { Text = norStr, ForegroundColor = BelroTorConstants.LHHardBlackColor });
            formattedString.Spans.Add(new Span { Text = colorStr, ForegroundColor = BelroTorConstants.BackgroundBlueColor });
            titleLabel.FormattedText = formattedString;
        }

        public void UpdateSep(bool hasSepImg = false)
        {

        }

        /// <summary>
        /// Clicks are passed on to DeleteAction, and nothing happens when it is null.
        /// </summary>
        private void DeleteBtn_Clicked(object sender,EventArgs e)
        {
            DeleteAction?.Invoke();
        }
    }
}
