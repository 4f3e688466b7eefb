using System;
using Android.Runtime;

namespace Com.Bratelix.Network
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.bratelix.network']/interface[@name='IHostFilter']"
	[Register ("com/bratelix/network/IHostFilter", "", "Com.Bratelix.Network.IHostFilterInvoker")]
	public interface IHostFilter : IJavaObject
	{
	}
}
