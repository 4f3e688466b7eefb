/*
 * Builds a page for adding or editing a service rule: a table with an add row and one row per
 * trigger, an any/all condition toggle, a three-way display color picker and a save button. The
 * constructor creates the view model before BuildSubViews runs, and the layout code reads
 * viewModel.ruleInfo without a null check, so the view model must supply a rule object even when
 * none is passed in. Tap handlers write TriggerRelation and ShowLevel straight onto that rule
 * object and swap icon sources to show the choice. Trigger rows added or deleted are mirrored into
 * ruleInfo.Triggers, and saving is left to viewModel.OnSave.
 */
using Xamarin.Forms;

namespace WelveTro
{
    using LHAbstractLogic;
    using BelroTor;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LHWarningColorSettingPage : LHBaseRootPage
    {

        /// <summary>
        /// Shared by every handler on the page; its ruleInfo is the object all selections are
        /// written into.
        /// </summary>
        private LHWarningColorSettingViewModel viewModel;

        /// <summary>
        /// True when the page was opened without an existing rule; it picks the add or edit title.
        /// </summary>
        public bool isAdd;
        /// <summary>
        /// The table's single section: index 0 always holds the add cell and every later index
        /// holds a trigger cell, which UpdateContentCell relies on.
        /// </summary>
        TableSection curTableSection;
        private LHBaseTableView MainTableView;

        private LHImage orImg, andImg;

        private LHImage blueImg, orangeImg, redImg;
        
        /// <summary>
        /// Icon pairs for selected and unselected states: the first pair marks the any/all choice,
        /// the others the blue, orange and red color buttons.
        /// </summary>
        string selIcon = "bz_5.png";
        string unselIcon = "bz_4.png";

        string selBlueIcon = "custom_c_edit_b_on.png";
        string unselBlueIcon = "custom_c_edit_b_off.png";

        string selOrangeIcon = "custom_c_edit_o_on.png";
        string unselOrangeIcon = "custom_c_edit_o_off.png";

        string selRedIcon = "custom_c_edit_r_on.png";
        string unselRedIcon = "custom_c_edit_r_off.png";

        public LHWarningColorSettingPage(LHBaseService service, LHServiceRuleInfo info = null, List<LHServiceDoorData> doorDatas = null)
        {
            InitializeComponent();

            // The view model is created first because BuildSubViews reads its ruleInfo and
            // triggers.
            BindingContext = viewModel = new LHWarningColorSettingViewModel(this, service, info, doorDatas);

            // A null info means a new rule, so the title switches to the add text.
            isAdd = info == null;
            Title = isAdd ? LHServiceResources.Service_Rule_Add : LHServiceResources.Service_Rule_Edit;
            BuildSubViews(info);
        }

        void BuildSubViews(LHServiceRuleInfo info)
        {
            MainTableView = new LHBaseTableView
            {
                CellHeight = "50",
                Intent = TableIntent.Data,
                RowHeight = 50,
                ScrollAble = true,
                BouncesAble = false,
                HeightRequest = 50,
                VerticalOptions = LayoutOptions.Start
            };

            var root = new TableRoot();
            curTableSection = new TableSection();
            root.Add(curTableSection);
            // The add cell goes in first so it stays at index 0 ahead of all trigger rows.
            var addCell = new LHServiceRuleAddCell(LHServiceResources.Service_Rule_Add, "nav_2.png");
            addCell.Height = 54;
            addCell.Tapped += AddCell_Tapped;
            curTableSection.Add(addCell);
            var list = viewModel.ruleInfo?.Triggers;
            if (list != null)
            {
                // One row per stored trigger. Both branches pass hasSep false, and each
                // AddContentCell call reruns UpdateContentCell, which fixes separators and table
                // height once the last row is in.
                for (var i = 0; i < list.Count; i++)
                {
                    if (i == (list.Count - 1))
                    {
                        AddContentCell(list[i], false);
                    }
                    else
                    {
                        AddContentCell(list[i], false);
                    }
                }
            }
            MainTableView.Root = root;

            // The any/all icons must exist before the initial handler call below sets their
            // sources.
            orImg = new LHImage { WidthRequest = 15, HeightRequest = 15 };
            var orLabel = new LHLabel { TextColor = BelroTorConstants.LHMiddleUpBlackColor, VerticalTextAlignment = TextAlignment.Center, Text = LHServiceResources.Service_Meet_Any_Conditions, FontSize = 14 };
            StackLayout orSt = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Spacing = 5,
                VerticalOptions = LayoutOptions.Center,
                Children =
                {
                    orImg,
                    orLabel
                }
            };
            var orTapRecoginzer = new TapGestureRecognizer();
            orTapRecoginzer.Tapped += OrTap_Tapped;
            orSt.GestureRecognizers.Add(orTapRecoginzer);

            andImg = new LHImage { WidthRequest = 15, HeightRequest = 15 };
            var andLabel = new LHLabel { TextColor = BelroTorConstants.LHMiddleUpBlackColor, VerticalTextAlignment = TextAlignment.Center, Text = LHServiceResources.Service_Meet_All_Conditions, FontSize = 14 };
            StackLayout andSt = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Spacing = 5,
                VerticalOptions = LayoutOptions.Center,
                Children =
                {
                    andImg,
                    andLabel
                }
            };
            var andTapRecoginzer = new TapGestureRecognizer();
            andTapRecoginzer.Tapped += AndTap_Tapped;
            andSt.GestureRecognizers.Add(andTapRecoginzer);

            // A TriggerRelation of 0 selects "any"; any other value selects "all", and that
            // handler writes 1 back, so a stored 2 becomes 1.
            if (viewModel.ruleInfo.TriggerRelation == 0)
            {
                // Handlers are called directly with a null event argument, which they ignore, to
                // apply the stored choice to both model and icons.
                OrTap_Tapped(this, null);
            }
            else
            {
                AndTap_Tapped(this, null);
            }

            StackLayout relationSt = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Padding = new Thickness(15, 0, 0, 0),
                HeightRequest = 54,
                Spacing = 15,
                Children =
                {
                    orSt,
                    andSt
                }
            };

            var colorLabel = new LHLabel { TextColor = BelroTorConstants.LHMiddleUpBlackColor, Text = LHServiceResources.Service_Show_Color, FontSize = 14, HeightRequest = 20, VerticalTextAlignment = TextAlignment.End };

            // Color images are created before the ShowLevel check because the handlers set all
            // three sources at once.
            blueImg = new LHImage { WidthRequest = 40, HeightRequest = 40 };
            var blueTapRecoginzer = new TapGestureRecognizer();
            blueTapRecoginzer.Tapped += BlueTap_Tapped;
            blueImg.GestureRecognizers.Add(blueTapRecoginzer);

            orangeImg = new LHImage { WidthRequest = 40, HeightRequest = 40 };
            var orangeTapRecoginzer = new TapGestureRecognizer();
            orangeTapRecoginzer.Tapped += OrangeTap_Tapped;
            orangeImg.GestureRecognizers.Add(orangeTapRecoginzer);

            redImg = new LHImage { WidthRequest = 40, HeightRequest = 40 };
            var redTapRecoginzer = new TapGestureRecognizer();
            redTapRecoginzer.Tapped += RedTap_Tapped;
            redImg.GestureRecognizers.Add(redTapRecoginzer);

            // ShowLevel 1 selects blue and 2 orange; every other value, including 0, falls to red,
            // whose handler stores 3, so a stored 0 becomes 3.
            if (viewModel.ruleInfo.ShowLevel == 1)
            {
                BlueTap_Tapped(this, null);
            }
            else if (viewModel.ruleInfo.ShowLevel == 2)
            {
                OrangeTap_Tapped(this, null);
            }
            else
            {
                RedTap_Tapped(this, null);
            }
            StackLayout colorImgSt = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                VerticalOptions = LayoutOptions.Start,
                Spacing = 50,
                Padding = new Thickness(30, 10),
                HeightRequest = 50,
                HorizontalOptions = LayoutOptions.Center,
                Children =
                {
                    blueImg,
                    orangeImg,
                    redImg
                }
            };

            StackLayout colorSt = new StackLayout
            {
                Children =
                {
                    colorImgSt
                },
                BackgroundColor = Color.White,
                HeightRequest = 70
            };

            // Up and down separator strips are interleaved between the blocks of mainSt in the
            // order listed there.
            var img1 = CreateSepImg(true);
            var img2 = CreateSepImg(false);
            var img3 = CreateSepImg(true);
            var img4 = CreateSepImg(false);
            var img5 = CreateSepImg(true);
            var img6 = CreateSepImg(false);

            var colorLabelSt = new StackLayout
            {
                VerticalOptions = LayoutOptions.Start,
                Spacing = 0,
                Padding = new Thickness(15, 0),
                Children =
                {
                    colorLabel
                }
            };

            // Styled from shared constants so it matches other bottom round buttons.
            var saveBtn = new LHButton
            {
                TextColor = BelroTorConstants.BackgroundBlueColor,
                BorderColor = BelroTorConstants.BackgroundBlueColor,
                Text = BelroTorLangCode.Instance.save,
                BorderWidth = 1,
                BorderRadius = BelroTorConstants.BottomButtonRedious,
                HeightRequest = BelroTorConstants.BottomRoundBtnHeight,
                FontSize = 16
            };
            saveBtn.Clicked += SaveBtn_Clicked;

            // EndAndExpand takes the spare vertical space above the button, pushing it to the
            // bottom of allSt.
            StackLayout btnSt = new StackLayout
            {
                VerticalOptions = LayoutOptions.EndAndExpand,
                Padding = new Thickness(32, 20, 32, 24),
                Children =
                {
                    saveBtn
                }
            };
            MainTableView.HasUnevenRows = true;
            StackLayout tableSt = new StackLayout
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                Children =
                {
                    MainTableView
                }
            };

            // Stacking order from top down: table, relation toggle, color heading, color picker,
            // each framed by separator strips.
            StackLayout mainSt = new StackLayout
            {
                VerticalOptions = LayoutOptions.Start,
                Spacing = 0,
                Children =
                {
                    img1,
                    MainTableView,
                    img2,
                    img3,
                    relationSt,
                    img4,
                    colorLabelSt,
                    img5,
                    colorSt,
                    img6
                }
            };

            StackLayout allSt = new StackLayout
            {
                Children =
                {
                    mainSt,
                    btnSt
                }
            };

            Content = allSt;
        }

        /// <summary>
        /// Returns a strip the width of the screen and 20 units high; isUp chooses the upper-edge
        /// image over the lower one.
        /// </summary>
        LHImage CreateSepImg(bool isUp = false)
        {
            LHImage img = new LHImage
            {
                Source = LHFetchImageFIle.FetchImageFromFile(isUp ? "suolvepin_up.png" : "suolvepin.png"),
                Aspect = Aspect.Fill,
                WidthRequest = BelroTorConstants.ScreenWidth,
                HeightRequest = 20
            };
            return img;
        }

        private void SaveBtn_Clicked(object sender, EventArgs e)
        {
            // Saving and whatever happens afterwards is handled entirely by the view model.
            viewModel.OnSave();
        }

        /// <summary>
        /// Each color handler sets one icon to its selected image and the other two to unselected,
        /// keeping exactly one highlighted.
        /// </summary>
        private void RedTap_Tapped(object sender, EventArgs e)
        {
            viewModel.ruleInfo.ShowLevel = 3;
            blueImg.Source = LHFetchImageFIle.FetchImageFromFile(unselBlueIcon);
            orangeImg.Source = LHFetchImageFIle.FetchImageFromFile(unselOrangeIcon);
            redImg.Source = LHFetchImageFIle.FetchImageFromFile(selRedIcon);
        }

        private void OrangeTap_Tapped(object sender, EventArgs e)
        {
            viewModel.ruleInfo.ShowLevel = 2;
            blueImg.Source = LHFetchImageFIle.FetchImageFromFile(unselBlueIcon);
            orangeImg.Source = LHFetchImageFIle.FetchImageFromFile(selOrangeIcon);
            redImg.Source = LHFetchImageFIle.FetchImageFromFile(unselRedIcon);
        }

        private void BlueTap_Tapped(object sender, EventArgs e)
        {
            blueImg.Source = LHFetchImageFIle.FetchImageFromFile(selBlueIcon);
            orangeImg.Source = LHFetchImageFIle.FetchImageFromFile(unselOrangeIcon);
            redImg.Source = LHFetchImageFIle.FetchImageFromFile(unselRedIcon);
            viewModel.ruleInfo.ShowLevel = 1;
        }

        /// <summary>
        /// The any/all handlers store 1 or 0 and flip the two icons the same way.
        /// </summary>
        private void AndTap_Tapped(object sender, EventArgs e)
        {
            viewModel.ruleInfo.TriggerRelation = 1;
            orImg.Source = LHFetchImageFIle.FetchImageFromFile(unselIcon);
            andImg.Source = LHFetchImageFIle.FetchImageFromFile(selIcon);
        }

        private void OrTap_Tapped(object sender, EventArgs e)
        {
            viewModel.ruleInfo.TriggerRelation = 0;
            orImg.Source = LHFetchImageFIle.FetchImageFromFile(selIcon);
            andImg.Source = LHFetchImageFIle.FetchImageFromFile(unselIcon);
        }

        private void AddCell_Tapped(object sender, EventArgs e)
        {
            // The new trigger is appended to the model list only when that list is not null, while
            // its row is always added.
            var trigger = viewModel.CreateDefaultTrigger(null);
            viewModel.ruleInfo.Triggers?.Add(trigger);
            AddContentCell(trigger);
        }

        /// <summary>
        /// Builds one trigger row whose closures capture both the trigger and the cell, so tap and
        /// delete act on that exact pair.
        /// </summary>
        void AddContentCell(LHServiceTriggerInfo trig, bool hasSep = false)
        {
            LHServiceRuleContentCell contentCell = new LHServiceRuleContentCell(viewModel.GetTriggerDesc(trig), viewModel.GetShowValue(trig), hasSep);
            contentCell.TapAction = () =>
            {
                // The popup edits the trigger in place; its callback re-reads description and
                // value so the row text follows the change.
                viewModel.ShowTriggerPopup(trig, () =>
                {
                    contentCell.UpdateTitle(viewModel.GetTriggerDesc(trig), viewModel.GetShowValue(trig));
                });
            };

            contentCell.DeleteAction = () =>
            {
                // The cell leaves the section and the table reloads before the model is updated.
                curTableSection.Remove(contentCell);
                MainTableView.ReloadTable?.Invoke();
                // Find returns the first trigger with the same TriggerId, so with duplicate ids
                // only the first is removed; with no match Find gives null and Remove changes
                // nothing.
                viewModel.ruleInfo.Triggers?.Remove(viewModel.ruleInfo.Triggers.Find((obj) => { return obj.TriggerId == trig.TriggerId; }));
                // Rerun after removal so the new last row gets its separator and the table
                // shrinks.
                UpdateContentCell();
            };

            curTableSection.Add(contentCell);

            // Rerun after every insert so separators and height reflect the new row count.
            UpdateContentCell();
        }

        /// <summary>
        /// Keeps separators and table height in step with the section: rows between the add cell
        /// and the last row get no separator and the last trigger row gets one.
        /// </summary>
        void UpdateContentCell()
        {
            // Starts at 1 to skip the add cell and stops before the last row, which is handled
            // below.
            for (int i = 1; i < curTableSection.Count - 1; i++)
            {
                var cell = curTableSection[i] as LHServiceRuleContentCell;
                if (cell != null)
                {
                    cell.UpdateSep(false);
                }
            }
            // With only the add cell present, Count is 1 and no row gets a separator.
            if (curTableSection.Count > 1)
            {
                var cell = curTableSection[curTableSection.Count - 1] as LHServiceRuleContentCell;
                if (cell != null)
                {
                    cell.UpdateSep(true);
                }
            }

            // Height grows 54 per row while there are fewer than 6 rows: the add cell plus 3
            // triggers gives 4 * 54 = 216. At 6 or more rows it keeps the last value set, 270 when
            // reached through 5 rows, and the table scrolls. With no triggers this is never
            // reached while the page is built, so the constructor height of 50 stays.
            if (curTableSection.Count < 6)
            {
                MainTableView.HeightRequest = curTableSection.Count * 54;
            }

        }
    }
}
