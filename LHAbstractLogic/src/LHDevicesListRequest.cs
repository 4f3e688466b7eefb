/*
 * Builds device-list POST requests in three ways: for the current user's devices, for one
 * position's devices, or by an ApiType value that selects among user devices, gateways and a
 * home's devices. Every constructor chooses Api, fills a fresh parameter dictionary with the user
 * id from LHUser.instance, and then calls BuildBaseRequest. The user-wide queries send the id
 * under "uid", while the position query sends it under "userId".
 */
using System;
using System.Collections.Generic;
using LorlaRia;

namespace LHAbstractLogic
{
    /// <summary>
    /// 获取设备列表请求
    /// </summary>

	public class LHDevicesListRequest:LHBasePostRequest
    {
		/// <summary>
		/// Queries the user's devices with only the "uid" parameter.
		/// </summary>
		public LHDevicesListRequest(){
			Api = ApiString;
			var para = new Dictionary<string, Object>();
			para.Add("uid", LHUser.instance.UserId);
			Parmas = para;
			this.BuildBaseRequest();
		}

        /// <summary>
        /// Builds a position-scoped query that sends "userId", "positionId" and "positionType".
        /// </summary>
        public LHDevicesListRequest(string positionId, string positionType, bool selected = false)
        {
            //第3位的注意意义是 这个api 反正意思跟上面的一样的 但是分出确定是否调用 
            Api = PositionApiString;
            // SelectedPositionApiString and PositionApiString hold the same path, so the selected
            // flag leaves the endpoint unchanged.
            if (selected)
            {
                Api = SelectedPositionApiString;
            }
            var para = new Dictionary<string, Object>();
            para.Add("userId", LHUser.instance.UserId);
            para.Add("positionId", positionId);
            para.Add("positionType", positionType);
            Parmas = para;
            this.BuildBaseRequest();
        }

        /// <summary>
        /// These endpoint paths are static and shared by every instance.
        /// </summary>
        private static string ApiString = "/user/query/devices";
        private static string SelectedPositionApiString = "/position/device/query/selected";
        private static string PositionApiString = "/position/device/query/selected";
        private static string QueryUsersAllGateWayApiString = "/user/query/gateway";
        private static string QueryUsersPositionAllDevicesApiString = "/position/device/query/all";
        
        /// <summary>
        /// The values start at 0 and rise by one, in this order.
        /// </summary>
        public enum ApiType
        {
            QUERYALLDEVICE = 0,
            QUERYALLGATEWAY,
            QUERYHOMEALLDEVICE,

        }
        /// <summary>
        /// QUERYHOMEALLDEVICE adds positionId and a fixed positionType of "home". For example,
        /// (QUERYHOMEALLDEVICE, "h1") sends uid, positionId "h1" and positionType "home", while the
        /// other values send uid alone and ignore positionId.
        /// </summary>
        public LHDevicesListRequest(ApiType num, string positionId = null)
        {
            this.selectApiStringByApiType(num);
            var para = new Dictionary<string, Object>();
            para.Add("uid", LHUser.instance.UserId);
            if (num == ApiType.QUERYHOMEALLDEVICE)
            {
                para.Add("positionId", positionId);
                para.Add("positionType", "home");

            }
            Parmas = para;
            this.BuildBaseRequest();
        }
        
        private void selectApiStringByApiType(ApiType num)
        {
            switch (num)
            {
                case ApiType.QUERYALLDEVICE:
                    Api = ApiString;
                    break;
                case ApiType.QUERYALLGATEWAY:
                    Api = QueryUsersAllGateWayApiString;
                    break;
                case ApiType.QUERYHOMEALLDEVICE:
                    Api = QueryUsersPositionAllDevicesApiString;
                    break;
                // Any other value leaves Api as it was before this call.
                default:
                    break;
            }
        }
    }
}
