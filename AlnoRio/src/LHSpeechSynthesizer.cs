/*
 * Forwards initialisation, speaking and stopping to the platform speech synthesizer registered
 * with DependencyService, resolving it again on each call; Instance is the shared object the chat
 * page uses.
 */
using Xamarin.Forms;

namespace AlnoRio
{
    public class LHSpeechSynthesizer
    {
        public static readonly LHSpeechSynthesizer Instance = new LHSpeechSynthesizer();

        public LHSpeechSynthesizer() { 
        }

        public void InitSynthesizer()
        {
            DependencyService.Get<ILHSpeechSynthesizer>().SynthesizerInit();
        }

        public void StartSpeak(string script)
        {
            DependencyService.Get<ILHSpeechSynthesizer>().StartSpeaking(script);
        }

        public void StopSpeak()
        {
            DependencyService.Get<ILHSpeechSynthesizer>().OnSpeakStop();
        }
    }
}
