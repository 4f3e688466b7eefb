/*
 * Holds one selectable row of the device replacement list: the device's name and icon, its did as
 * the row identity, and a check icon that follows the Checked state.
 */
using LHAbstractLogic;
using LorlaRia;
using Xamarin.Forms;

namespace CynoRen
{
    public class LHReplaceDeviceModel : LHBaseData
    {
        bool check = false;
        public LHDeviceBase realDevice;
        public string Title { get; set; }
        public string DeviceIcon { get; set; }
        public string CheckedIcon { get; set; }

        /// <summary>
        /// Setting Checked swaps CheckedIcon between the check image and an empty string, keeping
        /// the icon in step with the flag.
        /// </summary>
        public bool Checked
        {
            get { return check; }
            set
            {
                check = value;
                if (check)
                {
                    CheckedIcon = "ld_0.png";
                }
                else
                {
                    CheckedIcon = "";
                }
            }
        }

        public LHReplaceDeviceModel(LHDeviceBase device, bool hasChecked = false)
        {
            if (hasChecked)
            {
                CheckedIcon = "ld_0.png";
            }
            else
            {
                CheckedIcon = "";
            }

            Title = device.name;
            DeviceIcon = device.GetDeviceIconFileName(0);
            Identify = device.did;

            realDevice = device;

            // A null or empty device name becomes a single space.
            if (string.IsNullOrEmpty(Title))
            {
                Title = " ";
            }
        }
    }
}
