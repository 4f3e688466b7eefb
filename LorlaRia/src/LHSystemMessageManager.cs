/*
 * Names the messages the app exchanges through Xamarin.Forms MessagingCenter and offers one
 * subscription helper, for the AC match cell update.
 */
using System;
using Xamarin.Forms;

namespace LorlaRia
{
    public class LHSystemMessageManager
    {
        public static string ReLogin = "ReLogin";
        public static string MainPageRefresh = "MainPageRefresh";
        /// <summary>
        /// Several values differ from their field names; this one is "GatewayAddSuccess". Senders
        /// and subscribers must therefore use the fields, not the names as text.
        /// </summary>
        public static string GatewayPageRefresh = "GatewayAddSuccess";
        public static string SubDeviceAddSuccess = "SubDeviceAddSuccess";
        public static string ShowMainPageSetting = "ShowMainPageSetting";
        public static string AlarmPageRefresh = "GatewayAlarmPushPage";
        public static string ShowDeviceLog = "ShowDeviceLogPage";
        public static string SceneChangeIcon = "SceneChangeIcon";
        public static string SceneChangeIconSuccess = "SceneChangeIconSuccess";
        public static string ReplaceDeviceSuccess = "ReplaceDeviceSuccess";
        public static string ACControlLearnSuccess = "ACControlLearnSuccess";
        public static string ACMatchCellUpdate = "ACMatchCellUpdate";

        public static void SubACMatchCellUpdate(object subscriber, Action ACMatchCellUpdateAction = null)
        {
            // Subscribes with sender type object, so only messages sent as object under this name
            // arrive. A null action still registers a subscription that does nothing.
            MessagingCenter.Subscribe<object>(subscriber, ACMatchCellUpdate, (sender) =>
            {
                ACMatchCellUpdateAction?.Invoke();
            });
        }
    }
}
