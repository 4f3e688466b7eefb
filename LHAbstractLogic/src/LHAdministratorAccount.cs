/*
 * Account whose account payload and identify payload are both new, empty dictionaries, so nothing
 * about the account is put in either payload.
 */
using System.Collections.Generic;

namespace LHAbstractLogic
{
	public class LHAdministratorAccount : ILHAccount
	{
		public static readonly string AdminPaw = "ADMIN_PASSWORD_PLACEHOLDER";

		public LHAdministratorAccount() {}

		public Dictionary<string, object> GetAccountPayload () {
			return new Dictionary<string, object>();
		}

		public Dictionary<string, object> GetIdentifyPayload() {
			return new Dictionary<string, object>();
		}
	}
}
