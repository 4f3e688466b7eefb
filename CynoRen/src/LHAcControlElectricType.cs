/*
 * Enums for the outcome of AC learning and the period used for electricity figures.
 */
namespace CynoRen{

    public enum AcControlLearnStatusType : int{
        Success,
        Fail
    }

    public enum AcControlElectricDateType : int{

        Day,

        Week,

        Month,

        Quarter,

        Year
    }
}
