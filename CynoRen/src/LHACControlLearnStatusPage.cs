/*
 * Shows the result of an AC-controller learn step and, on success, lets the user name the learned
 * code. The page builds either a failure view or a success view whose grid of suggested names is
 * bound to the view model's TipsList. Tapping a tip copies it into the name entry and highlights
 * its cell, and typing different text removes the highlight. The bottom button either returns past
 * the learn page on failure, or sends the name with Irid and ACControl.did and then broadcasts
 * ACControlLearnSuccess and pops back two levels.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using BelroTor;
using LHAbstractLogic;
using LorlaRia;
using MvvmHelpers;
using System.Collections.Generic;

namespace CynoRen
{
    //[XamlFilePath("Views/AcPartner/LHACControlLearnStatusPage.xaml")] (XamlG writes this attribute from the .xaml)
    public partial class LHACControlLearnStatusPage : LHBaseRootPage
    {
        private AcControlLearnStatusType statusType;
        private LHGridCollectionView gridView;
        private LHACControlLearnStatusPageViewModel viewModel;
        /// <summary>
        /// Index of the highlighted tip, shared by TipsList and the grid's child views; it starts
        /// at 0 and falls back to 0 when it is past the last grid child.
        /// </summary>
        public int CheckedIndex = 0;
        public readonly string Irid;
        public LHDeviceBase ACControl;

        public LHACControlLearnStatusPage(AcControlLearnStatusType type,string irid,LHDeviceBase ac)
        {
            InitializeComponent();
            statusType = type;
            // The view model is created before Irid and ACControl are assigned. This works because
            // it reads them only when SetACControlFuncName sends its request.
            viewModel = new LHACControlLearnStatusPageViewModel(this);
            BindingContext = viewModel;
            Irid = irid;
            ACControl = ac;
			Title = type == AcControlLearnStatusType.Success ? LHDeviceResources.Device_ACControl_Success : LHDeviceResources.Device_SelfCheck_Retry;
            buildViews(type);
        }

        private void buildViews(AcControlLearnStatusType type)
        {
            // The success layout shows only for Success. Fail swaps the image, text and button
            // caption, while Success builds the tip grid and hides bottombtn0, leaving one blue
            // button.
            SuccessLayout.IsVisible = type == AcControlLearnStatusType.Success;
            if (type == AcControlLearnStatusType.Fail)
            {
                statusImage.UpdateImageWithResource = "tjwg_6";
                statusLabel.Text = "添加失败";
                bottombtn1.Text = LHDeviceResources.Device_SelfCheck_Cancel;
            }
            else
            {
                buildGridView();
                bottombtn0.IsVisible = false;
                bottombtn1.BackgroundColor = BelroTorConstants.BackgroundBlueColor;
                bottombtn1.TextColor = Color.White;
            }
        }

        private void buildGridView()
        {
            // Cells are white and a third of the screen width, so the grey grid background showing
            // through the 0.5 spacing draws the lines between them.
            gridView = new LHGridCollectionView(3);
            gridView.Padding = new Thickness(0, 0, 0, 0);
            gridView.BackgroundColor = Color.FromRgba(224, 228, 229, 1);
            gridView.RowSpacing = 0.5;
            gridView.ColumnSpacing = 0.5;
            gridView.SetBinding(LHGridCollectionView.ItemsSourceProperty, "TipsList");
            gridView.ItemTapped += GridViewCellTap;
            gridView.ItemTemplate = new DataTemplate(() =>
            {
                RelativeLayout bottomLayout = new RelativeLayout ();
                bottomLayout.HeightRequest = 50;
                bottomLayout.WidthRequest = BelroTorConstants.ScreenWidth / 3;
                bottomLayout.BackgroundColor = Color.White;
                LHLabel nameLabel = new LHLabel
                {
                    FontSize = 17,
                    TextColor = Color.Black,
                    HorizontalTextAlignment = TextAlignment.Center,
                    VerticalTextAlignment = TextAlignment.Center
                };
                nameLabel.SetBinding(Label.TextProperty, "Tips");
                // The label is inset 5 from the left and 10 from the top, with width parent - 10
                // and height parent - 20, so in a 50-high cell it is 30 high.
                bottomLayout.Children.Add(nameLabel, Constraint.RelativeToParent(parent=> {return 5;}),Constraint.RelativeToParent(parent=> {return 10;}),
                                          Constraint.RelativeToParent(parent=> {return parent.Width - 10;}),Constraint.RelativeToParent(parent=> {return parent.Height - 20;}));
                return bottomLayout;
            });
            tipsLayout.Children.Add(gridView);
        }

        /// <summary>
        /// Clears the highlight once the entry no longer matches the highlighted tip, for example
        /// after the user edits a tapped suggestion. The button appearance is then updated from the
        /// new text.
        /// </summary>
        public void Handle_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (nameEntry.Text != viewModel.TipsList[CheckedIndex].Tips)
            {
                updateCellStatus();
            }
            JudgeTextLength();
        }

        /// <summary>
        /// The button is greyed while the name is empty; bottomBtnTap also does nothing on success
        /// when the name is empty.
        /// </summary>
        private void JudgeTextLength()
        {
            if (String.IsNullOrEmpty(nameEntry.Text))
            {
                bottombtn1.TextColor = BelroTorConstants.LHLightBlackColor;
                bottombtn1.BackgroundColor = BelroTorConstants.BackgroundDarkGrayColor;
            }
            else
            {
                bottombtn1.TextColor = Color.White;
                bottombtn1.BackgroundColor = BelroTorConstants.BackgroundBlueColor;
            }
        }

        public void ReloadUI(bool animate = false)
        {
            // The view model's constructor calls this before buildGridView has run, so the null
            // check turns that first call into a no-op.
            if (gridView != null)
            {
                gridView.RefreshItems(animate);
            }
        }

        private void GridViewCellTap(object sender, ItemTappedEventArgs e)
        {
            var item = (LHACTipsDataModel)e.Item;
            nameEntry.Text = item.Tips;
            updateCellStatus(item);
        }

        /// <summary>
        /// With no item, this only resets the previously highlighted cell's label to black. With an
        /// item, it also moves CheckedIndex to that tip's position in TipsList and colours that
        /// cell's label. Cells are reached through gridView.Children in the same order as TipsList.
        /// </summary>
        private void updateCellStatus(LHACTipsDataModel item = null)
        {
            var views = gridView;
            if (views.Children != null && views.Children.Count <= CheckedIndex)
            {
                CheckedIndex = 0;
            }
            if (views.Children != null && views.Children.Count > 0)
            {
                var child = (RelativeLayout)views.Children[CheckedIndex];
                int childrenCount = child.Children.Count;
                if (child != null && child.Children != null && child.Children.Count >= 1)
                {
                    ((Label)child.Children[0]).TextColor = Color.Black;
                }
                if (item != null)
                {
                    CheckedIndex = viewModel.TipsList.IndexOf(item);
                    if (views.Children.Count > CheckedIndex)
                    {
                        var currentChild = ((RelativeLayout)views.Children[CheckedIndex]);
                        if (currentChild != null && currentChild.Children != null && currentChild.Children.Count >= 1)
                        {
                            ((Label)currentChild.Children[0]).TextColor = Color.FromHex("26ABE0");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The page just below this one in the navigation stack gets its shouldRetry callback
        /// before this page is popped. Only an LHACControlLearnFucPage is notified, and the stack
        /// needs at least two pages.
        /// </summary>
        private void retryBtnClick(object sender, EventArgs e)
        {
            var stackPages = Navigation.NavigationStack;
            Page page = Navigation.NavigationStack[Navigation.NavigationStack.Count - 2];
            if (page.GetType() == typeof(LHACControlLearnFucPage))
            {
                ((LHACControlLearnFucPage)page).shouldRetry?.Invoke();
            }
            Navigation.PopAsync();
        }

        private async void bottomBtnTap(object sender, EventArgs e)
        {
            // Removing the page beneath before popping goes back two levels. With a stack of root,
            // learn page and status page (count 3), the learn page is removed and the pop lands on
            // the root. With a count of 2, nothing is removed and the pop returns to the page
            // below.
            if (statusType == AcControlLearnStatusType.Fail)
            {
                if (Navigation.NavigationStack.Count > 2)
                {
                    Navigation.RemovePage(Navigation.NavigationStack[Navigation.NavigationStack.Count - 2]);
                }
                await Navigation.PopAsync();
            }
            else
            {
                if (!String.IsNullOrEmpty(nameEntry.Text))
                {
                    viewModel.SetACControlFuncName(nameEntry.Text, async (status, error) => {
                        if (error != null)
                        {
                            await LHTips.instance.ShowFailed(error.Message, 2, true);
                        }
                        else
                        {
                            // The message goes out whenever there is no error. The two-level pop
                            // then runs only when status is true, and the same rule as the Fail
                            // branch keeps the root page.
                            MessagingCenter.Send<Object>(this, LHSystemMessageManager.ACControlLearnSuccess);
                            if (status)
                            {
                                if (Navigation.NavigationStack.Count > 2)
                                {
                                    Navigation.RemovePage(Navigation.NavigationStack[Navigation.NavigationStack.Count - 2]);
                                }
                                await Navigation.PopAsync();
                            }
                        }
                    });
                }
            }
        }
    }

    /// <summary>
    /// Holds the tip list bound to the page's grid and sends the chosen name for the learned code.
    /// </summary>
    public class LHACControlLearnStatusPageViewModel : LHViewModelBase
    {
        private LHACControlLearnStatusPage currnetPage;

        public ObservableRangeCollection<LHACTipsDataModel> TipsList
        {
            get;set;
        }

        public LHACControlLearnStatusPageViewModel(LHACControlLearnStatusPage page):base(page)
        {
            this.currnetPage = page;
            TipsList = new ObservableRangeCollection<LHACTipsDataModel>();
            ObservableRangeCollection<LHACTipsDataModel> datalist = new ObservableRangeCollection<LHACTipsDataModel>();
            // Six tips, the last two empty, so the third-width cells fill two rows of three.
            foreach (var item in new string[]{"下午", "睡觉", "夏季人多", "冬季人少","",""})
            {
                var model = new LHACTipsDataModel(item);
                datalist.Add(model);
            }
            TipsList.ReplaceRange(datalist);
            // The grid does not exist yet at this point, so this reload does nothing; the grid
            // picks up TipsList through its binding when it is built.
            page.ReloadUI(animate: true);
        }

        /// <summary>
        /// Renames the learned code identified by the page's Irid on the page's ACControl device.
        /// Success is reported whenever no error comes back.
        /// </summary>
        public void SetACControlFuncName(String name, Action<Boolean, Exception> completionHandler)
        {
            var requestUrl = "/dev/ircode/set/update";
            var getParams = new Dictionary<string, object>()
            {
                { "did", currnetPage.ACControl.did },
                { "irid", currnetPage.Irid },
                { "name",name }
            };
            LHNetworkManager.SendRequestUI(new LHCommonRequest(requestUrl, getParams), (response, err) =>
            {
                if (err != null)
                {
                    completionHandler?.Invoke(false, err);
                    return;
                }
                var list = LHJsonParser.JsonStringToList(LHValidation.ToString(response, "result"));
                completionHandler?.Invoke(true, null);
            });
        }
    }

    /// <summary>
    /// One suggested name; Tips is the value bound to each grid cell's label and copied into the
    /// name entry when tapped.
    /// </summary>
    public class LHACTipsDataModel : LHBaseData
    {
        public String Tips { get; set; }
        public Boolean isSelected { get; set; }
        public Color TextColor { get; set; }
        public LHACTipsDataModel(String t)
        {
            Tips = t;
            TextColor = Color.Black;
        }
    }
}
