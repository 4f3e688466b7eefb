namespace CynoRen
{
    /// <summary>
    /// Written for LHAcPartnerDevicePage: the query type that ends the IR service's
    /// "/ir/aclist/" address.
    /// </summary>
    public enum IRRequestKey
    {
        IRQueryType_brandlist,
    }
}
