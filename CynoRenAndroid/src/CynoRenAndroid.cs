/*
 * Sets the app key and pack id on the shared CommonRequest instance, then initializes it with the
 * application-wide context and the app secret.
 */
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Lang;

using Com.Rennerio.Ting.Android.Opensdk.Datatrasfer;
using Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio;
using Android.OS;
using LorlaRia;
using CynoRen;

namespace CynoRenAndroid
{
    public class CynoRenAndroid
    {
        public static void Init(string appKey, string packId, string appSecret)
        {
            CommonRequest.Instanse.SetAppkey(appKey);
            CommonRequest.Instanse.SetPackid(packId);
            // Runs only after the key and pack id are set.
            CommonRequest.Instanse.Init(Application.Context, appSecret);
        }
	}
}
