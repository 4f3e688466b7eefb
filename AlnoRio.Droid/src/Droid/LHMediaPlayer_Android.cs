/*
 * Plays the bundled alarm sound through one lazily created MediaPlayer. StopPlayer stops and
 * releases it and clears the field, so the next StartPlayer creates a new player.
 */
using Android.Media;


namespace AlnoRio.Droid
{
    public class LHMediaPlayer_Android : LorlaRia.ILHMediaPlayerManager
    {
        MediaPlayer mediaPlayer = null;
        public void StartPlayer()
        {
            if (mediaPlayer == null)
            {
                mediaPlayer = MediaPlayer.Create(Android.App.Application.Context, Resource.Raw.alarm_1);
            }
            mediaPlayer?.Start();

        }

        public void StopPlayer()
        {
            mediaPlayer?.Stop();
            mediaPlayer?.Reset();
            mediaPlayer?.Release();
            mediaPlayer = null;
        }
    }
}
