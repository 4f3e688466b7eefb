namespace LorlaRia
{
	/// <summary>
	/// Who the app is and who is signed in; sent as headers with every cloud request. AuthId and
	/// Token are kept in the settings "AuthId" and "Token" by UpdateCache and read back by Restore.
	/// </summary>
	public class LHAuth
	{
		public static readonly LHAuth Instance = new LHAuth();

		public string AuthId { get; set; } = "";

		public string Token { get; set; } = "";

		public string Appid { get; set; } = "";

		public string Appkey { get; set; } = "";

		public void Restore()
		{
			AuthId = LHPreferencesHelper.GetStringValue("AuthId");
			Token = LHPreferencesHelper.GetStringValue("Token");
		}

		public void UpdateCache()
		{
			LHPreferencesHelper.SetStringValue("AuthId", AuthId);
			LHPreferencesHelper.SetStringValue("Token", Token);
		}
	}
}
