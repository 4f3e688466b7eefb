// Point id parts ("type.instance.property") that the LHPointDevice* tables build their ids from,
// under the three names those tables use; the numbers are those of the literal ids in this library
// (0.x.85, 4.x.85, 8.0.20xx, 13.x.85, 14.x.85) and of the cloud's data.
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

    public static class LHPointBase
    {
        public const int OBJECT_ANALOG_INPUT = 0;
        public const int OBJECT_BINARY_INPUT = 3;
        public const int OBJECT_BINARY_OUTPUT = 4;
        public const int OBJECT_MULTI_STATE_INPUT = 13;
        public const int PROP_PRESENT_VALUE = 85;
    }

    public enum PropertyObjectType
    {
        ANALOG_INPUT = 0,
        BINARY_INPUT = 3,
        BINARY_OUTPUT = 4,
        DEVICE = 8,
        MULTI_STATE_INPUT = 13,
        MULTI_STATE_OUTPUT = 14,
        PROGRAM = 16
    }

    public enum PropertyIdentifier
    {
        PROP_MAXIMUM_VALUE = 65,
        PROP_PRESENT_VALUE = 85,
        // device properties of the AC partner (8.0.x), beside the common 8.0.2001-2016
        DEVICE_IR_TYPE_PROPERTY_ID = 2017,
        DEVICE_BRAND_ID_PROPERTY_ID = 2018,
        DEVICE_REMOTE_ID_PROPERTY_ID = 2019,
        DEVICE_STATUS_TYPE_PROPERTY_ID = 2020
    }
}
