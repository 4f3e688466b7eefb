/*
 * Defines three gateway tip modes: showing info, showing controls, or showing home.
 */
using AlnoRio.LHCommonUI.LHCommonPopView;
using LorlaRia;
using LHAbstractLogic;
using CynoRen;
using Xamarin.Forms;
using BelroTor;
using WelveTro;
using AlnoRio;
using AlnoRio.LHCommonUI.MainPage;

namespace AlnoRio
{
    public enum GatewayTipsType 
    {
        ShowInfo,
        ShowCtrl,
        ShowHome
    }
}
