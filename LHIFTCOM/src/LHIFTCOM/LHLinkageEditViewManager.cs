/*
 * Builds and shows the linkage editor's bottom pop-up menus, either Delete alone or Timer plus
 * Delete. Each show method creates a new menu, stores it in the static popMenu field and shows it.
 * Each item's click handler runs the caller's action and then closes whichever menu popMenu holds
 * at that moment.
 */
using System;
using System.Collections.Generic;
using BelroTor;
using Xamarin.Forms;

namespace LHIFTCOM
{
    public class LHLinkageEditViewManager
    {
        /// <summary>
        /// Only the most recently shown menu is kept; showing another menu replaces this reference.
        /// </summary>
        public static LHBottomPopMenu popMenu;


        #region bottom popmenu

        //bottompopmenu
        public static LHBottomPopDataSource GetBottomPopDataItem(string title, string iconName, Action clickAction)
        {
            return new LHBottomPopDataSource
            {
                Title = title,
                IconName = iconName,
                ClickAction = clickAction
            };
        }

        //show view
        public static void ShowTimerAndDeleteBottomPopMenu(string popMenuTitle, Action TimerAction, Action DeleteAction)
        {
            //use to show the more menu like Timer and Delete

            List<LHBottomPopDataSource> menuList = new List<LHBottomPopDataSource>();
            //time
            LHBottomPopDataSource setTimerItem = GetBottomPopDataItem(LHIFTResources.Timer_Period, "peizhi_ds.png", async () =>
            {
                // The caller's action runs before the menu is closed.
                TimerAction?.Invoke();
                await popMenu.Close();
            });
            menuList.Add(setTimerItem);

            //delete
            LHBottomPopDataSource deleteItemSource = GetBottomPopDataItem(BelroTorLangCode.Instance.delete, "peizhi_del.png", async () =>
            {
                DeleteAction?.Invoke();
                await popMenu.Close();
            });
            menuList.Add(deleteItemSource);

            popMenu = new LHBottomPopMenu(popMenuTitle, menuList);
            popMenu.Show();
        }

        //show bottom delete menus
        public static void ShowDeleteBottomPopMenu(string popMenuTitle = null, Action DeleteAction = null, string menuTitle = null)
        {
            //a non-empty menuTitle replaces popMenuTitle
            if (!string.IsNullOrWhiteSpace(menuTitle))
            {
                popMenuTitle = menuTitle;
            }
            //use to show the more menu like Delete
            List<LHBottomPopDataSource> menuList = new List<LHBottomPopDataSource>();
            //delete
            LHBottomPopDataSource deleteItemSource = GetBottomPopDataItem(BelroTorLangCode.Instance.delete, "peizhi_del.png", async () =>
            {
                DeleteAction?.Invoke();
                await popMenu.Close();
            });
            menuList.Add(deleteItemSource);
            // Every parameter is optional. With none given, the menu has a null title and a Delete
            // item that only closes the menu.
            popMenu = new LHBottomPopMenu(popMenuTitle, menuList);
            popMenu.Show();
        }
        #endregion
    }


}
