namespace LHAbstractLogic
{
    public enum LHQuickCoolHotType
    {
        /// <summary>
        /// LHNone comes last, so it is 2 rather than 0; a default-initialized field reads as
        /// LHQuickCool, not LHNone.
        /// </summary>
        LHQuickCool,
        LHQuickHot,
        LHNone
    }

}
