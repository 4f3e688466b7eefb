/*
 * Carries the Advertis object and integer from the OnStartPlayAds callback to
 * EventHandler<StartPlayAdsEventArgs> subscribers; the constructor stores both unchecked and P0
 * and P1 return them unchanged.
 */
using System;

namespace Com.Rennerio.Ting.Android.Opensdk.Player.Advertis
{
    public class StartPlayAdsEventArgs : EventArgs
    {
        public StartPlayAdsEventArgs(Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis p0,int p1) {
            this.p0 = p0;
            this.p1 = p1;
        }
        private Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis p0;
        private int p1;
        public Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis P0
        {
            get { return p0; }
        }
        public int P1
        {
            get { return p1; }
        }
    }
}
