/*
 * Singleton for talking to a gateway over UDP once the phone has joined its network. Init installs
 * the receiver, and SendMsg waits for the router address and then sends the payload to that host
 * through LHUdpManager. The address lookup runs on timers and gives its answer through a callback,
 * so sending happens later, off the caller's flow.
 */
using System;
using System.Collections.Generic;
using LHAbstractLogic;
using LorlaRia;
using Xamarin.Forms;

namespace LHFastLink
{
    public class LHGatewayConnector
    {
        private LHGatewayConnector()
        {}

        public static readonly LHGatewayConnector Instance = new LHGatewayConnector();

        public void Init(Action<Dictionary<string, object>> completionHandler)
        {
            LHUdpManager.Instance.InitReceiver(completionHandler, 0);
        }

        /// <summary>
        /// On a lookup failure the payload is dropped silently, and no error reaches the caller.
        /// </summary>
        public void SendMsg(Dictionary<string, object> payload)
        {
            GetConnectedWifiIp((addr, err) =>
            {
                if (err == null)
                {
                    LHUdpManager.Instance.FindSendMsg(addr, 10008, payload);
                }
            });
        }

        /// <summary>
        /// Stops the UDP manager's find operation.
        /// </summary>
        private void Destroy()
        {
            LHUdpManager.Instance.FindStop();
        }

        /// <summary>
        /// Makes two attempts: after a delay of 3 it reads the router address, and if that fails
        /// the substring check, it tries once more after a delay of 1. Only then does it report an
        /// "ip null" exception. The action runs exactly once with either an address or an error.
        /// </summary>
        private void GetConnectedWifiIp(Action<string, Exception> action)
        {
            LHSystemTimer.StartTimerWithOutRepeat(3, () =>
            {
                string ip = LHFastLinkTools.fetchRouterAddress();
                if (ip != null && ip.Contains("192.168"))
                {
                    action(ip, null);
                    return;
                }

                LHSystemTimer.StartTimerWithOutRepeat(1, () =>
                {
                    var ip_ = LHFastLinkTools.fetchRouterAddress();
                    if (ip_ != null && ip_.Contains("192.168"))
                    {
                        action(ip_, null);
                        return;
                    }

                    action(null, new Exception("ip null"));
                });
            });
        }
    }
}
