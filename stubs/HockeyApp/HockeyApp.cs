// Stands in for HockeyApp for Android (crash reports, usage metrics, feedback): there is no
// HockeyApp service here, so registering and naming the user send nothing anywhere.
namespace HockeyApp.Android
{
    public static class CrashManager
    {
        public static void Register(global::Android.Content.Context context)
        {
        }

        public static void Register(global::Android.Content.Context context, string appIdentifier)
        {
        }
    }

    public static class FeedbackManager
    {
        public static void SetUserName(string userName)
        {
        }
    }
}

namespace HockeyApp.Android.Metrics
{
    public static class MetricsManager
    {
        public static void Register(global::Android.App.Application application, string appIdentifier)
        {
        }
    }
}
