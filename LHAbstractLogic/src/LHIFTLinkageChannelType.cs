/*
 * Lists linkage channel kinds by number: the app channel is 0, and the two link kinds are 100 and
 * 101.
 */
namespace LHAbstractLogic
{
    public enum LHIFTLinkageChannelType
    {
        ChannelTypeAPP,
        ChannelTypeHalfLink = 100,
        ChannelTypeRecomLink_GatewayFunc = 101,
        /// <summary>
        /// APPS shares value 0 with ChannelTypeAPP, so ToString may return either name.
        /// </summary>
        APPS = ChannelTypeAPP,

    }

}
