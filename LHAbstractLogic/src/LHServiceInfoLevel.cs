using Newtonsoft.Json;

using Newtonsoft.Json.Linq;

namespace LHAbstractLogic
{
    public enum LHServiceInfoLevel
    {
        /// <summary>
        /// Values run 0 to 3 in rising severity, from offline through normal and warning to
        /// alarming; reordering changes stored numbers.
        /// </summary>
        LHServiceInfoLevel_Off, //已离线
        LHServiceInfoLevel_On, //正常开机
        LHServiceInfoLevel_Warning, //警告
        LHServiceInfoLevel_Alarming, //报警
        // the names the app pages use for the same levels
        Normal = LHServiceInfoLevel_Off, Level1 = LHServiceInfoLevel_On, secNormalFault = LHServiceInfoLevel_On,
        sec2AlarmFault = LHServiceInfoLevel_Warning, Level3 = LHServiceInfoLevel_Alarming, secAlarmFault = LHServiceInfoLevel_Alarming,
    }
}
