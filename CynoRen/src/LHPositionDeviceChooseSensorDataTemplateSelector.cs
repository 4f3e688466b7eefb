/*
 * Gives every item of the sensor list the same template: a 70-unit-high LHTextActionCell whose
 * icon, identify, title and action icon are bound to item properties by name.
 */
using Xamarin.Forms;
using BelroTor;

namespace CynoRen
{
    /// <summary>
    /// Written for LHPositionDeviceChooseSensorsPage.xaml: each LHVirtualDeviceChecked of the
    /// sensor list is a checkable row, as in LHPositionOtherRoomPage.
    /// </summary>
    public class LHPositionDeviceChooseSensorDataTemplateSelector : DataTemplateSelector
    {
        /// <summary>
        /// This is the shared instance, so its single template is built once and reused.
        /// </summary>
        public static readonly LHPositionDeviceChooseSensorDataTemplateSelector instance = new LHPositionDeviceChooseSensorDataTemplateSelector();

        readonly DataTemplate sensorTemplate = new DataTemplate(() =>
        {
            var cell = new LHTextActionCell { Height = 70 };
            // The binding paths are plain strings, so a renamed item property breaks its binding
            // without any compile error.
            cell.SetBinding(LHBaseCell.IconProperty, "DeviceIcon");
            cell.SetBinding(LHBaseCell.IdentifyProperty, "Identify");
            cell.SetBinding(LHBaseCell.TitleProperty, "Title");
            cell.SetBinding(LHTextActionCell.ActionIconProperty, "CheckedIcon");
            return cell;
        });

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            // The item and container are ignored, so any object in the list gets this template.
            return sensorTemplate;
        }
    }
}
