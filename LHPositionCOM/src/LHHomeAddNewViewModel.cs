/*
 * Creates a home for LHHomeAddNewPage. AddNewHome shows a loading tip and calls CreateHome with
 * the name. The callback closes the tip first and then either shows the error for 2 seconds or
 * calls the page's OnBack.
 */
using System;
using BelroTor;
using Xamarin.Forms;
using LHAbstractLogic;
using MvvmHelpers;
using LorlaRia;


namespace LHPositionCOM
{
	/// <summary>
	/// 新建家
	/// </summary>
	public class LHHomeAddNewViewModel : LHViewModelBase
	{
		LHHomeAddNewPage currentPage;
		public LHHomeAddNewViewModel (LHHomeAddNewPage page) : base (page)
		{
			currentPage = page;

			this.Title = LHPositionResources.Home_AddNew;
		}

		public async void  AddNewHome(string homeName)
		{
			await LHTips.instance.ShowLoading (BelroTorLangCode.Instance.setting);
			var h = new LHHome ();
			h.Name = homeName;
			h.CreateHome (async (error) => {
				
				await LHTips.instance.OnClose ();

				if (error != null) {
					await LHTips.instance.ShowFailed (error.Message, 2.0);
				} else {

					currentPage.OnBack();

				}
			});

		}


	}

}
