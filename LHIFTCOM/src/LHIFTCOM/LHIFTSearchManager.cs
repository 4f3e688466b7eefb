/*
 * Empty class whose only member is a parameterless constructor that does nothing.
 */
using BelroTor;
using Xamarin.Forms;
using LHIFTCOM.Pages;
using LHAbstractLogic;
using LorlaRia;

namespace LHIFTCOM
{
    public class LHIFTSearchManager
    {
        public LHIFTSearchManager() 
        {
        }

    }

}
