/*
 * Provides static helpers for a time picker and for trimming a page's navigation stack.
 * GetTimeListData builds hour and minute label columns, and FormatTime turns a minute count into
 * an hours-and-minutes label. The two PopUntilDestination overloads remove pages between the root
 * and the current page, and both leave the current page on top.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using LHAbstractLogic;
using static BelroTor.LHTimePicker;

namespace BelroTor
{
    public class CommonUtils
    {
        public CommonUtils()
        {
        }

        /// <summary>
        /// Returns two columns, hours first and then minutes, each a list holding one
        /// LHTimeSourceData. Labels run inclusively, so startHour 8 and endHour 10 give "8h", "9h"
        /// and "10h". A start above its end leaves that column's label list empty.
        /// </summary>
        public static List<List<LHTimePicker.LHTimeSourceData>> GetTimeListData(int startHour = 0, int endHour = 23, int startMinute = 0, int endMinute = 59)
        {
            var ret = new List<List<LHTimePicker.LHTimeSourceData>>();
            var minuteList = new List<string>();
            var hourList = new List<string>();
            for (int i = startMinute; i <= endMinute; i++)
            {
                minuteList.Add(i + "m");
            }
            for (int i = startHour; i <= endHour; i++)
            {
                hourList.Add(i + "h");
            }

            var hourListData = new List<LHTimeSourceData>();
            hourListData.Add(new LHTimeSourceData(hourList, 0, "hours"));

            var minuteListData = new List<LHTimeSourceData>();
            minuteListData.Add(new LHTimeSourceData(minuteList, 0, "minutes"));

            ret.Add(hourListData);
            ret.Add(minuteListData);

            return ret;
        }

        /// <summary>
        /// Reads time as a whole number of minutes. "135" gives 2 and 15, so "2h15m", while "45"
        /// gives "45m" because the hour part is written only when it is above zero. Null, empty or
        /// non-numeric text gives "0".
        /// </summary>
        public static string FormatTime(string time)
        {
            if (string.IsNullOrEmpty(time))
            {
                return "0";
            }
            string result = "";
            int t = 0;
            try
            {
                t = int.Parse(time);
            }
            catch (FormatException)
            {
                return "0";
            }

            int h = t / 60;
            int m = t % 60;
            if (h > 0)
            {
                result = h + "h";
            }
            result += m + "m";
            return result;
        }

        /// <summary>
        /// Scans from the page just below the current one down to index 1, so the root and the
        /// current page stay. It counts pages until it meets one whose exact runtime type equals
        /// DestinationPage. Each RemovePage shifts the later pages down, so removing at lastPositon
        /// repeatedly clears the whole run. For [Root, A, Dest, B, C, Cur] the scan counts C and B,
        /// lastPositon ends at 3, and two removals leave [Root, A, Dest, Cur]. With no match, every
        /// page between the root and the current page is removed.
        /// </summary>
        public static void PopUntilDestination(LHBaseRootPage curPage, Type DestinationPage)
        {
            var lastPositon = 0;
            var removeCount = 0;
            var currentCount = curPage.Navigation.NavigationStack.Count;
            for (int i = currentCount - 2; i > 0; i--)
            {
                if (curPage.Navigation.NavigationStack[i].GetType().Equals(DestinationPage))
                {
                    break;
                }
                lastPositon = i;
                removeCount++;
            }
            for (int i = 0; i < removeCount; i++)
            {
                curPage.Navigation.RemovePage(curPage.Navigation.NavigationStack[lastPositon]);
            }
        }

        /// <summary>
        /// Keeps the first remains pages plus the current page. For [P0, P1, P2, P3, P4, Cur] with
        /// remains 2, indices 4, 3 and 2 are counted, and three removals at index 2 leave [P0, P1,
        /// Cur]. A remains of zero or less, or of at least count - 1, removes nothing.
        /// </summary>
        public static void PopUntilDestination(LHBaseRootPage curPage, int remains)
        {
            var lastPositon = 0;
            var removeCount = 0;
            var currentCount = curPage.Navigation.NavigationStack.Count;
            //无剩余
            if (remains <= 0)
            {
                return;
            }
            for (int i = currentCount - 2; i > remains - 1; i--)
            {
                lastPositon = i;
                removeCount++;
            }
            for (int i = 0; i < removeCount; i++)
            {
                curPage.Navigation.RemovePage(curPage.Navigation.NavigationStack[lastPositon]);
            }
        }
    }
}
