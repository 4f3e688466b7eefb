/*
 * Holds one Wi-Fi network's icon name, SSID and security label for display in a list. The static
 * strings expose localized labels for each security kind.
 */
using LorlaRia;

namespace LHAbstractLogic
{
    public class LHWifiSimpleInfo : LHBaseData
    {
        // 1 iconname  2 ssid 3 security
        public static readonly string Wifi_List = LHAbstractLogicResources.Device_Add_Gateway_WifiList;
        /// <summary>
        /// These security labels come from the localized resources, so their text depends on the
        /// current culture.
        /// </summary>
        public static readonly string Security_WPA_WPA2 = LHAbstractLogicResources.Device_Add_Gateway_WifiSecurity_WPA_WPA2;
        public static readonly string Security_WPA = LHAbstractLogicResources.Device_Add_Gateway_WifiSecurity_WPA;
        public static readonly string Security_WPA2= LHAbstractLogicResources.Device_Add_Gateway_WifiSecurity_WPA2;
        public static readonly string Security_WEP = LHAbstractLogicResources.Device_Add_Gateway_WifiSecurity_WEP;

        public string IconName { get; set; }
        public string SSID { get; set; }
        public string Security { get; set; }

        /// <summary>
        /// All three values are stored exactly as given, with no checks.
        /// </summary>
        public LHWifiSimpleInfo(string IconName, string SSID, string Security)
        {
            this.IconName = IconName;
            this.SSID = SSID;
            this.Security = Security;
        }

        /// <summary>
        /// The two-argument form always uses the fixed icon tjwg_3.png.
        /// </summary>
        public LHWifiSimpleInfo(string SSID, string Security)
        {
            this.IconName ="tjwg_3.png";
            this.SSID = SSID;
            this.Security = Security;
        }
    }
}
