/*
 * Keeps one process-wide Context in a singleton. The nested holder class creates the instance the
 * first time Instance is read, and callers set and read Context through that instance.
 */
using Android.Content;
using Android.App;

namespace AlnoRio.Droid
{
    public class ApplicationInstance
    {
        // Private constructor to avoid client applications to use constructor
        private ApplicationInstance()
        {
        }

        public static ApplicationInstance Instance
        {
            get { return SingletonHolder.HOLDER; }
        }

        public Context Context { get; set; }

        private static class SingletonHolder
        {
            public static ApplicationInstance HOLDER = new ApplicationInstance();
        }
    }
}
