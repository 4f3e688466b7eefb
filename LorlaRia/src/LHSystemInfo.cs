/*
 * Static facade that reads device and network facts from two platform services found through
 * DependencyService. ILHAdapterSystemInfo supplies the OS, phone and app versions, the app name
 * and the carrier. ILHFetchNetworkInfo supplies the WiFi SSID, router address and IP address. Each
 * call looks the service up again and returns its string unchanged.
 */
using System;
using Xamarin.Forms;

namespace LorlaRia
{
    public static class LHSystemInfo
    {
        public static string OSVersion()
        {
            return DependencyService.Get<ILHAdapterSystemInfo>().osVersion();
        }

        public static string PhoneVersion()
        {
            return DependencyService.Get<ILHAdapterSystemInfo>().phoneVersion();
        }

        public static string AppVersion()
        {
            return DependencyService.Get<ILHAdapterSystemInfo>().appVersion();
        }

        public static string AppName()
        {
            try
            {
                return DependencyService.Get<ILHAdapterSystemInfo>().appName();
            }
            catch (Exception e)
            {
                // Only AppName guards against a failing platform call, falling back to a fixed
                // built-in name; the other methods let exceptions reach the caller.
                return "Dalvorix";
            }
        }

        public static string CarrierInfo()
        {
            return DependencyService.Get<ILHAdapterSystemInfo>().carrier();
        }

        public static string FetchWifiSSid()
        {
            return DependencyService.Get<ILHFetchNetworkInfo>().fetchSSid();
        }

        public static string FetchWifiRouterIp()
        {
            return DependencyService.Get<ILHFetchNetworkInfo>().fetchRouterAddress();
        }

        public static string FetchIpInfo()
        {
            return DependencyService.Get<ILHFetchNetworkInfo>().fetchIpAddress();
        }
    }
}
