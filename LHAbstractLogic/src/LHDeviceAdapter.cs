/*
 * Maps a device model id string to the concrete device class that represents it, returning a
 * System.Type rather than an instance. GetSpecificDeviceByModel tests the id with ordinal,
 * case-sensitive substring checks in a fixed sequence. Most checks overwrite a running result, so
 * when an id matches several families the last match wins. Only the "prisalin.ctrl_vrv" and
 * "prisalin.ctrl_ln1" families return at once and bypass every later check. An id that matches
 * nothing, including an empty string, yields LHDeviceBase, and a null id throws at the first
 * Contains call.
 */
using System;
using System.Linq;
using Newtonsoft.Json;

using BratelixHomeApp_Cross;
using Newtonsoft.Json.Linq;

namespace LHAbstractLogic
{
	public class LHDeviceAdapter
	{
		/// <summary>
		/// Every check uses string.Contains, so an id with extra characters such as
		/// "prisalin.plug.v1" still matches the "prisalin.plug.v" test. Within a family, the
		/// trailing ".v", ".aq" or ".es" segment chooses between the base type and its Aq or Es
		/// variant.
		/// </summary>
		public static Type GetSpecificDeviceByModel(string model)
		{
			 // Fallback result, kept when no family matches, for example for an id such as
			 // "foo.bar".
			 Type st=typeof(LHDeviceBase);
			// The ".v", ".aq" and ".es" variants are tested before the bare "prisalin.gateway" so they
			// get their specific types; any other gateway id still maps to LHDeviceGateway.
			if (model.Contains ("prisalin.gateway.v")) {
				st = typeof(LHDeviceGateway);
			} else if (model.Contains ("prisalin.gateway.aq")) {
				st = typeof(LHDeviceGatewayAq);
			} else if (model.Contains ("prisalin.gateway.es")) {
				st = typeof(LHDeviceGatewayEs);
			} else if (model.Contains ("prisalin.gateway")) {
				st = typeof(LHDeviceGateway);
			}
			else if (model.Contains (LHDeviceModelInfo.LHPlugGateway)) {
				// Reached only when no "prisalin.gateway" substring was found, because this branch
				// closes the same else-if chain.
				st = typeof(LHDevicePlugGateway);
			}
			// Returns immediately, so an id containing "prisalin.ctrl_vrv" ignores the gateway
			// result above and cannot be replaced by the app.* or camera checks below.
			if (model.Contains ("prisalin.ctrl_vrv")) {
				return typeof(LHDeviceVRVAircon);
			}

			// From here on each family is a separate if, so a later match replaces st. For example
			// "prisalin.hub.aq1" leaves the gateway chain with LHDeviceBase, becomes LHDeviceHub
			// here, and stays that way because nothing later matches it.
			if (model.Contains ("prisalin.hub.aq")) {
				st = typeof(LHDeviceHub);
			}
			if (model.Contains ("prisalin.dongle.v")) {
				st = typeof(LHDeviceDongle);
			}
			if (model.Contains ("prisalin.acpartner.v")) {
				st = typeof(LHDeviceACGateway);
			} else if (model.Contains ("prisalin.acpartner.aq")) {
				st = typeof(LHDeviceACGatewayAq);
			} else if (model.Contains ("prisalin.acpartner.es")) {
				st = typeof(LHDeviceACGatewayEs);
			}
			if (model.Contains ("prisalin.ctrl_ln2.v")) {
				st = typeof(LHDeviceCtrlLn2);
			} else if (model.Contains ("prisalin.ctrl_ln2.aq")) {
				st = typeof(LHDeviceCtrlLn2Aq);
			} else if (model.Contains ("prisalin.ctrl_ln2.es")) {
				st = typeof(LHDeviceCtrlLn2Es);
			}
			// Like ctrl_vrv, this family returns at once: "prisalin.ctrl_ln1.aq1" yields
			// LHDeviceCtrlLn1Aq without reaching the sensor, app.* or camera checks.
			if (model.Contains ("prisalin.ctrl_ln1.v")) {
				return typeof(LHDeviceCtrlLn1);
			} else if (model.Contains ("prisalin.ctrl_ln1.aq")) {
				return typeof(LHDeviceCtrlLn1Aq);
			} else if (model.Contains ("prisalin.ctrl_ln1.es")) {
				return typeof(LHDeviceCtrlLn1Es);
			}



			// Worked case: "prisalin.sensor_ht.v1" fails every earlier test, sets LHDeviceSensorHt
			// here and, with no later substring present, is returned unchanged.
			if (model.Contains ("prisalin.sensor_ht.v")) {
				st = typeof(LHDeviceSensorHt);
			} else if (model.Contains ("prisalin.sensor_ht.aq")) {
				st = typeof(LHDeviceSensorHtAq);
			} else if (model.Contains ("prisalin.sensor_ht.es")) {
				st = typeof(LHDeviceSensorHtEs);
			}

			if (model.Contains ("prisalin.weather.v")) {
				st = typeof(LHDeviceSensorWeather);
			} else if (model.Contains ("prisalin.weather.aq")) {
				st = typeof(LHDeviceSensorWeatherAq);
			} else if (model.Contains ("prisalin.weather.es")) {
				st = typeof(LHDeviceSensorWeatherEs);
			}


			if (model.Contains ("prisalin.plug.v")) {
				st = typeof(LHDevicePlug);
			} else if (model.Contains ("prisalin.plug.aq")) {
				st = typeof(LHDevicePlugAq);
			} else if (model.Contains ("prisalin.plug.es")) {
				st = typeof(LHDevicePlugEs);
			}

			if (model.Contains ("prisalin.ctrl_86plug.v")) {
				st = typeof(LHDevicePlug86);
			} else if (model.Contains ("prisalin.ctrl_86plug.aq")) {
				st = typeof(LHDevicePlug86Aq);
			}
			// The ".es" test is its own if rather than an else branch. For an id that contains
			// both the ".v" or ".aq" segment and the ".es" segment of this family, the Es type
			// therefore wins.
			if (model.Contains ("prisalin.ctrl_86plug.es")) {
				st = typeof(LHDevicePlug86Es);
			}

			// The "prisalin.sensor_switch" text does not occur in "prisalin.sensor_86sw1" or
			// "prisalin.sensor_86sw2" ids, so these switch families cannot both match one ordinary
			// id.
			if (model.Contains ("prisalin.sensor_switch.v")) {
				st = typeof(LHDeviceSensorSwitch);
			} else if (model.Contains ("prisalin.sensor_switch.aq")) {
				st = typeof(LHDeviceSensorSwitchAq);
			} else if (model.Contains ("prisalin.sensor_switch.es")) {
				st = typeof(LHDeviceSensorSwitchEs);
			}
			if (model.Contains ("prisalin.sensor_86sw1.v")) {
				st = typeof(LHDeviceSensorSwitch86s1);
			} else if (model.Contains ("prisalin.sensor_86sw1.aq")) {
				st = typeof(LHDeviceSensorSwitch86s1Aq);
			} else if (model.Contains ("prisalin.sensor_86sw1.es")) {
				st = typeof(LHDeviceSensorSwitch86s1Es);
			}

			if (model.Contains ("prisalin.sensor_86sw2.v")) {
				st = typeof(LHDeviceSensorSwitch86s2);
			} else if (model.Contains ("prisalin.sensor_86sw2.aq")) {
				st = typeof(LHDeviceSensorSwitch86s2Aq);
			} else if (model.Contains ("prisalin.sensor_86sw2.es")) {
				st = typeof(LHDeviceSensorSwitch86s2Es);
			}


			if (model.Contains ("prisalin.curtain.v")) {
				st = typeof(LHDeviceCtrlCurtain);
			} else if (model.Contains ("prisalin.curtain.aq")) {
				st = typeof(LHDeviceCtrlCurtainAq);
			} else if (model.Contains ("prisalin.curtain.es")) {
				st = typeof(LHDeviceCtrlCurtainEs);
			}


			if (model.Contains ("prisalin.sensor_magnet.v")) {
				st = typeof(LHDeviceSensorMagnet);
			} else if (model.Contains ("prisalin.sensor_magnet.aq")) {
				st = typeof(LHDeviceSensorMagnetAq);
			} else if (model.Contains ("prisalin.sensor_magnet.es")) {
				st = typeof(LHDeviceSensorMagnetEs);
			}


			if (model.Contains ("prisalin.sensor_motion.v")) {
				st = typeof(LHDeviceSensorMotion);
			} else if (model.Contains ("prisalin.sensor_motion.aq")) {
				st = typeof(LHDeviceSensorMotionAq);
			} else if (model.Contains ("prisalin.sensor_motion.es")) {
				st = typeof(LHDeviceSensorMotionEs);
			}


			// In this family and the following ones, the ".aq" and ".es" variants are checked
			// before ".v". A hypothetical "prisalin.ctrl_neutral1.v.aq" would therefore map to
			// LHDeviceCtrlNeutral1Aq.
			if (model.Contains ("prisalin.ctrl_neutral1.aq")) {
				st = typeof(LHDeviceCtrlNeutral1Aq);
			} else if (model.Contains ("prisalin.ctrl_neutral1.es")) {
				st = typeof(LHDeviceCtrlNeutral1Es);
			} else if (model.Contains ("prisalin.ctrl_neutral1.v")) {
				st = typeof(LHDeviceCtrlNeutral1);
			}
			if (model.Contains ("prisalin.ctrl_neutral2.aq")) {
				st = typeof(LHDeviceCtrlNeutral2Aq);
			} else if (model.Contains ("prisalin.ctrl_neutral2.es")) {
				st = typeof(LHDeviceCtrlNeutral2Es);
			}
			else if (model.Contains ("prisalin.ctrl_neutral2.v"))
			{
				st = typeof(LHDeviceCtrlNeutral2);
			}


			if (model.Contains ("prisalin.sensor_cube.aq")) {
				st = typeof(LHDeviceSensorCubeAq);
			} else if (model.Contains ("prisalin.sensor_cube.es")) {
				st = typeof(LHDeviceSensorCubeEs);
			} else if (model.Contains ("prisalin.sensor_cube.v")) {
				st = typeof(LHDeviceSensorCube);
			}


			if (model.Contains ("prisalin.ctrl_hvac.aq")) {
				st = typeof(LHDeviceCtrlAcAq);
			} else if (model.Contains ("prisalin.ctrl_hvac.es")) {
				st = typeof(LHDeviceCtrlAcEs);
			} else if (model.Contains ("prisalin.ctrl_hvac.v")) {
				st = typeof(LHDeviceCtrlAc);
			}


			if (model.Contains ("prisalin.ctrl_dualchn.aq")) {
				st = typeof(LHDeviceDoubleChnAq);
			} else if (model.Contains ("prisalin.ctrl_dualchn.es")) {
				st = typeof(LHDeviceDoubleChnEs);
			} else if (model.Contains ("prisalin.ctrl_dualchn.v")) {
				st = typeof(LHDeviceDoubleChn);
			}


			if (model.Contains ("prisalin.ctrl_dimmer3.aq")) {
				st = typeof(LHDeviceCtrlDimmerAq);
			} else if (model.Contains ("prisalin.ctrl_dimmer3.es")) {
				st = typeof(LHDeviceCtrlDimmerEs);
			} else if (model.Contains ("prisalin.ctrl_dimmer3.v")) {
				st = typeof(LHDeviceCtrlDimmer);
			}


			if (model.Contains ("prisalin.ctrl_doorlock.aq")) {
				st = typeof(LHDeviceCtrlDoorlockAq);
			} else if (model.Contains ("prisalin.ctrl_doorlock.es")) {
				st = typeof(LHDeviceCtrlDoorlockEs);
			} else if (model.Contains ("prisalin.ctrl_doorlock.v")) {
				st = typeof(LHDeviceCtrlDoorlock);
			}


			// The "prisalin." prefix keeps this family apart from door-lock ids. "prisalin.lock.v"
			// does not occur in "prisalin.ctrl_doorlock.v1", which the chain above has already
			// mapped.
			if (model.Contains ("prisalin.lock.aq")) {
				st = typeof(LHDeviceDoorAq);
			} else if (model.Contains ("prisalin.lock.es")) {
				st = typeof(LHDeviceDoorEs);
			} else if (model.Contains ("prisalin.lock.v")) {
				st = typeof(LHDeviceDoor);
			}


			if (model.Contains ("prisalin.vibration.aq")) {
				st = typeof(LHDeviceSensorVibrationAq);
			} else if (model.Contains ("prisalin.vibration.es")) {
				st = typeof(LHDeviceSensorVibrationEs);
			} else if (model.Contains ("prisalin.vibration.v")) {
				st = typeof(LHDeviceSensorVibration);
			}


			// In this family and the four after it, ".v" is tested first, then ".es", then ".aq".
			// The order only matters for an id that contains more than one of these segments.
			if (model.Contains ("prisalin.ctrl_rgb.v")) {
				st = typeof(LHDeviceCtrlRGB);
			} else if (model.Contains ("prisalin.ctrl_rgb.es")) {
				st = typeof(LHDeviceCtrlRGBEs);
			} else if (model.Contains ("prisalin.ctrl_rgb.aq")) {
				st = typeof(LHDeviceCtrlRGBAq);
			}


			if (model.Contains ("prisalin.sensor_smoke.v")) {
				st = typeof(LHDeviceSensorSmoke);
			} else if (model.Contains ("prisalin.sensor_smoke.es")) {
				st = typeof(LHDeviceSensorSmokeEs);
			} else if (model.Contains ("prisalin.sensor_smoke.aq")) {
				st = typeof(LHDeviceSensorSmokeAq);
			}


			if (model.Contains ("prisalin.sensor_natgas.v")) {
				st = typeof(LHDeviceSensorNatgas);
			} else if (model.Contains ("prisalin.sensor_natgas.es")) {
				st = typeof(LHDeviceSensorNatgasEs);
			} else if (model.Contains ("prisalin.sensor_natgas.aq")) {
				st = typeof(LHDeviceSensorNatgasAq);
			}


			if (model.Contains ("prisalin.sensor_wleak.v")) {
				st = typeof(LHDeviceSensorWaterleak);
			} else if (model.Contains ("prisalin.sensor_wleak.es")) {
				st = typeof(LHDeviceSensorWaterleakEs);
			} else if (model.Contains ("prisalin.sensor_wleak.aq")) {
				st = typeof(LHDeviceSensorWaterleakAq);
			}

			if (model.Contains ("prisalin.ctrl_ct.v")) {
				st = typeof(LHDeviceCtrlCT);
			} else if (model.Contains ("prisalin.ctrl_ct.es")) {
				st = typeof(LHDeviceCtrlCTEs);
			} else if (model.Contains ("prisalin.ctrl_ct.aq")) {
				st = typeof(LHDeviceCtrlCTAq);
			}

			// Virtual "app." devices are checked near the end, so their types override any prisalin
			// match earlier in the method.
			if (model.Contains ("app.alert")) {
				st = typeof(LHAlarmDevice);
			}
			if (model.Contains ("app.ifttt")) {
				st = typeof(LHIFTTTDevice);
			}
			if (model.Contains ("app.position")) {
				st = typeof(LHVirtualPositionDevice);
			}
			if (model.Contains ("app.scene")) {
				st = typeof(LHSceneDevice);
			}
			// This is the last check, so any id containing "prisalin.camera" maps to the camera
			// gateway whatever matched before it.
			if (model.Contains ("prisalin.camera")) {
				st = typeof(LHDeviceCameraGateway);
			}
			// st holds the type of the last family that matched, or LHDeviceBase if none did.
			return st;
		}
	}
}
