/*
 * Checks the Java bindings through small subclasses whose overrides record what the bindings pass
 * to Java. The colour seekbar and the radio player each get one Java listener, shared by all their
 * events, which is cleared or removed only when the last event handler goes. The push receiver
 * stores a client id only for the SDK's client-id action. The network library's invoker rejects a
 * Java handle of the wrong type with an InvalidCastException.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Com.Prisalin.Colorseekbar;
using Com.Rennerio.Ting.Android.Opensdk.Player;
using Com.Rennerio.Ting.Android.Opensdk.Player.Service;
using Com.Valbedor.Sdk;
using Xunit;

namespace AlnoRio.Tests
{
    /// <summary>The bindings' own rules: one Java listener per view or player, shared by its events, the push SDK's action codes, and the network library's check of a Java object's type.</summary>
    [Collection("app")]
    public class BindingsRulesTests
    {
        class SeekbarSeen : ColorSeekbar
        {
            /// <summary>
            /// Each call to the listener setter is appended here, so a second entry shows that the
            /// listener was replaced or cleared.
            /// </summary>
            public readonly List<PopSeekbar.IOnSeekBarChangeListener> Set = new List<PopSeekbar.IOnSeekBarChangeListener>();
            public SeekbarSeen() : base(Android.App.Application.Context) { }
            public override void SetOnSeekBarChangeListener(PopSeekbar.IOnSeekBarChangeListener p0) => Set.Add(p0);
        }

        [Fact]
        public void TheColourSeekbarKeepsOneListenerUntilItsLastHandlerGoes()
        {
            var bar = new SeekbarSeen();
            PopSeekbar.ProgressChangedEventArgs seen = null;
            EventHandler<PopSeekbar.ProgressChangedEventArgs> progress = (s, e) => seen = e;
            EventHandler<PopSeekbar.StopTrackingTouchEventArgs> stop = (s, e) => { };
            bar.ProgressChanged += progress;
            bar.StopTrackingTouch += stop;
            // Adding a second event handler must not set a second listener; Assert.Single fails if
            // two were set.
            var listener = Assert.Single(bar.Set);
            listener.OnProgressChanged(bar, 40, true);
            // Calling the Java callback directly checks that its three arguments reach the event
            // args unchanged: the bar, 40 and true.
            Assert.Equal((bar, 40, true), (seen.P0, seen.P1, seen.P2));
            bar.ProgressChanged -= progress;
            Assert.Single(bar.Set);
            bar.StopTrackingTouch -= stop;
            // Removing the last handler makes the binding call the setter again with null, so the
            // list holds the listener and then null.
            Assert.Null(bar.Set[1]);
        }

        class PlayerSeen : XmPlayerManager
        {
            public readonly List<IXmPlayerStatusListener> Added = new List<IXmPlayerStatusListener>(), Removed = new List<IXmPlayerStatusListener>();
            /// <summary>
            /// The handle constructor with IntPtr.Zero builds the managed wrapper without a Java
            /// player, so the recording overrides are the only ones reached.
            /// </summary>
            public PlayerSeen() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) { }
            public override void AddPlayerStatusListener(IXmPlayerStatusListener p0) => Added.Add(p0);
            public override void RemovePlayerStatusListener(IXmPlayerStatusListener p0) => Removed.Add(p0);
        }

        [Fact]
        public void TheRadioPlayerKeepsOneStatusListenerUntilItsLastHandlerGoes()
        {
            var player = new PlayerSeen();
            int buffered = -1;
            EventHandler<BufferProgressEventArgs> progress = (s, e) => buffered = e.P0;
            EventHandler pause = (s, e) => { };
            player.BufferProgress += progress;
            player.PlayPause += pause;
            var listener = Assert.Single(player.Added);
            listener.OnBufferProgress(60);
            Assert.Equal(60, buffered);
            player.BufferProgress -= progress;
            // One handler is still attached, so the player's listener must not have been removed
            // yet.
            Assert.Empty(player.Removed);
            player.PlayPause -= pause;
            // The listener removed is the same object that was added, not a new one.
            Assert.Same(listener, Assert.Single(player.Removed));
        }

        [Fact]
        public void ThePushReceiverStoresTheClientIdOnlyForTheSdksClientIdAction()
        {
            TestPlatform.EnsureForms();
            var receiver = new com.qualator.alnorio.MyPushMessageReceiver();
            // The stored client id is read first and written back in finally, so this test leaves
            // the preferences as it found them.
            var before = LorlaRia.LHPreferencesHelper.GetStringValue("ClientId");
            try
            {
                receiver.OnReceive(Android.App.Application.Context, new Intent().PutExtra("action", PushConsts.GetClientid).PutExtra("clientid", "cid-h8"));
                Assert.Equal("cid-h8", LorlaRia.LHPreferencesHelper.GetStringValue("ClientId"));
                // An intent with a different action code but its own client id must leave the
                // stored id unchanged.
                receiver.OnReceive(Android.App.Application.Context, new Intent().PutExtra("action", 10006).PutExtra("clientid", "cid-other"));
                Assert.Equal("cid-h8", LorlaRia.LHPreferencesHelper.GetStringValue("ClientId"));
            }
            finally
            {
                LorlaRia.LHPreferencesHelper.SetStringValue("ClientId", before);
            }
        }

        [Fact]
        public void TheNetworkLibraryRefusesAJavaObjectThatIsNotItsHttpGetBeforeWrappingIt()
        {
            var invoker = typeof(Com.Bratelix.Network.HostManager).GetNestedType("IHttpGetInvoker", System.Reflection.BindingFlags.NonPublic);
            // Activator.CreateInstance wraps an exception thrown by the constructor in
            // TargetInvocationException; the check is made on the inner exception, before any
            // wrapping of the arbitrary handle.
            var thrown = Assert.Throws<System.Reflection.TargetInvocationException>(() => Activator.CreateInstance(invoker, new object[] { new IntPtr(42), JniHandleOwnership.DoNotTransfer }));
            Assert.Contains("com.bratelix.network.HostManager.HttpGet", Assert.IsType<InvalidCastException>(thrown.InnerException).Message);
        }
    }
}
