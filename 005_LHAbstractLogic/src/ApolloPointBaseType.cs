// Point id parts ("type.instance.property") that the LHPointDevice* tables build their ids from;
// the numbers are those the literal ids in this part use (0.x.85, 4.x.85, 8.0.20xx, 13.x.85, 14.x.85).
namespace LHAbstractLogic
{
    public static class ApolloPointBaseType
    {
        public const int PointBaseType_Analog_Input = 0;
        public const int PointBaseType_Binary_Output = 4;
        public const int PointBaseType_Device = 8;
        public const int PointBaseType_Multi_State_Input = 13;
        public const int PointBaseType_MO_Cluster = 14;
    }

    public static class ApolloProperty
    {
        public const int PROP_PRESENT_VALUE = 85;
        public const int PROP_RELINQUISH_DEFAULT = 104;
    }
}
