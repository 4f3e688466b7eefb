using System;
using LHAbstractLogic;
using Xunit;

namespace AlnoRio.Tests
{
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
    }
}
