/*
 * Supplies one DataTemplate for every list item, whatever the item is. The template builds a fresh
 * LHEditDeviceCell for each item and binds seven cell properties to item properties by name.
 */
using Xamarin.Forms;
using BelroTor;

namespace CynoRen
{
    /// <summary>
    /// Written for LHDeviceListView.xaml: each LHPositionDevice of the list is an LHEditDeviceCell
    /// showing its name, icon and new, offline and low-power marks.
    /// </summary>
    public class LHDeviceListViewDataTemplateSelector : DataTemplateSelector
    {
        /// <summary>
        /// This is the shared instance, so its template is built once and reused by every list that
        /// uses the selector.
        /// </summary>
        public static readonly LHDeviceListViewDataTemplateSelector Instance = new LHDeviceListViewDataTemplateSelector();

        /// <summary>
        /// The bindings go by property-name strings, so renaming a property on the item type breaks
        /// its binding without any compile error.
        /// </summary>
        readonly DataTemplate deviceTemplate = new DataTemplate(() =>
        {
            var cell = new LHEditDeviceCell();
            cell.SetBinding(LHBaseCell.TitleProperty, "name");
            cell.SetBinding(LHBaseCell.IconProperty, "iconName");
            cell.SetBinding(LHEditDeviceCell.IsNewDeviceProperty, "IsNewAdd");
            cell.SetBinding(LHEditDeviceCell.IsIamProperty, "IsIam");
            cell.SetBinding(LHEditDeviceCell.IsOnlineProperty, "IsOnline");
            cell.SetBinding(LHEditDeviceCell.IsShowOfflineProperty, "IsShowOffline");
            cell.SetBinding(LHEditDeviceCell.IsShowLowPowerProperty, "IsShowLowPower");
            return cell;
        });

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            // item and container are ignored, so every item gets the same template.
            return deviceTemplate;
        }
    }
}
