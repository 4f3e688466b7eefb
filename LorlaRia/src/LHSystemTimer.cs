/*
 * Thin layer over Device.StartTimer. The first two methods run a plain Action on the main thread
 * once or a fixed number of times, and StartTimer hands the repeat decision to the caller's
 * Func<bool>. None returns a handle, so a timer stops only when its tick returns false.
 */
using System;
using Xamarin.Forms;

namespace LorlaRia
{
    public class LHSystemTimer
    {
        private LHSystemTimer()
        {
   
        }

        /// <summary>
        /// 在UI线程执行，不能用于网络请求，没有网络请求是因为，某界面超时后，切换到另一界面，另一界面的请求会被超时唤醒；
        /// 也没有cancle 方法
        /// </summary>
        public static void StartTimerWithOutRepeat(double interval, Action callBack)
        {
            //set timer excute once
            Device.StartTimer(TimeSpan.FromSeconds(interval), () => {
                LHThread2UIHandler.HandleAction(callBack);
                return false; // return false to stop timer
            });
        }

        /// <summary>
        /// 在UI线程执行，不能用于网络请求，没有网络请求是因为，某界面超时后，切换到另一界面，另一界面的请求会被超时唤醒；
        /// 也没有cancle 方法
        /// </summary>
        public static void StartTimerWithRepeatCount(double interval, int repeatCount, Action callBack)
        {
            //repeatCount not containt the first one
            int number = 0;
            // Counts ticks in a captured local. With repeatCount 2, the ticks see number 1, 2, 3
            // and return true, true, false, so callBack runs three times. A count of 0 or less
            // runs it once.
            Device.StartTimer(TimeSpan.FromSeconds(interval), () => {
                number++;
                LHThread2UIHandler.HandleAction(callBack);
                if (number <= repeatCount)
                {
                    return true;
                }
                return false;
            });
        }

        public static void StartTimer(double interval, Func<bool> callBack)
        {
            Device.StartTimer(TimeSpan.FromSeconds(interval), () => {
                // Called directly rather than through LHThread2UIHandler; its return value decides
                // whether the timer fires again.
                return callBack();
            });
        }
    }


}
