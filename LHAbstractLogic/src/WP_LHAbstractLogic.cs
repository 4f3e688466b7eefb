// The point id parts under the names of the library's Windows Phone version (WP_LHAbstractLogic),
// which some LHPointDevice* tables still import; same numbers as ApolloPointBaseType/ApolloProperty.
namespace WP_LHAbstractLogic
{
    public class LHDevice
    {
        public enum ApplicationDataUnitType
        {
            Analoginput = 0,
            AnalogValue = 2,
            Binaryinput = 3,
            Binaryoutput = 4,
            Device = 8,
            Multistateinput = 13,
            PrivateValueU = 85,
            PrioritryArrayU = 87,
            RelinquishDefaultU = 104,
            PropStatelistU = 2016
        }
    }
}
