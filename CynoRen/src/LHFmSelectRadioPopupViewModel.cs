/*
 * Builds the option list for a radio selection popup. UpdateRadioData asks the FM library manager
 * for either categories or provinces and puts a fixed entry with Id 0 first. Each entry gets the
 * "fm_label2.png" background when its Id equals the page's preSelectId and "fm_label1.png"
 * otherwise. The finished list replaces RadioList, and then the page's UpdateData is called.
 */
using MvvmHelpers;
using BelroTor;
using Xamarin.Forms;

namespace CynoRen
{
    class LHFmSelectRadioPopupViewModel : LHViewModelBase
    {
        public ObservableRangeCollection<LHRadioSelectData> RadioList { get; set; }
        LHFmSelectRadioPopup currPage;
        public LHFmSelectRadioPopupViewModel(Page page, TellavioFmReqType type) : base(page)
        {
            // The cast throws if the page is not an LHFmSelectRadioPopup. The callbacks below read
            // preSelectId from this reference and call UpdateData on it.
            this.currPage = (LHFmSelectRadioPopup)page;
            RadioList = new ObservableRangeCollection<LHRadioSelectData>();
        }

        /// <summary>
        /// Adds the image folder prefix only on iOS: "fm_label1.png" becomes "Images/fm_label1.png"
        /// there and stays unchanged on other platforms.
        /// </summary>
        string GetPathFromPlatform(string path)
        {
            if (Device.OS == TargetPlatform.iOS)
            {
                return "Images/" + path;
            }
            return path;
        }

        /// <summary>
        /// Nothing here is awaited, so the method returns as soon as the request is issued. Any
        /// type other than CategoryRadio takes the province branch.
        /// </summary>
        public async void UpdateRadioData(TellavioFmReqType type)
        {

            if (type == TellavioFmReqType.CategoryRadio)
            {
                LHTellavioFmLibManager.Instance.GetRadioCategories(cateList =>
                {
                    ObservableRangeCollection<LHRadioSelectData> temp = new ObservableRangeCollection<LHRadioSelectData>();
                    // The fixed Id 0 entry is always first and is highlighted when preSelectId is
                    // 0. A category whose id is also 0 would be highlighted as well.
                    var webAll = new LHRadioSelectData
                    {
                        Id = 0,
                        Name = "网络台",
                        BakImg = currPage.preSelectId == 0 ? GetPathFromPlatform("fm_label2.png") : GetPathFromPlatform("fm_label1.png")
                    };
                    temp.Add(webAll);
                    foreach (var cate in cateList)
                    {
                        LHRadioSelectData data = new LHRadioSelectData
                        {
                            Id = cate.CateId,
                            Name = cate.CateName,
                            BakImg = cate.CateId == currPage.preSelectId ? GetPathFromPlatform("fm_label2.png") : GetPathFromPlatform("fm_label1.png")
                        };
                        temp.Add(data);
                    }
                    // RadioList is a plain auto-property, so swapping the instance raises no
                    // change notification by itself. The UpdateData call that follows is what lets
                    // the page pick up the new list.
                    RadioList = temp;
                    currPage.UpdateData();
                });
            }
            else
            {
                LHTellavioFmLibManager.Instance.GetRadioProvinces(provList =>
                {
                    ObservableRangeCollection<LHRadioSelectData> temp = new ObservableRangeCollection<LHRadioSelectData>();
                    var webAll = new LHRadioSelectData
                    {
                        Id = 0,
                        Name = "国家台",
                        BakImg = currPage.preSelectId == 0 ? GetPathFromPlatform("fm_label2.png") : GetPathFromPlatform("fm_label1.png")
                    };
                    temp.Add(webAll);
                    // For provinces, Code serves as the Id, and it is compared with preSelectId in
                    // the same way as a category id.
                    foreach (var cate in provList)
                    {
                        LHRadioSelectData data = new LHRadioSelectData
                        {
                            Id = cate.Code,
                            Name = cate.Name,
                            BakImg = cate.Code == currPage.preSelectId ? GetPathFromPlatform("fm_label2.png") : GetPathFromPlatform("fm_label1.png")
                        };
                        temp.Add(data);
                    }
                    RadioList = temp;
                    currPage.UpdateData();
                });
            }
        }
    }
}
