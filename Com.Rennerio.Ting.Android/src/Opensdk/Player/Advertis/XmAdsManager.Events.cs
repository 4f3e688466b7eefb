/*
 * Exposes the Java ad-status listener as seven .NET events that all share one listener object.
 * Each add accessor asks EventHelper for the implementor held in
 * weak_implementor_SetAdsStatusListener. When none is alive, EventHelper builds one with
 * __CreateIXmAdsStatusListenerImplementor and registers it through SetAdsStatusListener, then
 * appends the handler to the matching delegate on that implementor. Each remove accessor takes the
 * handler off again. Once IXmAdsStatusListenerImplementor.__IsEmpty reports no handlers left, it
 * clears the Java listener by calling SetAdsStatusListener(null). Subscribing to several events
 * therefore reuses one registration rather than replacing it.
 */
using System;
using Java.Interop;
using Android.Runtime;
using Android.Util;
using Com.Rennerio.Ting.Android.Opensdk.Player.Service;
using Com.Rennerio.Ting.Android.Opensdk.Player.Advertis;

namespace Com.Rennerio.Ting.Android.Opensdk.Player.Advertis
{
    public partial class XmAdsManager
    {
        /// <summary>
        /// Subscribing here first creates and registers the shared listener if no other event has
        /// done so. The handler is stored on the implementor's OnAdsStartBufferingHandler delegate,
        /// not on this class.
        /// </summary>
        public event EventHandler AdsStartBuffering
        {
            add
            {
                // The lambda runs after the implementor has been obtained, so the handler is
                // attached whether that implementor was just created or reused.
                EventHelper.AddEventHandler<IXmAdsStatusListener, IXmAdsStatusListenerImplementor>(
                    ref weak_implementor_SetAdsStatusListener,
                    __CreateIXmAdsStatusListenerImplementor,
                    SetAdsStatusListener,
                    (h) => h.OnAdsStartBufferingHandler += value
                );
            }
            remove
            {
                // Removal detaches the Java listener only when every event's delegate on the
                // implementor is empty. For example, with handlers on AdsStartBuffering and Error,
                // removing the buffering handler leaves the listener registered until the Error
                // handler is removed too.
                EventHelper.RemoveEventHandler<IXmAdsStatusListener, IXmAdsStatusListenerImplementor>(
                    ref weak_implementor_SetAdsStatusListener,
                    IXmAdsStatusListenerImplementor.__IsEmpty,
                    __v => SetAdsStatusListener(null),
                    h => h.OnAdsStartBufferingHandler -= value
                );
            }
        }

        public event EventHandler AdsStopBuffering
        {
            add
            {
                EventHelper.AddEventHandler<IXmAdsStatusListener, IXmAdsStatusListenerImplementor>(
                    ref weak_implementor_SetAdsStatusListener,
                    __CreateIXmAdsStatusListenerImplementor,
                    SetAdsStatusListener,
                    (h) => h.OnAdsStopBufferingHandler += value
                );
            }
            remove
            {
                EventHelper.RemoveEventHandler<IXmAdsStatusListener, IXmAdsStatusListenerImplementor>(
                    ref weak_implementor_SetAdsStatusListener,
                    IXmAdsStatusListenerImplementor.__IsEmpty,
                    __v => SetAdsStatusListener(null),
                    h => h.OnAdsStopBufferingHandler -= value
                );
            }
        }

        public event EventHandler CompletePlayAds
        {
            add
            {
                EventHelper.AddEventHandler<IXmAdsStatusListener, IXmAdsStatusListenerImplementor>(
                    ref weak_implementor_SetAdsStatusListener,
                    __CreateIXmAdsStatusListenerImplementor,
                    SetAdsStatusListener,
                    (h) => h.OnCompletePlayAdsHandler += value
                );
            }
            remove
            {
                EventHelper.RemoveEventHandler<IXmAdsStatusListener, IXmAdsStatusListenerImplementor>(
                    ref weak_implementor_SetAdsStatusListener,
                    IXmAdsStatusListenerImplementor.__IsEmpty,
                    __v => SetAdsStatusListener(null),
                    h => h.OnCompletePlayAdsHandler -= value
                );
            }
        }

        /// <summary>
        /// Error, GetAdsInfo and StartPlayAds pass typed event arguments. Their add and remove
        /// paths are the same as for the events without arguments, on the same shared implementor.
        /// </summary>
        public event EventHandler<ErrorEventArgs> Error
        {
            add
            {
                EventHelper.AddEventHandler<IXmAdsStatusListener, IXmAdsStatusListenerImplementor>(
                    ref weak_implementor_SetAdsStatusListener,
                    __CreateIXmAdsStatusListenerImplementor,
                    SetAdsStatusListener,
                    (h) => h.OnErrorHandler += value
                );
            }
            remove
            {
                EventHelper.RemoveEventHandler<IXmAdsStatusListener, IXmAdsStatusListenerImplementor>(
                    ref weak_implementor_SetAdsStatusListener,
                    IXmAdsStatusListenerImplementor.__IsEmpty,
                    __v => SetAdsStatusListener(null),
                    h => h.OnErrorHandler -= value
                );
            }
        }

        public event EventHandler<GetAdsInfoEventArgs> GetAdsInfo
        {
            add
            {
                EventHelper.AddEventHandler<IXmAdsStatusListener, IXmAdsStatusListenerImplementor>(
                    ref weak_implementor_SetAdsStatusListener,
                    __CreateIXmAdsStatusListenerImplementor,
                    SetAdsStatusListener,
                    (h) => h.OnGetAdsInfoHandler += value
                );
            }
            remove
            {
                EventHelper.RemoveEventHandler<IXmAdsStatusListener, IXmAdsStatusListenerImplementor>(
                    ref weak_implementor_SetAdsStatusListener,
                    IXmAdsStatusListenerImplementor.__IsEmpty,
                    __v => SetAdsStatusListener(null),
                    h => h.OnGetAdsInfoHandler -= value
                );
            }
        }

        public event EventHandler StartGetAdsInfo
        {
            add
            {
                EventHelper.AddEventHandler<IXmAdsStatusListener, IXmAdsStatusListenerImplementor>(
                    ref weak_implementor_SetAdsStatusListener,
                    __CreateIXmAdsStatusListenerImplementor,
                    SetAdsStatusListener,
                    (h) => h.OnStartGetAdsInfoHandler += value
                );
            }
            remove
            {
                EventHelper.RemoveEventHandler<IXmAdsStatusListener, IXmAdsStatusListenerImplementor>(
                    ref weak_implementor_SetAdsStatusListener,
                    IXmAdsStatusListenerImplementor.__IsEmpty,
                    __v => SetAdsStatusListener(null),
                    h => h.OnStartGetAdsInfoHandler -= value
                );
            }
        }

        public event EventHandler<StartPlayAdsEventArgs> StartPlayAds
        {
            add
            {
                EventHelper.AddEventHandler<IXmAdsStatusListener, IXmAdsStatusListenerImplementor>(
                    ref weak_implementor_SetAdsStatusListener,
                    __CreateIXmAdsStatusListenerImplementor,
                    SetAdsStatusListener,
                    (h) => h.OnStartPlayAdsHandler += value
                );
            }
            remove
            {
                EventHelper.RemoveEventHandler<IXmAdsStatusListener, IXmAdsStatusListenerImplementor>(
                    ref weak_implementor_SetAdsStatusListener,
                    IXmAdsStatusListenerImplementor.__IsEmpty,
                    __v => SetAdsStatusListener(null),
                    h => h.OnStartPlayAdsHandler -= value
                );
            }
        }

        /// <summary>
        /// Held weakly so this manager does not keep the implementor alive by itself. If the
        /// implementor has been collected, the next subscription builds a fresh one and registers
        /// it again.
        /// </summary>
        private WeakReference weak_implementor_SetAdsStatusListener;

        /// <summary>
        /// Factory that EventHelper calls only when no live implementor exists. The new implementor
        /// receives this manager as its constructor argument.
        /// </summary>
        private IXmAdsStatusListenerImplementor __CreateIXmAdsStatusListenerImplementor()
        {
            return new IXmAdsStatusListenerImplementor(this);
        }
    }
}
