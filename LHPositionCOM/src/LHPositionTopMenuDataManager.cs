/*
 * Keeps static state for a two-column position menu: a home column, plus a favourites entry when
 * custom panels exist, and a column of rooms or favourite panels. BuildMenuData must run before
 * BuildTopMenu, because BuildTopMenu hands the current HomeMenuItems and RoomMenuItems lists to a
 * new LHPositionTopMenu and wires its callbacks to this class. Choosing an entry in the home
 * column rebuilds the room column. Confirming a normal entry writes the new primary home or room
 * into LHPositionCache and reports its name through PositionChecked. Confirming a favourite panel
 * forwards it to FavoritePanelCheckAction. All state is static and shared, so the menu reflects
 * whatever the last BuildMenuData call stored.
 */
using System;
using System.Collections.Generic;

using LHAbstractLogic;
using BelroTor;

namespace LHPositionCOM
{
    /// <summary>
    /// 公用站位数据管理器
    /// 该管理器主用于管理当前数据站位
    /// 在首页/站位重定位/任务流/GPS气泡中使用
    /// </summary>
    public class LHPositionTopMenuDataManager
    {
        /// <summary>
        /// Only BuildTopMenu assigns this, and NormalHomeSwitch and FavoriteHomeSwitch write to its
        /// PlainRoomSource, so BuildTopMenu must have run before either switch is used.
        /// </summary>
        public static LHPositionTopMenu Menu;
        public static List<LHMenuData> RoomMenuItems;
        public static List<LHMenuData> HomeMenuItems;

        /// <summary>
        /// 重定位站位切换时调用的方法
        /// </summary>
        public static Action<LHMenuData> PositionSelected = null;

        /// <summary>
        /// 自定义面板
        /// </summary>
        public static Dictionary<string, string> panels;

        /// <summary>
        /// 展示顶部菜单
        /// 提供始终点竖坐标参数
        /// </summary>
        /// <param name="startPoint"></param>
        public static void BuildTopMenu(double startPoint)
        {
            //初始化菜单
            Menu = new LHPositionTopMenu(300d, startPoint);
            // The menu receives the list objects that exist at build time; the switch methods
            // later replace RoomMenuItems with new lists, which is why they also reassign
            // PlainRoomSource.
            Menu.PlainDataSource = HomeMenuItems;
            Menu.PlainRoomSource = RoomMenuItems;
            Menu.HomeSwitchAction = homeMenuSwitch;
            Menu.ConfirmAction = menuDataChecked;
            Menu.CancelAction = CancelSelect;
            // The wrapper reads FavoriteManageAction when the menu fires rather than when it is
            // built, so a handler assigned after BuildTopMenu still runs; while it is null the
            // click does nothing.
            Menu.FavoriteManageAction = () =>
            {
                if (FavoriteManageAction != null)
                {
                    FavoriteManageAction();
                }
            };

            Menu.Show();
        }

        #region 切换站位业务

        /// <summary>
        /// 站位切换处理代理
        /// </summary>
        public static Action<string> PositionChecked = null;

        /// <summary>
        /// 菜单数据选中对应业务处理
        /// </summary>
        /// <param name="md"></param>
        private static void menuDataChecked(LHMenuData md)
        {
            // Only favourite panel entries get DataType set to My_Favourite (in BuildMenuData and
            // FavoriteHomeSwitch), so home and room entries take the normal path.
            if (LHPositionResources.My_Favourite == md.DataType)
                FavoriteRoomSwitch(md);
            else
                NormalRoomSwitch(md);
        }

        /// <summary>
        /// 普通站位房间切换
        /// </summary>
        /// <param name="md"></param>
        private static void NormalRoomSwitch(LHMenuData md)
        {
            List<LHHome> tmpData = LHPositionCache.GetHomeListCache();

            if (null == tmpData) return;

            // md.Identify is matched against home ids first and then against room ids; the "all"
            // entry in the room column carries its home's id, so confirming it selects the whole
            // home.
            var selectedHome = tmpData.Find(obj => obj.HomeId == md.Identify);
            if (null != selectedHome)
            {
                // Clearing primaryRoom marks the whole home as selected, so a later
                // NormalHomeSwitch on this home checks the "all" entry instead of a room.
                primaryRoom = null;
                primaryHome = selectedHome;
				LHPositionCache.SetPrimaryPostion (primaryHome.HomeId, LHPositionCache.PositonHomeType, null);
                if (PositionChecked != null)
                    PositionChecked (primaryHome.Name);
                return;
            }
            else
            {
                // Every home's rooms are searched and the first room id match wins. The room's
                // owning home is written to the cache before the room itself. If no home or room
                // matches, nothing changes and PositionChecked is not raised.
                foreach (var home in tmpData)
                {
					var _primaryRoom = home.Rooms.Find(r => r.RoomId == md.Identify);
                    if (_primaryRoom != null)
                    {
						LHPositionCache.SetPrimaryPostion (home.HomeId, LHPositionCache.PositonHomeType, null);
						primaryRoom = _primaryRoom;
						LHPositionCache.SetPrimaryPostion (primaryRoom.RoomId, LHPositionCache.PositonRoomType, null);
						if(PositionChecked!=null)
                        PositionChecked(primaryRoom.Name);
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// 自定义站位房间切换
        /// </summary>
        /// <param name="md"></param>
        private static void FavoriteRoomSwitch(LHMenuData md)
        {
            if (FavoritePanelCheckAction != null)
                FavoritePanelCheckAction(md);
        }
        /// <summary>
        /// 自定义面板选择代理
        /// </summary>
        public static Action<LHMenuData> FavoritePanelCheckAction;

        /// <summary>
        /// 菜单取消按钮切换处理代理
        /// </summary>
        public static Action CancelAction = null;

        /// <summary>
        /// 收藏管理代理
        /// </summary>
        public static Action FavoriteManageAction;

        /// <summary>
        /// 菜单取消方法
        /// </summary>
        private static void CancelSelect()
        {
            if (CancelAction != null)
                CancelAction();
        }

        #endregion

        #region 相关菜单数据构建以及菜单操作方法实现

        /// <summary>
        /// BuildMenuData replaces both values from the cache; a null primaryRoom afterwards means a
        /// whole home is selected.
        /// </summary>
        private static LHHome primaryHome = new LHHome();
        private static LHRoom primaryRoom = new LHRoom();

        /// <summary>
        /// 判断是否是自定义面板站位
        /// </summary>
        private static bool IsFavoritePanel;

        /// <summary>
        /// Kept so FavoriteHomeSwitch can check the same panel again when the favourites column is
        /// rebuilt later.
        /// </summary>
        private static string FavoritePanelId;

        /// <summary>
        /// 构建菜单数据
        /// </summary>
        /// <param name="currentId"></param>
        /// <param name="panelDic">自定义站位数据</param>
        /// <param name="isFavoritePanel"></param>
        /// <param name="panelId"></param>
        public static void BuildMenuData(string currentId, Dictionary<string, string> panelDic,
            bool isFavoritePanel = false, string panelId = "")
        {
            // Stored statically because FavoriteHomeSwitch and the favourites entry at the end of
            // this method both read it.
            panels = panelDic;
            IsFavoritePanel = isFavoritePanel;
            FavoritePanelId = panelId;

            primaryHome = LHPositionCache.GetPrimaryHome();
			primaryRoom = LHPositionCache.GetPrimaryRoom();

            // Returning here skips creating new lists, so RoomMenuItems and HomeMenuItems keep
            // whatever an earlier call left in them.
            if (null == primaryHome) return;

            RoomMenuItems = new List<LHMenuData>();

            if (!isFavoritePanel)
            {
                var allItem = new LHMenuData();
                allItem.Title = LHPositionResources.Home_All;
                allItem.IconName = primaryHome.IconName;
                // The "all" entry is checked when currentId is the home's own id. For example, if
                // currentId equals HomeId, "all" is checked and no room entry is.
                allItem.IsChecked |= primaryHome.HomeId == currentId;
                allItem.Identify = primaryHome.HomeId;
                RoomMenuItems.Add(allItem);
                foreach (var room in primaryHome.Rooms)
                {
                    LHMenuData menuData = new LHMenuData();
                    menuData.Title = room.Name;
                    menuData.IsChecked |= room.RoomId == currentId;
                    menuData.Identify = room.RoomId;
                    menuData.IconName = room.IconName;
                    RoomMenuItems.Add(menuData);
                }
            }
            else
            {
                //过滤自定义面板数据
                if (null != panels && panels.Count > 0)
                {
                    // In favourites mode the room column holds one entry per panel key, with the
                    // panel value as its title; the entry whose key equals panelId is checked and
                    // gets the checked star icon.
                    foreach (var panel in panels)
                    {
                        LHMenuData menuData = new LHMenuData();
                        menuData.Title = panel.Value;
                        menuData.IsChecked = panel.Key == panelId;
                        menuData.IconName = (panel.Key == panelId) ? "favorite_check.png" : "favorite.png";
                        menuData.Identify = panel.Key;
                        menuData.DataType = LHPositionResources.My_Favourite;
                        RoomMenuItems.Add(menuData);
                    }
                }
            }

            var tmpHomeData = LHPositionCache.GetHomeListCache();

            // The home list is recreated before the null check, so a missing home cache leaves an
            // empty home column rather than stale entries.
            HomeMenuItems = new List<LHMenuData>();

            if (null == tmpHomeData)
            {
                return;
            }

            foreach (var home in tmpHomeData)
            {
                LHMenuData menuData = new LHMenuData();
                menuData.Title = home.Name;
                // In favourites mode no home is checked, because the favourites entry added below
                // carries the check instead.
                menuData.IsChecked |= primaryHome.HomeId == home.HomeId && !isFavoritePanel;
                menuData.Identify = home.HomeId;
                if (primaryHome.HomeId == home.HomeId)
                {
                    // The primary home gets this fixed icon instead of its own IconName.
                    menuData.IconName = "filtrate_home_lc.png";
                }
                else
                {
                    menuData.IconName = home.IconName;
                }
                HomeMenuItems.Add(menuData);
            }

            //创建收藏站位过滤数据
            if (null != panels && panels.Count > 0)
            {
                LHMenuData md = new LHMenuData();
                md.Title = LHPositionResources.My_Favourite;
                md.IsChecked = isFavoritePanel;
                md.IconName = (isFavoritePanel) ? "favorite_check.png" : "favorite.png";
                // The favourites entry is identified by the My_Favourite value itself, which is
                // how homeMenuSwitch tells it apart from a home.
                md.Identify = LHPositionResources.My_Favourite;
                HomeMenuItems.Add(md);
            }
        }


        /// <summary>
        /// 菜单选择变更
        /// </summary>
        /// <param name="md"></param>
        private static void homeMenuSwitch(LHMenuData md)
        {
            // Favourites are detected here by Identify, while menuDataChecked tests DataType,
            // because the favourites home entry built in BuildMenuData has no DataType.
            if (md.Identify == LHPositionResources.My_Favourite)
                FavoriteHomeSwitch(md);
            else
                NormalHomeSwitch(md);
        }

        /// <summary>
        /// 普通站位切换
        /// </summary>
        /// <param name="md"></param>
        public static void NormalHomeSwitch(LHMenuData md)
        {
            List<LHHome> tmpData = LHPositionCache.GetHomeListCache();

            if (null == tmpData) return;

            LHHome home = tmpData.Find(obj => obj.HomeId.Equals(md.Identify));

            // An id that matches no cached home leaves the room column and the menu unchanged.
            if (null == home) return;

            RoomMenuItems = new List<LHMenuData>();

            LHMenuData md_All = new LHMenuData();

            md_All.Title = LHPositionResources.Home_All;

            md_All.IsChecked = false;

            // "all" is checked only when no room is primary and the browsed home is the primary
            // home. For example, after a home is confirmed in NormalRoomSwitch, primaryRoom is
            // null, so browsing back to that home checks "all".
            if (null == primaryRoom)
                md_All.IsChecked |= primaryHome.HomeId == md.Identify;
            md_All.Identify = home.HomeId;
            md_All.IconName = home.IconName;

            RoomMenuItems.Add(md_All);

            foreach (var room in home.Rooms)
            {
                var md_Single = new LHMenuData();

                md_Single.Title = room.Name;

                if (null == primaryRoom)
                {
                    md_Single.IsChecked = false;
                }
                else
                {
                    // A room is checked only when its id equals the primary room's id, so browsing
                    // another home shows none of its rooms checked.
                    md_Single.IsChecked |= room.RoomId == primaryRoom.RoomId;
                }

                md_Single.IconName = room.IconName;

                md_Single.Identify = room.RoomId;

                RoomMenuItems.Add(md_Single);
            }

            // The menu must be pointed at the new list, since it still holds the one it was given
            // before.
            Menu.PlainRoomSource = RoomMenuItems;
        }

        /// <summary>
        /// 自定义站位切换
        /// </summary>
        /// <param name="md"></param>
        public static void FavoriteHomeSwitch(LHMenuData md)
        {
            // With no panels, the favourites column becomes an empty list.
            RoomMenuItems = new List<LHMenuData>();
            if (null != panels && panels.Count > 0)
            {
                foreach (var panel in panels)
                {
                    LHMenuData menuData = new LHMenuData();
                    menuData.Title = panel.Value;
                    menuData.IsChecked = panel.Key == FavoritePanelId;
                    menuData.IconName = (panel.Key == FavoritePanelId) ? "favorite_check.png" : "favorite.png";
                    menuData.Identify = panel.Key;
                    menuData.DataType = LHPositionResources.My_Favourite;
                    RoomMenuItems.Add(menuData);
                }
            }
            Menu.PlainRoomSource = RoomMenuItems;
        }

        #endregion
    }
}
