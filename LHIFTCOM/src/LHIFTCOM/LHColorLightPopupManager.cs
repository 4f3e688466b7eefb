/*
 * Bridges a colour-and-brightness popup to one light device, either a gateway light or an RGB
 * light chosen from the device model at construction. The constructor wires the popup's picker
 * callbacks to controlColor and controlBright, which send each change straight to the device and
 * record it in finalRgbValue and finalBrightValue. Show opens the popup, then fetchStatus reads
 * the device's current colour and brightness to seed those values and the pickers. Confirming
 * closes the popup, passes the final values to afterChosedCallBack and then sends 0 to the
 * device's corridor or power control.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using BelroTor;
using LorlaRia;
using LHAbstractLogic;

namespace LHIFTCOM
{
	public class LHColorLightPopupManager
	{
		private LHDeviceGateway gateWayDevice;
		private LHDeviceCtrlRGB rgbDevice;
		private LHLinkageColorAndBrightMenuPopup menuPopPage;
		/// <summary>
		/// Last colour read from the device, with the top byte stripped; convertRgbToARgb falls
		/// back to it when given colour 0 and no colour has been picked yet.
		/// </summary>
		private int oldRgbValue;
		private int newRgbVaValue;
		private int oldBrightValue;
		/// <summary>
		/// Latest brightness, from the device or the bright picker; convertRgbToARgb packs it into
		/// the top byte of every colour sent.
		/// </summary>
		private int newBrightValue;
		/// <summary>
		/// Reported to afterChosedCallBack on confirm; both stay 0 until fetchStatus succeeds or a
		/// picker changes them.
		/// </summary>
		private int finalRgbValue;
		private int finalBrightValue;
		private string deviceType;
		private readonly string GATEWAYLIGHT_TYPE = "gateway";
		private readonly string RGBLIGHT_TYPE = "rgb";
		public Action<int,int> afterChosedCallBack;       

		public LHColorLightPopupManager(LHLinkageColorAndBrightMenuPopup popupPage, LHDeviceBase currentDevice)
		{
			// The gateway model is tested first; if the model matches neither, deviceType stays
			// null and no device call is ever made.
			if (currentDevice.model.Contains(LHDeviceModelInfo.LHGatewayModel))
			{
				gateWayDevice = new LHDeviceGateway(currentDevice);
				deviceType = GATEWAYLIGHT_TYPE;
			}
			else if (currentDevice.model.Contains(LHDeviceModelInfo.LHCtrlRGBLightModel))
			{
				rgbDevice = new LHDeviceCtrlRGB(currentDevice);
				deviceType = RGBLIGHT_TYPE;
			}
            
			menuPopPage = popupPage;
			menuPopPage.SelectColorPickerAction = (obj) =>
			{
				controlColor(obj);
			};
			menuPopPage.SelectBrightPickerAction = (obj) =>
			{  
				controlBright(obj);
			};
		}

		public void Show()
		{  
			if (menuPopPage != null)
			{
				menuPopPage.Show();
				// Must come after menuPopPage.Show, which creates the pickers that the fetch
				// callback updates through updateDefaultValueForPicker.
				fetchStatus();
				menuPopPage.ConfimAction = async () =>
				{
					// The popup is closed before the callback runs and before the final device
					// command is sent.
					await menuPopPage.Close();
					afterChosedCallBack?.Invoke(finalRgbValue, finalBrightValue);

					if (deviceType == GATEWAYLIGHT_TYPE)
					{
						gateWayDevice.ControlCorridor(0, (arg1, arg2) =>
						{
						});
					}
					else if (deviceType == RGBLIGHT_TYPE)
					{
						rgbDevice.ControlPowerStatus(0, (arg1, arg2) =>
						{
						});
					}
				};
			}
		}

		public void controlColor(int obj)
		{  
            if (deviceType == GATEWAYLIGHT_TYPE)
            {
                // The picked colour is stored and sent with the current brightness in its top
                // byte.
                finalRgbValue = convertRgbToARgb(obj,0);
                gateWayDevice.ControlLightRGB(convertRgbToARgb(obj, 0), (arg1, arg2) =>
                {});
            }
            else if (deviceType == RGBLIGHT_TYPE)
            {
				finalRgbValue = convertRgbToARgb(obj, 0);
				rgbDevice.ControlLightRGB(convertRgbToARgb(obj, 0), (arg1, arg2) =>
				{
				});
            }
		}

        public void controlBright(int obj)
        {            
			if (deviceType == GATEWAYLIGHT_TYPE)
			{
				gateWayDevice.ControlLightBright(obj, (arg1, arg2) =>
				{
				});
				
				// Kept so that later colour changes carry this brightness in their top byte.
				oldBrightValue = obj;

			}
			else if (deviceType == RGBLIGHT_TYPE)
			{
				rgbDevice.ControlLightBright(obj, (arg1, arg2) =>
				{ 
				});

				oldBrightValue = obj;
			}
            finalBrightValue = obj;
        }


		public void fetchStatus()
		{
			if (deviceType == GATEWAYLIGHT_TYPE)
			{
				gateWayDevice.FetchStatus((arg1, arg2) =>
				{
					try
					{
						// A missing key or a value that is not a dictionary throws and is logged
						// below; the assignments come after both reads, so earlier values stay as
						// they were.
						var rgb = LHValidation.ToInt((Dictionary<string, object>)arg1["corridor_light_argb"], "value");
						var light = LHValidation.ToInt((Dictionary<string, object>)arg1["corridor_light_bright"], "value");
     
						oldRgbValue = rgb;
						finalRgbValue = rgb;
						finalBrightValue = light;
						// setupBrightValue strips the top byte from oldRgbValue; the brightness it
						// derives is then replaced by the fetched light value.
						setupBrightValue(oldRgbValue);
						menuPopPage.updateDefaultValueForPicker(oldRgbValue, light);
						oldBrightValue = light;
					}
					catch (Exception e)
					{
						LHLog.Log(LHLog.Error, "LHColorLightPopupManager fetchStatus GATEWAYLIGHT_TYPE " + e.Message);
					}
				});
			}
			else if (deviceType == RGBLIGHT_TYPE)
			{
				rgbDevice.FetchStatus((arg1, arg2) =>
				{
					try
					{
						var rgb = LHValidation.ToInt((Dictionary<string, object>)arg1["light_rgb"], "value");
						var light = LHValidation.ToInt((Dictionary<string, object>)arg1["light_level"], "value");
                        
                        finalRgbValue = rgb;
                        finalBrightValue = light;

						oldRgbValue = rgb;
						setupBrightValue(oldRgbValue);
						menuPopPage.updateDefaultValueForPicker(oldRgbValue, light);
						oldBrightValue = light;
					}
					catch (Exception e)
					{
						LHLog.Log(LHLog.Error, "LHColorLightPopupManager fetchStatus RGBLIGHT_TYPE " + e.Message);
					}
				});
			}
		}

		/// <summary>
		/// Returns colour + (brightness &lt;&lt; 24). A nonzero brightValue wins, otherwise
		/// oldBrightValue is used. A nonzero rgbValue is remembered in newRgbVaValue, while 0
		/// reuses the last remembered colour or, if there is none, oldRgbValue. Both callers pass
		/// brightValue 0.
		/// </summary>
		private int convertRgbToARgb(int rgbValue, int brightValue)
		{
			int argbValue = 0;
			if (brightValue != 0)
			{
				newBrightValue = brightValue;
			}
			else 
			{
				newBrightValue = oldBrightValue;
			}


			if (rgbValue != 0)
			{
				newRgbVaValue = rgbValue;
			}
			else
			{   
                if (newRgbVaValue == 0)
				{
					newRgbVaValue = oldRgbValue;
				}
			}

			// Example: newRgbVaValue 0xFF0000 and newBrightValue 50 give 0xFF0000 + 0x32000000 =
			// 0x32FF0000.
			argbValue = newRgbVaValue + (newBrightValue << 24);
            

			return argbValue;
		}

		/// <summary>
		/// Splits a packed value so that the low three bytes become oldRgbValue and the top byte
		/// becomes alpha1; for example, 0x32FF0000 gives alpha1 50 and oldRgbValue 0xFF0000. A
		/// negative input, which has its top bit set, is first replaced by a fixed value.
		/// </summary>
		private void setupBrightValue(int color)
		{
			if (color < 0)
			{
				color = 1694498815;
			}
            var r1 = (color >> 16) & 0xFF;
			var g1 = (color >> 8) & 0xFF;
			var b1 = (color >> 0) & 0xFF;
			Int64 alpha1 = (color >> 24);

			var cColor = Color.FromRgba(r1, g1, b1, alpha1);
			oldRgbValue = (int)(color - (alpha1 << 24));
			oldBrightValue = (int)(cColor.A * 100);
		}

	}
}
