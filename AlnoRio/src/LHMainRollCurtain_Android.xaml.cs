/*
 * Shows a roll-curtain control panel bound to a LHMainCurtainRollViewModel built from the grid
 * item, and turns button clicks, taps and level-picker input into commands on that view model. The
 * constructor subscribes the view model to attribute updates. Both the close and the full-screen
 * taps unsubscribe it before raising OnClose or OnFullScreen. updateLevelPickValue lets other code
 * push a level back into the picker.
 */
using System;
using Xamarin.Forms;
using LHGeneralSetting;
using BelroTor;
using static LHAbstractLogic.LHDevicesManager;
using LHAbstractLogic;

namespace AlnoRio
{
    public partial class LHMainRollCurtain_Android : ContentView
    {
        public Action<bool> OnClose;
        public Action<LHMainCurtainRollViewModel> OnFullScreen;
        public LHMainCurtainRollViewModel viewModel;
        /// <summary>
        /// Maps the clicked button to a command code: upBtn 1, upLitBtn 4, downLitBtn 5, downBtn 0.
        /// Any other sender keeps 0. The result callback is empty, so the outcome of the command is
        /// ignored.
        /// </summary>
        private void PressBtn_Clicked(object sender,EventArgs e)
        {
            int cmd = 0;
            if (sender == upBtn)
            {
                cmd = 1;
            }else if (sender == upLitBtn)
            {
                cmd = 4;
            }else if (sender == downLitBtn)
            {
                cmd = 5;
            }else if(sender== downBtn)
            {
                cmd = 0;
            }
            viewModel.controlCurtain(cmd, (rt, e2)=> {
               

            });
        }
       
        public LHMainRollCurtain_Android(LHGridItemData d)
        {
            InitializeComponent();
            // The view model is handed this view along with the grid item, and is also the
            // BindingContext for the XAML bindings.
            BindingContext = viewModel= new LHMainCurtainRollViewModel(d, null,this);
            viewModel.SubscribeAttr();
            levelPicker.IsSpecial = true;
            openLabel.TextColor = Color.FromRgba(0, 0, 0, 0.5);
            openLabel.Text = PrisalinResources.MainPage_Curtain_Close;
            TapGestureRecognizer tap = new TapGestureRecognizer();
            // One handler is shared by downBtn and pauseImage. Only pauseImage yields 2, so a tap
            // on downBtn sends 0, the same code as its Clicked handler.
            tap.Tapped += (sender,e) =>
            {
                int cmd = 0;
                if (sender == pauseImage)
                {
                    cmd = 2;
                }
                viewModel.controlCurtain(cmd, (rt, e2) => {


                });
            
            };
            downBtn.GestureRecognizers.Add(tap);
            upBtn.Clicked += PressBtn_Clicked;
            downBtn.Clicked += PressBtn_Clicked;
            upLitBtn.Clicked += PressBtn_Clicked;
            downLitBtn.Clicked += PressBtn_Clicked;
            pauseImage.GestureRecognizers.Add(tap);


            // The picker's maximum is 100, and every value it reports through onKeyUpAction goes
            // straight to controlCutainLevel.
            levelPicker.maxVolumNum =100;
            levelPicker.onKeyUpAction += (progressNum) => {
                viewModel.controlCutainLevel(progressNum);

            };


            closeLayout.GestureRecognizers.Add(
                new TapGestureRecognizer() { Command = new Command(() => {

                    // Unsubscribing comes before the callback, so the view model stops taking
                    // attribute updates once the host is told to close.
                    viewModel.UnSubscribeAttr();
                    OnClose?.Invoke(true);
                 })});
            refreshLayout.GestureRecognizers.Add(
                new TapGestureRecognizer() { Command = new Command(() => {

                    viewModel.UnSubscribeAttr();
                    OnFullScreen?.Invoke(viewModel);
                })});

        }
        public void updateLevelPickValue(int levelNum)
        {
            // Null-conditional calls make this do nothing if the picker or its ProgressSet
            // delegate is absent.
            levelPicker?.ProgressSet?.Invoke(levelNum);
        }

       
    }
}
