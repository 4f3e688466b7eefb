/*
 * Runs a voice chat page. Tapping a transparent hot spot over the record animation starts speech
 * recognition. Each recognized phrase is typed into one label and sent to the view model, and a
 * non-empty reply is typed into a second label and spoken aloud. Recognizer volume drives the
 * record view's animation, and the isRecognizing flag keeps a tap from starting a second session
 * while one is running. Leaving the page tears down recognition and stops speech.
 */
using System;
using Xamarin.Forms;
using BelroTor;

namespace AlnoRio
{
    public partial class LHChatCenter : LHPageBase
    {
        LHRecordView recordView;
        /// <summary>
        /// True from StartRecognize until SpeechFinishAsync or OnDisappearing runs; the tap handler
        /// only starts a new session while it is false.
        /// </summary>
        bool isRecognizing = false;
        LHChatCenterViewModel chatViewModel=null;
        public LHChatCenter()
        {
            InitializeComponent();
            BuildSubviewAsync();
            SpeechRecognized();
            // The recognition callback reads chatViewModel when a result arrives, not when it is
            // registered, so assigning the model after SpeechRecognized still lets results reach
            // it.
            BindingContext = chatViewModel = new LHChatCenterViewModel(this);
            NavigationPage.SetHasNavigationBar(this, false);
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            LHSpeechRecognizer.instance?.DestoryRecognize();
            isRecognizing = false;
            LHSpeechSynthesizer.Instance?.StopSpeak();
        }

        void BuildSubviewAsync()
        {
            var hSecne = new AbsoluteLayout();
            hSecne.Margin = new Thickness(0, 0, 0, 20);
            hSecne.HeightRequest = 120;
            hSecne.WidthRequest = 120;

            recordView = new LHRecordView();
            recordView.HeightRequest = 120;
            recordView.WidthRequest = 120;
            recordView.HorizontalOptions = LayoutOptions.CenterAndExpand;
            recordView.VerticalOptions = LayoutOptions.CenterAndExpand;
            hSecne.Children.Add(recordView);

            var hotSpot = new ContentView();
            hotSpot.HeightRequest = 120;
            hotSpot.WidthRequest = 120;
            hotSpot.BackgroundColor = Color.Transparent;
            hotSpot.HorizontalOptions = LayoutOptions.CenterAndExpand;
            hotSpot.VerticalOptions = LayoutOptions.CenterAndExpand;
            var TapGestureRecognizer = new TapGestureRecognizer();
            TapGestureRecognizer.NumberOfTapsRequired = 1;
            TapGestureRecognizer.Tapped += (s, e) => {
                if (!isRecognizing)
                {
                    SpeechRecognized();
                }
            };
            hotSpot.GestureRecognizers.Add(TapGestureRecognizer);
            hSecne.Children.Add(hotSpot);

            bottomLayout.Children.Add(
                hSecne,
                Constraint.RelativeToParent((parent) =>
                {
                    // Centres the 120-wide scene horizontally on the screen: with a screen width
                    // of 375, x = 375 / 2 - 60 = 127.5.
                    return BelroTorConstants.ScreenWidth / 2 - 60;
                }),
                Constraint.RelativeToParent((parent) =>
                {
                    return 0;
                }),
                Constraint.RelativeToParent((parent) =>
                {
                    return 120;
                }),
                Constraint.RelativeToParent((parent) =>
                {
                    return 120;
                })
            );
        }

        void RecordVolumChange(int volum)
        {
            recordView?.VolumChangeAction?.Invoke(volum);
        }

        void SpeechRecognized()
        {
            //需要先关闭掉播报
            LHSpeechSynthesizer.Instance?.StopSpeak();

            // The callbacks are assigned again on every start, so each tap replaces the handlers
            // on the shared recognizer instead of adding more.
            LHSpeechRecognizer.instance.VolumChangeAction = RecordVolumChange;
            LHSpeechRecognizer.instance.RecognizedResultAction = (string rlt) =>
            {
                TipsLoopingTyping(rlt, MyTalkTip);
                chatViewModel?.UploadChatTip(rlt, (String reply) =>
                {
                    if (!String.IsNullOrEmpty(reply))
                    { 
                        TipsLoopingTyping(reply, ResponsTip);
                        LHSpeechSynthesizer.Instance?.StartSpeak(reply);
                    }
                });
            };
            // Runs when a session ends; a false flag leads SpeechFinishAsync to show the
            // no-authorization tip.
            LHSpeechRecognizer.instance.RecognizedFinishedAction = SpeechFinishAsync;
            LHSpeechRecognizer.instance.InitRecognizer();
            LHSpeechRecognizer.instance.StartRecognize();
            isRecognizing = true;

            LHSpeechSynthesizer.Instance.InitSynthesizer();

            // The labels are cleared at each session start because the typing effect appends to
            // their existing text.
            ResponsTip.Text = "";
            MyTalkTip.Text = "";
        }
 

        async void SpeechFinishAsync(bool flag)
        {
            // Resets the volume animation to silence before recognition is cancelled and stopped.
            RecordVolumChange(0);
            isRecognizing = false;
            LHSpeechRecognizer.instance?.CancelRecognize();
            LHSpeechRecognizer.instance?.StopRecognize();
            if (!flag)
            {
                await LHTipsWithAction.instance.ShowTipsWithClose(PrisalinResources.Linkage_Record_TipsForNoAuthorization);
            }
        }

        void Handle_CloseClicked(object sender, System.EventArgs e)
        {
            Navigation.PopAsync(false);
        }

        void TipsLoopingTyping(string tips ,Label label)
        {
            if (tips.Length >= 1)
            {
                int i = 0;
                // Each timer tick advances i and appends the character at i - 1, so characters
                // arrive in order from index 0, with 0.1 as the timer interval argument. The
                // number of ticks is set by the repeat count tips.Length - 1. Empty text takes the
                // else branch and is simply assigned.
                LorlaRia.LHSystemTimer.StartTimerWithRepeatCount(0.1, (tips.Length - 1), () => {
                    i++;
                    label.Text = label.Text + tips.Substring(i-1, 1);
                });
            }
            else
            {
                label.Text = tips;
            }
        }
    }
}
