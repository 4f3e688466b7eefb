/*
 * Tells startup whether the app is launching or a gateway was just added.
 */
using LorlaRia;
using LHAbstractLogic;

namespace AlnoRio
{
    /// <summary>
    /// 启动方式
    /// </summary>
    public enum StartupType
    {
        InitApp,
        AddGatewaySuccess,
    }
}
