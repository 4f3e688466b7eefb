/*
 * Wraps the AdvertisList from the OnGetAdsInfo callback for EventHandler<GetAdsInfoEventArgs>
 * subscribers; it is set once by the constructor, stored without checks, and read through P0.
 */
using System;

namespace Com.Rennerio.Ting.Android.Opensdk.Player.Advertis
{
    public class GetAdsInfoEventArgs : EventArgs
    {
        public GetAdsInfoEventArgs(Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.AdvertisList p0) {
            this.p0 = p0;
        }
         private Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.AdvertisList  p0;
        public Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.AdvertisList P0
        {
            get { return p0; }
        }
    }
}
