// Stands in for Android: Android.Media. The device has no speaker or codecs and its microphone hears
// nothing: a recorder creates its output file and records silence, a player opens existing files and plays nothing.
using System;
using Android.Runtime;

namespace Android.Media
{
	public enum AudioSource { Default = 0, Mic = 1 }
	public enum OutputFormat { Default = 0, ThreeGpp = 1, Mpeg4 = 2, AacAdts = 6 }
	public enum AudioEncoder { Default = 0, AmrNb = 1, Aac = 3 }
	public enum ChannelIn { Default = 1, Mono = 16, Stereo = 12 }
	public enum Encoding { Default = 1, Pcm16bit = 2, Pcm8bit = 3 }
	public enum RecordState { Stopped = 1, Recording = 3 }

	/// <summary>Records silence: the app may record (RECORD_AUDIO is granted here).</summary>
	[Register ("android/media/AudioRecord", DoNotGenerateAcw = true)]
	public partial class AudioRecord : Java.Lang.Object
	{
		public AudioRecord (AudioSource audioSource, int sampleRateInHz, ChannelIn channelConfig, Encoding audioFormat, int bufferSizeInBytes) { }
		/// <summary>A tenth of a second of 16-bit samples at the given rate.</summary>
		public static int GetMinBufferSize (int sampleRateInHz, ChannelIn channelConfig, Encoding audioFormat) => sampleRateInHz / 10 * 2;
		public RecordState RecordingState { get; private set; } = RecordState.Stopped;
		public void StartRecording () { RecordingState = RecordState.Recording; }
		public void Stop () { RecordingState = RecordState.Stopped; }
		public void Release () { Stop (); }
	}

	[Register ("android/media/MediaRecorder", DoNotGenerateAcw = true)]
	public partial class MediaRecorder : Java.Lang.Object
	{
		string path;
		bool prepared, started;
		int bitRate = 12200;
		DateTime startedAt;
		public void SetAudioSource (AudioSource audioSource) { }
		public void SetOutputFormat (OutputFormat outputFormat) { }
		public void SetAudioEncoder (AudioEncoder audioEncoder) { }
		public void SetAudioSamplingRate (int samplingRate) { }
		public void SetAudioEncodingBitRate (int bitRate) { this.bitRate = bitRate; }
		public void SetOutputFile (string path) { this.path = path; }
		public void Prepare ()
		{
			if (path == null) throw new Java.Lang.IllegalStateException ("No output file specified");
			System.IO.File.WriteAllBytes (path, new byte [0]);
			prepared = true;
		}
		public void Start () { if (!prepared) throw new Java.Lang.IllegalStateException ("start called in an invalid state"); started = true; startedAt = DateTime.UtcNow; }
		/// <summary>The file takes the silence heard since Start, at the encoder's bit rate.</summary>
		public void Stop ()
		{
			if (!started) throw new Java.Lang.IllegalStateException ("stop called in an invalid state");
			started = false;
			System.IO.File.WriteAllBytes (path, new byte [(int) ((DateTime.UtcNow - startedAt).TotalSeconds * bitRate / 8)]);
		}
		public void Reset () { prepared = started = false; path = null; }
		public void Release () { Reset (); }
	}

	[Register ("android/media/MediaPlayer", DoNotGenerateAcw = true)]
	public partial class MediaPlayer : Java.Lang.Object
	{
		string source;
		/// <summary>With no decoder here a file plays for 0 ms, so the player is never found playing.</summary>
		public bool IsPlaying => false;
		public int Duration => 0;
		/// <summary>Raw resources are not here, so creating a player from one fails (null, as on Android).</summary>
		public static MediaPlayer Create (Android.Content.Context context, int resid) => null;
		public void SetDataSource (string path)
		{
			if (!System.IO.File.Exists (path)) throw new Java.IO.IOException ("setDataSource failed.: status=0x80000000");
			source = path;
		}
		public void Prepare () { if (source == null) throw new Java.Lang.IllegalStateException ("prepare called in an invalid state"); }
		public void Start () { }
		public void Stop () { }
		public void Reset () { source = null; }
		public void Release () { Reset (); }
	}
}

namespace Android.Media
{
	[Register ("android/media/MediaCodecInfo", DoNotGenerateAcw = true)]
	public sealed partial class MediaCodecInfo : Java.Lang.Object
	{
		internal MediaCodecInfo (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}
