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
        LHNone,
        // the names the AC partner pages use
        Cool = LHQuickCool, QUICKCOOLHOTSTATUS_COOL = LHQuickCool,
        Hot = LHQuickHot,
        None = LHNone, QUICKCOOLHOTSTATUS_NONE = LHNone
    }

}
