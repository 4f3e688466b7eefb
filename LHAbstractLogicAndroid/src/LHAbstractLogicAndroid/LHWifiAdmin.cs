/*
 * Wraps Android's WifiManager for one context. It caches the connection info when constructed, and
 * after each StartScan it also holds copies of the scan results and the saved networks. StartScan
 * must run before the methods that read those copies, and CreatWifiLock must run before the lock
 * is acquired or released, because those fields start null. Network setup runs
 * CreateNoPasswordWifiInfo, which drops any saved profile with the same SSID, then AddNetwork,
 * which registers and enables the profile, then optionally SaveConfig. GetWifiSecurity maps a scan
 * result's capability string to a security label.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Content;
using Android.Net.Wifi;
using Android.Net;
using Xamarin.Forms;
using LHAbstractLogic;


namespace LHAbstractLogicAndroid
{
    public class LHWifiAdmin
    {
        // 定义WifiManager对象
        private WifiManager mWifiManager;
        // 定义WifiInfo对象
        private WifiInfo mWifiInfo;
        // 扫描出的网络连接列表
        private List<ScanResult> mWifiList;
        // 网络连接列表
        private List<WifiConfiguration> mWifiConfiguration;
        // 定义一个WifiLock
        private WifiManager.WifiLock mWifiLock;

        // 构造器
        public LHWifiAdmin(Context context)
        {
            // 取得WifiManager对象
            mWifiManager = (WifiManager)context.GetSystemService(Context.WifiService);
            // 取得WifiInfo对象
            mWifiInfo = mWifiManager.ConnectionInfo;
        }

        // 得到WifiManager对象
        public WifiManager GetWifiManager()
        {
            return mWifiManager;
        }
        // 保存配置
        public void SaveConfig()
        {
            mWifiManager.SaveConfiguration();
        }

        // 打开WIFI
        public void OpenWifi()
        {
            if (!mWifiManager.IsWifiEnabled)
            {
                mWifiManager.SetWifiEnabled(true);
            }
        }

        // 关闭WIFI
        public void CloseWifi()
        {
            if (mWifiManager.IsWifiEnabled)
            {
                mWifiManager.SetWifiEnabled(false);
            }
        }

        // 检查当前WIFI状态
        public int CheckState()
        {
            // Returns the WifiState enum cast to its integer value.
            return (int)mWifiManager.WifiState;
        }

        // 锁定WifiLock
        public void AcquireWifiLock()
        {
            // mWifiLock is only set by CreatWifiLock, so calling this first dereferences null.
            mWifiLock.Acquire();
        }

        // 解锁WifiLock
        public void ReleaseWifiLock()
        {
            // 判断时候锁定
            if (mWifiLock.IsHeld)
            {
                // Android throws when a WifiLock that is not held is released, so IsHeld guards
                // the call.
                mWifiLock.Release();
            }
        }

        // 创建一个WifiLock
        public void CreatWifiLock()
        {
            mWifiLock = mWifiManager.CreateWifiLock("Prisalin");
        }

        // 得到配置好的网络
        public List<WifiConfiguration> GetConfiguration()
        {
            return mWifiConfiguration;
        }

        // 指定配置好的网络进行连接
        public void ConnectConfiguration(int index)
        {
            // 索引大于配置好的网络索引返回
            if (index >= mWifiConfiguration.Count)
            {
                return;
            }
            // 连接配置好的指定ID的网络
            mWifiManager.EnableNetwork(mWifiConfiguration[index].NetworkId, true);
        }
        public void StartScan()
        {
            // Results are copied into new lists so that later system scans do not change them; the
            // saved list stays empty when ConfiguredNetworks is null.
            mWifiManager.StartScan();
            // 得到扫描结果
            mWifiList = new List<ScanResult>();
            foreach (ScanResult sr in mWifiManager.ScanResults)
            {
                mWifiList.Add(sr);
            }
            // 得到配置好的网络连接
            mWifiConfiguration = new List<WifiConfiguration>();
            IList<WifiConfiguration> configuredNetworks = mWifiManager.ConfiguredNetworks;
            if (configuredNetworks != null)
            {
                foreach (WifiConfiguration wc in configuredNetworks)
                {
                    mWifiConfiguration.Add(wc);
                }
            }
        }

        // 得到网络列表
        public List<ScanResult> GetWifiList()
        {
            // Sorts the cached list in place by ascending Level, so with dBm values such as -80
            // and -40 the weaker -80 comes first. The same list object is returned.
            mWifiList.Sort(delegate (ScanResult x, ScanResult y)
            {
                return x.Level.CompareTo(y.Level);

            });
            return mWifiList;
        }

        public static string GetWifiSecurity(ScanResult sr)
        {
            // Checks run in order on the upper-cased capabilities. For example, [WPA2-PSK-CCMP]
            // contains both WPA and WPA2 and gives WPA_WPA2, [WPA-PSK-TKIP] gives WPA, [WEP] gives
            // WEP, and [ESS] or a blank string gives WPA_WPA2.
            string capabilities = sr.Capabilities;
            if (string.IsNullOrWhiteSpace(capabilities))
            {
                return LHWifiSimpleInfo.Security_WPA_WPA2;
            }
            if (capabilities.ToUpper().Contains("WPA") && capabilities.ToUpper().Contains("WPA2"))
            {
                return LHWifiSimpleInfo.Security_WPA_WPA2;
            }
            else if (capabilities.ToUpper().Contains("WPA"))
            {
                return LHWifiSimpleInfo.Security_WPA;
            }
            else if (capabilities.ToUpper().Contains("WPA2"))
            {
                return LHWifiSimpleInfo.Security_WPA2;
            }
            else if (capabilities.ToUpper().Contains("WEP"))
            {
                return LHWifiSimpleInfo.Security_WEP;
            }
            else
            {
                return LHWifiSimpleInfo.Security_WPA_WPA2;
            }
        }

        public List<WifiConfiguration> GetWifiConfigurationList()
        {
            return mWifiConfiguration;
        }

        // 查看扫描结果
        public void sortByLevel(List<ScanResult> list)
        {
            // 结果按信号强弱排行
            list.Sort(delegate (ScanResult x, ScanResult y)
                {
                    // Same ascending-level order as GetWifiList, applied in place to the caller's
                    // list.
                    return x.Level.CompareTo(y.Level);
                });
        }
        // 查看扫描结果
        public Java.Lang.StringBuilder LookUpScan()
        {
            Java.Lang.StringBuilder sb = new Java.Lang.StringBuilder();
            // Needs a prior StartScan. Entries are numbered from 1, with one ScanResult per line.
            for (int i = 0; i < mWifiList.Count; i++)
            {
                sb.Append("Index_" + new Java.Lang.Integer(i + 1).ToString() + ":");
                // 将ScanResult信息转换成一个字符串包

                // 其中包括：BSSID、SSID、capabilities、frequency、level
                sb.Append((mWifiList[i]).ToString());
                sb.Append("\n");
            }
            return sb;
        }

        // 得到MAC地址
        public String GetMacAddress()
        {
            // mWifiInfo is captured in the constructor, so these getters report the connection as
            // it was then, not later changes.
            return (mWifiInfo == null) ? "NULL" : mWifiInfo.MacAddress;
        }

        // 得到接入点的BSSID
        public String GetBSSID()
        {
            return (mWifiInfo == null) ? "NULL" : mWifiInfo.BSSID;
        }

        // 得到IP地址
        public int GetIPAddress()
        {
            // The address is an int with the first octet in the low byte; 0 stands for no
            // connection info.
            return (mWifiInfo == null) ? 0 : mWifiInfo.IpAddress;
        }

        // 得到连接的ID
        public int getNetworkId()
        {
            return (mWifiInfo == null) ? 0 : mWifiInfo.NetworkId;
        }

        // 得到WifiInfo的所有信息包
        public String GetWifiInfo()
        {
            return (mWifiInfo == null) ? "NULL" : mWifiInfo.ToString();
        }

        // 添加一个网络并连接
        public void AddNetwork(WifiConfiguration wcg)
        {
            // Enabling with true also disables the other saved networks, so the device tries this
            // one.
            int netId = mWifiManager.AddNetwork(wcg);
            mWifiManager.EnableNetwork(netId, true);
        }

        // 重新连接网络
        public void ReconnectWifi()
        {
            mWifiManager.Reconnect();
        }

        // 断开指定ID的网络
        public void DisconnectWifi(int netId)
        {
            // Disabling the profile stops automatic rejoining, and Disconnect then drops the
            // current link.
            mWifiManager.DisableNetwork(netId);
            mWifiManager.Disconnect();
        }

        public WifiConfiguration CreateNoPasswordWifiInfo(String SSID)
        {
            // Builds an open profile: every allowed set is cleared, the SSID is wrapped in double
            // quotes as WifiConfiguration expects for plain names, and key-management bit 0 (NONE)
            // is set.
            WifiConfiguration config = new WifiConfiguration();
            config.AllowedAuthAlgorithms.Clear();
            config.AllowedGroupCiphers.Clear();
            config.AllowedKeyManagement.Clear();
            config.AllowedPairwiseCiphers.Clear();
            config.AllowedProtocols.Clear();
            config.Ssid = "\"" + SSID + "\"";
            // As a side effect, a saved profile with the same SSID is removed now, so a later
            // AddNetwork does not leave two profiles for it.
            WifiConfiguration tempConfig = this.IsExsits(SSID);
            if (tempConfig != null)
            {
                mWifiManager.RemoveNetwork(tempConfig.NetworkId);
            }

            config.WepKeys[0] = "";
            config.AllowedKeyManagement.Set(0);//这一步必须设置，否则连接报错
            config.WepTxKeyIndex = 0;
            return config;
        }
        // 提供Configuration对象
        private WifiConfiguration IsExsits(String SSID)
        {
            // ConfiguredNetworks can be null when Wi-Fi is off, and then no saved profile is found.
            IList<WifiConfiguration> existingConfigs = mWifiManager.ConfiguredNetworks;
            if (existingConfigs == null)
            {
                return null;
            }
            foreach (WifiConfiguration existingConfig in existingConfigs)
            {
                // Saved SSIDs carry surrounding quotes, so the argument is quoted the same way
                // before comparing; the first match is returned.
                if (existingConfig.Ssid.Equals("\"" + SSID + "\""))
                {
                    return existingConfig;
                }
            }
            return null;
        }
    }
}
