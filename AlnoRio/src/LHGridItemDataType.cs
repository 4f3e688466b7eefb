/*
 * Declares the grid entry item kinds and the four info levels a grid item can show.
 */
using MvvmHelpers;
using Xamarin.Forms;

namespace AlnoRio
{
    /*
     入口级数据
     */
    public enum LHGridItemDataType
    {
        LHGridItemDataType_Info_Fake,
        LHGridItemDataType_Ctrl_Fake,
        LHGridItemDataType_Info,
        LHGridItemDataType_Ctrl,
        LHGridItemDataType_Acpartner,
        LHGridItemDataType_Nightlight,
        LHGridItemDataType_RGBlight,
        LHGridItemDataType_Dimmer,
        LHGridItemDataType_Curtain,
        LHGridItemDataType_Camera,
        LHGridItemDataType_FM,
        LHGridItemDataType_CT,
        LHGridItemDataType_VRV,
    }

    /// <summary>
    /// The explicit values 0 to 3 fix the integer each level maps to when cast or stored.
    /// </summary>
    public enum LHGridItemDataInfoLevel
    {
        LHGridItemDataInfoLevel_Off = 0,
        LHGridItemDataInfoLevel_On = 1,
        LHGridItemDataInfoLevel_Warning = 2,
        LHGridItemDataInfoLevel_Alarming = 3
    }

}
