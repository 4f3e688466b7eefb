/*
 * Checks LHAbstractLogic rules below the pages: the device class chosen for a model, the point
 * tables' lookup from attribute to point and back, cached values for two services of one type, the
 * signed-in user's linkage database file, and an LHRemoteItem's round trip through its JSON. Tests
 * that change shared state, the cloud's switch values or the user id, restore it in finally.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LHAbstractLogic;
using Xunit;

namespace AlnoRio.Tests
{
    [Collection("app")]
    public class LHAbstractLogicRulesTests
    {
        /// <summary>
        /// The last row holds a model with no match, which falls back to LHDeviceBase.
        /// </summary>
        [Theory]
        [InlineData("prisalin.gateway.v3", typeof(LHDeviceGateway))]
        [InlineData("prisalin.ctrl_ln2.v1", typeof(LHDeviceCtrlLn2))]
        [InlineData("prisalin.plug.v1", typeof(LHDevicePlug))]
        [InlineData("prisalin.curtain.v1", typeof(LHDeviceCtrlCurtain))]
        [InlineData("prisalin.ctrl_vrv.v1", typeof(LHDeviceVRVAircon))]
        [InlineData("nobody.thing.v1", typeof(LHDeviceBase))]
        public void ModelPicksItsDeviceType(string model, Type expected)
        {
            Assert.Equal(expected, LHDeviceAdapter.GetSpecificDeviceByModel(model));
        }

        [Fact]
        public void PointTablesAnswerThroughTheAndroidMethodLookup()
        {
            // Forms is set up before any device is built.
            TestPlatform.EnsureForms();
            var plug = new LHDevicePlug(new Dictionary<string, object> { { "did", "dev.plug001" }, { "model", "prisalin.plug.v1" } });
            // The plug's isOpened attribute maps to point 4.1.85, and that point maps back to the
            // same name.
            Assert.Equal("4.1.85", LHPointMap.FetchPointByAttributeName("isOpened", plug));
            Assert.Equal("isOpened", LHPointMap.FetchAttributeNameByPoint("4.1.85", plug));
            var gateway = new LHDeviceGateway(new Dictionary<string, object> { { "did", "dev.gw001" }, { "model", "prisalin.gateway.v3" } });
            Assert.Equal(typeof(LHPointDeviceGateway), LHPointDeviceBase.FetchPointDeviceType(gateway));
        }

        [Fact]
        public void TwoServicesOfOneTypeShowTheirOwnCachedValues()
        {
            TestPlatform.SignedIn();
            var cloud = TestPlatform.Cloud;
            var host = TestPlatform.Host;
            void Set(string point, string value) { lock (cloud.State) cloud.Find("devices", "did", "dev.sw001")["attrs"][point]["value"] = value; }
            Dictionary<string, object> Raw(string sid) => new Dictionary<string, object> { { "sid", sid }, { "sType", "S_CONTROL_SWITCH" } };
            string OnOff(LHBaseService s) => s.ServiceType.Attrs.Find(a => a.Attr == "on_off").AttrValue;
            // The two channels get different values, so a shared cache would show up as equal
            // values.
            Set("4.1.85", "1");
            Set("4.2.85", "0");
            try
            {
                // Service types are fetched first; OnOff reads each service's ServiceType
                // attributes.
                TestPlatform.Call<List<LHServiceType>>(k => LHServiceRequestManager.FetchServiceTypesUI((t, e) => k(t)));
                // The switch's two channels read once, which caches their values; then built again from the service list
                var read = host.Invoke(() => new List<LHBaseService> { new LHBaseService(Raw("svc.sw001.left")), new LHBaseService(Raw("svc.sw001.right")) });
                TestPlatform.Call<List<LHBaseService>>(k => LHBaseService.BatchServicesFetchStatus(read, (s, e) => k(s)));
                // Fresh objects with no fetch: their values can come only from the cache, "1" for
                // the left channel and "0" for the right.
                var shown = host.Invoke(() => new[] { new LHBaseService(Raw("svc.sw001.left")), new LHBaseService(Raw("svc.sw001.right")) }.Select(OnOff).ToArray());
                Assert.Equal(new[] { "1", "0" }, shown);
            }
            finally { Set("4.1.85", "0"); }
        }

        [Fact]
        public void LinkageDatabaseIsTheSignedInUsersFile()
        {
            TestPlatform.SignedIn();
            var user = LHUser.instance.UserId;
            // Switches the user id, then reads the database file name the linkage manager uses.
            string File(string userId) => TestPlatform.Host.Invoke(() =>
            {
                LHUser.instance.UserId = userId;
                return System.IO.Path.GetFileName(LHLinkageGroupDBManager.Instance.dbCn.DataBase.DatabasePath);
            });
            try
            {
                // The name is "LHDB", then the user id, then ".db3": u.1001 gives LHDBu.1001.db3.
                Assert.Equal("LHDBu.1001.db3", File("u.1001"));
                Assert.Equal("LHDBu.1002.db3", File("u.1002"));
            }
            finally { TestPlatform.Host.Invoke(() => LHUser.instance.UserId = user); }
        }

        [Fact]
        public void RemoteItemKeepsItsTypeThroughItsJson()
        {
            foreach (var deviceType in new[] { 1, 2, 3, 5 })
            {
                var item = new LHRemoteItem(new Dictionary<string, object> { { "id", 7 }, { "type", deviceType } });
                var again = new LHRemoteItem(item.JsonObject());
                // Id and type are compared together as one tuple for each type.
                Assert.Equal((item.remoteID, item.type), (again.remoteID, again.type));
            }
        }
    }
}
