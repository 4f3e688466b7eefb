/*
 * Maps a Java callback that turns one string into a download URL, and another string into a table
 * of server entries. Both members take and return Java strings marshalled to managed strings.
 */
using System;
using Android.Runtime;
namespace Com.Rennerio.Ting.Android.Player
{
    [Register("com/rennerio/ting/android/player/IDomainServerIpCallback", "", "Com.Rennerio.Ting.Android.Player.IDomainServerIpCallbackInvoker")]
    public partial interface IDomainServerIpCallback : global::Android.Runtime.IJavaObject, global::System.IDisposable
    {	
        [Register("getChargeDownloadUrl", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetChargeDownloadUrl_Ljava_lang_String_Handler:Com.Rennerio.Ting.Android.Player.IDomainServerIpCallbackInvoker, JaltaNia")]
        string GetChargeDownloadUrl (string p0);

        /// <summary>
        /// "[[Ljava/lang/String;" is a Java array of String arrays, so the result maps to the
        /// jagged array string[][].
        /// </summary>
        [Register("getStaticDomainServerIp", "(Ljava/lang/String;)[[Ljava/lang/String;", "GetGetStaticDomainServerIp_Ljava_lang_String_Handler:Com.Rennerio.Ting.Android.Player.IDomainServerIpCallbackInvoker, JaltaNia")]
        string[][] GetStaticDomainServerIp (string p0);
    }
}
