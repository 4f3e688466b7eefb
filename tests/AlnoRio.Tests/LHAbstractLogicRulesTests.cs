using System;
using System.Collections.Generic;
using LHAbstractLogic;
using Xunit;

namespace AlnoRio.Tests
{
    [Collection("app")]
    public class LHAbstractLogicRulesTests
    {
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
            TestPlatform.EnsureForms();
            var plug = new LHDevicePlug(new Dictionary<string, object> { { "did", "dev.plug001" }, { "model", "prisalin.plug.v1" } });
            Assert.Equal("4.1.85", LHPointMap.FetchPointByAttributeName("isOpened", plug));
            Assert.Equal("isOpened", LHPointMap.FetchAttributeNameByPoint("4.1.85", plug));
            var gateway = new LHDeviceGateway(new Dictionary<string, object> { { "did", "dev.gw001" }, { "model", "prisalin.gateway.v3" } });
            Assert.Equal(typeof(LHPointDeviceGateway), LHPointDeviceBase.FetchPointDeviceType(gateway));
        }
    }
}
