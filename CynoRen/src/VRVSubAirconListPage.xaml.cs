/*
 * Lists the sub air conditioners that VRVAirconSubListViewModel builds from the channel count, one
 * row per item showing its Name. Selecting a row builds a fresh LHVRVAirconStatus for the page's
 * device, aimed at that unit's identity with IsVRVCenter off, and pushes a control page for it.
 */
using BelroTor;
using LHAbstractLogic;
using Xamarin.Forms;

namespace CynoRen
{
	public partial class VRVSubAirconListPage : LHBaseRootPage
	{
		private LHBaseListView _airconListView;
		private VRVAirconSubListViewModel _model;
		private LHDeviceBase _device;
		private int ChannelCount { get; set; }

		public VRVSubAirconListPage(LHDeviceBase device, int channelCount)
		{
			_device = device;
			InitializeComponent();
			ChannelCount = channelCount;
			// The channel count is handed to the view model, which supplies SubAircons for the
			// list.
			_model = new VRVAirconSubListViewModel(this, ChannelCount);
			InitView();
			NavigationPage.SetHasNavigationBar(this, true);
		}

		protected override void OnAppearing()
		{
			base.OnAppearing();
		}

		protected override void OnDisappearing()
		{
			base.OnDisappearing();
		}
			
		public void InitView()
		{
			Title = LHDeviceResources.VRV_SubAircon;


			var stackLayout = new StackLayout
			{
				VerticalOptions = LayoutOptions.Fill,
				HorizontalOptions = LayoutOptions.Fill,
			};


			_airconListView = new LHBaseListView
			{
				VerticalOptions = LayoutOptions.FillAndExpand,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				ItemsSource = _model.SubAircons
			};

			DataTemplate itemDataTemplate = new DataTemplate(() =>
			{
				LHTextActionCell cell = new LHTextActionCell();
				cell.SetBinding(LHBaseCell.TitleProperty, "Name");
				cell.ActionIcon = "common_more.png";
				return cell;
			});
			_airconListView.ItemTemplate = itemDataTemplate;
			_airconListView.ItemSelected += (sender, args) =>
			{
				// A new status object is built on each selection, so every control page targets
				// only the unit that was tapped.
				LHVRVAirconStatus status = new LHVRVAirconStatus(_device);
				status.IsVRVCenter = false;
				status.CurrentIdentify = (args.SelectedItem as SubVRVAircon).AirconIdentity;
				LHVRVAirconControlPage page = new LHVRVAirconControlPage((args.SelectedItem as SubVRVAircon).Name, status);
				Navigation.PushAsync(page);
			};
			stackLayout.Children.Add(_airconListView);
			Content = stackLayout;
		}
	}
}
