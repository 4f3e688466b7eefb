/*
 * Settings page for one scene, offering a change of icon and, when a delete action is given,
 * deletion after confirmation. Changing the icon only broadcasts the scene through MessagingCenter
 * for a subscriber to handle.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using BelroTor;
using LHAbstractLogic;

namespace LHIFTCOM
{
	using LorlaRia;

	public partial class LHSceneSettingPage : LHBaseRootPage
	{
        private LHIFTScene scene;
        private Action DeleteAction;

		public LHSceneSettingPage(LHIFTScene scene, Action DeleteAction = null)
		{
			InitializeComponent();
			this.scene = scene;
			this.DeleteAction = DeleteAction;
		}

		void ChangeIcon_Tapped(object sender, System.EventArgs e)
		{
			if (scene != null)
			{
				MessagingCenter.Send<Object, LHIFTScene>(this, LHSystemMessageManager.SceneChangeIcon, scene);
			}
		}

		async void Delete_Clicked(object sender, System.EventArgs e)
        {
            // Without a DeleteAction, the delete button does nothing.
            if (DeleteAction != null)
			{
                await LHTipsWithAction.instance.ShowTipsWithTwoButton(BelroTorLangCode.Instance.delete_confirm,

                                                             () =>
                                                             {
                                                                 // The delete runs only after the confirm button is
                                                                 // pressed, and the page then goes back.
                                                                 DeleteAction?.Invoke()
                                                            ;
                                                                 OnBack();
                                                         }
                                                         );
            }
		}
	}
}
