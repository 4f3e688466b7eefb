/*
 * Lets the user pick an app theme and a background image from two tap-to-select grids, then saves
 * the choice to the cloud. The page builds both grids from one cell template and shows one at a
 * time, following the title switch. It tracks the checked cell of each grid in CheckedIndex and
 * BgCheckedIndex. The view model it owns holds both lists and the current selections. On
 * construction it fetches the user's saved theme and background, then the full lists, marks the
 * matching or default item, and asks the page to refresh that grid. Saving downloads the theme
 * first when LHAppThemeManager requires it, then stores the theme and any chosen background.
 */
using System;
using System.Collections.Generic;
using LorlaRia;
using BelroTor;
using MvvmHelpers;
using Plugin.Settings;
using Rg.Plugins.Popup;
using Rg.Plugins.Popup.Exceptions;
using Rg.Plugins.Popup.Extensions;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace AlnoRio
{
    public partial class LHChangeThemePage : LHPageBase
    {
        /// <summary>
        /// Shared with the view model, which writes the page's checked indexes back through its
        /// page reference while loading lists.
        /// </summary>
        LHChangeThemeViewModel viewModel;
        /// <summary>
        /// Theme grid, fed by ThemeList; bgGridView below is fed by BgPicList, and both use the
        /// same cell template.
        /// </summary>
        LHGridCollectionView GridView;
        LHGridCollectionView bgGridView;
        ScrollView scrollView;//切换时重复使用
        ScrollView bgScrollView;
        /// <summary>
        /// Root layout: the two scroll views sit at the same place and only one is visible, with
        /// the save button pinned below them.
        /// </summary>
        RelativeLayout MainLayout;
        /// <summary>
        /// Position in ThemeList, and in GridView's children, of the cell whose checkmark is shown.
        /// It is set by FetchAllThemeData on load and by SetTheme_OnItemTapped on tap.
        /// </summary>
        public int CheckedIndex = 0;
        /// <summary>
        /// Same as CheckedIndex, but for BgPicList and bgGridView.
        /// </summary>
        public int BgCheckedIndex = 0;

        /// <summary>
        /// Set only by SwitchChanged; the initial value matches bgScrollView starting hidden.
        /// </summary>
        LHThemeType themeType = LHThemeType.RecomTheme;


        int colCount = 2;
        /// <summary>
        /// Sizes scale with the screen; at scale 1 a cell is 130 by 230 with a 17.5 margin.
        /// </summary>
        double imgHeight = 230 * LHAppConstants.ScaleHeigth;
        double imgWidth = 130 * LHAppConstants.ScaleWidth;
        double btwPadding = 17.5 * LHAppConstants.ScaleWidth;


        public LHChangeThemePage()
        {
            InitializeComponent();
            ShowSwitchTitle = true;

            var titles = new List<string>();
            titles.Add(PrisalinResources.Setting_Recom_Theme);
            titles.Add(PrisalinResources.Setting_Choose_Bg);
            // The title order matters: the tapped index is cast straight to LHThemeType in
            // SwitchChanged.
            SwitchTitle = new LHTitleSwitch(titles);
            SwitchTitle.SelectedAction = SwitchChanged;
            // ReloadTitle may be unset, hence the null-conditional call.
            ReloadTitle?.Invoke(SwitchTitle);

            Title = PrisalinResources.Theme_Title;

            MainLayout = new RelativeLayout
            {
                HeightRequest = LHAppConstants.ScreenHeight,
                WidthRequest = LHAppConstants.ScreenWidth,
                BackgroundColor = LHAppConstants.PageBackgroundColor,
            };

            // The view model becomes the binding context, so the grids' "ThemeList" and
            // "BgPicList" bindings resolve against it. Its constructor also starts the cloud
            // lookups that later call ReloadUI.
            BindingContext = viewModel = new LHChangeThemeViewModel(this);
            BuildGridView();
            Content = MainLayout;
        }

        void SwitchChanged(int index)
        {
            // Any tab other than the RecomTheme value shows the background grid.
            themeType = (LHThemeType)index;
            if (themeType == LHThemeType.RecomTheme)
            {
                scrollView.IsVisible = true;
                bgScrollView.IsVisible = false;
            }
            else
            {
                scrollView.IsVisible = false;
                bgScrollView.IsVisible = true;
            }
        }

        void BuildGridView()
        {
            GridView = new LHGridCollectionView(colCount)
            {
                Padding = new Thickness(13, 23, 13, 23),
                BackgroundColor = LHAppConstants.PageBackgroundColor,
            };
            // One generator serves both grids. This works because LHThemeData and LHThemeBgData
            // both expose themePic and isSelected properties, which the bindings below read by
            // name.
            Func<object> generator = () =>
            {
                var img = new LHImage()
                {
                    CornerRadius = 10,
                    HeightRequest = imgHeight,
                    HasRound = true,
                    Aspect = Aspect.AspectFill
                };
                img.SetBinding(LHImage.UpdateImageUrlProperty, "themePic");

                // Cell width is image plus a margin on each side; at scale 1 that is 17.5 * 2 +
                // 130 = 165.
                var themeGrid = new RelativeLayout()
                {
                    HeightRequest = imgHeight,
                    WidthRequest = btwPadding * 2 + imgWidth
                };

                // The picture is inset by btwPadding from the cell's left and top edges.
                themeGrid.Children.Add(img,
                                       Constraint.RelativeToParent((parent) =>
                                       {
                                           return btwPadding;
                                       }), Constraint.RelativeToParent((parent) =>
                                       {
                                           return btwPadding;
                                       }),
                                       Constraint.RelativeToParent((parent => imgWidth)),
                                       Constraint.RelativeToParent((parent => imgHeight)));


                LHImage checkImg = new LHImage
                {
                    Source = LHImage.FetchImageFromFile("bz_5.png")
                };

                // The checkmark's first state comes from the item's isSelected; after that the tap
                // handlers show or hide it directly.
                checkImg.SetBinding(VisualElement.IsVisibleProperty, "isSelected");

                // A 20 by 20 badge at the picture's top-right corner. It is added second, so it is
                // Children[1], the index the tap handlers use.
                themeGrid.Children.Add(checkImg,
                                       Constraint.RelativeToParent((parent) =>
                                       {
                                           return btwPadding + imgWidth - 20;
                                       }), Constraint.RelativeToParent((parent) =>
                                       {
                                           return btwPadding;
                                       }),
                                       Constraint.RelativeToParent((parent => 20)),
                                       Constraint.RelativeToParent((parent => 20)));
                
                checkImg.CornerRadius = 10;

                return themeGrid;
            };

            GridView.SetBinding(LHGridCollectionView.ItemsSourceProperty, "ThemeList");
            GridView.ItemTapped += SetTheme_OnItemTapped;

            // The template calls the generator for each item, so every cell gets its own image and
            // checkmark.
            GridView.ItemTemplate = new DataTemplate(generator);

            scrollView = new ScrollView
            {
                Content = GridView
            };

            // Centres the two-column grid with an 8 shift left. With ScreenWidth 375 at scale 1:
            // width 130 * 2 + 17.5 * 4 = 330, x = (375 - 330) / 2 - 8 = 14.5.
            MainLayout.Children.Add(scrollView,
                                    Constraint.RelativeToParent((parent) =>
                                    {
                                        return (LHAppConstants.ScreenWidth - imgWidth * 2 - btwPadding * 4) / 2 - 8;
                                    }), Constraint.RelativeToParent((parent) =>
                                    {
                                        return 0;
                                    }),
                                                                       Constraint.RelativeToParent((parent =>
                                                                                                            imgWidth * 2 +
                                                                                                            btwPadding * 4)),
                                                        Constraint.RelativeToParent((parent =>
                                                                                             parent.Height -
                                                                                             50)));


            bgGridView = new LHGridCollectionView(colCount)
            {
                Padding = new Thickness(13, 23, 13, 23),
            };
            bgGridView.SetBinding(LHGridCollectionView.ItemsSourceProperty, "BgPicList");
            bgGridView.ItemTapped += SetBgTheme_OnItemTapped;

            bgGridView.ItemTemplate = new DataTemplate(generator);

            // Starts hidden so only the theme grid shows until the switch is changed.
            bgScrollView = new ScrollView
            {
                Content = bgGridView,
                BackgroundColor = BelroTorConstants.PageBackgroundColor,
                IsVisible = false
            };



            // Same position and size as scrollView, so switching tabs swaps the grids in place.
            MainLayout.Children.Add(bgScrollView,
                                    Constraint.RelativeToParent((parent) =>
                                    {
                                        return (LHAppConstants.ScreenWidth - imgWidth * 2 - btwPadding * 4) / 2 - 8;
                                    }),
                                    Constraint.RelativeToParent((parent) =>
                                    {
                                        return 0;
                                    }),
                                    Constraint.RelativeToParent((parent =>
                                                                 imgWidth * 2 +
                                                                 btwPadding *
                                                                 4)),
                                    Constraint.RelativeToParent((parent =>
                                                                 parent.Height -
                                                                 50)));

            var setThemeBtn = new LHButton()
            {
                Text = BelroTorLangCode.Instance.save,
                TextColor = Color.White,
                FontSize = 17,
                BackgroundColor = LHAppConstants.BackgroundBlueColor,
                BorderRadius = 0
            };
            // Saving uses both selections no matter which tab is showing.
            setThemeBtn.Clicked += SetThemeBtn_OnTapped;

            // Full-width bar whose top sits BottomBtnHeight above the layout's bottom.
            MainLayout.Children.Add(setThemeBtn,
                                    Constraint.RelativeToParent((parent) =>
                                    {
                                        return 0;
                                    }),
                                                        Constraint.RelativeToParent((parent =>
                                                                                             parent.Height -
                                                                                             BelroTorConstants.BottomBtnHeight)),
                                    Constraint.RelativeToParent((parent => parent.Width)),
                                    Constraint.RelativeToParent((parent => BelroTorConstants.BottomBtnHeight)));
        }

        /// <summary>
        /// Moves the checkmark from the previous theme cell to the tapped one and records the
        /// tapped item as the selection. This relies on the grid's children being in the same order
        /// as ThemeList.
        /// </summary>
        private void SetTheme_OnItemTapped(Object sender, ItemTappedEventArgs e)
        {
            LHThemeData item = (LHThemeData)e.Item;
            var gridView = (LHGridCollectionView)sender;

            if (gridView.Children != null && gridView.Children.Count <= CheckedIndex)
            {    //过滤数据更改后的越界情况
                CheckedIndex = 0;
            }

            if (gridView.Children != null && gridView.Children.Count > 0)
            {
                // Hides the badge on the previously checked cell; cells without a second child are
                // left alone.
                var lastCell = (RelativeLayout)gridView.Children[CheckedIndex];
                if (lastCell != null && lastCell.Children != null && lastCell.Children.Count >= 2)
                {
                    ((LHImage)lastCell.Children[1]).IsVisible = false;
                }

                viewModel.selectedThemeData = item;
                // The index is looked up in ThemeList, not taken from the grid, so it stays in
                // step with what FetchAllThemeData writes.
                CheckedIndex = viewModel.ThemeList.IndexOf(item);
                if (gridView.Children.Count > CheckedIndex)
                {
                    var currentCell = (RelativeLayout)gridView.Children[CheckedIndex];
                    if (currentCell != null && currentCell.Children != null && currentCell.Children.Count >= 2)
                    {
                        ((LHImage)currentCell.Children[1]).IsVisible = true;
                    }
                }
            }



        }

        /// <summary>
        /// Background counterpart of SetTheme_OnItemTapped, using BgCheckedIndex and BgPicList.
        /// </summary>
        private void SetBgTheme_OnItemTapped(Object sender, ItemTappedEventArgs e)
        {
            LHThemeBgData item = (LHThemeBgData)e.Item;
            var gridView = (LHGridCollectionView)sender;

            if (gridView.Children != null && gridView.Children.Count <= BgCheckedIndex)
            {    //过滤数据更改后的越界情况
                BgCheckedIndex = 0;
            }

            if (gridView.Children != null && gridView.Children.Count > 0)
            {
                var lastCell = (RelativeLayout)gridView.Children[BgCheckedIndex];
                if (lastCell != null && lastCell.Children != null && lastCell.Children.Count >= 2)
                {
                    ((LHImage)lastCell.Children[1]).IsVisible = false;
                }
                viewModel.selectedBgPicData = item;
                BgCheckedIndex = viewModel.BgPicList.IndexOf(item);
                if (gridView.Children.Count > BgCheckedIndex)
                {
                    var currentCell = (RelativeLayout)gridView.Children[BgCheckedIndex];
                    if (currentCell != null && currentCell.Children != null && currentCell.Children.Count >= 2)
                    {
                        ((LHImage)currentCell.Children[1]).IsVisible = true;
                    }
                }
            }
        }

        private void SetThemeBtn_OnTapped(object sender, EventArgs e)
        {
            // The manager receives the pending theme before the download check, which is called
            // without arguments.
            LHAppThemeManager.Instance.TemSelectedThemeData = viewModel.selectedThemeData;
            if (viewModel.CheckIsNeedDownloadTheTheme())
            {
                // The cloud save then runs from the download's completion callback, only if the
                // download succeeds.
                viewModel.DownloadSelectedTheme();
            }
            else
            {
                viewModel.SetUserSelectedThemeOnCloud();
            }
        }

        /// <summary>
        /// Any type other than RecomTheme refreshes the background grid; the view model calls this
        /// after each list is replaced.
        /// </summary>
        public void ReloadUI(bool animate = false, LHThemeType type = LHThemeType.RecomTheme)
        {
            if (type == LHThemeType.RecomTheme)
            {
                GridView.RefreshItems(animate);

            }
            else
            {
                bgGridView.RefreshItems(animate);
            }
        }
    }



    /// <summary>
    /// Loads the theme and background lists and the user's saved choices, then downloads and saves
    /// the selection. It reports back to the page through ReloadUI, the checked-index fields and
    /// OnBack.
    /// </summary>
    public class LHChangeThemeViewModel : LHViewModelBase
    {
        LHChangeThemePage currentPage;
        /// <summary>
        /// Null until the saved theme is fetched or a default is adopted; the tap handler replaces
        /// it.
        /// </summary>
        public LHThemeData selectedThemeData;
        /// <summary>
        /// May stay null when no saved background is returned and the list has no default item; the
        /// save then skips the background.
        /// </summary>
        public LHThemeBgData selectedBgPicData;
        public ObservableRangeCollection<LHThemeData> ThemeList { get; set; }
        public ObservableRangeCollection<LHThemeBgData> BgPicList { get; set; }
        /// <summary>
        /// Set from DownloadThemeWithProgress and passed to the cancel call so the right download
        /// is stopped.
        /// </summary>
        public string downloadThemeTaskName = "";


        public LHChangeThemeViewModel(LHChangeThemePage page) : base(page)
        {
            currentPage = page;


            ThemeList = new ObservableRangeCollection<LHThemeData>();
            BgPicList = new ObservableRangeCollection<LHThemeBgData>();

            // Starts two independent chains: saved theme then theme list, and saved background
            // then background list.
            GetUserThemeFromCloud();

        }

        public void FetchAllThemeBg()
        {
            // Items are collected here first, so BgPicList changes only once, through
            // ReplaceRange.
            var temList = new ObservableRangeCollection<LHThemeBgData>();

            LHAppThemeManager.Instance.FetchAllBgList((arg1, arg2) =>
            {
                // On error the list and the grid are left as they were.
                if (arg2 == null)
                {
                    var list = LHJsonParser.JsonStringToList(LHValidation.ToString(arg1, "result"));

                    // Counts every item, so i equals the item's position in BgPicList after
                    // ReplaceRange and can be stored as BgCheckedIndex.
                    var i = 0;
                    foreach (var item in list)
                    {
                        var themeData = new LHThemeBgData(LHJsonParser.JsonStringToDictionary(item.ToString()));

                        if (selectedBgPicData != null)
                        {
                            // An item matches the saved background by PicId. A saved background
                            // with an empty PicId matches the default item instead.
                            if (selectedBgPicData.PicId.Equals(themeData.PicId) ||
                                string.IsNullOrEmpty(selectedBgPicData.PicId) && themeData.IsDefault)
                            {
                                currentPage.BgCheckedIndex = i;
                                themeData.isSelected = true;
                            }
                        }
                        else
                        {
                            // With no saved background, the first default item is adopted as the
                            // selection. From then on selectedBgPicData is set, so later items are
                            // compared by PicId. Example: for [A, default (picId 7), B], index 1
                            // is checked and B is checked only if its PicId is also 7.
                            if (selectedBgPicData == null && themeData.IsDefault)
                            { 
                                themeData.isSelected = true;
                                selectedBgPicData = themeData;
                                currentPage.BgCheckedIndex = i;
                            }

                        }

                        temList.Add(themeData);

                        i++;
                    }

                    // ReplaceRange swaps in the whole list as one collection change before the
                    // grid is redrawn.
                    BgPicList.ReplaceRange(temList);
                    currentPage.ReloadUI(false, LHThemeType.ThemeBg);
                }
            });
        }

        /// <summary>
        /// Same flow as FetchAllThemeBg, but items are matched on the theme string.
        /// </summary>
        public void FetchAllThemeData()
        {
            var temList = new ObservableRangeCollection<LHThemeData>();


            LHAppThemeManager.Instance.FetchAllThemeList((arg1, arg2) =>
            {
                if (arg2 == null)
                {
                    var list = LHJsonParser.JsonStringToList(LHValidation.ToString(arg1, "result"));

                    var i = 0;
                    foreach (var item in list)
                    {
                        var themeData = new LHThemeData(LHJsonParser.JsonStringToDictionary(item.ToString()));

                        // A saved theme is matched by its theme string against each item.
                        if (selectedThemeData != null && selectedThemeData.theme.Equals(themeData.theme))
                        {

                            currentPage.CheckedIndex = i;
                            themeData.isSelected = true;
                        }
                        else
                        {
                            // The "default" item is adopted only when nothing is saved. A saved
                            // theme that matches no item leaves every item unchecked and
                            // CheckedIndex unchanged.
                            if (selectedThemeData == null && themeData.theme.Equals("default"))
                            {
                                themeData.isSelected = true;
                                selectedThemeData = themeData;
                                currentPage.CheckedIndex = i;
                            }

                        }

                        temList.Add(themeData);

                        i++;
                    }

                    ThemeList.ReplaceRange(temList);
                    currentPage.ReloadUI(false, LHThemeType.RecomTheme);
                }
            });
        }

        public bool CheckIsNeedDownloadTheTheme()
        {
            return LHAppThemeManager.Instance.IsNeedDownloadTheme();

        }

        public async void DownloadSelectedTheme()
        {
            // The progress tip offers Cancel. The lambda reads downloadThemeTaskName when Cancel
            // is pressed, so it sees the name assigned after the download starts.
            await BelroTor.LHTipsWithAction.instance.ShowLoaingWithProgress(PrisalinResources.Cancel, () =>
            {
                LHAppThemeManager.Instance.CancleDownloadThemeFile(downloadThemeTaskName);
            }, PrisalinResources.Theme_Downloading);

            Action<bool> downLoadCompletion = DownLoadCompletionAsync;
            Action<int> progressAction = ProgressActionAsync;
            // Completion and progress go to the handlers below.
            downloadThemeTaskName = LHAppThemeManager.Instance.DownloadThemeWithProgress(downLoadCompletion, progressAction);

        }

        private void ProgressActionAsync(int progress)
        {
            // Forwards the progress value unchanged to the loading tip.
            LHTipsWithAction.instance.UpdateProgress(progress);
        }

        private async void DownLoadCompletionAsync(bool result)
        {
            // The progress tip is closed whatever the result; only success goes on to the cloud
            // save.
            await LHTipsWithAction.instance.OnClose(true);
            if (result)
            {
                SetUserSelectedThemeOnCloud();
            }
        }

        /// <summary>
        /// The background is saved only after the theme save returns. If no background with a
        /// non-empty PicId is selected, the loading tip is closed and only the theme save result
        /// is reported.
        /// </summary>
        public async void SetUserSelectedThemeOnCloud()
        {
            // The loading tip opened here is closed inside ReportSaved on every path.
            await LHTips.instance.ShowLoading(PrisalinResources.Theme_Setting, true);

            LHAppThemeManager.Instance.SetUserThemeOnCloud(async (arg1, arg2) =>
                                                       {
                                                           // Success is judged by the theme save result (arg2). A failure in the background save
                                                           // alone only skips the local update.
                                                           async System.Threading.Tasks.Task ReportSaved(bool bgSet)
                                                           {
                                                               await LHTips.instance.OnClose();
                                                               // arg2 is the theme save's error; null means
                                                               // success.
                                                               if (arg2 == null)
                                                               {
                                                                   if (bgSet)
                                                                   {
                                                                       // Raised whenever a background save was attempted,
                                                                       // even if that save failed.
                                                                       App.TabMainPage.mainPage.RefreshThemeBgAction?.Invoke();
                                                                   }

                                                                   await LHTips.instance.ShowSuccessed(PrisalinResources.Theme_Set_Success, 2, true);
                                                                   // The page closes first; the main page refresh
                                                                   // message is sent after a one-shot timer of 1.
                                                                   this.currentPage.OnBack();// 直接退出当前页面

                                                                   LHSystemTimer.StartTimerWithOutRepeat(1d, async () =>
                                                                   {
                                                                       MessagingCenter.Send<Object>(this, LHSystemMessageManager.MainPageRefresh);
                                                                   });
                                                               }
                                                               else
                                                               {
                                                                   await LHTips.instance.ShowFailed(PrisalinResources.Theme_Set_Failed, 2, true);
                                                               }
                                                           }

                                                           // The background is sent even when arg2 reports that
                                                           // the theme save failed.
                                                           if (!string.IsNullOrEmpty(selectedBgPicData?.PicId))
                                                           {


                                                               LHAppThemeManager.Instance.SetThemeBg(selectedBgPicData.PicId, async (exp) =>
                                                               {
                                                                   if (exp == null)
                                                                   {
                                                                       // The default background clears the stored image
                                                                       // file and switches AppThemeType to Default; any
                                                                       // other background stores its picture URL and
                                                                       // switches to CustomTheme.
                                                                       LHAppThemeManager.Instance.BackgroundImgFile = selectedBgPicData.IsDefault ? "" : selectedBgPicData.themePic;
                                                                       LHAppThemeManager.Instance.AppThemeType = selectedBgPicData.IsDefault ? ThemeType.Default : ThemeType.CustomTheme;
                                                                   }
                                                                   await ReportSaved(true);
                                                               }, null);
                                                           }
                                                           else
                                                           {
                                                               await ReportSaved(false);
                                                           }
                                                       });
        }

        /// <summary>
        /// Fetches the saved theme and the saved background, then loads the full lists. Each list
        /// load runs even when its lookup fails, so the grids still fill and fall back to the
        /// default item.
        /// </summary>
        public void GetUserThemeFromCloud()
        {
            LHAppThemeManager.Instance.GetUserSetedThemeFromCloud((arg1, err) =>
                                                          {
                                                              if (err == null)
                                                              {

                                                                  var content_result = LHValidation.ToString(arg1, "result");

                                                                  var result = LHJsonParser.JsonStringToDictionary(content_result);

                                                                  // A saved theme replaces any earlier selection
                                                                  // before the theme list is matched against it.
                                                                  selectedThemeData = new LHThemeData(result);
                                                              }
                                                              FetchAllThemeData();

                                                          });

            LHAppThemeManager.Instance.GetThemeBg((rst, exp) =>
            {
                if (exp == null)
                {
                    // An empty or missing result leaves selectedBgPicData null, so FetchAllThemeBg
                    // falls back to the default background.
                    if (rst != null && rst.Count > 0)
                    {
                        selectedBgPicData = new LHThemeBgData(rst);
                    }
                }
                FetchAllThemeBg();
            }, null);
        }
    }



    /// <summary>
    /// One entry of the theme list, or the user's saved theme, built from a parsed JSON dictionary.
    /// Each field is read through LHValidation.ToString.
    /// </summary>
    public class LHThemeData
    {
        public string theme;
        public string version;
        public string name;
        public string downLoadURL;
        public string fileSize;
        public string description;
        public string updateLog;
        public string updateDate;
        public string updateTime;
        /// <summary>
        /// themePic and isSelected are properties rather than fields because Xamarin.Forms bindings
        /// only read properties; the cell template binds both by name.
        /// </summary>
        public string themePic { get; set; }
        public bool isSelected { get; set; }

        public LHThemeData(Dictionary<String, Object> dic)
        {
            theme = LHValidation.ToString(dic, "theme");
            version = LHValidation.ToString(dic, "version");
            name = LHValidation.ToString(dic, "name");
            // The JSON key is "downloadURL"; the field name differs in case.
            downLoadURL = LHValidation.ToString(dic, "downloadURL");
            fileSize = LHValidation.ToString(dic, "fileSize");
            description = LHValidation.ToString(dic, "description");
            updateLog = LHValidation.ToString(dic, "updateLog");
            updateDate = LHValidation.ToString(dic, "updateDate");
            updateTime = LHValidation.ToString(dic, "updateTime");
            themePic = LHValidation.ToString(dic, "themePic");
        }
    }

    /// <summary>
    /// One background choice. Its picUrl is exposed as themePic so the shared cell template can
    /// show it.
    /// </summary>
    public class LHThemeBgData : LHBaseData
    {
        public string themePic { get; set; }
        public string PicId { get; set; }
        public string PicName { get; set; }
        public bool isSelected { get; set; }
        /// <summary>
        /// A case-sensitive comparison of the picture name with "default"; it drives default
        /// selection and how the save stores the background.
        /// </summary>
        public bool IsDefault
        {
            get
            {
                return PicName.Equals("default");
            }
        }


        public LHThemeBgData(Dictionary<String, Object> dic)
        {
            themePic = LHValidation.ToString(dic, "picUrl");
            PicId = LHValidation.ToString(dic, "picId");
            PicName = LHValidation.ToString(dic, "picName");
        }



    }
}
