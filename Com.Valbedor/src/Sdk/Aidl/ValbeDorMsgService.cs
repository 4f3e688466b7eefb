using System;
using Java.Interop;
using Android.OS;
using Android.Runtime;

namespace Com.Valbedor.Sdk.Aidl {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.valbedor.sdk.aidl']/interface[@name='ValbeDorMsgService']"
	[Register ("com/valbedor/sdk/aidl/ValbeDorMsgService", "", "Com.Valbedor.Sdk.Aidl.ValbeDorMsgServiceInvoker")]
	public interface ValbeDorMsgService : IInterface, IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valbedor.sdk.aidl']/interface[@name='ValbeDorMsgService']/method[@name='extFunction' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("extFunction", "([B)[B", "GetExtFunction_arrayBHandler:Com.Valbedor.Sdk.Aidl.ValbeDorMsgServiceInvoker, AndroidLorletoSDK")]
		byte[] ExtFunction (byte[] p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valbedor.sdk.aidl']/interface[@name='ValbeDorMsgService']/method[@name='isStarted' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("isStarted", "(Ljava/lang/String;)I", "GetIsStarted_Ljava_lang_String_Handler:Com.Valbedor.Sdk.Aidl.ValbeDorMsgServiceInvoker, AndroidLorletoSDK")]
		int IsStarted (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valbedor.sdk.aidl']/interface[@name='ValbeDorMsgService']/method[@name='onASNLConnected' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='long']]"
		[Register ("onASNLConnected", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;J)I", "GetOnASNLConnected_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_JHandler:Com.Valbedor.Sdk.Aidl.ValbeDorMsgServiceInvoker, AndroidLorletoSDK")]
		int OnASNLConnected (string p0, string p1, string p2, long p3);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valbedor.sdk.aidl']/interface[@name='ValbeDorMsgService']/method[@name='onASNLNetworkConnected' and count(parameter)=0]"
		[Register ("onASNLNetworkConnected", "()I", "GetOnASNLNetworkConnectedHandler:Com.Valbedor.Sdk.Aidl.ValbeDorMsgServiceInvoker, AndroidLorletoSDK")]
		int OnASNLNetworkConnected ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valbedor.sdk.aidl']/interface[@name='ValbeDorMsgService']/method[@name='onASNLNetworkDisconnected' and count(parameter)=0]"
		[Register ("onASNLNetworkDisconnected", "()I", "GetOnASNLNetworkDisconnectedHandler:Com.Valbedor.Sdk.Aidl.ValbeDorMsgServiceInvoker, AndroidLorletoSDK")]
		int OnASNLNetworkDisconnected ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valbedor.sdk.aidl']/interface[@name='ValbeDorMsgService']/method[@name='onPSNLConnected' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='long']]"
		[Register ("onPSNLConnected", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;J)I", "GetOnPSNLConnected_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_JHandler:Com.Valbedor.Sdk.Aidl.ValbeDorMsgServiceInvoker, AndroidLorletoSDK")]
		int OnPSNLConnected (string p0, string p1, string p2, long p3);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valbedor.sdk.aidl']/interface[@name='ValbeDorMsgService']/method[@name='receiveToPSNL' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='byte[]']]"
		[Register ("receiveToPSNL", "(Ljava/lang/String;Ljava/lang/String;[B)I", "GetReceiveToPSNL_Ljava_lang_String_Ljava_lang_String_arrayBHandler:Com.Valbedor.Sdk.Aidl.ValbeDorMsgServiceInvoker, AndroidLorletoSDK")]
		int ReceiveToPSNL (string p0, string p1, byte[] p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valbedor.sdk.aidl']/interface[@name='ValbeDorMsgService']/method[@name='sendByASNL' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='byte[]']]"
		[Register ("sendByASNL", "(Ljava/lang/String;Ljava/lang/String;[B)I", "GetSendByASNL_Ljava_lang_String_Ljava_lang_String_arrayBHandler:Com.Valbedor.Sdk.Aidl.ValbeDorMsgServiceInvoker, AndroidLorletoSDK")]
		int SendByASNL (string p0, string p1, byte[] p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valbedor.sdk.aidl']/interface[@name='ValbeDorMsgService']/method[@name='setSilentTime' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String']]"
		[Register ("setSilentTime", "(IILjava/lang/String;)I", "GetSetSilentTime_IILjava_lang_String_Handler:Com.Valbedor.Sdk.Aidl.ValbeDorMsgServiceInvoker, AndroidLorletoSDK")]
		int SetSilentTime (int p0, int p1, string p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valbedor.sdk.aidl']/interface[@name='ValbeDorMsgService']/method[@name='startService' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("startService", "(Ljava/lang/String;)I", "GetStartService_Ljava_lang_String_Handler:Com.Valbedor.Sdk.Aidl.ValbeDorMsgServiceInvoker, AndroidLorletoSDK")]
		int StartService (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valbedor.sdk.aidl']/interface[@name='ValbeDorMsgService']/method[@name='stopService' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("stopService", "(Ljava/lang/String;)I", "GetStopService_Ljava_lang_String_Handler:Com.Valbedor.Sdk.Aidl.ValbeDorMsgServiceInvoker, AndroidLorletoSDK")]
		int StopService (string p0);

	}

}
