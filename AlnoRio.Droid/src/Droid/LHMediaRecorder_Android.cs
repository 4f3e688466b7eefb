/*
 * Records microphone audio to one fixed AAC file in the app's documents folder, plays that file
 * back, and reports elapsed recording and playback times. CreateRecoder checks microphone access
 * by briefly starting an AudioRecord and stores the result for IsPermitToRecord. StartRecord
 * deletes the previous file, sets up and starts a MediaRecorder, and notes the start time.
 * EndRecord stops and releases the recorder and passes the path, or null, to the callback.
 * PlaySound reads the same path, so it plays the latest recording.
 */
using System;
using Android.Content;
using Android.Media;
using AlnoRio;

namespace AlnoRio.Droid
{
    public class LHMediaRecorder_Android : LorlaRia.ILHRecordManager
    {
        private MediaRecorder mediaRecorder = null;
        /// <summary>
        /// Milliseconds since the epoch, set by StartRecord; GetCurrentRecordingTime measures from
        /// it.
        /// </summary>
        private long startRecodeTime = 0;
        private MediaPlayer mediaPlayer = null;

        /// <summary>
        /// 录音保存路径
        /// </summary>
        private string mRecoderPath;
        private bool isPermission = false;
        /// <summary>
        /// Length of the last played file in milliseconds, set by PlaySound.
        /// </summary>
        public int playerDuration;


        public LHMediaRecorder_Android()
        {
        }

        // 参考 https://stackoverflow.com/questions/5554578/how-to-check-if-the-app-has-the-permission-of-the-microphone-access
        public void CreateRecoder()
        {
            try
            {
                // Probes at 44100 Hz, default channel, 16-bit PCM. The buffer is at least 100
                // bytes, which also covers GetMinBufferSize returning a negative error code.
                var bufferSize = Math.Max(100, AudioRecord.GetMinBufferSize(44100, ChannelIn.Default, Encoding.Pcm16bit));
                var recoder = new AudioRecord(AudioSource.Default,
                44100,
                ChannelIn.Default,
                Encoding.Pcm16bit,
                bufferSize);
                recoder.StartRecording();
                // Access counts as granted only if the recorder actually reaches the recording
                // state; the probe recorder is then stopped and released.
                if (recoder.RecordingState == RecordState.Recording)
                {
                    isPermission = true;
                }
                else
                {
                    isPermission = false;
                }
                recoder.Stop();
                recoder.Release();
                recoder.Dispose();
            }
            catch (Java.Lang.SecurityException e)
            {
                LorlaRia.LHLog.Log(LorlaRia.LHLog.Error,string.Format("LHMediaRecorder_Android CreateRecoder ERROR:{0}",e.Message));
                isPermission = false;
            } 
            catch (Exception)
            {
                isPermission = false;
            }
        }

        public void StartRecord()
        {
            // Deleting first means a failed start leaves no earlier recording at the path.
            DeleteFile(GetRecoderPath());
            mRecoderPath = GetRecoderPath();
            // The audio source and output format must be set before the encoder, file and Prepare.
            // MediaRecorder throws IllegalStateException when these calls come out of order.
            mediaRecorder = new MediaRecorder();
            //从哪里获取音频
            mediaRecorder.SetAudioSource(AudioSource.Mic);
            //设置输出格式
            mediaRecorder.SetOutputFormat(OutputFormat.AacAdts);
            //设置编码
            mediaRecorder.SetAudioEncoder(AudioEncoder.Aac);
            //音频存储位置
            mediaRecorder.SetOutputFile(mRecoderPath);
            //设置音频采样率
            mediaRecorder.SetAudioSamplingRate(44100);
            // 设置音频的编码比特率
            mediaRecorder.SetAudioEncodingBitRate(128000);
            //准备
            mediaRecorder.Prepare();
            //开始录音
            mediaRecorder.Start();
            startRecodeTime = Java.Lang.JavaSystem.CurrentTimeMillis();
        }

        public void EndRecord(Action<string> recordPathcallback)
        {
          
                if(mediaRecorder!=null)
                {
                    bool stopped = true;
                    try
                    {
                        // Stop throws when no valid audio was captured, such as a stop right after
                        // start; the recording is then reported as failed.
                        mediaRecorder.Stop();
                    }
                    catch (Java.Lang.RuntimeException e)
                    {
                        stopped = false;
                        LorlaRia.LHLog.Log(LorlaRia.LHLog.Error, string.Format("LHMediaRecorder_Android EndRecord ERROR:{0}", e.Message));
                    }
                                         // 释放一下
                    mediaRecorder.Reset();
                    mediaRecorder.Release();
                    // The callback gets the file path only when Stop succeeded; otherwise it gets
                    // null.
                    recordPathcallback?.Invoke(stopped ? mRecoderPath : null);
                    mediaRecorder = null;
            }
          else
                {
                // With no recorder running, the callback also gets null.
                recordPathcallback?.Invoke(null);
            }

        }

        public void PlaySound()
        {
            mediaPlayer = new MediaPlayer();
            mediaPlayer.SetDataSource(GetRecoderPath());
            mediaPlayer.Prepare();
            // Duration is read after Prepare, which is when the player knows the file length.
            playerDuration = mediaPlayer.Duration;
            mediaPlayer.Start();
        }


        public void StopPlaySound()
        {
            mediaPlayer.Stop();
            mediaPlayer.Reset();
            mediaPlayer.Release();
            mediaPlayer = null;
        }

        public int GetCurrentRecordingTime()
        {
			try
			{
				long record = Java.Lang.JavaSystem.CurrentTimeMillis() - startRecodeTime;
				// Integer division truncates: 2999 ms gives 2 seconds.
				record = record / 1000;
				LorlaRia.LHLog.Log("duration===" + record);
				return (int)record;
			}
			catch (Exception ex)
			{
				LorlaRia.LHLog.Log(LorlaRia.LHLog.Error,string.Format("LHMediaRecorder_Android GetCurrentRecordingTime ERROR:{0}",ex.Message));
				return 0;
			}
        }

        public int GetToatalPlayRecordTime()
        {
           // Whole seconds, truncated: 4500 ms gives 4, and the result is 0 before any PlaySound.
           return playerDuration / 1000;
        }

        private string GetRecoderPath()
        {
            string SD_PATH = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments) + "/";
            return SD_PATH + "PrisalinRecoder.aac";
        }

        private void DeleteFile(string path)
        {
            try
            {
                Java.IO.File f = new Java.IO.File(path);
                // Only regular files are deleted. A missing file is skipped quietly, and errors
                // are logged instead of thrown.
                if (f.Exists() && f.IsFile)
                {
                    f.Delete();
                    LorlaRia.LHLog.Log("delete success===");
                }
            }
            catch (Exception e)
            {
                LorlaRia.LHLog.Log(LorlaRia.LHLog.Error, string.Format("LHMediaRecorder_Android DeleteFile ERROR:{0}", e.Message));
            }
        }

        public bool IsPermitToRecord()
        {
            return isPermission;
        }

        public void OpenPermissionPage()
        {
         
        }
    }
}
