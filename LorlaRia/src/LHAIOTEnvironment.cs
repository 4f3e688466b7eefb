namespace LorlaRia
{
	/// <summary>
	/// The cloud the app talks to. The chosen environment is kept in the setting "AIOTEnvironment".
	/// A base URL in the setting "AIOTURL_Header" (for the API) or "H5URL_Header" (for web pages),
	/// when not empty, is used instead of the environment's own address; pages fall back to the
	/// API base URL.
	/// </summary>
	public class LHAIOTEnvironment
	{
		/// <summary>
		/// The pages name the China and the overseas cloud each in their own words; the names of
		/// one cloud share its value.
		/// </summary>
		public enum AIOTEnvironment
		{
			ChinaAIOT = 0, CN = 0, Production = 0, China_Product_Evn = 0, AIOTEnvHome = 0, AIOT_STAGING = 0,
			OverSeasAIOT = 1, US = 1, International = 1, America_Produc_Env = 1, AIOTEnvHomeEU = 1, AIOT_STAGING_US = 1,
			Development = 2,
		}

		public static readonly LHAIOTEnvironment instance = new LHAIOTEnvironment();

		static readonly string EnvironmentKey = "AIOTEnvironment";

		static readonly string[] AIOTHeaders = { "https://aiot-cn.homevendor.example", "https://aiot-us.homevendor.example", "https://aiot-dev.homevendor.example" };

		static readonly string[] H5Headers = { "https://h5-cn.homevendor.example", "https://h5-us.homevendor.example", "https://h5-dev.homevendor.example" };

		public static string AIOTURL_Header
		{
			get { return LHPreferencesHelper.GetStringValue("AIOTURL_Header"); }
			set { LHPreferencesHelper.SetStringValue("AIOTURL_Header", value); }
		}

		public static string H5URL_Header
		{
			get { return LHPreferencesHelper.GetStringValue("H5URL_Header"); }
			set { LHPreferencesHelper.SetStringValue("H5URL_Header", value); }
		}

		/// <summary>
		/// The AC partner's IR brand service; a base URL in the setting "IRURL_Header", when not
		/// empty, is used instead of its own address.
		/// </summary>
		public static string IRURL_Header
		{
			get { string header = LHPreferencesHelper.GetStringValue("IRURL_Header"); return string.IsNullOrEmpty(header) ? "https://app-api.vendor.example" : header; }
			set { LHPreferencesHelper.SetStringValue("IRURL_Header", value); }
		}

		public AIOTEnvironment GetCurrentEnvironment()
		{
			return (AIOTEnvironment)LHPreferencesHelper.GetIntValue(EnvironmentKey, 0);
		}

		public void SetCurrentEnvironment(AIOTEnvironment environment)
		{
			LHPreferencesHelper.SetIntValue(EnvironmentKey, (int)environment);
		}

		/// <summary>
		/// The API address that requests append their path to, without a trailing "/".
		/// </summary>
		public string FetchCurrentAIOTHeader()
		{
			string header = AIOTURL_Header;
			return string.IsNullOrEmpty(header) ? AIOTHeaders[(int)GetCurrentEnvironment()] : header;
		}

		public string FetchCurrentH5Header()
		{
			string header = H5URL_Header;
			if (string.IsNullOrEmpty(header))
			{
				header = AIOTURL_Header;
			}
			return string.IsNullOrEmpty(header) ? H5Headers[(int)GetCurrentEnvironment()] : header;
		}
	}
}
