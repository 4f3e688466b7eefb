/*
 * Camera view that holds no logic of its own: it exposes delegate slots (start and stop the
 * audio-video channel, sleep, voice, blur, speed queries) and connection fields. Other code
 * assigns these slots and invokes them, so behavior lives wherever the delegates are assigned.
 */
using System;
using Xamarin.Forms;

namespace BelroTor
{
	// LHCameraView 屏幕组件
	public class LHCameraView :  ContentView
    {
        /// <summary>
        /// 根据同时否进入后台设置视频是否需要重新请求
        /// </summary>
        public Action<bool> SetRequsetWhenAppIntoBackgroundOrNotAction;

        public Action StopAudioAndeVideoChannel;
        public Action CameraSetupAction;
        public Action CameraBuildFailedAction;
        public Action<object> CameraManagerBuildedAction;
        public Action<bool> CameraSleepAction;
        /// <summary>
        /// Takes a bool plus a callback that receives a bool, so the assigned handler reports its
        /// outcome through the callback instead of a return value.
        /// </summary>
        public Action<bool, Action<bool>> CameraVoiceAction;
        public Action CameraDisConnectAction;
        public Action<bool> CameraShowBlurViewAction;

        public Func<bool> IsMuteFunc;
        public Func<double> GetSpeedFunc;
        public Func<double> GetCustFunc;

        public Action<double, double> GetSpeedAction;

        /// <summary>
        /// 启动音视频服务
        /// </summary>
        public Action<string, string,string> StartAudioAndeVideoChannel;

        public bool IsLandscape;
        public string DeviceID;
        public string avID;
        public string avPass;
        public string p2pID;

        //视频是否已经停止
        public static bool isNotStopYet = false;
        public LHCameraView()
		{
			
		}

		public void hasSetup()
		{
		}
	}
}
