/*
 * Turns a page type into the address string a web view opens. GetAIOTURL switches on the enum
 * value and returns one of the static address strings, or a fixed home address when no case
 * matches. Most addresses are a shared prefix from LHAIOTEnvironment plus a path, built once when
 * the class initializes. The rest are fixed absolute addresses. Alias members share values with
 * primary members, so they reach the same cases.
 */
using LorlaRia;

namespace BelroTor
{
    /// <summary>
    /// Maps each page type to the address the web views open.
    /// </summary>
    public static class LHBaseAIOTURL
    {
        /// <summary>
        /// Values 10 to 12 are unused; Scene_Caption starts again at 13.
        /// </summary>
        public enum AIOT_URLType
        {
            Logging_Alarm = 0,
            Logging_Linkage = 1,
            Logging_Scene = 2,
            Helping = 3,
            CheckUpdate = 4,
            UpdateHistory = 5,
            About = 6,
            Shopping = 7,
            Device_Wat = 8,
            Device_Power = 9,
            Scene_Caption = 13,
            IFT_Caption = 14,
            DalvorixAppDownload = 15,
            GalnoraAppDownload = 16,
            Device_Graph = 17,
            Message_Cate_List = 18,
            AIOT_USER_LOG = 19,
            AIOT_USER_SCENE_AND_LINKAGE = 20,
            CameraAlarmRecord = 21,
            aiot_serviceRecord = 22,

            // Other names the app uses for the pages above.
            AIOT_USER_LINKAGE = Logging_Linkage,
            AIOT_USER_SCENE = Logging_Scene,
            LinkageLog = Logging_Linkage,
            SceneLog = Logging_Scene,
            /// <summary>
            /// Smart_Result_Page, LinkageLog and AIOT_USER_LINKAGE all equal 1, so GetAIOTURL
            /// returns the linkage log address for each of them.
            /// </summary>
            Smart_Result_Page = Logging_Linkage,
            LogUrlType = AIOT_USER_LOG,
            HelpType = Helping,
            AIOT_URLTypeAppUpdate = CheckUpdate,
            Setting_UpdateHistory_aiot = UpdateHistory,
            /// <summary>
            /// AIOT_JREnergy is 8 and shares the Device_Wat case. Each alias takes the value of the
            /// member it names, so renumbering that member moves the alias with it.
            /// </summary>
            AIOT_JREnergy = Device_Wat,
        }


        /// <summary>
        /// Read once when the class is first used, so a later environment change does not alter the
        /// addresses below.
        /// </summary>
        static string h5header = LHAIOTEnvironment.instance.FetchCurrentH5Header();

        /// <summary>
        /// Static initializers run in textual order, so h5header must stay declared above these
        /// fields. If it were moved below, it would still be null here, the interpolation would
        /// insert nothing, and each address would start with a bare slash. With a prefix P, the
        /// alarm log address becomes P followed by /alarmLog/index.
        /// </summary>
        static string URL_Logging_Alarm = $"{h5header}/alarmLog/index";
        static string URL_Logging_Linkage = $"{h5header}/log/index";
        static string URL_Logging_Scene = $"{h5header}/sceneLog/index";
        static string URL_AIOT_USER_LOG = $"{h5header}/userLog/index";
        static string URL_AIOT_USER_SCENE_AND_LINKAGE = $"{h5header}/sceneAndLinkageLog/index";
        static string URL_Helping = $"{h5header}/feedback/load-deviceModel";
        static string URL_CheckUpdate = $"{h5header}/firmware/upgrade";
        static string URL_UpdateHistory = $"{h5header}/firmware/history";
        /// <summary>
        /// About and CheckUpdate resolve to the same address.
        /// </summary>
        static string URL_About = $"{h5header}/firmware/upgrade";
        /// <summary>
        /// Device page addresses end in "?" so callers can append query parameters.
        /// </summary>
        static string URL_Device_Wat = $"{h5header}/powerCost/index?";
        static string URL_Device_Graph = $"{h5header}/deviceHistory/curve?";
        static string URL_Device_Power = $"{h5header}/power/index?";
        static string URL_CameraAlarmRecord = $"{h5header}/cameraAlarm/record?";
        static string URL_aiot_serviceRecord = $"{h5header}/service/record?";

        /// <summary>
        /// These addresses do not use h5header, so they are the same whichever environment is
        /// current.
        /// </summary>
        static string URL_Shopping = $"https://store.example/?spm=a222m.7628550.1998338747.2";
        static string URL_Scene_Caption = $"https://cdn-a.example/cdn/aiot-h5/scene/scene.html";
        static string URL_IFT_Caption = $"https://cdn-a.example/cdn/aiot-h5/link/link.html";

        static string URL_Dalvorix_App_Download = $"https://cdn-a.example/prisalin-app/aiot-h5/dalvorix/developing.html";
        static string URL_Galdato_App_Download = $"https://cdn-a.example/prisalin-app/aiot-h5/galdato/developing.html";

        /// <summary>
        /// Each returned value is a string fixed at type initialization, so repeated calls with the
        /// same type give the same address.
        /// </summary>
        public static string GetAIOTURL(AIOT_URLType type)
        {
            // Aliases cannot get their own case. A second label with an equal value, such as one
            // for LinkageLog beside Logging_Linkage, does not compile.
            switch (type)
            {
                case AIOT_URLType.Logging_Alarm:
                    return URL_Logging_Alarm;

                case AIOT_URLType.Logging_Linkage:
                    return URL_Logging_Linkage;

                case AIOT_URLType.Logging_Scene:
                    return URL_Logging_Scene;

                case AIOT_URLType.Helping:
                    return URL_Helping;

                case AIOT_URLType.CheckUpdate:
                    return URL_CheckUpdate;

                case AIOT_URLType.UpdateHistory:
                    return URL_UpdateHistory;

                case AIOT_URLType.About:
                    return URL_About;

                case AIOT_URLType.Shopping:
                    return URL_Shopping;

                case AIOT_URLType.Scene_Caption:
                    return URL_Scene_Caption;

                case AIOT_URLType.IFT_Caption:
                    return URL_IFT_Caption;

                case AIOT_URLType.DalvorixAppDownload:
                    return URL_Dalvorix_App_Download;

                case AIOT_URLType.GalnoraAppDownload:
                    // GalnoraAppDownload returns the address held in URL_Galdato_App_Download.
                    return URL_Galdato_App_Download;

                case AIOT_URLType.Device_Graph:
                    return URL_Device_Graph;

                case AIOT_URLType.Device_Wat:
                    return URL_Device_Wat;

                case AIOT_URLType.Device_Power:
                    return URL_Device_Power;

                case AIOT_URLType.AIOT_USER_LOG:
                    return URL_AIOT_USER_LOG;

                case AIOT_URLType.AIOT_USER_SCENE_AND_LINKAGE:
                    return URL_AIOT_USER_SCENE_AND_LINKAGE;

                case AIOT_URLType.CameraAlarmRecord:
                    return URL_CameraAlarmRecord;

                case AIOT_URLType.aiot_serviceRecord:
                    return URL_aiot_serviceRecord;
                // Any type without a case, including Message_Cate_List, falls back to the home
                // site address.
                default:
                    // Integers cast to the enum that match no member, such as 11 from the unused
                    // range, also end here. Because every path returns a string, the method never
                    // returns null.
                    return "https://www.homevendor.example";
            }
        }
    }
}
