/*
 * Wraps the infrared-code learning requests for an AC controller page: starting a learn session,
 * cancelling it, listing learned codes, and receiving pushed learn results. Each request method
 * sends the device id through LHNetworkManager.SendRequestUI and answers through its completion
 * callback, passing the error on failure and true or a parsed list otherwise. Subscribing and
 * unsubscribing both build the same segment and one-element id list from the page's AcDevice.did,
 * so that device must be set on the page before either is called, and the unsubscribe call matches
 * the earlier subscription.
 */
using System;
using System.Collections.Generic;

using LHAbstractLogic;
using BelroTor;
using LorlaRia;
using Xamarin.Forms;
using LHFastLink;

namespace CynoRen
{
	public class LHACControlLearnFuncPageViewModel : LHViewModelBase
    {
        private LHACControlLearnFucPage currnetPage;

        public LHACControlLearnFuncPageViewModel(LHACControlLearnFucPage page):base(page)
        {
            this.currnetPage = page;
        }

        /// <summary>
        /// Asks the device to learn a code for a fixed 30-unit window; type is 0 when isOtherDevice
        /// is true and 1 otherwise. Any response without an error is reported as success, whatever
        /// the result holds.
        /// </summary>
        public void StartLearn(string did, Boolean isOtherDevice, Action<Boolean, Exception> completionHandler)
        {
            var requestUrl = "/dev/ircode/learn/start";
            var getParams = new Dictionary<string, object>()
            {
                { "did", did },
                { "timeLen", 30 },
                {"type",isOtherDevice ? 0 : 1}
            };
            LHNetworkManager.SendRequestUI(new LHCommonRequest(requestUrl, getParams), (response, err) =>
                                                                                        {
                if (err != null)
                {
                    completionHandler?.Invoke(false, err);
                    return;
                }
                var list = LHJsonParser.JsonStringToList(LHValidation.ToString(response, "result"));
                completionHandler?.Invoke(true,null);
            });
        }

        /// <summary>
        /// Same request shape as StartLearn but with only the did; success again means only that no
        /// error came back.
        /// </summary>
        public void CancelLearn(string did, Action<Boolean, Exception> completionHandler)
        {
			var requestUrl = "/dev/ircode/learn/cannel";
			var getParams = new Dictionary<string, object>()
			{
				{"did", did}
			};
			LHNetworkManager.SendRequestUI(new LHCommonRequest(requestUrl, getParams), (response, err) =>
			{
				if (err != null)
				{
					completionHandler?.Invoke(false, err);
					return;
				}
				var list = LHJsonParser.JsonStringToList(LHValidation.ToString(response, "result"));
                completionHandler?.Invoke(true,null);
			});
        }

        /// <summary>
        /// Each element of the "result" array is turned back into a string, parsed as a dictionary
        /// and wrapped in an LHACControlMode. An empty array gives an empty list. On error the
        /// callback gets null instead of a list.
        /// </summary>
        public void GetIrcodeList(string did, Action<List<LHACControlMode>, Exception> completionHandler)
        {
            var requestUrl = "/dev/ircode/query/list";
            var getParams = new Dictionary<string, object>()
            {
                { "did", did }
            };
            LHNetworkManager.SendRequestUI(new LHCommonRequest(requestUrl, getParams), (response, err) =>
            {
                if (err != null)
                {
                    completionHandler?.Invoke(null, err);
                    return;
                }
                var list = new List<LHACControlMode>();
                var result = LHJsonParser.JsonStringToList(LHValidation.ToString(response, "result"));
                foreach (var item in result)
                {
                    var dic = LHJsonParser.JsonStringToDictionary(item.ToString());
                    var model = new LHACControlMode(dic);
                    list.Add(model);
                }
                completionHandler?.Invoke(list, null);
            });
        }

		/// <summary>
		/// Every push on the learn-result segment for this device becomes a new LHACControlMode
		/// built from the push payload. The handler is called directly with a null error, so a null
		/// completionHandler here would throw when a push arrives.
		/// </summary>
		public void SubscribeIrcodeLearnNotiftion(Action<LHACControlMode, Exception> completionHandler)
		{
			LHPushManager.SegmentType segment = LHPushManager.SegmentType.Ircode_Learn_Result;
			var clientIds = new List<string>();
			clientIds.Add(currnetPage.AcDevice.did);
			LHPushManager.SubscribeAttr(segment, clientIds, (pushResult) => {
                var model = new LHACControlMode(pushResult);
                completionHandler(model,null);
			});
		}

		public void UnsubscribeIrcodeLearnNotiftion()
		{
			LHPushManager.SegmentType segment = LHPushManager.SegmentType.Ircode_Learn_Result;
			var clientIds = new List<string>();
			clientIds.Add(currnetPage.AcDevice.did);
			LHPushManager.UnSubscribeAttr(segment, clientIds);
		}
    }
}
