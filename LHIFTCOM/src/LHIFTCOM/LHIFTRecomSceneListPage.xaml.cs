/*
 * Lists recommended scenes from the view model, which fetches them once on construction and again
 * on pull-to-refresh, and refetches the current home's devices every time the page appears.
 * Picking a scene opens the edit page in recommended mode. The toolbar tip button opens an
 * instructions web page, and the add handler opens the edit page with no scene.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using BelroTor;
using LHAbstractLogic;

namespace LHIFTCOM
{
	// 推荐场景列表
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class LHIFTRecomSceneListPage : LHBaseRootPage
	{
		LHIFTRecomSceneListViewModel viewModel;

		public LHIFTRecomSceneListPage()
		{
			InitializeComponent();
			RecomSceneListView.NoShowEmptyList = true;
			BindingContext = viewModel = new LHIFTRecomSceneListViewModel(this);

			// 提示按钮
			var recomTipsBtn = new LHBaseRootToolBarItem();
			recomTipsBtn.SerialNum = 0;
			recomTipsBtn.IconName = "dh_tishi.png";
			recomTipsBtn.ItemColor = BelroTorConstants.BackgroundBlueColor;
			recomTipsBtn.ClickAction = OnSceneCaption;
			BarItems.Add(recomTipsBtn);

			RecomSceneListView.RefreshAction = OnRefresh;
			RecomSceneListView.CanPullToRefresh = true;
			viewModel?.FetchRecomSceneList();
		}
		protected override void OnAppearing()
		{
			base.OnAppearing();
			viewModel.FetchCurrentHomeDevices();
		}

		// 推荐场景打开说明
		public async void OnSceneCaption()
		{
			LHBaseWebViewPage page = new LHBaseWebViewPage(LHIFTResources.Scene_Instructions, LHBaseAIOTURL.AIOT_URLType.Scene_Caption, false, false);
			page.ReloadURL("");
			await Navigation.PushAsync(page);
		}

		// cell 点击
		void Handle_ItemSelected(object sender, SelectedItemChangedEventArgs e)
		{
			// 点击跳转
			var sc = e.SelectedItem as LHIFTScene;
			// Blanking the id and icon fields before cloning, and passing isRecomScene as true,
			// makes the edit page treat the copy as a newly added scene rather than an edit of an
			// existing one.
			sc.SceneId = "";
			sc.IconId = "";
			sc.IconUrl = "";
			LHIFTSceneEditPage page = new LHIFTSceneEditPage(sc.Clone(), "", true);
			Navigation.PushAsync(page);
		}

		/// <summary>
		/// 刷新
		/// </summary>
		public void OnRefresh()
		{
			// The spinner is shown before the fetch starts.
			RecomSceneListView.IsRefreshing = true;
			viewModel?.FetchRecomSceneList();
		}

		/// <summary>
		/// 停止刷新
		/// </summary>
		public void StopRefresh()
		{
			RecomSceneListView.StopRefresh();
		}

		// 添加一个全新的场景
		void OnAddScene(object o, EventArgs e)
		{
			var page = new LHIFTSceneEditPage(null, "", false);
			Navigation.PushAsync(page);
		}
	}
}
