namespace LHAbstractLogic {
    using System;
    using System.Reflection;
    
    
    /// <summary>
    ///   强类型资源类，用于查找本地化的字符串等。
    /// </summary>
    // 此类是由 StronglyTypedResourceBuilder
    // 类通过类似于 ResGen 或 Visual Studio 的工具自动生成的。
    // 若要添加或移除成员，请编辑 .ResX 文件，然后重新运行 ResGen
    // (以 /str 作为命令选项)，或重新生成 VS 项目。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class LHAbstractLogicResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal LHAbstractLogicResources() {
        }
        
        /// <summary>
        ///   返回此类使用的缓存的 ResourceManager 实例。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("LHAbstractLogic.LHAbstractLogicResources", typeof(LHAbstractLogicResources).GetTypeInfo().Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   为所有资源查找重写当前线程的 CurrentUICulture 属性。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string ACPartner_Mode {
            get {
                return ResourceManager.GetString("ACPartner.Mode", resourceCulture);
            }
        }
        
        internal static string ACPartner_ModeAuto {
            get {
                return ResourceManager.GetString("ACPartner.ModeAuto", resourceCulture);
            }
        }
        
        internal static string ACPartner_ModeBlower {
            get {
                return ResourceManager.GetString("ACPartner.ModeBlower", resourceCulture);
            }
        }
        
        internal static string ACPartner_ModeCool {
            get {
                return ResourceManager.GetString("ACPartner.ModeCool", resourceCulture);
            }
        }
        
        internal static string ACPartner_ModeDry {
            get {
                return ResourceManager.GetString("ACPartner.ModeDry", resourceCulture);
            }
        }
        
        internal static string ACPartner_ModeHeat {
            get {
                return ResourceManager.GetString("ACPartner.ModeHeat", resourceCulture);
            }
        }
        
        internal static string ACPartner_WindSpeed {
            get {
                return ResourceManager.GetString("ACPartner.WindSpeed", resourceCulture);
            }
        }
        
        internal static string ACPartner_WindSpeedAuto {
            get {
                return ResourceManager.GetString("ACPartner.WindSpeedAuto", resourceCulture);
            }
        }
        
        internal static string ACPartner_WindSpeedHigh {
            get {
                return ResourceManager.GetString("ACPartner.WindSpeedHigh", resourceCulture);
            }
        }
        
        internal static string ACPartner_WindSpeedLow {
            get {
                return ResourceManager.GetString("ACPartner.WindSpeedLow", resourceCulture);
            }
        }
        
        internal static string ACPartner_WindSpeedMid {
            get {
                return ResourceManager.GetString("ACPartner.WindSpeedMid", resourceCulture);
            }
        }
        
        internal static string ACPartner_WindSweep {
            get {
                return ResourceManager.GetString("ACPartner.WindSweep", resourceCulture);
            }
        }
        
        internal static string ACPartner_WindSweepNot {
            get {
                return ResourceManager.GetString("ACPartner.WindSweepNot", resourceCulture);
            }
        }
        
        internal static string Attribute_Button_Press {
            get {
                return ResourceManager.GetString("Attribute.Button.Press", resourceCulture);
            }
        }
        
        internal static string Attribute_cube_status_alert {
            get {
                return ResourceManager.GetString("Attribute.cube_status.alert", resourceCulture);
            }
        }
        
        internal static string Attribute_cube_status_flip180 {
            get {
                return ResourceManager.GetString("Attribute.cube_status.flip180", resourceCulture);
            }
        }
        
        internal static string Attribute_cube_status_flip90 {
            get {
                return ResourceManager.GetString("Attribute.cube_status.flip90", resourceCulture);
            }
        }
        
        internal static string Attribute_cube_status_move {
            get {
                return ResourceManager.GetString("Attribute.cube_status.move", resourceCulture);
            }
        }
        
        internal static string Attribute_cube_status_rotate {
            get {
                return ResourceManager.GetString("Attribute.cube_status.rotate", resourceCulture);
            }
        }
        
        internal static string Attribute_cube_status_shake_air {
            get {
                return ResourceManager.GetString("Attribute.cube_status.shake_air", resourceCulture);
            }
        }
        
        internal static string Attribute_cube_status_swing {
            get {
                return ResourceManager.GetString("Attribute.cube_status.swing", resourceCulture);
            }
        }
        
        internal static string Attribute_cube_status_tap_twice {
            get {
                return ResourceManager.GetString("Attribute.cube_status.tap_twice", resourceCulture);
            }
        }
        
        internal static string Attribute_humidity_value {
            get {
                return ResourceManager.GetString("Attribute.humidity_value", resourceCulture);
            }
        }
        
        internal static string Attribute_leak_status_leak {
            get {
                return ResourceManager.GetString("Attribute.leak_status.leak", resourceCulture);
            }
        }
        
        internal static string Attribute_leak_status_noleak {
            get {
                return ResourceManager.GetString("Attribute.leak_status.noleak", resourceCulture);
            }
        }
        
        internal static string Attribute_magnet_status_Off {
            get {
                return ResourceManager.GetString("Attribute.magnet_status.Off", resourceCulture);
            }
        }
        
        internal static string Attribute_magnet_status_On {
            get {
                return ResourceManager.GetString("Attribute.magnet_status.On", resourceCulture);
            }
        }
        
        internal static string Attribute_motion_status_motion {
            get {
                return ResourceManager.GetString("Attribute.motion_status.motion", resourceCulture);
            }
        }
        
        internal static string Attribute_occupancy_status_no {
            get {
                return ResourceManager.GetString("Attribute.occupancy_status.no", resourceCulture);
            }
        }
        
        internal static string Attribute_occupancy_status_on {
            get {
                return ResourceManager.GetString("Attribute.occupancy_status.on", resourceCulture);
            }
        }
        
        internal static string Attribute_occupancy_status_unknown {
            get {
                return ResourceManager.GetString("Attribute.occupancy_status.unknown", resourceCulture);
            }
        }
        
        internal static string Attribute_Switch_BothClick {
            get {
                return ResourceManager.GetString("Attribute.Switch.BothClick", resourceCulture);
            }
        }
        
        internal static string Attribute_Switch_LeftClick {
            get {
                return ResourceManager.GetString("Attribute.Switch.LeftClick", resourceCulture);
            }
        }
        
        internal static string Attribute_Switch_RightClick {
            get {
                return ResourceManager.GetString("Attribute.Switch.RightClick", resourceCulture);
            }
        }
        
        internal static string Attribute_switch_status_click {
            get {
                return ResourceManager.GetString("Attribute.switch_status.click", resourceCulture);
            }
        }
        
        internal static string Attribute_switch_status_double {
            get {
                return ResourceManager.GetString("Attribute.switch_status.double", resourceCulture);
            }
        }
        
        internal static string Attribute_temperature_value {
            get {
                return ResourceManager.GetString("Attribute.temperature_value", resourceCulture);
            }
        }
        
        internal static string Datetime_Yestoday {
            get {
                return ResourceManager.GetString("Datetime.Yestoday", resourceCulture);
            }
        }
        
        internal static string Device_86plug_Gateway {
            get {
                return ResourceManager.GetString("Device.86plug.Gateway", resourceCulture);
            }
        }
        
        internal static string Device_Add_Gateway_WifiList {
            get {
                return ResourceManager.GetString("Device.Add.Gateway.WifiList", resourceCulture);
            }
        }
        
        internal static string Device_Add_Gateway_WifiSecurity_WEP {
            get {
                return ResourceManager.GetString("Device.Add.Gateway.WifiSecurity.WEP", resourceCulture);
            }
        }
        
        internal static string Device_Add_Gateway_WifiSecurity_WPA {
            get {
                return ResourceManager.GetString("Device.Add.Gateway.WifiSecurity.WPA", resourceCulture);
            }
        }
        
        internal static string Device_Add_Gateway_WifiSecurity_WPA_WPA2 {
            get {
                return ResourceManager.GetString("Device.Add.Gateway.WifiSecurity.WPA_WPA2", resourceCulture);
            }
        }
        
        internal static string Device_Add_Gateway_WifiSecurity_WPA2 {
            get {
                return ResourceManager.GetString("Device.Add.Gateway.WifiSecurity.WPA2", resourceCulture);
            }
        }
        
        internal static string Device_Default {
            get {
                return ResourceManager.GetString("Device.Default", resourceCulture);
            }
        }
        
        internal static string Device_Default_86plug {
            get {
                return ResourceManager.GetString("Device.Default.86plug", resourceCulture);
            }
        }
        
        internal static string Device_Default_86sw1 {
            get {
                return ResourceManager.GetString("Device.Default.86sw1", resourceCulture);
            }
        }
        
        internal static string Device_Default_86sw2 {
            get {
                return ResourceManager.GetString("Device.Default.86sw2", resourceCulture);
            }
        }
        
        internal static string Device_Default_Acpartner {
            get {
                return ResourceManager.GetString("Device.Default.Acpartner", resourceCulture);
            }
        }
        
        internal static string Device_Default_Acpartner_Advanced {
            get {
                return ResourceManager.GetString("Device.Default.Acpartner.Advanced", resourceCulture);
            }
        }
        
        internal static string Device_Default_Dalvorix_Doorlock {
            get {
                return ResourceManager.GetString("Device.Default.Dalvorix.Doorlock", resourceCulture);
            }
        }
        
        internal static string Device_Default_Base {
            get {
                return ResourceManager.GetString("Device.Default.Base", resourceCulture);
            }
        }
        
        internal static string Device_Default_CameraGateway {
            get {
                return ResourceManager.GetString("Device.Default.CameraGateway", resourceCulture);
            }
        }
        
        internal static string Device_Default_Chn2Control {
            get {
                return ResourceManager.GetString("Device.Default.Chn2Control", resourceCulture);
            }
        }
        
        internal static string Device_Default_Ctrl_CT {
            get {
                return ResourceManager.GetString("Device.Default.Ctrl_CT", resourceCulture);
            }
        }
        
        internal static string Device_Default_Ctrl_Ln1 {
            get {
                return ResourceManager.GetString("Device.Default.Ctrl_Ln1", resourceCulture);
            }
        }
        
        internal static string Device_Default_Ctrl_Ln2 {
            get {
                return ResourceManager.GetString("Device.Default.Ctrl_Ln2", resourceCulture);
            }
        }
        
        internal static string Device_Default_Ctrl_VRV {
            get {
                return ResourceManager.GetString("Device.Default.Ctrl_VRV", resourceCulture);
            }
        }
        
        internal static string Device_Default_ctrlac {
            get {
                return ResourceManager.GetString("Device.Default.ctrlac", resourceCulture);
            }
        }
        
        internal static string Device_Default_ctrldimmer {
            get {
                return ResourceManager.GetString("Device.Default.ctrldimmer", resourceCulture);
            }
        }
        
        internal static string Device_Default_Cube {
            get {
                return ResourceManager.GetString("Device.Default.Cube", resourceCulture);
            }
        }
        
        internal static string Device_Default_Curtain {
            get {
                return ResourceManager.GetString("Device.Default.Curtain", resourceCulture);
            }
        }
        
        internal static string Device_Default_Curtain_Roll {
            get {
                return ResourceManager.GetString("Device.Default.Curtain.Roll", resourceCulture);
            }
        }
        
        internal static string Device_Default_Dongle {
            get {
                return ResourceManager.GetString("Device.Default.Dongle", resourceCulture);
            }
        }
        
        internal static string Device_Default_doorlock {
            get {
                return ResourceManager.GetString("Device.Default.doorlock", resourceCulture);
            }
        }
        
        internal static string Device_Default_Gateway {
            get {
                return ResourceManager.GetString("Device.Default.Gateway", resourceCulture);
            }
        }
        
        internal static string Device_Default_Ht {
            get {
                return ResourceManager.GetString("Device.Default.Ht", resourceCulture);
            }
        }
        
        internal static string Device_Default_Hub {
            get {
                return ResourceManager.GetString("Device.Default.Hub", resourceCulture);
            }
        }
        
        internal static string Device_Default_Light {
            get {
                return ResourceManager.GetString("Device.Default.Light", resourceCulture);
            }
        }
        
        internal static string Device_Default_Magnet {
            get {
                return ResourceManager.GetString("Device.Default.Magnet", resourceCulture);
            }
        }
        
        internal static string Device_Default_Motion {
            get {
                return ResourceManager.GetString("Device.Default.Motion", resourceCulture);
            }
        }
        
        internal static string Device_Default_Natgas {
            get {
                return ResourceManager.GetString("Device.Default.Natgas", resourceCulture);
            }
        }
        
        internal static string Device_Default_Neutral1 {
            get {
                return ResourceManager.GetString("Device.Default.Neutral1", resourceCulture);
            }
        }
        
        internal static string Device_Default_Neutral2 {
            get {
                return ResourceManager.GetString("Device.Default.Neutral2", resourceCulture);
            }
        }
        
        internal static string Device_Default_Plug {
            get {
                return ResourceManager.GetString("Device.Default.Plug", resourceCulture);
            }
        }
        
        internal static string Device_Default_RGB {
            get {
                return ResourceManager.GetString("Device.Default.RGB", resourceCulture);
            }
        }
        
        internal static string Device_Default_Smoke {
            get {
                return ResourceManager.GetString("Device.Default.Smoke", resourceCulture);
            }
        }
        
        internal static string Device_Default_Switch {
            get {
                return ResourceManager.GetString("Device.Default.Switch", resourceCulture);
            }
        }
        
        internal static string Device_Default_Switch_Advanced {
            get {
                return ResourceManager.GetString("Device.Default.Switch.Advanced", resourceCulture);
            }
        }
        
        internal static string Device_Default_vibration {
            get {
                return ResourceManager.GetString("Device.Default.vibration", resourceCulture);
            }
        }
        
        internal static string Device_Default_wleak {
            get {
                return ResourceManager.GetString("Device.Default.wleak", resourceCulture);
            }
        }
        
        internal static string Device_Virtual_Position {
            get {
                return ResourceManager.GetString("Device.Virtual.Position", resourceCulture);
            }
        }
        
        internal static string Filter_All {
            get {
                return ResourceManager.GetString("Filter.All", resourceCulture);
            }
        }
        
        internal static string Filter_Auto {
            get {
                return ResourceManager.GetString("Filter.Auto", resourceCulture);
            }
        }
        
        internal static string Filter_Device {
            get {
                return ResourceManager.GetString("Filter.Device", resourceCulture);
            }
        }
        
        internal static string Filter_Other {
            get {
                return ResourceManager.GetString("Filter.Other", resourceCulture);
            }
        }
        
        internal static string Filter_Scene {
            get {
                return ResourceManager.GetString("Filter.Scene", resourceCulture);
            }
        }
        
        internal static string Home_Delete_HasDevices {
            get {
                return ResourceManager.GetString("Home.Delete.HasDevices", resourceCulture);
            }
        }
        
        internal static string request_timeout {
            get {
                return ResourceManager.GetString("request.timeout", resourceCulture);
            }
        }
        
        internal static string Scene {
            get {
                return ResourceManager.GetString("Scene", resourceCulture);
            }
        }
        
        internal static string sys_error {
            get {
                return ResourceManager.GetString("sys.error", resourceCulture);
            }
        }
        
        internal static string sys_error_301 {
            get {
                return ResourceManager.GetString("sys.error.301", resourceCulture);
            }
        }
        
        internal static string sys_error_401 {
            get {
                return ResourceManager.GetString("sys.error.401", resourceCulture);
            }
        }
        
        internal static string sys_error_402 {
            get {
                return ResourceManager.GetString("sys.error.402", resourceCulture);
            }
        }
        
        internal static string sys_error_403 {
            get {
                return ResourceManager.GetString("sys.error.403", resourceCulture);
            }
        }
        
        internal static string sys_error_411 {
            get {
                return ResourceManager.GetString("sys.error.411", resourceCulture);
            }
        }
        
        internal static string sys_error_411_original {
            get {
                return ResourceManager.GetString("sys.error.411.original", resourceCulture);
            }
        }
        
        internal static string sys_error_412 {
            get {
                return ResourceManager.GetString("sys.error.412", resourceCulture);
            }
        }
        
        internal static string sys_error_602 {
            get {
                return ResourceManager.GetString("sys.error.602", resourceCulture);
            }
        }
        
        internal static string sys_error_603 {
            get {
                return ResourceManager.GetString("sys.error.603", resourceCulture);
            }
        }
        
        internal static string sys_error_606 {
            get {
                return ResourceManager.GetString("sys.error.606", resourceCulture);
            }
        }
        
        internal static string sys_error_701 {
            get {
                return ResourceManager.GetString("sys.error.701", resourceCulture);
            }
        }
        
        internal static string sys_error_702 {
            get {
                return ResourceManager.GetString("sys.error.702", resourceCulture);
            }
        }
        
        internal static string sys_error_703 {
            get {
                return ResourceManager.GetString("sys.error.703", resourceCulture);
            }
        }
        
        internal static string temp {
            get {
                return ResourceManager.GetString("temp", resourceCulture);
            }
        }
        
        internal static string Timer_BeginTime {
            get {
                return ResourceManager.GetString("Timer.BeginTime", resourceCulture);
            }
        }
        
        internal static string Timer_Delay_Name {
            get {
                return ResourceManager.GetString("Timer.Delay.Name", resourceCulture);
            }
        }
        
        internal static string Timer_EndTime {
            get {
                return ResourceManager.GetString("Timer.EndTime", resourceCulture);
            }
        }
        
        internal static string Timer_Hour {
            get {
                return ResourceManager.GetString("Timer.Hour", resourceCulture);
            }
        }
        
        internal static string Timer_InComplete {
            get {
                return ResourceManager.GetString("Timer.InComplete", resourceCulture);
            }
        }
        
        internal static string Timer_Minute {
            get {
                return ResourceManager.GetString("Timer.Minute", resourceCulture);
            }
        }
        
        internal static string Timer_Minute_Tips {
            get {
                return ResourceManager.GetString("Timer.Minute_Tips", resourceCulture);
            }
        }
        
        internal static string Timer_Name {
            get {
                return ResourceManager.GetString("Timer.Name", resourceCulture);
            }
        }
        
        internal static string Timer_No_End {
            get {
                return ResourceManager.GetString("Timer.No.End", resourceCulture);
            }
        }
        
        internal static string Timer_No_Repeat {
            get {
                return ResourceManager.GetString("Timer.No.Repeat", resourceCulture);
            }
        }
        
        internal static string Timer_No_Start {
            get {
                return ResourceManager.GetString("Timer.No.Start", resourceCulture);
            }
        }
        
        internal static string Timer_Repeat {
            get {
                return ResourceManager.GetString("Timer.Repeat", resourceCulture);
            }
        }
        
        internal static string Timer_Repeat_Custom {
            get {
                return ResourceManager.GetString("Timer.Repeat.Custom", resourceCulture);
            }
        }
        
        internal static string Timer_Repeat_EveryDay {
            get {
                return ResourceManager.GetString("Timer.Repeat.EveryDay", resourceCulture);
            }
        }
        
        internal static string Timer_Repeat_Friday {
            get {
                return ResourceManager.GetString("Timer.Repeat.Friday", resourceCulture);
            }
        }
        
        internal static string Timer_Repeat_Monday {
            get {
                return ResourceManager.GetString("Timer.Repeat.Monday", resourceCulture);
            }
        }
        
        internal static string Timer_Repeat_Once {
            get {
                return ResourceManager.GetString("Timer.Repeat.Once", resourceCulture);
            }
        }
        
        internal static string Timer_Repeat_Saturday {
            get {
                return ResourceManager.GetString("Timer.Repeat.Saturday", resourceCulture);
            }
        }
        
        internal static string Timer_Repeat_Sunday {
            get {
                return ResourceManager.GetString("Timer.Repeat.Sunday", resourceCulture);
            }
        }
        
        internal static string Timer_Repeat_Thursday {
            get {
                return ResourceManager.GetString("Timer.Repeat.Thursday", resourceCulture);
            }
        }
        
        internal static string Timer_Repeat_Tuesday {
            get {
                return ResourceManager.GetString("Timer.Repeat.Tuesday", resourceCulture);
            }
        }
        
        internal static string Timer_Repeat_Wednesday {
            get {
                return ResourceManager.GetString("Timer.Repeat.Wednesday", resourceCulture);
            }
        }
        
        internal static string Timer_Repeat_Weekend {
            get {
                return ResourceManager.GetString("Timer.Repeat.Weekend", resourceCulture);
            }
        }
        
        internal static string Timer_Repeat_Workday {
            get {
                return ResourceManager.GetString("Timer.Repeat.Workday", resourceCulture);
            }
        }
        
        internal static string Timer_Second {
            get {
                return ResourceManager.GetString("Timer.Second", resourceCulture);
            }
        }
        
        internal static string Timer_Title {
            get {
                return ResourceManager.GetString("Timer.Title", resourceCulture);
            }
        }
        
        internal static string volume {
            get {
                return ResourceManager.GetString("volume", resourceCulture);
            }
        }
    }
}
