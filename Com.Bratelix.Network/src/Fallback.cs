/*
 * Managed wrapper for the Java class com.bratelix.network.Fallback; only the handle constructor is
 * bound.
 */
using System;
using Android.Runtime;

namespace Com.Bratelix.Network
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.bratelix.network']/class[@name='Fallback']"
	[global::Android.Runtime.Register ("com/bratelix/network/Fallback", DoNotGenerateAcw=true)]
	public class Fallback : global::Java.Lang.Object
	{
		/// <summary>
		/// Used by the runtime to wrap an existing Java reference.
		/// </summary>
		protected Fallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
