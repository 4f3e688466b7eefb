/*
 * Fetches device lists and single devices from the server and hands them to callbacks. Each method
 * builds a request object, sends it through LHNetworkManager with SendRequestUI or SendRequest,
 * and in the reply callback either parses the result into LHDeviceBase objects or forwards the
 * error. The position-based list fetches also write the parsed list into LHDeviceCache keyed by
 * position id, after the callback has run. The gateway, raw-home and single-device fetches do not
 * touch the cache.
 */
using System;
using System.Collections.Generic;
using LorlaRia;

namespace LHAbstractLogic
{
    public class LHDevicesListManager
    {
        /// <summary>
        /// Fetch DeviceList by position on the UI thread and cache the result
        /// </summary>
        /// <param name="completionHandler"></param>
        /// <param name="positionId"></param>
        /// <param name="positionType"></param>
        public static void FetchAllDeviceListByPositionUI(Action<List<LHDeviceBase>, Exception> completionHandler, string positionId, string positionType)
        {

            // completionHandler is invoked without a null check here, so it must be supplied; the
            // Home variants below default it to null and use ?.Invoke.
            LHNetworkManager.SendRequestUI(new LHAllDevicesListRequest(positionId, positionType), (result, error) =>
            {
                if (error == null)
                {
                    var deviceList = LHAllDevicesListResponse.AllDevicesListResponseWithoutCache
                                     (result);
                    completionHandler(deviceList, null);
                    // The cache is written after the handler returns, so the handler still sees
                    // the previously cached list, and if the handler throws the cache is not
                    // updated.
                    LHDeviceCache.SetPositionDeviceListCache(positionId, deviceList);
                }
                else
                {
                    completionHandler(null, error);
                }
            });
        }
        /// <summary>
        /// Fetch DeviceList in background 
        /// If the network is not reachable (except on iOS) or an exception occurs, it will do nothing
        /// </summary>
        /// <param name="completionHandler"></param>
        /// <param name="positionId"></param>
        /// <param name="positionType"></param>
        public static async void FetchAllDeviceListByPositionBackground(Action<List<LHDeviceBase>, Exception> completionHandler, string positionId, string positionType)
        {
            // Any exception from the connectivity check or from starting the request is swallowed,
            // so the caller gets no callback in that case.
            try
            {
                // On iOS the request is always attempted. Elsewhere IsConnect must be true, and
                // because of short-circuiting IsReachable is only awaited when it is. When the
                // check fails nothing is sent and completionHandler is never called.
                bool isRequest = "iOS" == Xamarin.Forms.Device.RuntimePlatform
                                       ? true : (LHConnectivityCheck.Instance.IsConnect && await LHConnectivityCheck.Instance.IsReachable());
                if (isRequest)
                {
                    LHNetworkManager.SendRequest(new LHAllDevicesListRequest(positionId, positionType), (result, error) =>
                    {
                        if (error == null)
                        {
                            var deviceList = LHAllDevicesListResponse.AllDevicesListResponseWithoutCache
                                             (result);
                            completionHandler(deviceList, null);
                            LHDeviceCache.SetPositionDeviceListCache(positionId, deviceList);
                        }
                        else
                        {
                            completionHandler(null, error);
                        }
                    });
                }
            }
            catch (Exception)
            {
            }
        }

        public static void FetchDeviceListBackgroundByPositionHome(LHPosition position, Action<List<LHDeviceBase>, Exception> completionHandler = null)
        {
            // A null position sends a null position id and also passes a null id to
            // SetPositionDeviceListCache at the end.
            LHNetworkManager.SendRequest(new LHDevicesListRequest(LHDevicesListRequest.ApiType.QUERYHOMEALLDEVICE, position?.PositionId), (result, error) =>
            {
                if (error == null)
                {
                    var deviceList = LHDevicesListResponse.DevicesListResponse(result, position);
                    completionHandler?.Invoke(deviceList, null);
                    LHDeviceCache.SetPositionDeviceListCache(position?.PositionId, deviceList);
                }
                else
                {
                    completionHandler?.Invoke(null, error);
                }
            });
        }
        public static void FetchDeviceListWithUIThreadByPositionHome(LHPosition position, Action<List<LHDeviceBase>, Exception> completionHandler = null)
        {
            // Same flow as FetchDeviceListBackgroundByPositionHome, but sent with SendRequestUI.
            LHNetworkManager.SendRequestUI(new LHDevicesListRequest(LHDevicesListRequest.ApiType.QUERYHOMEALLDEVICE, position?.PositionId), (result, error) =>
            {
                if (error == null)
                {
                    var deviceList = LHDevicesListResponse.DevicesListResponse(result, position);
                    completionHandler?.Invoke(deviceList, null);
                    LHDeviceCache.SetPositionDeviceListCache(position?.PositionId, deviceList);
                }
                else
                {
                    completionHandler?.Invoke(null, error);
                }

            });
        }
        public static void FetchDeviceListWithUIThreadByHome(LHPosition position, Action<Dictionary<String, object>, Exception> completionHandler = null)
        {
            // Sends the same home query but returns the raw result dictionary unparsed and does
            // not touch the cache.
            LHNetworkManager.SendRequestUI(new LHDevicesListRequest(LHDevicesListRequest.ApiType.QUERYHOMEALLDEVICE, position?.PositionId), (result, error) =>
            {
                if (error == null)
                {
                    completionHandler?.Invoke(result, null);
                }
                else
                {
                    completionHandler?.Invoke(null, error);
                }
            });
        }
        public static void FetchUsersAllGateWayListBackground(Action<List<LHDeviceBase>, Exception> completionHandler = null)
        {
            // Queries all gateways with no position id; the parsed list goes only to the handler
            // and is not cached.
            LHNetworkManager.SendRequest(new LHDevicesListRequest(LHDevicesListRequest.ApiType.QUERYALLGATEWAY, null), (result, err) =>{
                if (err != null)
                {
                    completionHandler?.Invoke(null, err);
                    return;
                }
                var deviceList = LHDevicesListResponse.DevicesListResponseWithoutCache(result);
                completionHandler?.Invoke(deviceList, null);
            });
        }
        /// <summary>
        /// Fetch device
        /// </summary>
        /// <param name="did"></param>
        /// <param name="completionHandler"></param>
        public static void FetchDeviceByDid(string did, Action<LHDeviceBase, Exception> completionHandler = null)
        {
            // Returns a single device parsed by LHDeviceSingleResponse, or null with the error;
            // nothing is cached.
            LHNetworkManager.SendRequestUI(new LHDeviceSingleRequest(did),(result,err)=>{
                if (err == null)
                {
                    var device = LHDeviceSingleResponse.DeviceSingleResponse(result);
                    completionHandler?.Invoke(device, null);
                }
                else
                {
                    completionHandler?.Invoke(null, err);
                }
            });
        }
    }
}
