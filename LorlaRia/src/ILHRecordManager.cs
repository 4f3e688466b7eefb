using System;

namespace LorlaRia
{
	/// <summary>
	/// Platform hook for recording a sound clip and playing it back.
	/// </summary>
	public interface ILHRecordManager
	{
		/// <summary>
		/// Tries the microphone once; IsPermitToRecord tells the result.
		/// </summary>
		void CreateRecoder();

		bool IsPermitToRecord();

		void OpenPermissionPage();

		void StartRecord();

		/// <summary>
		/// Passes the recorded file's path, or null when nothing was recording.
		/// </summary>
		void EndRecord(Action<string> recordPathcallback);

		int GetCurrentRecordingTime();

		void PlaySound();

		void StopPlaySound();

		int GetToatalPlayRecordTime();
	}
}
