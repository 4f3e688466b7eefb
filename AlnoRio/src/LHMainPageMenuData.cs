/*
 * Menu data whose titles and icons are filled as two parallel three-entry lists, matched by index.
 */
using System;
using System.Collections.Generic;

namespace AlnoRio
{
	public class LHMainPageMenuData
	{
		public int MenuItemCount { get; set; }
		public List<Action> MenuActions { get; set; }
		public List<string> MenuIcons { get; set; }
		public List<string> MenuTitles { get; set; }

		/// <summary>
		/// MenuActions starts empty and MenuItemCount is never set here, so it stays 0 until a
		/// caller assigns it.
		/// </summary>
		public LHMainPageMenuData()
		{
			MenuActions = new List<Action>();

			MenuTitles = new List<string>();
			MenuTitles.Add(PrisalinResources.MainPage_Add_InfoAndCtrl);
			MenuTitles.Add(PrisalinResources.MainPage_Edit_InfoAndCtrl);
			MenuTitles.Add(PrisalinResources.Home_Edit);

			MenuIcons = new List<string>();
			MenuIcons.Add("gy_3.png");
			MenuIcons.Add("gy_2.png");
			MenuIcons.Add("gy_3_1.png");
		}
	}
}
