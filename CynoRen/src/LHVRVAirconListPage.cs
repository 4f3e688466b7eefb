/*
 * Declares a name-and-identity record for a sub air conditioner and an empty list cell.
 */
using LorlaRia;
using BelroTor;
using Newtonsoft.Json;
using Xamarin.Forms;

namespace CynoRen
{
    public class SubVRVAircon
    {
        public string Name { get; set; }

        public string AirconIdentity { get; set; }
    }

    class VRVAirconListViewCell : LHBaseCell
    {


    }
}
