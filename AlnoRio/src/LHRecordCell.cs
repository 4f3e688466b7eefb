/*
 * Builds a list row that shows one bound record in three columns: a formatted time on the left,
 * free text in the middle, and a result on the right whose text and colour both come from the
 * binding context. Every child is placed by RelativeLayout constraints that are recomputed from
 * the row's current width and height. This keeps the time and result columns 100 units wide while
 * the middle column takes up the remaining width. Three hairline separators lie over the row, and
 * each is shown or hidden by its own boolean binding.
 */
using Xamarin.Forms;
using BelroTor;
using Xamarin.Forms.Xaml;

namespace AlnoRio
{
	public class LHRecordCell : ViewCell
	{
		public LHRecordCell ()
		{
			LHLabel timeLabel = new LHLabel {
				TextColor = Color.Black,
				FontSize = 15,
				VerticalTextAlignment = TextAlignment.Center,
			};
			// The format string prints month-day followed by 24-hour hours and minutes, with no
			// year or seconds; the binding is one-way, so the label never writes back to
			// RecordTime.
			timeLabel.SetBinding (Label.TextProperty, new Binding ("RecordTime", BindingMode.OneWay, null, null, "{0:MM-dd HH:mm}"));

			LHLabel infoLabel = new LHLabel {
				TextColor = Color.Black,
				FontSize = 15,
				VerticalTextAlignment = TextAlignment.Center,
				VerticalOptions = LayoutOptions.FillAndExpand,
				HorizontalTextAlignment = TextAlignment.Start,
			};
			infoLabel.SetBinding (Label.TextProperty, "RecordInfo");
			LHLabel rstLabel = new LHLabel {
				FontSize = 15,
				VerticalTextAlignment = TextAlignment.Center,
				HorizontalOptions = LayoutOptions.End,
			};
			rstLabel.SetBinding (Label.TextProperty, "RecordRst");
			// The colour is bound separately from the text, so the binding context can colour each
			// result on its own.
			rstLabel.SetBinding (Label.TextColorProperty, "RstColor");
			StackLayout rstLayout = new StackLayout {
				HorizontalOptions = LayoutOptions.End,
				VerticalOptions = LayoutOptions.Center,
				Children = {
					rstLabel,
				}
			};

			var mainLayout = new RelativeLayout {
				VerticalOptions = LayoutOptions.FillAndExpand,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				BackgroundColor = Color.White,
			};
			// The time column starts 15 units in from the left edge and is 100 wide. It takes the
			// full row height, so the centred text alignment centres it vertically.
			mainLayout.Children.Add (timeLabel, Constraint.RelativeToParent (parent => {
				return 15;
			}), Constraint.RelativeToParent (parent => {
				return 0;
			}), Constraint.RelativeToParent (parent => {
				return 100;
			}), Constraint.RelativeToParent (parent => {
				return parent.Height;
			}));

			// The middle column starts right after the time column at 115. Its width is the row
			// width minus 215, so on a 375-wide row it is 160 wide and spans 115 to 275.
			mainLayout.Children.Add (infoLabel, Constraint.RelativeToParent (parent => {
				return 115;
			}), Constraint.RelativeToParent (parent => {
				return 0;
			}), Constraint.RelativeToParent (parent => {
				return parent.Width - 215;
			}), Constraint.RelativeToParent (parent => {
				return parent.Height;
			}));

			// The result column is placed relative to the right edge: on a 375-wide row it spans
			// 260 to 360, which leaves a 15-unit right margin.
			mainLayout.Children.Add (rstLayout, Constraint.RelativeToParent (parent => {
				return parent.Width - 115;
			}), Constraint.RelativeToParent (parent => {
				return 0;
			}), Constraint.RelativeToParent (parent => {
				return 100;
			}), Constraint.RelativeToParent (parent => {
				return parent.Height;
			}));

			LHSeperateLine topLine = new LHSeperateLine {
				HorizontalOptions = LayoutOptions.FillAndExpand,
			};
			topLine.SetBinding (LHSeperateLine.IsVisibleProperty, "TopLineVisible");

			LHSeperateLine bottomLine = new LHSeperateLine {
				HorizontalOptions = LayoutOptions.FillAndExpand,
			};
			bottomLine.SetBinding (LHSeperateLine.IsVisibleProperty, "BottomLineVisible");

			LHSeperateLine bottomFullLine = new LHSeperateLine {
				HorizontalOptions = LayoutOptions.FillAndExpand,
			};
			bottomFullLine.SetBinding (LHSeperateLine.IsVisibleProperty, "BottomFullLineVisible");

			// Each separator is 0.5 high, and its IsVisible binding alone decides whether it is
			// drawn.
			mainLayout.Children.Add (topLine, Constraint.RelativeToParent (parent => {
				return 0;
			}), Constraint.RelativeToParent (parent => {
				return 0;
			}), Constraint.RelativeToParent (parent => {
				return parent.Width;
			}), Constraint.RelativeToParent (parent => {
				return 0.5;
			}));

			// The inset bottom line starts at x 15 and is Width minus 15 wide, so it reaches the
			// right edge while lining up with the time column's left margin.
			mainLayout.Children.Add (bottomLine, Constraint.RelativeToParent (parent => {
				return 15;
			}), Constraint.RelativeToParent (parent => {
				return parent.Height - 0.5;
			}), Constraint.RelativeToParent (parent => {
				return parent.Width - 15;
			}), Constraint.RelativeToParent (parent => {
				return 0.5;
			}));

			// This line sits at the same y as the inset line but spans the full width; the
			// bindings choose which of the two appears.
			mainLayout.Children.Add (bottomFullLine, Constraint.RelativeToParent (parent => {
				return 0;
			}), Constraint.RelativeToParent (parent => {
				return parent.Height - 0.5;
			}), Constraint.RelativeToParent (parent => {
				return parent.Width;
			}), Constraint.RelativeToParent (parent => {
				return 0.5;
			}));

			// The RelativeLayout becomes the cell's content only after all of its children and
			// their constraints have been added.
			View = mainLayout;
		}
	}
}
