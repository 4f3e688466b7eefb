/*
 * Shows the result after a sub-device is added and counts how many such pages were built since the
 * last reset. The static count rises in each constructor and returns to zero on Finish or Back.
 * Continue leads back to the gateway choice page for another device of the same model, so the
 * count keeps growing across that loop.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using static LHFastLink.LHFastLink;

using BelroTor;
using LHAbstractLogic;
using LorlaRia;

namespace LHFastLink
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class LHAddSubDeviceSucceedPage : LHBaseRootPage
	{
        /// <summary>
        /// Shared by all instances; for example, the third page built since the last reset gets
        /// (3/3) in its title.
        /// </summary>
        static int count = 0;
        public LHDeviceBase device { get; set; }
	    public LHAddSubDeviceSucceedPage(LHDeviceBase dev = null)
		{
			InitializeComponent ();

		    device = dev;

		    count++;
            Title = LHFastLinkResources.Device_Add_Subdevice_Succeed_Title + " (" + count + "/" + count + ")";

		    NoBackButton = false;
            // The success layout is only made visible for the seven sensor types tested in
            // detectDevice; for any other device, or a null one, it stays transparent.
            if (!detectDevice())
		    {
		        succeedLayout.Opacity = 0;
            }
		    else
		    {
                succeedLayout.Opacity = 1;
            }

            MessagingCenter.Send((object)this, LHSystemMessageManager.MainPageRefresh);
        }

	    public bool detectDevice()
	    {
	        
	        if (device is LHDeviceSensorMagnet ||
	            device is LHDeviceSensorMotion ||
	            device is LHDeviceSensorWeather ||
	            device is LHDeviceSensorHt ||
	            device is LHDeviceSensorSwitch ||
	            device is LHDeviceSensorSwitch86s1 ||
	            device is LHDeviceSensorSwitch86s2)
	        {
	            return true;
	        }

	        return false;
	    }

        async void OnContinue(object o, EventArgs e)
	    {
	        var madel = device;
	        if (null == madel)
	            return;

            LHLocation.instance.FetchLocation();
            // Stops without navigating when the model maps to no type name.
            if (string.IsNullOrEmpty(LHDeviceModelInfo.GetTypeNameByModel(madel.model)))
                return;
            
            await Navigation.PushAsync(new LHAddSubDeviceChooseGatewayPage(madel.model));


	    }

	    void OnFinish(object o, EventArgs e)
	    {
	        count = 0;
            Navigation.PopToRootAsync();
        }

	    public override void OnBack()
	    {
            count = 0;
            Navigation.PopToRootAsync();
        }
	}
}
