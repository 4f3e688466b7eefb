/*
 * Shows a camera stream from the camera library inside the LHCameraView element and gives the
 * shared side control through delegates on that element. On the first attach, OnElementChanged
 * creates the CameraVideoView, installs a connect listener and assigns start, stop, mute, sleep
 * and speed delegates. It then applies the stored flip and correction choices and makes the view
 * the native control. The static wrapper and credentials are shared by all renderer instances: the
 * first start takes the wrapper from the view and plays, and later starts recover it into the
 * current view. Sleep hides the stream behind a blurred snapshot and wakes it by playing again
 * with the last stored credentials.
 */
using System;
using Android.Runtime;
using Com.Prisalin.Camera;
using Com.Prisalin.Camera.Codecs;
using Com.Prisalin.Camera.Models;
using LorlaRia;
using LHAbstractLogic;
using Android.Widget;
using Android.Views;
using BelroTor;
using Android.Support.V7.App;
using Android.App;
using Android.Content;
using Android.Graphics;

[assembly: Xamarin.Forms.ExportRenderer(typeof(BelroTor.LHCameraView), typeof(BelroTorAndroid.LHCameraViewRenderer_Android))]
namespace BelroTorAndroid
{
    public class LHCameraViewRenderer_Android : Xamarin.Forms.Platform.Android.ViewRenderer
    {
        private LHCameraView lhCareraView => Element as LHCameraView;

        CameraVideoView cameraView;

        static CameraWrapper wrapper;

        public LHCameraViewRenderer_Android()
        {
        }

        protected override void OnElementChanged(Xamarin.Forms.Platform.Android.ElementChangedEventArgs<Xamarin.Forms.View> e)
        {
            base.OnElementChanged(e);

            // Setup runs only when there is no old element, so an element change on an existing
            // renderer returns here without binding the new element's delegates.
            if (e.OldElement != null)
                return;

            lhCareraView.StopAudioAndeVideoChannel = stop;

            // Must run before the code below, which uses the cameraView it creates.
            startXmSDK();

            // Stops playback and, when the element is landscape, calls SetLandscape on the view
            // and clears the element's IsLandscape flag.
            void stop() //BelroTor.LHCameraView.StopAudioAndeVideoChannel
            {
                cameraView?.StopPlay();
                if (lhCareraView.IsLandscape)
                {
                    cameraView?.SetLandscape();
                    lhCareraView.IsLandscape = false;
                }
            }

            void switchVoice(bool isMute, Action<bool> action) //BelroTor.LHCameraView.CameraVoiceAction
            {
                // Muting is changed by clicking the view's own mute button, and only when the
                // requested state differs from the wrapper's. Without a wrapper nothing happens.
                if (wrapper != null && isMute != wrapper.IsMute)
                {
                    cameraView.FindViewById<ImageView>(Resource.Id.mute_img).CallOnClick();
                }
            }

            lhCareraView.CameraVoiceAction += switchVoice;
            lhCareraView.CameraSleepAction = Sleep;

            void startXmSDK()
            {
                cameraView = new CameraVideoView(Context);
                // Both the success callback and the start-play callback go to CameraSetupAction.
                cameraView.SetConnectResultListener(new ConnectResultListener(lhCareraView.CameraBuildFailedAction, lhCareraView.CameraSetupAction, lhCareraView.CameraSetupAction));
                cameraView.FindViewById<ImageView>(Resource.Id.camera_player).Visibility = ViewStates.Gone;

                lhCareraView.StartAudioAndeVideoChannel = start;

                // Reports not muted while no wrapper exists yet.
                lhCareraView.IsMuteFunc = () => wrapper != null && wrapper.IsMute;

                TrafficInfo info = TrafficInfo.GetInstant(Context, cameraView.CameraHandler);
                info.StartCalculateNetSpeed();
                lhCareraView.GetSpeedFunc = () => info.NetSpeed;
                // Speed is read from the instance fetched above, while this delegate fetches the
                // instance again on each call.
                lhCareraView.GetCustFunc = () => TrafficInfo.GetInstant(Context, cameraView.CameraHandler).NetSpend;
            }

            //实时镜像和水平矫正
            cameraView.SetFlip(LHPreferencesHelper.GetBoolValue($"{LHUser.instance.UserId}{lhCareraView.DeviceID}RotateStatus", false));
            // Both choices come from stored flags whose key joins the user id, the device id and a
            // suffix, and default to false.
            cameraView.CorrectionScreen(LHPreferencesHelper.GetBoolValue($"{LHUser.instance.UserId}{lhCareraView.DeviceID}CorrectionStatus", false));

            cameraView.ShowDefaultTopBar(lhCareraView.IsLandscape);
            // Context may not be an AppCompatActivity, in which case activity is null and the
            // fullscreen flag below is skipped.
            var activity = Context as AppCompatActivity;
            cameraView.SetActivity(activity);
            SetNativeControl(cameraView);

            // In landscape the small-screen button is shown and wired. If a wrapper already
            // exists, playback resumes at once with the element's credentials.
            if (lhCareraView.IsLandscape)
            {
                cameraView.SetLandscape();
                cameraView.CameraSmallscreen.Visibility = Android.Views.ViewStates.Visible;
                cameraView.CameraSmallscreen.SetOnClickListener(new MyOnClickListener_SmallScreen(smallScreen_Action));
                if (activity != null)
                {
                    activity.Window.AddFlags(WindowManagerFlags.Fullscreen);
                }

                if (wrapper != null)
                {
                    start(lhCareraView.avID, lhCareraView.avPass, lhCareraView.p2pID);
                }
            }

            // Returns to the root page and, when the main page has camera item data, sets
            // isNotStopYet and calls that item's ClickAction with 0. The click listener also pops
            // to root before calling this, so each click pops twice.
            void smallScreen_Action() //BelroTor.LHCameraView.CameraSmallscreen
            {
                cameraView.SetLandscape();
#pragma warning disable CS0618 // 类型或成员已过时
                Xamarin.Forms.Application.Current.MainPage.Navigation.PopToRootAsync();

                var main = AlnoRio.App.TabMainPage?.mainPage;
                if (main != null && main.cameraItemData != null)
                {
                    LHCameraView.isNotStopYet = true;
                    main.cameraItemData.ClickAction?.Invoke(main.cameraItemData, 0);
                }
            }
        }

        /// <summary>
        /// Shared by every renderer instance. start replaces all three only when none of its
        /// arguments is null; otherwise the previous values are used.
        /// </summary>
        public static string p2p_id = "YOUR_P2P_ID";
        public static string userName = "YOUR_USER_NAME";
        public static string passWord = "YOUR_PASSWORD";
        /// <summary>
        /// The first call in the process takes the view's wrapper and starts playback. Later calls
        /// hand the existing wrapper to this view through Recover.
        /// </summary>
        public void start(string id, string name, string pwd)
        {
            if (id != null && name != null && pwd != null)
            {
                p2p_id = id;
                userName = name;
                passWord = pwd;
            }

            if (wrapper == null)
            {
                wrapper = cameraView.MWrapper;
                cameraView.StartPlay(p2p_id, userName, passWord);
            }
            else
            {
                cameraView.Recover(wrapper, p2p_id, userName, passWord);
            }
        }
        /// <summary>
        /// Plays again with the last stored credentials.
        /// </summary>
        public void startAgain()
        {
            cameraView.StartPlay(p2p_id, userName, passWord);
        }
        /// <summary>
        /// Going to sleep acts only while playing: it sets sleep and snaps a frame, which
        /// PhotoSnapCallback blurs before stopping playback. Waking clears sleep and starts
        /// playback whether or not it was playing.
        /// </summary>
        public void Sleep(bool isSleep)
        {
            if (isSleep)
            {
                if (cameraView != null)
                {
                    if (cameraView.IsPlay)
                    {
                        cameraView.SetSleep(true, 25, 1);
                        cameraView.LmSurfaceView.Renderer.Snap(new PhotoSnapCallback(isSleep, Context, cameraView));
                    }
                }
            }
            else
            {
                if (cameraView != null)
                {
                    cameraView.SetSleep(false, 25, 1);
                    cameraView.StartPlay(p2p_id, userName, passWord);
                }
            }
        }

        /// <summary>
        /// Pops to the root page before calling the stored action.
        /// </summary>
        internal class MyOnClickListener_SmallScreen : Java.Lang.Object, View.IOnClickListener
        {
            public Action OnClickAction;
            public MyOnClickListener_SmallScreen(Action action)
            {
                OnClickAction = action;
            }

            public void OnClick(View view)
            {
#pragma warning disable CS0618 // 类型或成员已过时
                Xamarin.Forms.Application.Current.MainPage.Navigation.PopToRootAsync();
                OnClickAction?.Invoke();
            }
        }

        internal class MyOnClickListener_StopAudioAndeVideo : Java.Lang.Object, View.IOnClickListener
        {
            public Action OnClickAction;
            public MyOnClickListener_StopAudioAndeVideo(Action action)
            {
                OnClickAction = action;
            }

            public void OnClick(View view)
            {
#pragma warning disable CS0618 // 类型或成员已过时
                Xamarin.Forms.Application.Current.MainPage.Navigation.PopToRootAsync();
                OnClickAction?.Invoke();
            }
        }

        internal class MyOnClickListener_Talking : Java.Lang.Object, View.IOnClickListener
        {
            public Action OnClickAction;
            public MyOnClickListener_Talking(Action action)
            {
                OnClickAction = action;
            }

            public void OnClick(View view)
            {
                OnClickAction?.Invoke();
            }
        }

        /// <summary>
        /// Forwards the library's connect callbacks to the stored actions; OnBlurReady does
        /// nothing.
        /// </summary>
        internal class ConnectResultListener : Java.Lang.Object, CameraVideoView.IConnectResultListener
        {
            public Action OnFailAction;
            public Action OnSuccessAction;
            public Action StartPlayAction;

            public ConnectResultListener(Action onFailAction, Action onSuccessAction, Action startPlayAction)
            {
                OnFailAction = onFailAction;
                OnSuccessAction = onSuccessAction;
                StartPlayAction = startPlayAction;
            }

            public void OnFail()
            {
                OnFailAction?.Invoke();
            }

            public void OnSuccess()
            {
                OnSuccessAction?.Invoke();
            }

            public void StartPlay()
            {
                StartPlayAction?.Invoke();
            }

            public void OnBlurReady()
            {
            }
        }


        /// <summary>
        /// Bound to the sleep flag it was created with; with false, a snap has no effect.
        /// </summary>
        internal class PhotoSnapCallback : Java.Lang.Object, Com.Openglplayer.GLFrameRenderer.IPhotoSnapCallback
        {
            private bool mSleep;
            private Context Context;
            private CameraVideoView cameraView;
            public PhotoSnapCallback(bool isSleep, Context context, CameraVideoView view)
            {
                mSleep = isSleep;
                Context = context;
                cameraView = view;
            }
            public void OnSnap(Bitmap p0)
            {
                // Playback stops and the frame is blurred with radius 10 on the calling thread.
                // Only the view updates are posted to the main thread.
                if (mSleep)
                {
                    cameraView.StopPlay();
                    var radiusSize_FINAL = 10;
                    var bm = LHFastBlurUtil.CreateBlurredImage(p0, radiusSize_FINAL, Context);
                    Xamarin.Forms.Device.BeginInvokeOnMainThread(() =>
                    {
                        cameraView.BlurView.SetScaleType(ImageView.ScaleType.CenterCrop);
                        cameraView.BlurView.SetImageBitmap(bm);
                        cameraView.BlurView.Visibility = Android.Views.ViewStates.Visible;
                    });
                }
            }
        }
    }
}
