/*
 * Defines the high, medium and low sensitivity levels, whose values 1 to 3 are the ints the device
 * manager reports, plus plain display properties.
 */
namespace CynoRen
{
    public class LHSmokeGasSensitivityData
    {

        public enum Sensitivity_Type
        {
            high = 1,
            medium = 2,
            low = 3
        }

        public LHSmokeGasSensitivityData()
        {

        }
        public string Title { get; set; }
        public string SubTitle { get; set; }
        public int Identify { get; set; }
        public string ActionIcon { get; set; }
    }

}
