using System.Collections.Generic;

namespace LHAbstractLogic
{
    /// <summary>
    /// Data shared with the iOS today widget: the signed-in user, the widget's services and icons.
    /// </summary>
    public interface ILHTodayExtensionDataManager
    {
        void SetUserAuthInfo();
        void ClearWidgetUserAuthInfo();
        void SetWidgetListOnToady(List<Dictionary<string, object>> shareDataList);
        void SaveServiceIconImgByNSFileManager();
    }
}
