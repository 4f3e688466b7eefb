/*
 * Static helpers that turn scene and linkage lists into device-like objects for display, plus a
 * fetch that stores the linkage list in the cache. A null input list gives an empty list, and each
 * input item gives exactly one device, in input order.
 */
using System;
using System.Collections.Generic;
using LHAbstractLogic;
namespace LHIFTCOM
{
    public class LHIFTVirtualDeviceManager
    {
        public LHIFTVirtualDeviceManager()
        {
        }
        /// <summary>
        /// 根据情景列表获取虚拟设备列表
        /// </summary>
        /// <returns>The scene devices.</returns>
        /// <param name="scenes">Scenes.</param>
        public static List<LHDeviceBase> FetchSceneDevices(List<LHIFTScene> scenes)
        {
            List<LHDeviceBase> rDevices = new List<LHDeviceBase>();
            if (scenes == null)
            {
                return rDevices;
            }
            foreach (LHIFTScene scene in scenes)
            {
                LHSceneDevice device = new LHSceneDevice(scene);
                rDevices.Add(device);
            }
            return rDevices;
        }

        /// <summary>
        /// 获取联动及警报虚拟设备
        /// </summary>
        /// <returns>The IF TT devices.</returns>
        /// <param name="links">Links.</param>
        public static List<LHDeviceBase> FetchIFTDevices(List<LHIFTLinkageGroup> links)
        {
            List<LHDeviceBase> rDevices = new List<LHDeviceBase>();
            if (links == null)
            {
                return rDevices;
            }
            foreach (LHIFTLinkageGroup link in links)
            {
                // Groups whose option is "alarm" become alarm devices, and all others become
                // LHIFTTTDevice.
                if (link.option == "alarm")
                {
                    //联动中的警报	
                    LHAlarmDevice device = new LHAlarmDevice(link);
                    rDevices.Add(device);
                    continue;
                }
                else
                {
                    //除联动中的警报之外的动作组
                    LHIFTTTDevice device = new LHIFTTTDevice(link);
                    rDevices.Add(device);
                }
            }

            return rDevices ?? new List<LHDeviceBase>();
        }

        public static void FetchLinkageList(Action<List<LHIFTLinkageGroup>, Exception> completion = null)
        {
            // The result is cached before completion runs, even when error is not null, and links
            // is passed on as received.
            LHIFTTTRequestManager.QueryLinkageList(null, null, (links, error) =>
            {
                LHIFTCache.SetLinkageCache(links);
                completion?.Invoke(links, error);
            });
        }
    }
}
