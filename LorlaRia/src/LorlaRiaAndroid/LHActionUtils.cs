using System;
using Xamarin.Forms;

namespace LorlaRiaAndroid
{
	public class LHActionUtils
	{
		/// <summary>
		/// Wraps action so it fires at most once from the caller's side: either with the real
		/// result or, after timeout seconds, with timeoutReturn and a "time out" exception. The
		/// timer cannot be cancelled.
		/// </summary>
		public static Action<T, Exception> ActionTimeOut<T>(Action<T, Exception> action, double timeout, T timeoutReturn)
		{
			bool isTimeout = false;
			bool isCalled = false;

			// 延迟调用返回timeout
			LorlaRia.LHSystemTimer.StartTimerWithOutRepeat(timeout, () => {
				isTimeout = true;
				if (isCalled == false) {
					action (timeoutReturn, new Exception ("time out"));
				}
			});


			// The returned action passes on the caller's result and error; results
			// arriving after the timeout are dropped.
			Action<T, Exception> retAction = (t, err) => {
				if(isTimeout == false){
					isCalled = true;
					action(t, err);
				}
			};
			return retAction;
		}
	}
}
