/*
 * Curtain control view for one grid item: it builds its own view model, subscribes to live updates
 * at once, and turns button taps into curtain commands and picker releases into level commands.
 * Closing or going full screen unsubscribes first, then raises OnClose or OnFullScreen; the
 * full-screen handler is handed the view model.
 */
using System;
using System.Collections.Generic;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using MvvmHelpers;



using LorlaRia;
using LHAbstractLogic;
using BelroTor;
using CynoRen;

namespace AlnoRio
{
    public partial class LHMainRollCurtainView : ContentView
    {
        // 窗帘回调
        public Action<bool> OnClose;
        /// <summary>
        /// Receives the view model after its subscription has been dropped.
        /// </summary>
        public Action<LHMainCurtainRollViewModel> OnFullScreen;
        public LHMainCurtainRollViewModel viewModel;
        public LHMainRollCurtainView(LHGridItemData d)
        {
            InitializeComponent();
            BindingContext = viewModel = new LHMainCurtainRollViewModel(d, this);
            viewModel.SubscribeAttr();
            openLabel.TextColor = Color.FromRgba(0, 0, 0, 0.5);
            openLabel.Text = PrisalinResources.MainPage_Curtain_Close;
            // One recognizer serves downBtn and pauseImage: a tap on pauseImage sends 2, any other
            // sender sends 0, and the result is ignored.
            TapGestureRecognizer TapGestureRecognizer = new TapGestureRecognizer();
            // 整个暂停按钮
            TapGestureRecognizer.Tapped += (sender, e) =>
            {
                int num = 0;
                if (sender == pauseImage)
                {
                    num = 2;
                }
                viewModel.controlCurtain(num, (Dictionary<string, object> arg1, Exception arg2) =>
                {                    
                });
            };
            downBtn.GestureRecognizers.Add(TapGestureRecognizer);
            upBtn.Clicked += PressBtn_Clicked;
            downBtn.Clicked += PressBtn_Clicked;
            upLitBtn.Clicked += PressBtn_Clicked;
            downLitBtn.Clicked += PressBtn_Clicked;
            pauseImage.GestureRecognizers.Add(TapGestureRecognizer);
            // Max of 100 matches the division by 100 in updateLevelPickValue; the value at key
            // release is sent as the new level.
            levelPicker.maxVolumNum = 100;
            levelPicker.onKeyUpAction += (int progressNum) =>
            {
                viewModel.controlCutainLevel(progressNum);
            };
            // 收起按钮
            TapGestureRecognizer closeGesture = new TapGestureRecognizer();
            closeGesture.Tapped += (sender, e) =>
            {
                viewModel.UnSubscribeAttr();
                OnClose?.Invoke(true);
            };
            closeLayout.GestureRecognizers.Add(closeGesture);
            // 全屏按钮
            TapGestureRecognizer reflashGesture = new TapGestureRecognizer();
            reflashGesture.Tapped += (sender, e) =>
            {
                viewModel.UnSubscribeAttr();
                OnFullScreen?.Invoke(viewModel);
            };
            refreshLayout.GestureRecognizers.Add(reflashGesture);
        }
        /// <summary>
        /// Each button maps to a fixed command value: upBtn 1, upLitBtn 4, downLitBtn 5, downBtn 0.
        /// Any other sender keeps 0, and the result is ignored.
        /// </summary>
        private void PressBtn_Clicked(object sender, EventArgs e)
        {
            int num = 0;
            if (sender == upBtn)
            {
                num = 1;
            }
            else if (sender == upLitBtn)
            {
                num = 4;
            } 
            else if (sender == downLitBtn)
            {
                num = 5;
            } 
            else if (sender == downBtn)
            {
                num = 0;
            }
            viewModel.controlCurtain(num, (Dictionary<string, object> arg1, Exception arg2) =>
            {                
            });
        }
        /// <summary>
        /// Divides the level by 100 for the picker, e.g. 45 becomes 0.45.
        /// </summary>
        public void updateLevelPickValue(int levelNum)
        {
            levelPicker.Value = (levelNum / 100.0f);
        }
    }
}
