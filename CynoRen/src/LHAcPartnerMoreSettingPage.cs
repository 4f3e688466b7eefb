using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using BelroTor;
using LorlaRia;
using LHAbstractLogic;


namespace CynoRen
{
	//[XamlFilePath("Views/DevicePage/LHAcPartnerMoreSettingPage.xaml")] (XamlG writes this attribute from the .xaml)
	public partial class LHAcPartnerMoreSettingPage : LHBaseRootPage
	{
		/// <summary>
		/// This page only loads its XAML layout and has no logic of its own.
		/// </summary>
		public LHAcPartnerMoreSettingPage ()
		{
			InitializeComponent ();
		}
	}
}
