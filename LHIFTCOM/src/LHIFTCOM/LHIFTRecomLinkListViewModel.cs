/*
 * Builds the single-group data source for the recommended linkage list. FetchRecomLinkListRefresh
 * asks the request manager for the recommended linkages and hands a successful result to the
 * caller's completion, which can pass it on to RebuildListView. The page's refresh indicator is
 * stopped on success and on failure alike.
 */
using System;
using System.Collections.Generic;
using MvvmHelpers;
using Xamarin.Forms;
using LorlaRia;
using BelroTor;
using LHAbstractLogic;

namespace LHIFTCOM
{
    public class LHIFTRecomLinkListViewModel : LHViewModelBase
    {
        LHIFTRecomLinkListPage currentPage;

        #region ListView Datasource
        public ObservableRangeCollection<LHIFTRecomLinkGroup> RecomLinkList { get; set; }

        public LHIFTRecomLinkListViewModel(LHIFTRecomLinkListPage page) : base (page)
        {
            currentPage = page;

            Title = LHIFTResources.Linkage_Recom;

            RecomLinkList = new ObservableRangeCollection<LHIFTRecomLinkGroup>();
        
        }

        /// <summary>
        /// Rebuild RecomLinkList
        /// </summary>
        public void RebuildListView(List<LHIFTLinkageGroup> recomLinks)
        {

            // Ranks the cells with the base class helper before they are wrapped in a group.
            SetCellRankByBaseDataList(recomLinks);

            LHIFTRecomLinkGroup recomLinkListViewGroup = new LHIFTRecomLinkGroup(LHIFTResources.Linkage_Recom);
            recomLinkListViewGroup.AddRange(recomLinks);
            // ObservableRangeCollection.Replace clears and adds one item, so after either branch
            // the collection holds exactly this one group and repeated rebuilds never stack
            // duplicate sections.
            if (RecomLinkList.Count > 0)
            {
                RecomLinkList.Replace(recomLinkListViewGroup);
                return;
            }

            RecomLinkList.Add(recomLinkListViewGroup);

        }

        #endregion
        #region Linkage Request
        /// <summary>
        /// Requests the recommended linkage list, passes it to the completion on success and stops the page's refreshing.
        /// </summary>
        public void FetchRecomLinkListRefresh(Action<List<LHIFTLinkageGroup>> completion)
        {
            LHIFTTTRequestManager.QueryRecomLinkageListUI(null, (List<LHIFTLinkageGroup> rlt, Exception err) =>
            {
               
                // On error the completion is skipped, so the list keeps whatever it showed before.
                if (err == null)
                {
                    completion?.Invoke(rlt);
                }

                
                currentPage.StopRefresh();


            });

        }
        #endregion
    }
}
