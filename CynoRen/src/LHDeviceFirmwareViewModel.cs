/*
 * Wraps LHPushManager subscriptions to one device's upgrade-progress and upgrade-result push
 * segments. It turns each payload field into an int and passes it to the page's callback, and it
 * removes both subscriptions on request.
 */
using System;
using LHAbstractLogic;
using BelroTor;
using Xamarin.Forms;
using System.Collections.Generic;
using LorlaRia;
using System.Dynamic;

namespace CynoRen
{
    public class LHDeviceFirmwareViewModel : LHViewModelBase
    {
        LHDeviceFirmwarePage CurrentPage;
        LHDeviceBase CurrentDevice;

        public LHDeviceFirmwareViewModel(LHDeviceFirmwarePage page) : base(page)
        {
            CurrentPage = page;
            // The device is read from the page, so the page must set CurrentDevice before
            // constructing this view model.
            CurrentDevice = page.CurrentDevice;

            this.Title = LHDeviceResources.Device_Firmware_Update;
        }

        public void SubscribeUpgradeProgress(string deviceId, Action<int> CompletionHandler)
        {
            var segmentIndex = LHPushManager.SegmentType.Ota_Upgrade_Progress;
            var deviceIds = new List<string>();
            deviceIds.Add(deviceId);
            LHPushManager.SubscribeAttr (segmentIndex, deviceIds, obj => {
                // The "progress" field goes straight through Int32.Parse without a try/catch, so a
                // non-numeric value raises inside the push callback instead of reaching the
                // handler.
                var progress = Int32.Parse(LHValidation.ToString (obj, "progress"));
                CompletionHandler?.Invoke(progress);
            });
        }

        public void SubscribeUpgradeResult(string deviceId, Action<int> CompletionHandler)
        {
            var segmentIndex = LHPushManager.SegmentType.Ota_Upgrade_Result;
            var deviceIds = new List<string>();
            deviceIds.Add(deviceId);
            LHPushManager.SubscribeAttr (segmentIndex, deviceIds, obj => {
                try {
					var result = Int32.Parse(LHValidation.ToString (obj, "upgradeResult"));
					CompletionHandler?.Invoke(result);
				}
				catch (Exception) {
					// Any parse failure is reported as result 1, which UpdateResult treats as a
					// failure unless the ring already reached 100.
					CompletionHandler?.Invoke(1);
				}                
            });
        }

        /// <summary>
        /// Both segments are unsubscribed, each with its own single-item device list, mirroring how
        /// they were subscribed.
        /// </summary>
        public void UnSubscribeUpgrade(string deviceId)
        {
            var segmentIndex = LHPushManager.SegmentType.Ota_Upgrade_Progress;
            var deviceIds = new List<string>();
            deviceIds.Add(deviceId);
            LHPushManager.UnSubscribeAttr (segmentIndex, deviceIds);

            var segmentIndex2 = LHPushManager.SegmentType.Ota_Upgrade_Result;
            var deviceIds2 = new List<string>();
            deviceIds2.Add(deviceId);
            LHPushManager.UnSubscribeAttr (segmentIndex2, deviceIds2);
        }
    }
}
