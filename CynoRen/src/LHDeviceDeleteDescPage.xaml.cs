/*
 * Lists the linkages and scenes passed in for a device, in a pull-to-refresh list fed by a view
 * model built from the device, both lists and this page. A refresh runs on construction, on each
 * appearance and on pull, and refreshing stops when the page disappears. Selecting an entry opens
 * its linkage or scene page through the view model. A small list type with a title and a
 * visibility flag follows.
 */
using System;
using LHAbstractLogic;
using LorlaRia;
using BelroTor;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CynoRen
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LHDeviceDeleteDescPage : LHBaseRootPage
    {
        public LHDeviceBase currentDevice;
        public LHIFTLinkageGroup currentGroup;

        public LHDeviceDeleteDescViewModel viewmodel;
        public System.Collections.Generic.List<LHAbstractLogic.LHIFTLinkageGroup> linkages;
        public System.Collections.Generic.List<LHAbstractLogic.LHIFTScene> scenes;
        public LHDeviceDeleteDescPage(LHDeviceBase currentDevice, System.Collections.Generic.List<LHAbstractLogic.LHIFTLinkageGroup> linkages, System.Collections.Generic.List<LHAbstractLogic.LHIFTScene> scenes)
        {
            this.currentDevice = currentDevice;
            this.linkages = linkages;
            this.scenes = scenes;
            // Must run before DescListView is used, because the list control is created from the
            // XAML.
            InitializeComponent();
			this.BindingContext = viewmodel = new LHDeviceDeleteDescViewModel(currentDevice, linkages, scenes, this);
			this.DescListView.RefreshAction= OnRefresh;
			this.DescListView.CanPullToRefresh = true;
			OnRefresh();
        }

		protected override void OnAppearing()
		{
			base.OnAppearing();
			viewmodel.Refresh();
		}
		/// <summary>
		/// Marks the list as refreshing before asking the view model to reload.
		/// </summary>
		void OnRefresh(){
			this.DescListView.IsRefreshing = true;
			viewmodel.Refresh();
		}
        /// <summary>
        /// Clears the refreshing flag and ends the list's refresh. It is public and is also called
        /// when the page disappears.
        /// </summary>
        public void StopRefresh()
        {
            this.DescListView.IsRefreshing = false;
            this.DescListView.StopRefresh();

		}

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            StopRefresh();
        }

		private void Handle_LinkageItemSelected(object sender, SelectedItemChangedEventArgs e)
		{
            try{
                // Each item is an LHPositionDesc whose obj is a linkage or, otherwise, is cast as
                // a scene. A null selection or a failed cast is caught and only its stack trace is
                // logged.
                if(((LHPositionDesc)e.SelectedItem).obj is LHIFTLinkageGroup){
                    LHIFTLinkageGroup linkage = (LHIFTLinkageGroup)((LHPositionDesc)e.SelectedItem).obj;
                    viewmodel.PushLinkagePage(linkage);
                }else{
                    LHIFTScene scene = (LHIFTScene)((LHPositionDesc)e.SelectedItem).obj;
                    viewmodel.PushScenePage(scene);
                }
            }catch(Exception ex){
                LHLog.Log(LHLog.Error, ex.StackTrace);
            }
		}
    }




	public class LHHomeShowDevice : System.Collections.Generic.List<LHPositionDevice>
    {

        public LHHomeShowDevice(String title, bool show)
        {
            Title = title;
            // A null or empty title becomes a single space.
            if (String.IsNullOrEmpty(Title))
            {
                Title = " ";
            }
            IsShow = show;
        }
        public String Title { get; set; }
        public bool IsShow { get; set; }
        public static System.Collections.Generic.IList<LHHomeShowDevice> All { private set; get; }
    }

}
