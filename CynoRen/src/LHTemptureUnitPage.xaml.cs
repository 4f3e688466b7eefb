/*
 * Shows a temperature-unit picker: the constructor binds a view model built from the given
 * services and current unit, and each list selection passes the chosen row's Identify value to
 * that view model's ConfirmUnit.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using BelroTor;
using LHAbstractLogic;
using LorlaRia;

namespace CynoRen
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LHTemptureUnitPage:LHBaseRootPage
    {
        #region Constructor function
        LHTemptureUnitPageViewModel viewModel;
        public LHTemptureUnitPage(List<LHBaseService> services,string unit)
        {
            InitializeComponent();
            this.Title = LHDeviceResources.Degrees_Unit;
            // The view model is kept in a field so the selection handler can reach it.
            this.BindingContext = viewModel  = new LHTemptureUnitPageViewModel(this,services,unit);
        }
        #endregion
        #region Delegate methods
        void Handle_ItemSelected(object sender, Xamarin.Forms.SelectedItemChangedEventArgs e)
        {
            // A cleared selection gives null here, so ConfirmUnit then receives null.
            var selectedDevice = (LHVirtualDeviceChecked)e.SelectedItem;
            viewModel.ConfirmUnit(selectedDevice?.Identify);
        }
        #endregion
    }
}
