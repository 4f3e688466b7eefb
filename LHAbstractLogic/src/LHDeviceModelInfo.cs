/*
 * Maps device model identifier strings to localized default type names. The static fields hold
 * known model values and a few app-level category keys. GetTypeNameByModel tests an incoming model
 * against them in a fixed if/else order and returns the matching string property of
 * LHAbstractLogicResources. Those properties read with the culture stored by
 * LHAbLocalize.SetLocale, so the returned name follows the culture last set there, or the thread's
 * current UI culture when none was set.
 */
using LorlaRia;
using System;
using System.Linq;

namespace LHAbstractLogic
{
    /// <summary>
    /// Every model field is matched as a substring, so a model that carries extra text after one of
    /// these values, such as "prisalin.gateway.v3", still maps to that field's type name.
    /// </summary>
    public class LHDeviceModelInfo
    {
        /// <summary>
        /// The model strings below are compared with string.Contains, which is ordinal and
        /// case-sensitive, so "Prisalin.Gateway" matches nothing and falls back to the base name.
        /// </summary>
        public static readonly string LHGatewayModel = "prisalin.gateway";
        public static readonly string LHHubModel = "prisalin.hub";
        public static readonly string LHDongleModel = "prisalin.dongle";
        public static readonly string LHCameraModel = "prisalin.camera";
        public static readonly string LHACpartnerModel = "prisalin.acpartner";
        public static readonly string LHACpartnerModelAdvanced = "prisalin.acpartner.v3";
        /// <summary>
        /// This value contains LHPlugModel, so GetTypeNameByModel checks it before the plain plug
        /// model; swapping those branches would label the plug gateway as an ordinary plug.
        /// </summary>
        public static readonly string LHPlugGateway = "prisalin.plug.sgwacn01";
        public static readonly string LHPlugModel = "prisalin.plug";
        public static readonly string LHWallPlugModel = "prisalin.ctrl_86plug";
        public static readonly string LHSingleNeturalModel = "prisalin.ctrl_neutral1";
        public static readonly string LHDuraNeutralModel = "prisalin.ctrl_neutral2";
        public static readonly string LHSingleWithNeutrlModel = "prisalin.ctrl_ln1";
        public static readonly string LHDuraWithNeutrlModel = "prisalin.ctrl_ln2";
        public static readonly string LHCtrlDualChn = "prisalin.ctrl_dualchn";
        public static readonly string LHCtrlAc = "prisalin.ctrl_hvac";
        public static readonly string LHCtrlDimmerModel = "prisalin.ctrl_dimmer3";
        public static readonly string LHCtrlRGBLightModel = "prisalin.ctrl_rgb";
        public static readonly string LHCurtainModel = "prisalin.curtain";
        public static readonly string LHRollCurtainModel = "prisalin.curtain.aq2";
        public static readonly string LHCtrlCTModel = "prisalin.ctrl_ct";
        public static readonly string LHCtrlVRVModel = "prisalin.ctrl_vrv";
        public static readonly string LHLightModel = "prisalin.light";
        public static readonly string LHSwitchModel = "prisalin.sensor_switch";
        public static readonly string LHSwitchModelAdvanced = "prisalin.sensor_switch.aq3";
        public static readonly string LHSingleSwitchModel = "prisalin.sensor_86sw1";
        public static readonly string LHDuraSwtichModel = "prisalin.sensor_86sw2";
        public static readonly string LHCubeModel = "prisalin.sensor_cube";
        public static readonly string LHMagnetModel = "prisalin.sensor_magnet";
        public static readonly string LHMotionModel = "prisalin.sensor_motion";
        public static readonly string LHHTModel = "prisalin.sensor_ht";
        /// <summary>
        /// Weather models share the temperature/humidity sensor's display name, because
        /// GetTypeNameByModel returns Device_Default_Ht for both.
        /// </summary>
        public static readonly string LHWeatherModel = "prisalin.weather";
        public static readonly string LHSmokeSensorModel = "prisalin.sensor_smoke";
        public static readonly string LHNatgasSensorModel = "prisalin.sensor_natgas";
        public static readonly string LHWleakSensorModel = "prisalin.sensor_wleak";
        /// <summary>
        /// GetTypeNameByModel never tests this field; "prisalin.lock.aq" contains LHLockModel and
        /// so resolves through that branch to Device_Default_doorlock.
        /// </summary>
        public static readonly string LHDalvorixLockModel = "prisalin.lock.aq";
        public static readonly string LHLockModel = "prisalin.lock";
        //以下四种只用作分类，无实际model
        public static readonly string LHAlarmDevice = "app.alert";
        /// <summary>
        /// GetTypeNameByModel checks none of the four category keys, so passing one of them, such
        /// as "app.scene", returns Device_Default_Base.
        /// </summary>
        public static readonly string LHIFTttDevice = "app.ifttt";
        public static readonly string LHSceneDevice = "app.scene";
        public static readonly string LHVirtualPositionDevice = "app.position";

        /// <summary>
        /// Uses substring matching with the first match winning, so a more specific model must be
        /// tested before any model that is a substring of it. For example, "prisalin.acpartner.v3"
        /// contains "prisalin.acpartner", so the advanced check has to come first. The same holds
        /// for "prisalin.curtain.aq2" before "prisalin.curtain" and "prisalin.sensor_switch.aq3"
        /// before "prisalin.sensor_switch".
        /// </summary>
        public static string GetTypeNameByModel(string model)
        {
            // A missing model yields "", while an unrecognized non-empty model yields
            // Device_Default_Base.
            if (string.IsNullOrEmpty(model))
            {
                return "";
            }
            // This is the default for any non-empty model that no branch below matches. At most
            // one branch overwrites it, because the checks form a single else-if chain.
            string typeName = LHAbstractLogicResources.Device_Default_Base;
            if (model.Contains(LHGatewayModel))
            {
                // Gateway is tested first. A model holding several known values, such as both
                // "prisalin.gateway" and "prisalin.hub", takes the earliest branch in this chain.
                typeName = LHAbstractLogicResources.Device_Default_Gateway;
            }
            else if (model.Contains(LHDongleModel))
            {
                typeName = LHAbstractLogicResources.Device_Default_Dongle;
            }
            else if (model.Contains(LHACpartnerModelAdvanced))
            {
                typeName = LHAbstractLogicResources.Device_Default_Acpartner_Advanced;
            }
            else if (model.Contains(LHACpartnerModel))
            {
                typeName = LHAbstractLogicResources.Device_Default_Acpartner;
            }
            else if (model.Contains(LHCameraModel))
            {
                typeName = LHAbstractLogicResources.Device_Default_CameraGateway;
            }
            else if (model.Contains(LHPlugGateway))
            {
                typeName = LHAbstractLogicResources.Device_86plug_Gateway;
            }
            else if (model.Contains(LHHubModel))
            {
                typeName = LHAbstractLogicResources.Device_Default_Hub;
            }
            else if (model.Contains(LHPlugModel))
            {
                // This branch is reached only when LHPlugGateway did not match;
                // "prisalin.plug.sgwacn01" is caught above and gets Device_86plug_Gateway instead.
                typeName = LHAbstractLogicResources.Device_Default_Plug;
            }
            else if (model.Contains(LHWallPlugModel))
            {
                typeName = LHAbstractLogicResources.Device_Default_86plug;
            }
            else if (model.Contains(LHSwitchModelAdvanced))
            {
                typeName = LHAbstractLogicResources.Device_Default_Switch_Advanced;
            }
            else if (model.Contains(LHSwitchModel))
            {
                typeName = LHAbstractLogicResources.Device_Default_Switch;
            }
            else if (model.Contains(LHSingleSwitchModel))
            {
                // "prisalin.sensor_86sw1" does not contain "prisalin.sensor_switch", so the 86sw
                // models are unaffected by the switch checks just above.
                typeName = LHAbstractLogicResources.Device_Default_86sw1;
            }
            else if (model.Contains(LHDuraSwtichModel))
            {
                typeName = LHAbstractLogicResources.Device_Default_86sw2;
            }
            else if (model.Contains(LHRollCurtainModel))
            {
                typeName = LHAbstractLogicResources.Device_Default_Curtain_Roll;
            }
            else if (model.Contains(LHCurtainModel))
            {
                typeName = LHAbstractLogicResources.Device_Default_Curtain;
            }
            else if (model.Contains(LHMagnetModel))
            {
                typeName = LHAbstractLogicResources.Device_Default_Magnet;
            }
            else if (model.Contains(LHMotionModel))
            {
                typeName = LHAbstractLogicResources.Device_Default_Motion;
            }
            else if (model.Contains(LHHTModel))
            {
                typeName = LHAbstractLogicResources.Device_Default_Ht;
            }
            else if (model.Contains(LHSingleNeturalModel))
            {
                // None of the earlier values is a substring of "prisalin.ctrl_neutral1", so this
                // branch's position matters only for models that contain more than one known
                // value.
                typeName = LHAbstractLogicResources.Device_Default_Neutral1;
            }
            else if (model.Contains(LHDuraNeutralModel))
            {
                typeName = LHAbstractLogicResources.Device_Default_Neutral2;
            }
            else if (model.Contains(LHSingleWithNeutrlModel))
            {
                typeName = LHAbstractLogicResources.Device_Default_Ctrl_Ln1;
            }
            else if (model.Contains(LHDuraWithNeutrlModel))
            {
                typeName = LHAbstractLogicResources.Device_Default_Ctrl_Ln2;
            }
            else if (model.Contains(LHCubeModel))
            {
                typeName = LHAbstractLogicResources.Device_Default_Cube;
            }
            else if (model.Contains(LHWeatherModel))
            {
                typeName = LHAbstractLogicResources.Device_Default_Ht;
            }
            else if(model.Contains(LHCtrlDualChn))
            {
                typeName = LHAbstractLogicResources.Device_Default_Chn2Control;
            }
            else if (model.Contains(LHCtrlAc))
            {
                typeName = LHAbstractLogicResources.Device_Default_ctrlac;
            }
            else if (model.Contains(LHCtrlDimmerModel))
            {
                typeName = LHAbstractLogicResources.Device_Default_ctrldimmer;
            }
            else if (model.Contains(LHCtrlRGBLightModel))
            {
                typeName = LHAbstractLogicResources.Device_Default_RGB;
            }
            else if (model.Contains(LHNatgasSensorModel))
            {
                typeName = LHAbstractLogicResources.Device_Default_Natgas;
            }
            else if (model.Contains(LHSmokeSensorModel))
            {
                typeName = LHAbstractLogicResources.Device_Default_Smoke;
            }
            else if (model.Contains(LHWleakSensorModel))
            {
                typeName = LHAbstractLogicResources.Device_Default_wleak;
            }
            else if (model.Contains(LHCtrlCTModel))
            {
                typeName = LHAbstractLogicResources.Device_Default_Ctrl_CT;
            }
            else if (model.Contains(LHLightModel))
            {
                typeName = LHAbstractLogicResources.Device_Default_Light;
            }
            else if (model.Contains(LHLockModel))
            {
                typeName = LHAbstractLogicResources.Device_Default_doorlock;
            }
            else if (model.Contains("prisalin.vibration"))
            {
                // The match is against an inline literal rather than a field of this class, so the
                // vibration model has no constant for other code to share.
                typeName = LHAbstractLogicResources.Device_Default_vibration;
            }
            else if (model.Contains(LHCtrlVRVModel))
            {
                // This is the last check in the chain, so a model containing both
                // "prisalin.ctrl_vrv" and any earlier value is named after the earlier one.
                typeName = LHAbstractLogicResources.Device_Default_Ctrl_VRV;
            }
            // The returned string comes straight from a resource property;
            // ResourceManager.GetString yields null when the key is missing from both the selected
            // culture and the neutral resources.
            return typeName;
        }
    }
}
