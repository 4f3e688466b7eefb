/*
 * Front end for speech recognition: each method forwards to the platform implementation of
 * ILHSpeechRecognizer, which it looks up through DependencyService on every call. The three Action
 * fields are public hooks for volume, recognized text and completion. Nothing in this class
 * invokes them, and the constructor does no setup, leaving initialization to InitRecognizer.
 */
using System;
using Xamarin.Forms;

namespace AlnoRio
{
    public class LHSpeechRecognizer
    {
        public static readonly LHSpeechRecognizer instance = new LHSpeechRecognizer();
        public Action<int> VolumChangeAction;
        public Action<string> RecognizedResultAction;
        public Action<bool> RecognizedFinishedAction;
        public LHSpeechRecognizer()
        {
            
        }

        //初始化语音识别
        //推荐使用单例模式
        public void InitRecognizer()
        {
            DependencyService.Get<ILHSpeechRecognizer>().RecognizerInit();
        }

        //开始语音识别
        public void StartRecognize()
        {
            DependencyService.Get<ILHSpeechRecognizer>().StartRecognize();
        }

        //停止录音，会对结果进行识别，识别结果在Action中返回
        public void StopRecognize()
        {
            DependencyService.Get<ILHSpeechRecognizer>().StopRecognize();
        }

        //取消识别，会抛弃本段音频的识别结果
        public void CancelRecognize()
        {
            DependencyService.Get<ILHSpeechRecognizer>().CancelRecognize();
        }
        
        //退出本页面要进行销毁，释放资源
        public void DestoryRecognize()
        {
            DependencyService.Get<ILHSpeechRecognizer>().DestoryRecognize();
        }

    }
}
