/*
 * Builds the page's views in code: a canvas shifted down 69 (iOS) or 49 (Android), three hidden
 * chips with transparent tap buttons over them, a bound list and an empty-list label.
 */
using System.Collections.Generic;
using Xamarin.Forms;

using BelroTor;

namespace LHIFTCOM
{
    public partial class LHLinkageListPage : LHCustomNaviBarPage
    {
        // The named elements that InitializeComponent below creates.
        RelativeLayout MainRelative, ContentCanvas, FirstDescLayout, SecondDescLayout, ThirdDescLayout;
        StackLayout DescLayout;
        Image FirstDescButton;
        LHImage FirstDescImage, SecondDescButton, SecondDescImage, ThirdDescButton, ThirdDescImage;
        LHLabel FirstDescLabel, SecondDescLabel, ThirdDescLabel, NoLinkageLabel;
        LHBaseListView LinkageListView;

        /// <summary>
        /// The fields above stay null until this runs.
        /// </summary>
        private void InitializeComponent()
        {
            MainRelative = new RelativeLayout();
            ContentCanvas = new RelativeLayout();
            DescLayout = new StackLayout();
            FirstDescLayout = new RelativeLayout();
            FirstDescButton = new Image();
            FirstDescLabel = new LHLabel();
            FirstDescImage = new LHImage();
            SecondDescLayout = new RelativeLayout();
            SecondDescButton = new LHImage();
            SecondDescLabel = new LHLabel();
            SecondDescImage = new LHImage();
            ThirdDescLayout = new RelativeLayout();
            ThirdDescButton = new LHImage();
            ThirdDescLabel = new LHLabel();
            ThirdDescImage = new LHImage();
            LinkageListView = new LHBaseListView();
            NoLinkageLabel = new LHLabel();
            LHButton firstClickButton = new LHButton();
            LHButton secondClickButton = new LHButton();
            LHButton thirdClickButton = new LHButton();

            var yConstantResource = new OnPlatform<double> { iOS = 69, Android = 49 };
            var negativeYConstantResource = new OnPlatform<double> { iOS = -69, Android = -49 };
            MainRelative.Resources = new ResourceDictionary
            {
                {"YConstant", yConstantResource},
                {"_YConstant", negativeYConstantResource}
            };
            double yConstant = yConstantResource;
            double negativeYConstant = negativeYConstantResource;

            SetBinding(TitleProperty, new Binding("Title"));
            MainRelative.VerticalOptions = LayoutOptions.FillAndExpand;
            ContentCanvas.SetValue(RelativeLayout.XConstraintProperty,
                                     Constraint.RelativeToParent((parent) =>
                                     {
                                         return 0;
                                     }));
            ContentCanvas.SetValue(RelativeLayout.YConstraintProperty,
                                     Constraint.RelativeToParent((parent) =>
                                     {
                                         return yConstant;
                                     }));
            ContentCanvas.SetValue(RelativeLayout.WidthConstraintProperty,
                                     Constraint.RelativeToParent((parent) =>
                                     {
                                         return parent.Width;
                                     }));
            ContentCanvas.SetValue(RelativeLayout.HeightConstraintProperty,
                                     Constraint.RelativeToParent((parent) =>
                                     {
                                         return parent.Height + negativeYConstant;
                                     }));
            DescLayout.HeightRequest = 45;
            DescLayout.HorizontalOptions = LayoutOptions.Start;
            DescLayout.VerticalOptions = LayoutOptions.Start;
            DescLayout.Orientation = StackOrientation.Horizontal;
            DescLayout.Margin = new Thickness(10, 4, 10, 0);
            DescLayout.Spacing = 0;

            FirstDescLayout.WidthRequest = 110;
            FirstDescLayout.HeightRequest = 40;
            FirstDescLayout.HorizontalOptions = LayoutOptions.StartAndExpand;
            FirstDescLayout.VerticalOptions = LayoutOptions.CenterAndExpand;
            FirstDescLayout.IsVisible = false;
            FirstDescButton.Aspect = Aspect.AspectFill;
            FirstDescButton.SetValue(RelativeLayout.XConstraintProperty,
                                      Constraint.RelativeToParent((parent) =>
                                                                {
                                                                    return 0;
                                                                }));
            FirstDescButton.SetValue(RelativeLayout.YConstraintProperty,
                                      Constraint.RelativeToParent((parent) =>
                                                                {
                                                                    return 0;
                                                                }));
            FirstDescButton.SetValue(RelativeLayout.WidthConstraintProperty,
                                      Constraint.RelativeToParent((parent) =>
                                                                {
                                                                    return parent.Width;
                                                                }));
            FirstDescButton.SetValue(RelativeLayout.HeightConstraintProperty,
                                      Constraint.RelativeToParent((parent) =>
                                                                {
                                                                    return parent.Height;
                                                                }));
            FirstDescButton.Source = new OnPlatform<ImageSource>
            {
                iOS = (ImageSource)new ImageSourceConverter().ConvertFromInvariantString("Images/label_bg.png"),
                Android = (ImageSource)new ImageSourceConverter().ConvertFromInvariantString("label_bg.png")
            };
            ((ICollection<View>)FirstDescLayout.Children).Add(FirstDescButton);
            FirstDescLabel.HorizontalOptions = LayoutOptions.Center;
            FirstDescLabel.HorizontalTextAlignment = TextAlignment.Center;
            FirstDescLabel.VerticalTextAlignment = TextAlignment.Center;
            FirstDescLabel.VerticalOptions = LayoutOptions.Center;
            FirstDescLabel.Text = "";
            FirstDescLabel.SetValue(RelativeLayout.XConstraintProperty,
                                      Constraint.RelativeToParent((parent) =>
                                                                {
                                                                    return 10;
                                                                }));
            FirstDescLabel.SetValue(RelativeLayout.YConstraintProperty,
                                      Constraint.RelativeToParent((parent) =>
                                                                {
                                                                    return 0;
                                                                }));
            FirstDescLabel.SetValue(RelativeLayout.WidthConstraintProperty,
                                      Constraint.RelativeToParent((parent) =>
                                                                {
                                                                    return parent.Width * 0.7;
                                                                }));
            FirstDescLabel.SetValue(RelativeLayout.HeightConstraintProperty,
                                      Constraint.RelativeToParent((parent) =>
                                                                {
                                                                    return parent.Height;
                                                                }));
            ((ICollection<View>)FirstDescLayout.Children).Add(FirstDescLabel);
            FirstDescImage.VerticalOptions = LayoutOptions.Center;
            FirstDescImage.HorizontalOptions = LayoutOptions.Center;
            FirstDescImage.SetValue(RelativeLayout.XConstraintProperty,
                                      Constraint.RelativeToParent((parent) =>
                                                                {
                                                                    return parent.Width * 0.65 + 5;
                                                                }));
            FirstDescImage.SetValue(RelativeLayout.YConstraintProperty,
                                      Constraint.RelativeToParent((parent) =>
                                                                {
                                                                    return 10;
                                                                }));
            FirstDescImage.SetValue(RelativeLayout.WidthConstraintProperty,
                                      Constraint.RelativeToParent((parent) =>
                                                                {
                                                                    return 20;
                                                                }));
            FirstDescImage.SetValue(RelativeLayout.HeightConstraintProperty,
                                      Constraint.RelativeToParent((parent) =>
                                                                {
                                                                    return parent.Height - 20;
                                                                }));
            FirstDescImage.Source = new OnPlatform<ImageSource>
            {
                iOS = (ImageSource)new ImageSourceConverter().ConvertFromInvariantString("Images/desc_del.png"),
                Android = (ImageSource)new ImageSourceConverter().ConvertFromInvariantString("desc_del.png")
            };
            ((ICollection<View>)FirstDescLayout.Children).Add(FirstDescImage);
            firstClickButton.BackgroundColor = Color.Transparent;
            firstClickButton.Clicked += FirstHandle_Clicked;
            firstClickButton.SetValue(RelativeLayout.XConstraintProperty,
                                      Constraint.RelativeToParent((parent) =>
            {
                return 0;
            }));
            firstClickButton.SetValue(RelativeLayout.YConstraintProperty,
                                      Constraint.RelativeToParent((parent) =>
            {
                return 0;
            }));
            firstClickButton.SetValue(RelativeLayout.WidthConstraintProperty,
                                      Constraint.RelativeToParent((parent) =>
            {
                return parent.Width;
            }));
            firstClickButton.SetValue(RelativeLayout.HeightConstraintProperty,
                                      Constraint.RelativeToParent((parent) =>
            {
                return parent.Height;
            }));
            ((ICollection<View>)FirstDescLayout.Children).Add(firstClickButton);
            DescLayout.Children.Add(FirstDescLayout);

            SecondDescLayout.WidthRequest = 110;
            SecondDescLayout.HeightRequest = 40;
            SecondDescLayout.HorizontalOptions = LayoutOptions.StartAndExpand;
            SecondDescLayout.VerticalOptions = LayoutOptions.CenterAndExpand;
            SecondDescLayout.IsVisible = false;
            SecondDescButton.Aspect = Aspect.AspectFill;
            SecondDescButton.SetValue(RelativeLayout.XConstraintProperty,
                                      Constraint.RelativeToParent((parent) =>
            {
                return 0;
            }));
            SecondDescButton.SetValue(RelativeLayout.YConstraintProperty,
                                      Constraint.RelativeToParent((parent) =>
            {
                return 0;
            }));
            SecondDescButton.SetValue(RelativeLayout.WidthConstraintProperty,
                                      Constraint.RelativeToParent((parent) =>
            {
                return parent.Width;
            }));
            SecondDescButton.SetValue(RelativeLayout.HeightConstraintProperty,
                                      Constraint.RelativeToParent((parent) =>
            {
                return parent.Height;
            }));
            SecondDescButton.Source = new OnPlatform<ImageSource>
            {
                iOS = (ImageSource)new ImageSourceConverter().ConvertFromInvariantString("Images/label_bg.png"),
                Android = (ImageSource)new ImageSourceConverter().ConvertFromInvariantString("label_bg.png")
            };
            ((ICollection<View>)SecondDescLayout.Children).Add(SecondDescButton);
            SecondDescLabel.HorizontalOptions = LayoutOptions.Center;
            SecondDescLabel.VerticalTextAlignment = TextAlignment.Center;
            SecondDescLabel.VerticalOptions = LayoutOptions.Center;
            SecondDescLabel.Text = " ";
            SecondDescLabel.SetValue(RelativeLayout.XConstraintProperty,
                                      Constraint.RelativeToParent((parent) =>
                                                                {
                                                                    return 10;
                                                                }));
            SecondDescLabel.SetValue(RelativeLayout.YConstraintProperty,
                                      Constraint.RelativeToParent((parent) =>
                                                                {
                                                                    return 0;
                                                                }));
            SecondDescLabel.SetValue(RelativeLayout.WidthConstraintProperty,
                                      Constraint.RelativeToParent((parent) =>
                                                                {
                                                                    return parent.Width * 0.7;
                                                                }));
            SecondDescLabel.SetValue(RelativeLayout.HeightConstraintProperty,
                                      Constraint.RelativeToParent((parent) =>
                                                                {
                                                                    return parent.Height;
                                                                }));
            ((ICollection<View>)SecondDescLayout.Children).Add(SecondDescLabel);
            SecondDescImage.VerticalOptions = LayoutOptions.Center;
            SecondDescImage.HorizontalOptions = LayoutOptions.Center;
            SecondDescImage.SetValue(RelativeLayout.XConstraintProperty,
                                      Constraint.RelativeToParent((parent) =>
                                                                {
                                                                    return parent.Width * 0.65 + 5;
                                                                }));
            SecondDescImage.SetValue(RelativeLayout.YConstraintProperty,
                                      Constraint.RelativeToParent((parent) =>
                                                                {
                                                                    return 10;
                                                                }));
            SecondDescImage.SetValue(RelativeLayout.WidthConstraintProperty,
                                      Constraint.RelativeToParent((parent) =>
                                                                {
                                                                    return 20;
                                                                }));
            SecondDescImage.SetValue(RelativeLayout.HeightConstraintProperty,
                                      Constraint.RelativeToParent((parent) =>
                                                                {
                                                                    return parent.Height - 20;
                                                                }));
            SecondDescImage.Source = new OnPlatform<ImageSource>
            {
                iOS = (ImageSource)new ImageSourceConverter().ConvertFromInvariantString("Images/desc_del.png"),
                Android = (ImageSource)new ImageSourceConverter().ConvertFromInvariantString("desc_del.png")
            };
            ((ICollection<View>)SecondDescLayout.Children).Add(SecondDescImage);
            secondClickButton.BackgroundColor = Color.Transparent;
            secondClickButton.Clicked += SecondHandle_Clicked;
            secondClickButton.SetValue(RelativeLayout.XConstraintProperty,
                                      Constraint.RelativeToParent((parent) =>
            {
                return 0;
            }));
            secondClickButton.SetValue(RelativeLayout.YConstraintProperty,
                                      Constraint.RelativeToParent((parent) =>
            {
                return 0;
            }));
            secondClickButton.SetValue(RelativeLayout.WidthConstraintProperty,
                                      Constraint.RelativeToParent((parent) =>
            {
                return parent.Width;
            }));
            secondClickButton.SetValue(RelativeLayout.HeightConstraintProperty,
                                      Constraint.RelativeToParent((parent) =>
            {
                return parent.Height;
            }));
            ((ICollection<View>)SecondDescLayout.Children).Add(secondClickButton);
            DescLayout.Children.Add(SecondDescLayout);

            ThirdDescLayout.WidthRequest = 110;
            ThirdDescLayout.HeightRequest = 40;
            ThirdDescLayout.HorizontalOptions = LayoutOptions.StartAndExpand;
            ThirdDescLayout.VerticalOptions = LayoutOptions.CenterAndExpand;
            ThirdDescLayout.IsVisible = false;
            ThirdDescButton.Aspect = Aspect.AspectFill;
            ThirdDescButton.VerticalOptions = LayoutOptions.Fill;
            ThirdDescButton.SetValue(RelativeLayout.XConstraintProperty,
                                      Constraint.RelativeToParent((parent) =>
            {
                return 0;
            }));
            ThirdDescButton.SetValue(RelativeLayout.YConstraintProperty,
                                      Constraint.RelativeToParent((parent) =>
            {
                return 0;
            }));
            ThirdDescButton.SetValue(RelativeLayout.WidthConstraintProperty,
                                      Constraint.RelativeToParent((parent) =>
            {
                return parent.Width;
            }));
            ThirdDescButton.SetValue(RelativeLayout.HeightConstraintProperty,
                                      Constraint.RelativeToParent((parent) =>
            {
                return parent.Height;
            }));
            ThirdDescButton.Source = new OnPlatform<ImageSource>
            {
                iOS = (ImageSource)new ImageSourceConverter().ConvertFromInvariantString("Images/label_bg.png"),
                Android = (ImageSource)new ImageSourceConverter().ConvertFromInvariantString("label_bg.png")
            };
            ((ICollection<View>)ThirdDescLayout.Children).Add(ThirdDescButton);
            ThirdDescLabel.HorizontalOptions = LayoutOptions.Center;
            ThirdDescLabel.VerticalTextAlignment = TextAlignment.Center;
            ThirdDescLabel.VerticalOptions = LayoutOptions.Center;
            ThirdDescLabel.Text = "";
            ThirdDescLabel.SetValue(RelativeLayout.XConstraintProperty,
                                      Constraint.RelativeToParent((parent) =>
                                                                {
                                                                    return 10;
                                                                }));
            ThirdDescLabel.SetValue(RelativeLayout.YConstraintProperty,
                                      Constraint.RelativeToParent((parent) =>
                                                                {
                                                                    return 0;
                                                                }));
            ThirdDescLabel.SetValue(RelativeLayout.WidthConstraintProperty,
                                      Constraint.RelativeToParent((parent) =>
                                                                {
                                                                    return parent.Width * 0.7;
                                                                }));
            ThirdDescLabel.SetValue(RelativeLayout.HeightConstraintProperty,
                                      Constraint.RelativeToParent((parent) =>
                                                                {
                                                                    return parent.Height;
                                                                }));
            ((ICollection<View>)ThirdDescLayout.Children).Add(ThirdDescLabel);
            ThirdDescImage.VerticalOptions = LayoutOptions.CenterAndExpand;
            ThirdDescImage.HorizontalOptions = LayoutOptions.CenterAndExpand;
            ThirdDescImage.SetValue(RelativeLayout.XConstraintProperty,
                                      Constraint.RelativeToParent((parent) =>
                                                                {
                                                                    return parent.Width * 0.65 + 5;
                                                                }));
            ThirdDescImage.SetValue(RelativeLayout.YConstraintProperty,
                                      Constraint.RelativeToParent((parent) =>
                                                                {
                                                                    return 10;
                                                                }));
            ThirdDescImage.SetValue(RelativeLayout.WidthConstraintProperty,
                                      Constraint.RelativeToParent((parent) =>
                                                                {
                                                                    return 20;
                                                                }));
            ThirdDescImage.SetValue(RelativeLayout.HeightConstraintProperty,
                                      Constraint.RelativeToParent((parent) =>
                                                                {
                                                                    return parent.Height - 20;
                                                                }));
            ThirdDescImage.Source = new OnPlatform<ImageSource>
            {
                iOS = (ImageSource)new ImageSourceConverter().ConvertFromInvariantString("Images/desc_del.png"),
                Android = (ImageSource)new ImageSourceConverter().ConvertFromInvariantString("desc_del.png")
            };
            ((ICollection<View>)ThirdDescLayout.Children).Add(ThirdDescImage);
            thirdClickButton.BackgroundColor = Color.Transparent;
            thirdClickButton.Clicked += ThirdHandle_Clicked;
            thirdClickButton.SetValue(RelativeLayout.XConstraintProperty,
                                      Constraint.RelativeToParent((parent) =>
            {
                return 0;
            }));
            thirdClickButton.SetValue(RelativeLayout.YConstraintProperty,
                                      Constraint.RelativeToParent((parent) =>
            {
                return 0;
            }));
            thirdClickButton.SetValue(RelativeLayout.WidthConstraintProperty,
                                      Constraint.RelativeToParent((parent) =>
            {
                return parent.Width;
            }));
            thirdClickButton.SetValue(RelativeLayout.HeightConstraintProperty,
                                      Constraint.RelativeToParent((parent) =>
            {
                return parent.Height;
            }));
            ((ICollection<View>)ThirdDescLayout.Children).Add(thirdClickButton);
            DescLayout.Children.Add(ThirdDescLayout);
            ((ICollection<View>)ContentCanvas.Children).Add(DescLayout);

            LinkageListView.SetBinding(ItemsView<Cell>.ItemsSourceProperty, new Binding("LinkageList"));
            LinkageListView.ItemSelected += Handle_ItemSelected;
            LinkageListView.CellHeight = (string)new LHIFTConstantsExtension { Text = "CellHeightStr" }.ProvideValue(null);
            LinkageListView.SetValue(RelativeLayout.YConstraintProperty,
                                       Constraint.RelativeToParent((parent) =>
                                                                  {
                                                                      return 45;
                                                                  }));
            LinkageListView.ItemTemplate = CreateLinkageCellTemplate();
            ((ICollection<View>)ContentCanvas.Children).Add(LinkageListView);

            NoLinkageLabel.TextColor = Color.Gray;
            NoLinkageLabel.IsVisible = true;
            NoLinkageLabel.FontSize = (double)new FontSizeConverter().ConvertFromInvariantString("16");
            NoLinkageLabel.Text = (string)new TranslateExtension { Text = "LinkageList.NoMore" }.ProvideValue(null);
            NoLinkageLabel.HorizontalTextAlignment = TextAlignment.Center;
            NoLinkageLabel.HorizontalOptions = LayoutOptions.Center;
            NoLinkageLabel.VerticalOptions = LayoutOptions.Start;
            NoLinkageLabel.SetValue(RelativeLayout.XConstraintProperty,
                                      Constraint.RelativeToParent((parent) =>
                                                                {
                                                                    return 0;
                                                                }));
            NoLinkageLabel.SetValue(RelativeLayout.YConstraintProperty,
                                      Constraint.RelativeToParent((parent) =>
                                                                {
                                                                    return 150;
                                                                }));
            NoLinkageLabel.SetValue(RelativeLayout.WidthConstraintProperty,
                                      Constraint.RelativeToParent((parent) =>
                                                                {
                                                                    return parent.Width;
                                                                }));
            NoLinkageLabel.SetValue(RelativeLayout.HeightConstraintProperty,
                                      Constraint.RelativeToParent((parent) =>
                                                                {
                                                                    return 200;
                                                                }));
            ((ICollection<View>)ContentCanvas.Children).Add(NoLinkageLabel);
            ((ICollection<View>)MainRelative.Children).Add(ContentCanvas);
            Content = MainRelative;
        }
    }
}
