/*
 * Checks the camera video view's connection events through a subclass that records each listener
 * set on it. One Java listener is shared by the Success and Fail events, a failure reaches only
 * Fail handlers, and the listener is cleared once both handlers are removed.
 */
using System;
using System.Collections.Generic;
using Com.Prisalin.Camera;
using Xunit;

namespace AlnoRio.Tests
{
    [Collection("app")]
    public class CameraRulesTests
    {
        class VideoViewSeen : CameraVideoView
        {
            public readonly List<IConnectResultListener> Set = new List<IConnectResultListener>();
            public VideoViewSeen() : base(Android.App.Application.Context) { }
            public override void SetConnectResultListener(IConnectResultListener p0) => Set.Add(p0);
        }

        [Fact]
        public void TheCameraViewTellsAFailedConnectionApartAndKeepsItsListenerUntilTheLastHandlerGoes()
        {
            var view = new VideoViewSeen();
            var seen = new List<string>();
            EventHandler success = (s, e) => seen.Add("success"), fail = (s, e) => seen.Add("fail");
            view.Success += success;
            view.Fail += fail;
            var listener = Assert.Single(view.Set);
            listener.OnFail();
            Assert.Equal(new[] { "fail" }, seen);
            view.Fail -= fail;
            Assert.Single(view.Set);
            view.Success -= success;
            // With Success still attached after Fail went, the listener stayed; removing Success
            // too sets it to null.
            Assert.Null(view.Set[1]);
        }
    }
}
