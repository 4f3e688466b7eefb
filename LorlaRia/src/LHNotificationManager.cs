/*
 * Routes push messages to callbacks by their "type" value. InitPushResponse gives one handler to
 * the platform ILHPush service and picks the initialiser by isAlriNix. Each message with a
 * non-empty type runs the callbacks stored under that type in ListPushCallback, then those in
 * PermenentListPushCallback. RegisterSegment and UnRegisterSegment manage the removable list
 * through wrapper delegates tracked in SegmentWrapperOwners. RegisterBackgroundSegment adds to the
 * permanent list, which nothing in this class removes from. Each wrapper passes the message's
 * "result" entry to the caller's callback through LHThread2UIHandler.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace LorlaRia
{
	public class LHNotificationManager
	{
		/// <summary>
		/// This is read only when InitPushResponse runs, so it has to be set before that call to
		/// choose the AlriNix initialiser.
		/// </summary>
		public static bool isAlriNix = false;
		public static readonly string APP_ID = "YOUR_ALRINIX_APP_ID";
		public static readonly string APP_KEY = "YOUR_ALRINIX_APP_KEY";
		public static readonly string TAG = "com.example.homeapp";
		public static readonly LHNotificationManager Instance = new LHNotificationManager();
		// for the segment to singal callback
		private Dictionary<string,List<Action<Dictionary<string, object>>>> ListPushCallback = new Dictionary<string,List<Action<Dictionary<string, object>>>>();

		// 记录segment一直监听的对象
		private Dictionary<string,List<Action<Dictionary<string, object>>>> PermenentListPushCallback = new Dictionary<string,List<Action<Dictionary<string, object>>>>();

		// wrapper stored in ListPushCallback -> callback passed to RegisterSegment
		private Dictionary<Action<Dictionary<string, object>>, Action<object>> SegmentWrapperOwners = new Dictionary<Action<Dictionary<string, object>>, Action<object>>();

		public LHNotificationManager() {}

		/// <summary>
		/// Duplicates are detected by delegate equality. RegisterSegment builds a new wrapper on
		/// every call, so registering the same callback twice stores two wrappers and the callback
		/// runs twice per message.
		/// </summary>
		void AddPushCallback(string segment, Action<Dictionary<string, object>> callback)
		{
			try
			{
				if (!ListPushCallback.ContainsKey(segment))
				{
					List<Action<Dictionary<string, object>>> delegates = new List<Action<Dictionary<string, object>>>();
					delegates.Add(callback);
					ListPushCallback.Add(segment, delegates);
				}
				else
				{
					List<Action<Dictionary<string, object>>> delegates = ListPushCallback[segment];
					if (!delegates.Contains(callback))
					{
						delegates.Add(callback);
						ListPushCallback[segment] = delegates;
					}
				}

			}
			catch (Exception ex)
			{
				LHLog.Log(LHLog.Error, "LHNotificationManager AddPushCallback " + ex.Message);
			}
		}

		void AddPermenentListPushCallback (string segment, Action<Dictionary<string, object>> callback)
		{
			if (!PermenentListPushCallback.ContainsKey(segment))
			{
				List<Action<Dictionary<string, object>>> delegates = new List<Action<Dictionary<string, object>>>();
				delegates.Add(callback);
				PermenentListPushCallback.Add(segment, delegates);
			}
			else
			{
				List<Action<Dictionary<string, object>>> delegates = PermenentListPushCallback[segment];
				if (!delegates.Contains(callback))
				{
					delegates.Add(callback);
					PermenentListPushCallback[segment] = delegates;
				}

			}
		}

		public void InitPushResponse()
		{

			// The push service calls this local function. When the service reports an error,
			// nothing runs. An exception thrown by any callback is logged, and the callbacks after
			// it are skipped.
			void PushResultHandlerCallBack(Dictionary<string, object> response, Exception err)
			{
				if (err == null)
				{
					try
					{
						string type = LHValidation.ToString(response, "type");
						if (!string.IsNullOrEmpty(type))
						{
							List<Action<Dictionary<string, object>>> singalDelegates = new List<Action<Dictionary<string, object>>>();
							// TryGetValue replaces the new list with null when the type has no
							// entry, which is why the null check follows.
							ListPushCallback.TryGetValue(type, out singalDelegates);
							if (singalDelegates != null)
							{
								foreach (var item in singalDelegates)
								{
									if (item != null)
									{
										item.Invoke(response);
									}
								}
							}

							List<Action<Dictionary<string, object>>> allDelegates = new List<Action<Dictionary<string, object>>>();
							PermenentListPushCallback.TryGetValue(type, out allDelegates);
							if (allDelegates != null)
							{
								foreach (var item in allDelegates)
								{
									if (item != null)
									{
										item.Invoke(response);
									}

								}
							}
						}

					}
					catch (Exception ex)
					{
						LHLog.Log(LHLog.Error, "LHNotificationManager InitPushResponse " + ex.Message);
					}

				}
			}

			if (!isAlriNix)
			{
				DependencyService.Get<ILHPush>().InitGetuiResponse(PushResultHandlerCallBack);
			}
			else
			{
				DependencyService.Get<ILHPush>().InitAlriNixResponse(PushResultHandlerCallBack);
			}
		}

		public void RegisterSegment(string segment, Action<object> callBack)
		{
			// The wrapper compares the message type with the segment again before passing on only
			// the "result" entry, which LHValidation.toDic extracts.
			Action<Dictionary<string, object>> wrapper = delegate (Dictionary<string, object> result)
			{
				result.TryGetValue ("type", out object seg);
				if (seg != null && seg.Equals (segment)) {
					LHThread2UIHandler.HandleAction<object>(callBack, LHValidation.toDic(result, "result"));
				}
			};
			// Maps the wrapper back to the caller's callback so UnRegisterSegment can find it from
			// the callback the caller holds.
			SegmentWrapperOwners[wrapper] = callBack;
			AddPushCallback(segment, wrapper);
		}

		public void RegisterBackgroundSegment(string segment, Action<object> callBack)
		{
			// Only the first background callback for a segment is stored, and later calls for a
			// segment that is already present are ignored.
			if (!PermenentListPushCallback.ContainsKey(segment))
			{
				AddPermenentListPushCallback(segment, delegate (Dictionary<string, object> result)
				{
					result.TryGetValue("type", out object seg);
					if (seg != null && seg.Equals(segment))
					{
						LHThread2UIHandler.HandleAction<object>(callBack, LHValidation.toDic(result, "result"));
					}
				});
			}
		}

		/// <summary>
		/// The stored delegates are wrappers built in RegisterSegment; the wrappers made for the
		/// Action&lt;object&gt; passed here are removed. Passing null removes the whole segment.
		/// </summary>
		public void UnRegisterSegment(string segment, Action<object> certainCallBack = null)
		{
			if (ListPushCallback.ContainsKey(segment))
			{
				if (certainCallBack == null)
				{
					foreach (var d in ListPushCallback[segment]) SegmentWrapperOwners.Remove(d);
					ListPushCallback.Remove(segment);
				}
				else
				{
					List<Action<Dictionary<string, object>>> delegates = ListPushCallback[segment];
					// The condition removes a wrapper only when its owner is the given callback,
					// and it deletes the owner mapping as it goes. An emptied list stays under the
					// segment key.
					delegates.RemoveAll(d => SegmentWrapperOwners.TryGetValue(d, out Action<object> owner) && owner == certainCallBack && SegmentWrapperOwners.Remove(d));

					ListPushCallback[segment] = delegates;
				}

			}
		}

		/// <summary>
		/// Returns the push service's getMessage result, or string.Empty if that call throws.
		/// </summary>
		public string getMessage()
		{
			string regId = string.Empty;
			try
			{
				regId = DependencyService.Get<ILHPush>().getMessage();
			}
			catch (Exception)
			{
				//  Unable to retrieve registrationId
			}
			return regId;
		}
	}

}
