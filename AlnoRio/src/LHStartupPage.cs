/*
 * Full-screen guide popup that walks the user through a series of tip images, each advanced by
 * tapping a button laid over the drawn button in the image. The constructor picks the first
 * background from the StartupType. BuildSubView then lays out the background, a top-right skip
 * button and a bottom image strip with its tap target. CenterBtn_Clicked either swaps in a
 * two-choice layout (InitApp) or steps through the gatewayType sequence. OnShow and OnClose push
 * and pop the page on the popup navigation stack, guarded by a static flag shared by all instances
 * so a second guide is not pushed while one is shown.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using LHAbstractLogic;
using LorlaRia;
using CynoRen.LHDTLMsg;
using BelroTor;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Rg.Plugins.Popup.Extensions;
using Rg.Plugins.Popup.Pages;
using Plugin.Settings;

namespace AlnoRio
{
    public class LHStartupPage : PopupPage
    {
        /// <summary>
        /// Startup页面样式类型
        /// </summary>
        private StartupType type;
        /// <summary>
        /// Step of the gateway tip sequence; set to ShowInfo only for AddGatewaySuccess in the
        /// constructor and advanced by ChangeShowTipType.
        /// </summary>
        private GatewayTipsType gatewayType;
        protected RelativeLayout mainRl;
        /// <summary>
        /// 点击回调
        /// </summary>
        private Action callback;
        #region ScriptUI
        private LHImage bgImg;
        private LHImage leftImg;
        private LHImage rightImg;
        private LHImage centerImg;
        private LHButton centerBtn;
        private LHButton leftBtn;
        private LHButton rightBtn;
        #endregion
        /// <summary>
        /// Height of the bottom strip image; tap targets are vertically centred on the strip's
        /// middle, BtnHeight / 2 = 82.5 above the bottom edge.
        /// </summary>
        private double BtnHeight = 165;
        /// <summary>
        /// Strip width, read once from the screen width when the page is created rather than from
        /// the parent at layout time.
        /// </summary>
        private double BtnWidth = LHAppConstants.ScreenWidth;
        /// <summary>
        /// Strip height used once the sequence reaches ShowHome and RebuildHomeTipsView enlarges
        /// the strip.
        /// </summary>
        private double HomeTipsHeight = 285;
        public LHStartupPage(StartupType type = StartupType.InitApp, Action completion = null)
        {
            IsAnimating = false;
            this.type = type;
            // Taps outside the content don't dismiss the popup, so the guide can only be left
            // through its own buttons.
            CloseWhenBackgroundIsClicked = false;
            // Without system padding the layout, and so the background image, covers the whole
            // screen.
            HasSystemPadding = false;
            callback = completion;
            mainRl = new RelativeLayout
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand
            };
            bgImg = new LHImage
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
                Aspect = Aspect.AspectFill,
            };
            // AddGatewaySuccess starts the tip sequence at ShowInfo with its own background; every
            // other type uses the first-run background.
            if (type == StartupType.AddGatewaySuccess)
            {
                bgImg.UpdateImageWithResource = LHImage.FetchImageNameFromFile("guide_home_state.png");
                gatewayType = GatewayTipsType.ShowInfo;
            }
            else
            {
                bgImg.UpdateImageWithResource = LHImage.FetchImageNameFromFile("guide_home_first.png");
            }
            BuildSubView();
            Content = mainRl;
        }

        private void BuildSubView()
        {
            // Background is pinned to the top-left and sized to the parent, so it fills the page
            // at any size.
            mainRl.Children.Add(bgImg, Constraint.RelativeToParent((parent) =>
            {
                return 0;
            }), Constraint.RelativeToParent((parent) =>
            {
                return 0;
            }), Constraint.RelativeToParent((parent) =>
            {
                return parent.Width;
            }), Constraint.RelativeToParent((parent) =>
            {
                return parent.Height;
            }));
            LHButton button = new LHButton();
            button.Clicked += JumpBtn_Clicked;
            // Skip button, 100 wide and flush with the right edge (x = Width - 100), 20 below the
            // top; it closes the guide from any step.
            mainRl.Children.Add(button, Constraint.RelativeToParent((parent) =>
            {
                return parent.Width - 100;
            }), Constraint.RelativeToParent((parent) =>
            {
                return 20;
            }), Constraint.RelativeToParent((parent) =>
            {
                return 100;
            }), Constraint.RelativeToParent((parent) =>
            {
                return 50;
            }));
            centerImg = new LHImage
            {
                HorizontalOptions = LayoutOptions.Center,
                WidthRequest = BtnWidth,
                HeightRequest = BtnHeight,
                UpdateImageWithResource = LHImage.FetchImageNameFromFile(type == StartupType.AddGatewaySuccess ? "guide_btn_state.png" : "guide_btn_first.png")
            };
            // Strip is docked to the bottom: y = Height - 165, so its bottom edge meets the
            // page's.
            mainRl.Children.Add(centerImg, Constraint.RelativeToParent((parent) =>
            {
                return 0;
            }), Constraint.RelativeToParent((parent) =>
            {
                return parent.Height - BtnHeight;
            }), Constraint.RelativeToParent((parent) =>
            {
                return BtnWidth;
            }), Constraint.RelativeToParent((parent) =>
            {
                return BtnHeight;
            }));
            centerBtn = new LHButton();
            centerBtn.Clicked += CenterBtn_Clicked;
            // x = Width / 2 - 75 with width 150 centres the target horizontally. y = Height - 82.5
            // - 30 with height 60 centres it on the strip's middle: an 800-high page gives y =
            // 687.5, spanning to 747.5 around 717.5.
            mainRl.Children.Add(centerBtn, Constraint.RelativeToParent((parent) =>
            {
                return parent.Width / 2 - 75;
            }), Constraint.RelativeToParent((parent) =>
            {
                return parent.Height - BtnHeight / 2 - 30;
            }), Constraint.RelativeToParent((parent) =>
            {
                return 150;
            }), Constraint.RelativeToParent((parent) =>
            {
                return 60;
            }));
        }

        private void CenterBtn_Clicked(object sender, EventArgs e)
        {
            // For InitApp, isAttention true closes the guide and false replaces the strip with the
            // two-choice layout; every other type steps through ChangeShowTipType.
            if (type == StartupType.InitApp)
            {
                if (isAttention) //关注
                {
                    this.OnClose();
                }
                else
                {
                    RebuildGatewayTips();
                }
            }
            else
            {
                ChangeShowTipType();
            }
        }

        /// <summary>
        /// Advances ShowInfo to ShowCtrl to ShowHome, swapping the background and strip images each
        /// time; a tap in ShowHome closes the page. Only the move to ShowHome also changes the
        /// layout.
        /// </summary>
        private void ChangeShowTipType()
        {
            if (gatewayType == GatewayTipsType.ShowInfo)
            {
                gatewayType = GatewayTipsType.ShowCtrl;
                bgImg.UpdateImageWithResource = LHImage.FetchImageNameFromFile("guide_home_ctrl.png");
                centerImg.UpdateImageWithResource = LHImage.FetchImageNameFromFile("guide_btn_ctrl.png");
            }
            else if (gatewayType == GatewayTipsType.ShowCtrl)
            {
                gatewayType = GatewayTipsType.ShowHome;
                bgImg.UpdateImageWithResource = LHImage.FetchImageNameFromFile("guide_home_change.png");
                centerImg.UpdateImageWithResource = LHImage.FetchImageNameFromFile("guide_btn_change.png");
                RebuildHomeTipsView();
            }
            else if (gatewayType == GatewayTipsType.ShowHome)
            {
                this.OnClose();
            }
        }
        /// <summary>
        /// Re-adds the strip and its tap target with new constraints. The strip becomes 285 high
        /// and docked to the bottom. The target becomes 150×90 at Height - 120, so on an 800-high
        /// page it spans 680 to 770.
        /// </summary>
        private void RebuildHomeTipsView()
        {
            mainRl.Children.Remove(centerImg);
            mainRl.Children.Remove(centerBtn);
            // Keeps the requested height in line with the 285 the height constraint now returns.
            centerImg.HeightRequest = HomeTipsHeight;
            mainRl.Children.Add(centerImg, Constraint.RelativeToParent((parent) =>
            {
                return 0;
            }), Constraint.RelativeToParent((parent) =>
            {
                return parent.Height - HomeTipsHeight;
            }), Constraint.RelativeToParent((parent) =>
            {
                return BtnWidth;
            }), Constraint.RelativeToParent((parent) =>
            {
                return HomeTipsHeight;
            }));
            mainRl.Children.Add(centerBtn, Constraint.RelativeToParent((parent) =>
            {
                return parent.Width / 2 - 75;
            }), Constraint.RelativeToParent((parent) =>
            {
                return parent.Height - 120;
            }), Constraint.RelativeToParent((parent) =>
            {
                return 150;
            }), Constraint.RelativeToParent((parent) =>
            {
                return 90;
            }));
        }
        /// <summary>
        /// Replaces the single strip with two half-width images, the guide_btn_select_no image on
        /// the left and guide_btn_select_yes on the right, each with its own tap target. centerImg
        /// is also hidden after removal.
        /// </summary>
        private void RebuildGatewayTips()
        {
            mainRl.Children.Remove(centerImg);
            mainRl.Children.Remove(centerBtn);
            centerImg.IsVisible = false;
            bgImg.UpdateImageWithResource = LHImage.FetchImageNameFromFile("guide_home_select.png");
            leftImg = new LHImage
            {
                HorizontalOptions = LayoutOptions.Center,
                WidthRequest = BtnWidth,
                HeightRequest = BtnHeight,
                UpdateImageWithResource = LHImage.FetchImageNameFromFile("guide_btn_select_no.png")
            };
            mainRl.Children.Add(leftImg, Constraint.RelativeToParent((parent) =>
            {
                return 0;
            }), Constraint.RelativeToParent((parent) =>
            {
                return parent.Height - BtnHeight;
            }), Constraint.RelativeToParent((parent) =>
            {
                return parent.Width / 2;
            }), Constraint.RelativeToParent((parent) =>
            {
                return BtnHeight;
            }));
            leftBtn = new LHButton();
            leftBtn.Clicked += LeftBtn_Clicked;
            // The left target spans Width/2 - 150 to Width/2 - 10 and the right one Width/2 + 10
            // to Width/2 + 150, leaving a 20-unit gap at the centre. Both are 80 high and centred
            // on the strip's middle at Height - 82.5.
            mainRl.Children.Add(leftBtn, Constraint.RelativeToParent((parent) =>
            {
                return parent.Width / 2 - 150;
            }), Constraint.RelativeToParent((parent) =>
            {
                return parent.Height - BtnHeight / 2 - 40;
            }), Constraint.RelativeToParent((parent) =>
            {
                return 140;
            }), Constraint.RelativeToParent((parent) =>
            {
                return 80;
            }));
            rightImg = new LHImage
            {
                HorizontalOptions = LayoutOptions.Center,
                WidthRequest = BtnWidth,
                HeightRequest = BtnHeight,
                UpdateImageWithResource = LHImage.FetchImageNameFromFile("guide_btn_select_yes.png")
            };
            mainRl.Children.Add(rightImg, Constraint.RelativeToParent((parent) =>
            {
                return parent.Width / 2;
            }), Constraint.RelativeToParent((parent) =>
            {
                return parent.Height - BtnHeight;
            }), Constraint.RelativeToParent((parent) =>
            {
                return parent.Width / 2;
            }), Constraint.RelativeToParent((parent) =>
            {
                return BtnHeight;
            }));
            rightBtn = new LHButton();
            rightBtn.Clicked += RightBtn_Clicked;
            mainRl.Children.Add(rightBtn, Constraint.RelativeToParent((parent) =>
            {
                return parent.Width / 2 + 10;
            }), Constraint.RelativeToParent((parent) =>
            {
                return parent.Height - BtnHeight / 2 - 40;
            }), Constraint.RelativeToParent((parent) =>
            {
                return 140;
            }), Constraint.RelativeToParent((parent) =>
            {
                return 80;
            }));
        }

        /// <summary>
        /// Only this choice runs the completion callback. OnClose is started first, and the
        /// callback runs without waiting for the pop to finish.
        /// </summary>
        private void RightBtn_Clicked(object sender, EventArgs e)
        {
            this.OnClose();
            callback?.Invoke();
        }

        private void LeftBtn_Clicked(object sender, EventArgs e)
        {
            this.OnClose();
        }

        private void JumpBtn_Clicked(object sender, EventArgs e)
        {
            this.OnClose();
        }

        /// <summary>
        /// Static, so shared by every instance: while set, OnShow ignores further calls, keeping a
        /// second guide off the popup stack until OnClose clears it.
        /// </summary>
        private static bool isShow = false;

        private bool isAttention;

        public async Task OnShow()
        {
            try
            {
                if (isShow)
                {
                    return;
                }
                isShow = true;
                // false pushes the popup without animation.
                await Application.Current.MainPage.Navigation.PushPopupAsync(this, false);
            }
            catch (Exception ex)
            {
                LHLog.Log(String.Format("LHTips OnShow Exception: {0}", ex));
            }
        }

        /// <summary>
        /// Returning true consumes the back press, so it can't dismiss the guide.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            //禁止返回键
            return true;
        }

        public async Task OnClose()
        {
            try
            {
                await Application.Current.MainPage.Navigation.PopPopupAsync(false);
                // After the pop, the main page's StatusBarChanged handler, if any, receives false.
                // isShow is cleared only when both calls succeed, and any exception is logged, not
                // rethrown.
                App.TabMainPage.mainPage.StatusBarChanged?.Invoke(false);
                isShow = false;
            }
            catch (Exception ex)
            {
                LHLog.Log(String.Format("LHTips OnClose Exception: {0}", ex));
            }
        }
    }
}
