namespace LorlaRia
{
	/// <summary>
	/// Platform hook for the phone's auto-start setting.
	/// </summary>
	public interface ILHAutoStart
	{
		bool GetAutoStartStatus();

		void GotoAutoStartSettings();
	}
}
