namespace LorlaRia
{
	/// <summary>
	/// Platform hook behind LHSystemInfo.
	/// </summary>
	public interface ILHAdapterSystemInfo
	{
		string osVersion();

		string phoneVersion();

		string appVersion();

		string appName();

		string carrier();
	}
}
