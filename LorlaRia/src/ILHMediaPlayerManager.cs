namespace LorlaRia
{
	/// <summary>
	/// Platform hook that plays the alarm sound.
	/// </summary>
	public interface ILHMediaPlayerManager
	{
		void StartPlayer();

		void StopPlayer();
	}
}
