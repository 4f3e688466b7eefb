/*
 * Lets the user pick a linkage ringtone and its volume, then hands both parameters back to the
 * caller. The constructor builds the view model from the music and volume parameters, wires the
 * list's delete and rename callbacks to it, and sets up the volume slider. A long press opens a
 * bottom menu whose entries call those same callbacks. On confirm, the selected music and the
 * volume go to SelectedValue and the page pops. Leaving the page in any way stops the preview
 * playback.
 */
using System;
using System.Collections.Generic;
using LorlaRia;
using BelroTor;
using LHAbstractLogic;
using Xamarin.Forms;

namespace LHIFTCOM
{
    public partial class LHLinkageRingTonParamPage : LHBaseRootPage
    {
        /// <summary>
        /// Start volume as a fraction of viewModel.maxValue, for example 50 of 100 gives 0.5; it
        /// stays 0 if parsing in the constructor fails.
        /// </summary>
        float initValue;
        bool isFirst;
        public LHDeviceBase currentDevice;
        /// <summary>
        /// Invoked on confirm with the chosen music's RealParams first and the volume parameters
        /// second.
        /// </summary>
        public Action<LHIFTParams, LHIFTParams> SelectedValue;
        LHLinkageRingTonParamViewModel viewModel;
        LHBottomPopMenu popMenu;

        public LHLinkageRingTonParamPage(LHIFTParams ParamMusic, LHIFTParams ParamVolume, LHDeviceBase currentDevice = null)
        {
            InitializeComponent();
            CommonListView.NoShowEmptyList = true;
            CommonListView.IsLinkageRingTonParamPage = true;
            // The view model keeps a reference to this page as well as the page's binding context.
            BindingContext = viewModel = new LHLinkageRingTonParamViewModel(this,ParamMusic, ParamVolume, currentDevice);
            this.currentDevice = currentDevice;
            LHBaseRootToolBarItem barItem1 = new LHBaseRootToolBarItem();

            barItem1.Title = BelroTorLangCode.Instance.Ok;
            barItem1.ClickAction = ConfirmClicked;

            BarItems.Add(barItem1);
            CommonListView.isOpenEditMode = true;
            CommonListView.deleteTitle = BelroTorLangCode.Instance.delete;
            CommonListView.renameTitle = BelroTorLangCode.Instance.rename;
            // The delete callback's second argument is passed to the view model; the first
            // argument is ignored.
            CommonListView.callBackToDelete += (arg1, arg2) => 
            {
                viewModel.deleteCustomeMusic(arg2);
            };
            // Rename asks for a new name first, and only the confirm button's input reaches the
            // view model.
            CommonListView.callBackToRename += async (arg1, arg2) =>
            {
                await LHTipsWithAction.instance.ShowTipsWithInput(BelroTorLangCode.Instance.rename,
                                                            LHIFTResources.Linkage_Record_RenamePlaceHolder,
                                                            (obj) =>
                                                            {
                                                                viewModel.renameCustomeMusic(arg2, obj);
                                                            },
                                                            BelroTorLangCode.Instance.Confirm, null,
                                                            BelroTorLangCode.Instance.Cancel);
            };

            viewModel.getCustomeMusicListAndUpdateUI();

            // The slider gets an integer ceiling, but the fraction below divides by the unrounded
            // maxValue.
            slider.maxVolumNum = (int)viewModel.maxValue;
            slider.onKeyUpAction += viewModel.updateVolume;

            CommonListView.LongClickAction = ShowDeleteAndRenameMenu;

            try
            {
                // A null volume takes the default and writes it back onto the parameter object, so
                // the caller's object changes too.
                ParamVolume.value = ParamVolume.value == null ? ParamVolume.defaultValue : ParamVolume.value;
                // Convert.ToInt16 throws on non-numeric or out-of-range values, and a null
                // ParamVolume throws too. The empty catch then leaves initValue at 0 and the
                // slider unset.
                initValue = Convert.ToInt16(ParamVolume.value) / viewModel.maxValue;
                if (Device.RuntimePlatform == Device.iOS)
                {
                    slider.Value = initValue;
                }
                else
                {
                    // On Android the progress is set as a percentage: 40 when initValue is exactly
                    // 0.5, otherwise 50. OnAppearing then pushes initValue*100.
                    slider.ProgressSet?.Invoke((int)((initValue == 0.5 ? 0.4 : 0.5) * 100));
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Each call builds a new menu and replaces popMenu, which the entry actions close before
        /// they forward the arguments to the list's callbacks.
        /// </summary>
        public void ShowDeleteAndRenameMenu(int arg1, int arg2)
        {
            List<LHBottomPopDataSource> FunctionList = new List<LHBottomPopDataSource>();

            LHBottomPopDataSource datasource = new LHBottomPopDataSource();

            datasource.Title = BelroTorLangCode.Instance.delete;

            datasource.IconName = "peizhi_del.png";
            datasource.ClickAction = async () =>
            {
                await popMenu.Close();
                CommonListView.callBackToDelete?.Invoke(arg1, arg2);
            };

            LHBottomPopDataSource releaseSource = new LHBottomPopDataSource();

            releaseSource.Title = BelroTorLangCode.Instance.rename;

            releaseSource.IconName = "peizhi_ed.png";
            releaseSource.ClickAction = async () =>
            {
                await popMenu.Close();
                CommonListView.callBackToRename?.Invoke(arg1, arg2);
            };

            FunctionList.Add(datasource);
            FunctionList.Add(releaseSource);

            popMenu = new LHBottomPopMenu(BelroTorLangCode.Instance.more, FunctionList);
            popMenu.Show();
            
        }

        void Handle_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            viewModel.SelectedItem((LHVirtualMusicParam)e.SelectedItem);
        }

        public void SaveMusicAndVolume()
        {
        }

        /// <summary>
        /// The volume is copied even when no music is selected; in that case the page stays open
        /// and nothing is reported.
        /// </summary>
        void ConfirmClicked()
        {
            //修改音量值到音量参数对象上
            viewModel.changeVolume();
            if (viewModel.MusicParam == null)
                return;

            // The displayed title overwrites both the description and the name before the
            // parameters are handed back.
            viewModel.MusicParam.RealParams.paramDesc = viewModel.MusicParam.Title;
            viewModel.MusicParam.RealParams.name = viewModel.MusicParam.Title;
            SelectedValue?.Invoke(viewModel.MusicParam.RealParams, viewModel.VolumeParam);
            viewModel.StopMusic();
            Navigation.PopAsync();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Only Android receives the progress here; iOS already got slider.Value in the
            // constructor.
            if (Device.RuntimePlatform == Device.Android)
                slider.ProgressSet?.Invoke((int)(initValue*100));
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            viewModel.StopMusic();
        }

    }
}
