/*
 * Builds the fixed catalogue of device kinds a user can pick from when adding a device, grouped
 * into gateway, sensor and control collections. The constructor sets the page title and then fills
 * the collections once. Nothing here reads the network or the device cache. Each entry is a new,
 * unbound device object whose only set field is model.
 */
using MvvmHelpers;
using BelroTor;
using LHAbstractLogic;
using LorlaRia;
using Xamarin.Forms;
using AlraVioResources = LHFastLink.LHFastLinkResources;
namespace LHFastLink
{
	public class LHAddDeviceViewModel : LHViewModelBase
	{
		/// <summary>
		/// Assigned once in BuildData. As a plain auto-property it raises no change notification,
		/// so assigning a new collection later replaces the object without telling any listener,
		/// while Add or AddRange on the existing collection does notify.
		/// </summary>
		public ObservableRangeCollection<LHDeviceBase> GatewayList { get; set;}
		public ObservableRangeCollection<LHDeviceBase> SensorList { get; set;}
		public ObservableRangeCollection<LHDeviceBase> CtrlList { get; set;}
		public ObservableRangeCollection<LHDeviceBase> OthersList { get; set;}

		public LHAddDeviceViewModel (LHAddDevicePage page): base(page)
		{
			this.Title = AlraVioResources.Device_Add;
			// Runs inside the constructor, so all three filled collections exist before any caller
			// receives the view model.
			this.BuildData ();
		}
			
		/// <summary>
		/// Every entry is built with an object initializer that sets only model from a
		/// LHDeviceModelInfo constant. To offer a new device kind, add one line to the matching
		/// list. Entries keep the order written here.
		/// </summary>
		void BuildData()
		{
			//Gateway
			this.GatewayList = new ObservableRangeCollection<LHDeviceBase> () { 
				new LHDeviceGateway(){model = LHDeviceModelInfo.LHHubModel} ,
				new LHDeviceACGateway(){model = LHDeviceModelInfo.LHACpartnerModel} ,
				new LHDeviceDongle(){model = LHDeviceModelInfo.LHDongleModel} ,
                new LHDeviceCameraGateway(){model = LHDeviceModelInfo.LHCameraModel},
				new LHDevicePlugGateway(){model = LHDeviceModelInfo.LHPlugGateway}
			};
			//Sensor
			this.SensorList = new ObservableRangeCollection<LHDeviceBase> () { 
				new LHDeviceSensorMagnet(){model = LHDeviceModelInfo.LHMagnetModel},
				new LHDeviceSensorMotion(){model = LHDeviceModelInfo.LHMotionModel},
				new LHDeviceSensorSwitch(){model = LHDeviceModelInfo.LHSwitchModel},
				new LHDeviceSensorWeather(){model = LHDeviceModelInfo.LHWeatherModel},
				new LHDeviceSensorCube(){model = LHDeviceModelInfo.LHCubeModel},
				new LHDeviceSensorSwitch86s1(){model = LHDeviceModelInfo.LHSingleSwitchModel},
				new LHDeviceSensorSwitch86s2(){model = LHDeviceModelInfo.LHDuraSwtichModel},
				new LHDeviceSensorSmoke(){model = LHDeviceModelInfo.LHSmokeSensorModel},
				new LHDeviceSensorNatgas(){model = LHDeviceModelInfo.LHNatgasSensorModel},
				new LHDeviceSensorWaterleak(){model = LHDeviceModelInfo.LHWleakSensorModel},
				new LHDeviceDoor(){model = LHDeviceModelInfo.LHDalvorixLockModel}
			}; 
			//Control Device
			this.CtrlList = new ObservableRangeCollection<LHDeviceBase> () {
                     new LHDevicePlug(){model = LHDeviceModelInfo.LHPlugModel},

				new LHDevicePlug86(){model = LHDeviceModelInfo.LHWallPlugModel},
				new LHDeviceCtrlNeutral1(){model = LHDeviceModelInfo.LHSingleNeturalModel},
				new LHDeviceCtrlNeutral2(){model = LHDeviceModelInfo.LHDuraNeutralModel},
				new LHDeviceCtrlLn1(){model = LHDeviceModelInfo.LHSingleWithNeutrlModel},
				new LHDeviceCtrlLn2(){model = LHDeviceModelInfo.LHDuraWithNeutrlModel},
				new LHDeviceCtrlAc(){model = LHDeviceModelInfo.LHCtrlAc},
				new LHDeviceCtrlCurtain(){model = LHDeviceModelInfo.LHCurtainModel},
				new LHDeviceCtrlCT(){model = LHDeviceModelInfo.LHCtrlCTModel},
				new LHDeviceCtrlRGB(){model = LHDeviceModelInfo.LHCtrlRGBLightModel},
				new LHDeviceCtrlDimmer(){model = LHDeviceModelInfo.LHCtrlDimmerModel},
				new LHDeviceVRVAircon(){model = LHDeviceModelInfo.LHCtrlVRVModel},
                    new LHDeviceDoubleChn(){ model=LHDeviceModelInfo.LHCtrlDualChn} 
			};
		}

	}
}
