using LHAbstractLogic;

namespace LHIFTCOM
{
    /// <summary>
    /// Kinds of an IFTTT template parameter as the parameter pages test them; a value parameter is
    /// an integer one, picked by number (hour and minute, door user, music list, plain number).
    /// </summary>
    public enum IFTTParamType
    {
        EIFTValue = LHIFTParams.ParamType.PARAM_TYPE_INT
    }
}
