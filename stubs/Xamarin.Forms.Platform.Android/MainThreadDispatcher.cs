// Stands in for Android's main looper (the UI thread's message queue) as Xamarin.Forms.Platform.Android
// uses it: Device.BeginInvokeOnMainThread, Device.StartTimer, the animation ticker and awaits on the
// UI thread all post here, and one thread turns the queue.
using System;
using System.Collections.Generic;
using System.Threading;

namespace Xamarin.Forms.Platform.Android
{
	public sealed class MainThreadDispatcher : SynchronizationContext
	{
		readonly object _lock = new object();
		readonly List<(long Due, long Seq, Action Action)> _queue = new List<(long, long, Action)>();
		readonly System.Diagnostics.Stopwatch _clock = System.Diagnostics.Stopwatch.StartNew();
		long _seq;
		bool _quit;

		/// <summary>The dispatcher of the main thread; set by Forms.Init.</summary>
		public static MainThreadDispatcher Main { get; internal set; }

		/// <summary>Raised (on the main thread) when a posted action throws; the loop goes on.</summary>
		public event EventHandler<Exception> Error;

		public Thread Thread { get; }

		public MainThreadDispatcher(Thread thread)
		{
			Thread = thread;
		}

		public bool IsMainThread => Thread.CurrentThread == Thread;

		public void Post(Action action) => PostDelayed(action, TimeSpan.Zero);

		public void PostDelayed(Action action, TimeSpan delay)
		{
			lock (_lock)
			{
				var item = (_clock.ElapsedMilliseconds + (long)Math.Max(0, delay.TotalMilliseconds), _seq++, action);
				int i = _queue.Count;
				while (i > 0 && _queue[i - 1].Due > item.Item1)
					i--;
				_queue.Insert(i, item);
				Monitor.PulseAll(_lock);
			}
		}

		/// <summary>Runs callback every interval on this thread while it returns true.</summary>
		public void StartTimer(TimeSpan interval, Func<bool> callback)
		{
			PostDelayed(() =>
			{
				if (callback())
					StartTimer(interval, callback);
			}, interval);
		}

		public override void Post(SendOrPostCallback d, object state) => Post(() => d(state));

		public override void Send(SendOrPostCallback d, object state)
		{
			if (IsMainThread)
			{
				d(state);
				return;
			}
			using (var done = new ManualResetEventSlim())
			{
				Exception error = null;
				Post(() =>
				{
					try { d(state); }
					catch (Exception e) { error = e; }
					finally { done.Set(); }
				});
				done.Wait();
				if (error != null)
					throw new AggregateException(error);
			}
		}

		public override SynchronizationContext CreateCopy() => this;

		/// <summary>Turns the queue on the main thread until Quit is called or token is cancelled.</summary>
		public void Loop(CancellationToken token = default)
		{
			using (token.Register(Quit))
			{
				while (RunOnce(Timeout.InfiniteTimeSpan)) { }
			}
		}

		/// <summary>Runs every action that is due, waiting up to wait for one; false once quit.</summary>
		public bool RunOnce(TimeSpan wait)
		{
			if (!IsMainThread)
				throw new InvalidOperationException("The main looper runs on the main thread only.");
			SetSynchronizationContext(this);
			long until = wait == Timeout.InfiniteTimeSpan ? long.MaxValue : _clock.ElapsedMilliseconds + (long)wait.TotalMilliseconds;
			Action next = null;
			lock (_lock)
			{
				while (!_quit)
				{
					long now = _clock.ElapsedMilliseconds;
					if (_queue.Count > 0 && _queue[0].Due <= now)
					{
						next = _queue[0].Action;
						_queue.RemoveAt(0);
						break;
					}
					if (now >= until)
						return true;
					long due = Math.Min(until, _queue.Count > 0 ? _queue[0].Due : long.MaxValue);
					Monitor.Wait(_lock, due == long.MaxValue ? Timeout.Infinite : (int)Math.Min(int.MaxValue, due - now));
				}
				if (_quit)
					return false;
			}
			try
			{
				next();
			}
			catch (Exception e)
			{
				Console.Error.WriteLine("Exception on the main thread: " + e);
				Error?.Invoke(this, e);
			}
			return true;
		}

		public void Quit()
		{
			lock (_lock)
			{
				_quit = true;
				Monitor.PulseAll(_lock);
			}
		}
	}
}
