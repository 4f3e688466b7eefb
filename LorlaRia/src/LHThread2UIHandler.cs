/*
 * Queues an action, with up to two captured arguments, onto the main thread via
 * Device.BeginInvokeOnMainThread and returns at once. The generic overloads skip a null action
 * when the queued call runs.
 */
using System;
using Xamarin.Forms;

namespace LorlaRia
{
    public class LHThread2UIHandler
    {
        public static void HandleAction(Action action)
        {
            Device.BeginInvokeOnMainThread(action);
        }

        public static void HandleAction<T>(Action<T> action, T t)
        {
            Device.BeginInvokeOnMainThread(() => {
                action?.Invoke(t);
            });
        }

        public static void HandleAction<T, X>(Action<T, X> action, T t, X x)
        {
            Device.BeginInvokeOnMainThread(() => {
                action?.Invoke(t, x);
            });
        }
    }
}
