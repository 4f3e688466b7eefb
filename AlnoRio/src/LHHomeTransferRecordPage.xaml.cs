/*
 * Shows the list of home transfer records, paged on demand. RecordDataTemplateSelector picks a
 * plain cell or a remark cell for each row. The page's load-more action asks the view model for
 * more data while CanLoadMore is true. The view model can scroll to a given item with LoadMoreData
 * and toggle the empty-list state with SetRecordListViewIsEmpty.
 */
using AlnoRio.LHViewModel.SettingViewModel.Setting.HomeTrans;
using WelveTro.Model;
using BelroTor;
using BelroTor.Component;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace AlnoRio
{
    public class RecordDataTemplateSelector : DataTemplateSelector
    {
        readonly DataTemplate RecordDataTemplate;
        readonly DataTemplate RecordRemarkDataTemplate;
        public RecordDataTemplateSelector()
        {
            RecordDataTemplate = new DataTemplate(typeof(LHRecordCell));
            RecordRemarkDataTemplate = new DataTemplate(typeof(LHRecordRemarkCell));
        }
        /// <summary>
        /// Items that are not LHRecordDataViewModel, including null, fall back to the plain record
        /// cell. Only records whose HasRemark is true get the remark cell.
        /// </summary>
        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {

            var recordData = item as LHRecordDataViewModel;

            if(recordData == null)
            {
                return RecordDataTemplate;
            }

            if(!recordData.HasRemark)
            {
                return RecordDataTemplate;
            }

            return RecordRemarkDataTemplate;
        }
    }

    public partial class LHHomeTransferRecordPage : LHPageBase
    {
        LHHomeTransferRecordViewModel viewModel;

        public bool CanLoadMore = true; //是否可以加载更多数据

        public LHHomeTransferRecordPage()
        {
            InitializeComponent();
            Title = PrisalinResources.Home_Transfer_Record;
            RecordListView.HasUnevenRows = false;
            RecordListView.SeparatorVisibility = SeparatorVisibility.None;

            RecordListView.CanLoadMoreData = true;

            BindingContext = viewModel = new LHHomeTransferRecordViewModel(this);

            // The list calls this action when it wants more rows. CanLoadMore is public and
            // checked on every call, so setting it to false stops further GetListData requests
            // without unhooking the action.
            RecordListView.LoadMoreAction = () =>
             {
                 if(CanLoadMore)
                 {
                     viewModel.GetListData();
                 }
             };
        }

        void OnItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            // Clears the highlight right away. Setting SelectedItem to null raises ItemSelected
            // again, so ItemSelect can also receive null.
            RecordListView.SelectedItem = null;
            viewModel.ItemSelect(e.SelectedItem);
        }

        public void LoadMoreData(object item)
        {
            // Scrolls to the item without animation so that it sits in the centre of the list.
            RecordListView.ScrollTo(item, ScrollToPosition.Center, false);
        }

        void OnItemTapped(object sender, ItemTappedEventArgs e)
        {
            RecordListView.SelectedItem = null;
        }

        public void SetRecordListViewIsEmpty(bool isEmpty)
        {
            RecordListView.IsEmptyList = isEmpty;
        }
    }
}
