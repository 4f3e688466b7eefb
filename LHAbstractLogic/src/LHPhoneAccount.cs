/*
 * Single shared phone or email account. It builds the account payload (account, accountType,
 * countryCode) and the identify payload, which uses the number under a "phoneNum" or "email" key.
 */
using System;
using System.Collections.Generic;

namespace LHAbstractLogic
{
	public class LHPhoneAccount : ILHAccount
	{
		private LHPhoneAccount(){
		}

		public static readonly LHPhoneAccount Instance = new LHPhoneAccount();

		public string PhoneNum { get; set; }
		public string AccountType { get; set; }
		public string CountryCode { get; set; }

		public Dictionary<string, object> GetAccountPayload () {
			// This default is applied only here, so calling GetIdentifyPayload first while
			// AccountType is unset files the number under "email".
			if (String.IsNullOrEmpty (AccountType)) {
				AccountType = "phoneNum";
			}
			Dictionary<string, object> retDict = new Dictionary<string, object> ();
			retDict.Add ("account", PhoneNum);
			retDict.Add ("accountType", AccountType);
			retDict.Add ("countryCode", CountryCode);
			return retDict;
		}

		public Dictionary<string, object> GetIdentifyPayload() {
			Dictionary<string, object> retDict = new Dictionary<string, object> ();
			if (this.AccountType == "phoneNum") {
				retDict.Add ("phoneNum", PhoneNum);
			} else {
				retDict.Add ("email", PhoneNum);
			}

			retDict.Add ("countryCode", CountryCode);
			return retDict;
		}
	}
}
