/*
 * Declares the main-page widget kinds and three platform service contracts: speech recognition,
 * speech synthesis and photo clipping. The interfaces carry no state or implementation, so each
 * platform supplies its own and callers drive the order of calls.
 */
using System;
using Newtonsoft.Json;
using Xamarin.Forms;
using AlnoRio;
using AlnoRio.LHLogic;
using LorlaRia;
using Plugin.Media;

namespace AlnoRio
{
    /// <summary>
    /// Values are unnumbered, so they count up from zero in the order declared.
    /// </summary>
    public enum LHMainPageWidgetType
    {
        LHMainPageWidgetType_Unknow,
        LHMainPageWidgetType_WebInfo,
        LHMainPageWidgetType_AcControl,
        LHMainPageWidgetType_CurtainControl,
        LHMainPageWidgetType_RGBControl,
        LHMainPageWidgetType_NightLightControl,
        LHMainPageWidgetType_DimmerControl,
        LHMainPageWidgetType_CameraControl,
        LHMainPageWidgetType_FM,
        LHMainpageWidgetType_CTControl,
        LHMainpageWidgetType_VRVAircon,
    }
        
    public interface ILHSpeechRecognizer
    {
        void RecognizerInit();
        void StartRecognize();
        void StopRecognize();
        void CancelRecognize();
        void DestoryRecognize();
    }

    public interface ILHSpeechSynthesizer
    {
        void SynthesizerInit();
        void StartSpeaking(String script);
        void OnSpeakStop();
    }

    /// <summary>
    /// The path of the clipped file is handed back through the result callback, not returned.
    /// </summary>
    public interface ILHClipPhoto
    {
        void ClipPhoto(String filePath, bool isNewTake, Action<String> result);
    }
}
