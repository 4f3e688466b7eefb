using LHAbstractLogic.LHDao;
using Xamarin.Forms;
using BelroTor;
using LHAbstractLogic.Constants;
using Newtonsoft.Json;
using MvvmHelpers;
using LHAbstractLogic;
using LHAbstractLogic.Entities;
using Newtonsoft.Json.Linq;

namespace WelveTro {
#if false // repeat of LHServiceDoorManage.cs (LHDoorDescType), built from there
    public enum LHDoorDescType {
        DescAll,
        DescContent,
        DescValue
    }
#endif

    /// <summary>
    /// Comparison a rule applies to its value: above, equal to or below.
    /// </summary>
    public enum LHServiceRuleOperator {
        Operator_Above,
        Operator_Equal,
        Operator_Below
    }
}
