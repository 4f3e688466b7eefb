/*
 * Builds a list row for a record with a remark: a formatted time on the left, free text in the
 * middle, and on the right a result line with a smaller, half-transparent remark stacked under it.
 * The result's text and colour come from the binding context. All positions are RelativeLayout
 * constraints recomputed from the row's current width and height, with fixed 100-wide side columns
 * and a middle column that takes up the rest. Three 0.5-high separators lie along the top and
 * bottom edges, and each is shown or hidden by its own binding.
 */
using Xamarin.Forms;
using BelroTor;

namespace AlnoRio
{
	public class LHRecordRemarkCell : ViewCell
	{
		public LHRecordRemarkCell ()
		{
			LHLabel timeLabel = new LHLabel {
				TextColor = Color.Black,
				FontSize = 15,
				VerticalTextAlignment = TextAlignment.Center,
			};
			// The time is shown as month-day and 24-hour hours and minutes, through a one-way
			// binding that never writes back to the source.
			timeLabel.SetBinding (Label.TextProperty, new Binding ("RecordTime", BindingMode.OneWay, null, null, "{0:MM-dd HH:mm}"));

			LHLabel infoLabel = new LHLabel {
				TextColor = Color.Black,
				FontSize = 15,
				VerticalTextAlignment = TextAlignment.Center,
				HorizontalTextAlignment = TextAlignment.Start,
			};
			infoLabel.SetBinding (Label.TextProperty, "RecordInfo");

			LHLabel rstLabel = new LHLabel {
				FontSize = 15,
				VerticalTextAlignment = TextAlignment.Center,
				HorizontalOptions = LayoutOptions.End,
			};
			rstLabel.SetBinding (Label.TextProperty, "RecordRst");
			rstLabel.SetBinding (Label.TextColorProperty, "RstColor");
			// The remark uses size 11 and black at 50 percent alpha, so it reads as secondary to
			// the result above it.
			LHLabel remarkLabel = new LHLabel {
				FontSize = 11,
				TextColor = Color.FromRgba (0, 0, 0, 0.5),
				VerticalTextAlignment = TextAlignment.Center,
				HorizontalOptions = LayoutOptions.End,
			};
			remarkLabel.SetBinding (Label.TextProperty, "RecordRemark");
			// Spacing 0 keeps the remark directly under the result. Centering the stack vertically
			// keeps the pair in the middle of the row height that the constraint gives it.
			StackLayout rstLayout = new StackLayout {
				HorizontalOptions = LayoutOptions.End,
				VerticalOptions = LayoutOptions.Center,
				Spacing = 0,
				Children = {
					rstLabel,
					remarkLabel,
				}
			};

			var mainLayout = new RelativeLayout {
				VerticalOptions = LayoutOptions.FillAndExpand,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				BackgroundColor = Color.White,
			};
			// The time column is at x 15, is 100 wide and takes the full row height.
			mainLayout.Children.Add (timeLabel, Constraint.RelativeToParent (parent => {
				return 15;
			}), Constraint.RelativeToParent (parent => {
				return 0;
			}), Constraint.RelativeToParent (parent => {
				return 100;
			}), Constraint.RelativeToParent (parent => {
				return parent.Height;
			}));

			// The middle column starts at 115 and is Width minus 215 wide, so a 375-wide row gives
			// it 160 units.
			mainLayout.Children.Add (infoLabel, Constraint.RelativeToParent (parent => {
				return 115;
			}), Constraint.RelativeToParent (parent => {
				return 0;
			}), Constraint.RelativeToParent (parent => {
				return parent.Width - 215;
			}), Constraint.RelativeToParent (parent => {
				return parent.Height;
			}));

			// The right column starts 115 units from the right edge and is 100 wide, so on a
			// 375-wide row it covers 260 to 360.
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
			bottomLine.SetBinding (LHSeperateLine.IsVisibleProperty, "BottomLineThickness");

			LHSeperateLine bottomFullLine = new LHSeperateLine {
				HorizontalOptions = LayoutOptions.FillAndExpand,
			};
			bottomFullLine.SetBinding (LHSeperateLine.IsVisibleProperty, "BottomFullLineVisible");

			// The top separator spans the full width at y 0.
			mainLayout.Children.Add (topLine, Constraint.RelativeToParent (parent => {
				return 0;
			}), Constraint.RelativeToParent (parent => {
				return 0;
			}), Constraint.RelativeToParent (parent => {
				return parent.Width;
			}), Constraint.RelativeToParent (parent => {
				return 0.5;
			}));

			// The inset bottom line starts at x 15 and ends at the right edge, 0.5 above the
			// bottom.
			mainLayout.Children.Add (bottomLine, Constraint.RelativeToParent (parent => {
				return 15;
			}), Constraint.RelativeToParent (parent => {
				return parent.Height - 0.5;
			}), Constraint.RelativeToParent (parent => {
				return parent.Width - 15;
			}), Constraint.RelativeToParent (parent => {
				return 0.5;
			}));

			// The full-width bottom line shares its y position with the inset line; their bindings
			// decide which one is drawn.
			mainLayout.Children.Add (bottomFullLine, Constraint.RelativeToParent (parent => {
				return 0;
			}), Constraint.RelativeToParent (parent => {
				return parent.Height - 0.5;
			}), Constraint.RelativeToParent (parent => {
				return parent.Width;
			}), Constraint.RelativeToParent (parent => {
				return 0.5;
			}));

			// The layout is assigned as the cell's view once all of its children have been added.
			View = mainLayout;
		}
	}
}
