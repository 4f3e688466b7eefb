/*
 * Defines part of the linkage list page: a few static constants, a small pair of type and title
 * strings, and the row template for the linkage list. Each row is a switch cell bound by property
 * path to the item's icon, name, linkageGroupId, enable flag and rank. Toggling the switch is
 * handled by the page's Handle_Switched.
 */
using MvvmHelpers;
using BelroTor;
using Xamarin.Forms;
using MR.Gestures;
using LHAbstractLogic;
using LorlaRia;
using LorlaRia.Utils;

using Newtonsoft.Json;

namespace LHIFTCOM
{
    using BaseModel = BelroTor.FavoritesViewModelItem;
    using BaseCell = BelroTor.LHBaseCell;

    public partial class LHLinkageListPage : LHCustomNaviBarPage
	{
        public static int INTERVAL_COUNT = 20;

        private static readonly int CommitType_Location = 0;
        private static readonly int CommitType_Device = 1;
        private static readonly int CommitType_Type = 2;

        public class DescObj{
            public string type { get; set;}
            public string descTitle { get; set;} 
            public DescObj(string type, string descTitle){
                this.type = type;
                this.descTitle = descTitle;
            }
        }

        /// <summary>
        /// Forces a refresh by passing true to OnRefresh, which then starts no spinner.
        /// </summary>
        void RefreshWithoutSpinner()
        {
            OnRefresh(true);
        }

        Xamarin.Forms.DataTemplate CreateLinkageCellTemplate()
        {
            // The factory runs once for each cell the list creates, so every cell gets its own
            // bindings and its own Switched subscription.
            return new Xamarin.Forms.DataTemplate(() =>
            {
                var cell = new LHSwitchCell();
                cell.SetBinding(BaseCell.IconProperty, "IconName");
                cell.SetBinding(BaseCell.TitleProperty, "name");
                cell.SetBinding(BaseCell.IdentifyProperty, "linkageGroupId");
                cell.Height = 60;
                cell.SetValue(BaseCell.HasSeperatorProperty, true);
                // The switch position follows the item's "enable" property, which keeps the toggle
                // in step with the bound model.
                cell.SetBinding(LHSwitchCell.SwitchOnProperty, "enable");
                cell.Switched += Handle_Switched;
                cell.SetBinding(BaseCell.CellRankProperty, "CellRank");
                // The row shows no indicator, and the separator is turned on for every row.
                cell.SetValue(BaseCell.IndicatorProperty, false);
                return cell;
            });
        }
	}
}
