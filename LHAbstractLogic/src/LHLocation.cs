/*
 * Keeps the most recent device position in a process-wide singleton; FetchLocation updates
 * Latitude and Longitude in the background.
 */
using System;
using LorlaRia;

using Plugin.Geolocator;

namespace LHAbstractLogic
{
    public class LHLocation
    {
        public static readonly LHLocation instance = new LHLocation();

        public Double Latitude { get; set; }

        public Double Longitude { get; set; }

        private LHLocation() { }

        /// <summary>
        /// Because this method is async void, callers cannot await its completion. On timeout or
        /// any other exception the coordinates keep their previous values, which are zero before
        /// the first success.
        /// </summary>
        public async void FetchLocation()
        {
            Plugin.Geolocator.Abstractions.Position position;
            try
            {
                var locator = CrossGeolocator.Current;

                locator.DesiredAccuracy = 50;

                // The 10000 ms limit makes a slow fix raise an exception, which the catch below
                // handles.
                position = await locator.GetPositionAsync(timeoutMilliseconds: 10000);

                LHLog.Log("Position Status:{0}, Latitude:{1}, Longitude:{2}", position.Timestamp, position.Latitude, position.Longitude);
                Latitude = position.Latitude;
                Longitude = position.Longitude;
            }
            catch (Exception e)
            {
                LHLog.Log("Unable to get location, may need to increase timeout: " + e);

            }
        }
    }
}
