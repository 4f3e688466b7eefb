/*
 * Turns a server result code into an Exception whose message is a localized resource string and
 * whose Source holds the code, so callers can show the text and still branch on the code. Known
 * codes are public static strings compared exactly in one if-else chain.
 */
using System;
using LorlaRia;
namespace LHAbstractLogic
{
	public class LHSysErrorManager
	{
		public LHSysErrorManager()
		{
		}

		#region error code
		public static string SysTimeoutCode = "100";
		public static string SysNoRegCode = "401" ;
		public static string SysNoLoginCode = "402";
		public static string SysUserPermissionDenyCode = "403";
		/// <summary>
		/// 410 has no branch in FetchErrorInfo, so it yields the generic message.
		/// </summary>
		public static string SysUserExistCode = "410";
		public static string SysWongPswCode = "411";
		public static string SysTokenFailCode = "412";
		public static string SysDeviceOfflineCode = "602";
		public static string SysPermissionDenyCode = "603";
		public static string SysSameNameCode = "606";
		public static string SysPosiNoExistCode = "701";
		public static string SysPosiNoAllowTODeleteCode = "702";
		public static string SysPosiSameNameCode = "703";
		#endregion

		public static Exception FetchErrorInfo(string code)
		{
			// Null or empty codes, and any code with no branch below, keep this generic message.
			var message = LHAbstractLogicResources.sys_error;
			if (string.IsNullOrEmpty(code)) {
				return new Exception (message) {
					Source = code
				};
			}
			// The literal "001" is treated as a timeout as well as "100".
			if (code.Equals(SysTimeoutCode) || code.Equals("001"))
			{
				message = LHAbstractLogicResources.request_timeout;
			} 
			else if (code.Equals (SysNoRegCode)) 
			{
				message = LHAbstractLogicResources.sys_error_401;
			}
			else if (code.Equals (SysNoLoginCode)) 
			{
				message = LHAbstractLogicResources.sys_error_402;
			}
			else if (code.Equals (SysUserPermissionDenyCode)) 
			{
				message = LHAbstractLogicResources.sys_error_403;
			}
			else if (code.Equals (SysWongPswCode)) 
			{
				message = LHAbstractLogicResources.sys_error_411;
			}
			else if (code.Equals (SysTokenFailCode)) 
			{
				message = LHAbstractLogicResources.sys_error_412;
			}
			else if (code.Equals (SysDeviceOfflineCode)) 
			{
				message = LHAbstractLogicResources.sys_error_602;
			}
			else if (code.Equals (SysPermissionDenyCode)) 
			{
				message = LHAbstractLogicResources.sys_error_603;
			}
			else if (code.Equals (SysSameNameCode)) 
			{
				message = LHAbstractLogicResources.sys_error_606;
			}
			else if (code.Equals (SysPosiNoExistCode)) 
			{
				message = LHAbstractLogicResources.sys_error_701;
			}
			else if (code.Equals (SysPosiNoAllowTODeleteCode)) 
			{
				message = LHAbstractLogicResources.sys_error_702;
			}
			else if (code.Equals (SysPosiSameNameCode)) 
			{
				message = LHAbstractLogicResources.sys_error_703;
			}

			// Source carries the code even when the message is generic, e.g. "999" gives sys_error
			// with Source "999".
			return new Exception (message) {Source = code};
		}
	}
}
