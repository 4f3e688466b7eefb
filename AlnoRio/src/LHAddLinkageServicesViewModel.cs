/*
 * Holds the linkage services shown on the page and the ids currently chosen. The constructor fills
 * SelectedIds from items already flagged isSelected. Each add or remove tap sets an item's flag,
 * updates SelectedIds and pushes a rebuilt list into ServicesList so the bound view refreshes.
 */
using LHAbstractLogic;
using LorlaRia;
using System.Collections.Generic;
using MvvmHelpers;
using Xamarin.Forms;

namespace AlnoRio
{
    /// <summary>
    /// 联动服务编辑页面ViewModel
    /// </summary>
    public class LHAddLinkageServicesViewModel : BelroTor.LHViewModelBase
    {

        //保存联动页面的已经选中的服务
        public ObservableRangeCollection<LHEditService> ServicesList { get; set; }

        //保存做了修改后的数据用于退出编辑页面时的比对，同时刷新列表
        private List<LHEditService> currentServices;

        public List<string> SelectedIds = new List<string>();

        public LHAddLinkageServicesViewModel(LHAddLinkageServicesPage page, List<LHEditService> services) : base(page)
        {
            Title = PrisalinResources.Linkage;
            ServicesList = new ObservableRangeCollection<LHEditService>(services);

            foreach (var item in services)
            {
                if(item.isSelected)
                {
                    SelectedIds.Add(item.Identify);
                }
            }

            currentServices = services;
        }


        //对编辑状态的数据修改完成后，需要先添加，再刷新显示
        public void AddCellClicked(string selectedId)
        {
            replaceListData(selectedId, true);
        }

        //对编辑状态的数据修改完成后，需要先删除，再刷新显示
        public void RemoveCellClicked(string selectedId)
        {
            replaceListData(selectedId, false);
        }

        /// <summary>
        /// Finds the item by Identify in a copy of currentServices, sets its isSelected to flag and
        /// writes it back at the same index, then adds the id to SelectedIds or removes it. An
        /// unknown id changes no item, but ServicesList is still replaced with the copy.
        /// </summary>
        void replaceListData(string selectedId, bool flag)
        {

            List<LHEditService> copy = new List<LHEditService>(currentServices);
            var index = copy.FindIndex(obj => obj.Identify == selectedId);
            if (index != -1)
            {
                LHEditService data = copy[index];
                data.isSelected = flag;
                copy.RemoveAt(index);
                copy.Insert(index, data);

                if (flag)
                {
                    SelectedIds.Add(selectedId);
                }
                else
                {
                    // RemoveAll drops every matching entry, not just the first one.
                    SelectedIds.RemoveAll(obj => obj == selectedId);
                }

            }
            ServicesList.ReplaceRange(copy);
        }

    }
}
