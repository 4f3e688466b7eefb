/*
 * Fetches radio lists, provinces, categories, search results and schedules through the
 * CommonRequest SDK and converts them into the shared project's item types. It is registered with
 * Xamarin.Forms DependencyService as the ITellavioReqManager implementation. Each method builds a
 * string dictionary of request parameters and passes it along with a CateCallBack that wraps a
 * lambda. That lambda casts the raw Java result with as, copies its fields into new app objects
 * and hands them to the caller's completion action. A failed request reaches the same lambda with
 * null, so the caller is still called, usually with an empty list.
 */
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Lang;
using System;
using System.Collections.Generic;
using Xamarin.Forms.Platform.Android;
using LorlaRia;
using CynoRen;

using Com.Rennerio.Ting.Android.Opensdk.Datatrasfer;
using Com.Rennerio.Ting.Android.Opensdk.Model.Live.Provinces;
using Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio;
using Com.Rennerio.Ting.Android.Opensdk.Model.Live.Schedule;
using Com.Rennerio.Ting.Android.Opensdk.Model.Track;
using Com.Rennerio.Ting.Android.Opensdk.Model.Live.Program;

[assembly: Xamarin.Forms.Dependency(typeof(CynoRenAndroid.TellavioReqManager))]
namespace CynoRenAndroid
{
    public class TellavioReqManager : ITellavioReqManager
    {
        /// <summary>
        /// The type selects the SDK call and its parameters. value is a category id for
        /// CategoryRadio, a province code for LocalRadio, and unused otherwise. page is not sent
        /// for rank or category requests.
        /// </summary>
        public void GetRadioDatas(TellavioFmReqType type, long value, int page, Action<List<LHFmRadioItemData>> completeAction)
        {
            if (type == TellavioFmReqType.RankRadio)
            {
                // Rank requests always ask for a fixed count of 30 radios.
                var param = new Dictionary<string, string> { { "radio_count", "30" } };
                CommonRequest.GetRankRadios(param, new CateCallBack(rst =>
                {

                    // Only this branch and the search call pass their results through
                    // LHThread2UIHandler.HandleAction. The other branches invoke completeAction
                    // directly inside the SDK callback.
                    LHThread2UIHandler.HandleAction(completeAction, TransToRadioItemDatas((rst as RadioList)?.Radios));
                }));
            }
            else if (type == TellavioFmReqType.CategoryRadio)
            {
                // value is sent as its decimal text, for example 12 becomes "12".
                var param = new Dictionary<string, string> { { "radio_category_id", string.Format("{0}", value) } };
                CommonRequest.GetRadiosByCategory(param, new CateCallBack(rst =>
                {
                    completeAction?.Invoke(TransToRadioItemDatas((rst as RadioListByCategory)?.Radios));
                }));
            }
            else if (type == TellavioFmReqType.LocalRadio)
            {
                // radio_type "2" is sent together with the province code, so value must hold a
                // province code here.
                var param = new Dictionary<string, string> { { "radio_type", "2" }, { "province_code", value.ToString() }, { "page", page.ToString() } };
                CommonRequest.GetRadios(param, new CateCallBack(rst =>
                {
                    completeAction?.Invoke(TransToRadioItemDatas((rst as RadioList)?.Radios));
                }));
            }
            else if (type == TellavioFmReqType.CountryRadio)
            {
                // radio_type "1" is sent with no province code.
                var param = new Dictionary<string, string> { { "radio_type", "1" }, { "page", page.ToString() } };
                CommonRequest.GetRadios(param, new CateCallBack(rst =>
                {
                    completeAction?.Invoke(TransToRadioItemDatas((rst as RadioList)?.Radios));
                }));
            }
            else
            {
                // Any type not matched above, including ones added to the enum later, falls here
                // and sends radio_type "3".
                var param = new Dictionary<string, string> { { "radio_type", "3" }, { "page", page.ToString() } };
                CommonRequest.GetRadios(param, new CateCallBack(rst =>
                {
                    completeAction?.Invoke(TransToRadioItemDatas((rst as RadioList)?.Radios));
                }));
            }
        }

        /// <summary>
        /// Copies SDK radio objects into the app's own item type, keeping their order. A null list,
        /// from a failed request or a result not of the expected type, gives an empty list.
        /// </summary>
        List<LHFmRadioItemData> TransToRadioItemDatas(IList<Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio> radios)
        {
            var rstDatas = new List<LHFmRadioItemData>();
            if (radios != null)
            foreach (var radio in radios)
            {
                var itemData = new LHFmRadioItemData
                {
                    RadioName = radio.RadioName,
                    RadioId = radio.DataId,
                    Rate24Url = radio.Rate24AacUrl,
                    Rate64Url = radio.Rate64AacUrl,
                    ImgUrlLarge = radio.CoverUrlLarge,
                    ImgUrlSmall = radio.CoverUrlSmall,
                    ProgramName = radio.ProgramName
                };
                rstDatas.Add(itemData);
            }
            return rstDatas;
        }

        public void GetRadioProvinces(Action<List<LHRadioProvince>> completeAction)
        {
            // A failed request or a result that is not a ProvinceList gives an empty list.
            CommonRequest.GetProvinces(null, new CateCallBack(rst =>
            {

                var rstDatas = new List<LHRadioProvince>();
                var provinceList = rst as ProvinceList;
                if (provinceList != null)
                foreach (var province in provinceList.GetProvinceList())
                {
                    var itemData = new LHRadioProvince
                    {
                        Name = province.ProvinceName,
                        Code = province.ProvinceCode
                    };
                    rstDatas.Add(itemData);
                }
                completeAction?.Invoke(rstDatas);
            }));
        }

        public void GetRadioCategories(Action<List<LHRadioCategory>> completeAction)
        {
            // Same pattern as provinces: null parameters, and an empty list when the request fails
            // or the result is not a RadioCategoryList.
            CommonRequest.GetRadioCategory(null, new CateCallBack(rst =>
            {
                var rstDatas = new List<LHRadioCategory>();
                var categoryList = rst as RadioCategoryList;
                if (categoryList != null)
                foreach (var category in categoryList.RadioCategories)
                {
                    var itemData = new LHRadioCategory
                    {
                        CateId = category.Id,
                        CateName = category.RadioCategoryName
                    };
                    rstDatas.Add(itemData);
                }
                completeAction?.Invoke(rstDatas);
            }));
        }

        public void GetRadiosByIds(List<long> radioIds, Action<List<LHFmRadioItemData>> completeAction)
        {
            var ids = "";
            // Ids are joined with commas and the trailing one is trimmed, so [5, 9] becomes
            // "5,9,", which is then sent as "5,9". An empty list sends an empty ids value, and a
            // null list throws here.
            foreach (var id in radioIds)
            {
                ids += id + ",";
            }
            var param = new Dictionary<string, string> { { "ids", ids.TrimEnd(',') } };
            CommonRequest.GetRadiosByIds(param, new CateCallBack(rst =>
            {
                completeAction?.Invoke(TransToRadioItemDatas((rst as RadioListById)?.Radios));
            }));
        }

        public void GetSearchRadios(string key, int page, Action<List<LHFmRadioItemData>> completeAction)
        {
            // page selects which result page is returned.
            var param = new Dictionary<string, string> { { "q", key }, { "page", page.ToString() } };
            // The search text is sent unchanged as the q parameter.
            CommonRequest.GetSearchedRadios(param, new CateCallBack(rst =>
            {
                LHThread2UIHandler.HandleAction(completeAction, TransToRadioItemDatas((rst as RadioList)?.Radios));
            }));
        }

        /// <summary>
        /// Two requests are chained here: the schedule list first, then the program list from
        /// inside its callback. completeAction runs only once the second request has answered.
        /// </summary>
        public void GetRadiosSchedules(string radioId, Action<List<LHRadioDetailData>, LHRadioDetailData> completeAction)
        {
            var param = new Dictionary<string, string> { { "radio_id", radioId } };
            CommonRequest.GetSchedules(param, new CateCallBack(rst =>
            {
                var rstData = rst as ScheduleList;
                // This is null when the request failed or the result is not a ScheduleList, which
                // leaves detailDatas empty.
                var scheduleList = rstData?.GetmScheduleList();
                var detailDatas = new List<LHRadioDetailData>();
                if (scheduleList != null && scheduleList.Count > 0)
                {
                    foreach (Schedule schedule in scheduleList)
                    {
                        var nickName = "";
                        var program = schedule.RelatedProgram;
                        // A schedule without a related program has no announcers and no program id.
                        if (program?.AnnouncerList != null)
                        foreach (var item in program.AnnouncerList)
                        {
                            // Each nickname is followed by a space, so announcers "A" and "B" give
                            // "A B " with a trailing space.
                            nickName += item.NickName + " ";
                        }
                        var detailData = new LHRadioDetailData
                        {
                            ProgramName = program?.ProgramName,
                            StartTime = schedule.StartTime,
                            EndTime = schedule.EndTime,
                            NickName = nickName,
                            ProgramId = program?.ProgramId ?? 0
                        };
                        detailDatas.Add(detailData);
                    }
                }
                // The same radio_id parameters are reused to fetch the current program.
                // When that list is empty, completeAction receives a null default program.
                CommonRequest.GetProgram(param, new CateCallBack(rst1 =>
                {
                    var programList = (rst1 as ProgramList)?.GetmProgramList();
                    if (programList != null && programList.Count > 0)
                    {
                        // Only the first entry of the program list is used, and only its id and
                        // name are copied.
                        var defProgram = new LHRadioDetailData { ProgramId = programList[0].ProgramId, ProgramName = programList[0].ProgramName };
                        completeAction?.Invoke(detailDatas, defProgram);
                    }
                    else
                    {
                        completeAction?.Invoke(detailDatas, null);
                    }
                }));
            }));
        }
    }

	#region 返回回调
	/// <summary>
	/// Adapts the SDK's Java callback interface to a C# delegate. It derives from Java.Lang.Object
	/// so the SDK can hold it as a Java object. Both outcomes funnel into the same delegate.
	/// </summary>
	public class CateCallBack :Java.Lang.Object,IDataCallBack
	{
        /// <summary>
        /// May be null; both callback methods use a null-conditional invoke, so a null action makes
        /// them do nothing.
        /// </summary>
        Action<Java.Lang.Object> callBack;
        public CateCallBack(Action<Java.Lang.Object> callbackAction)
		{
            callBack = callbackAction;
		}

		/// <summary>
		/// On failure the callback runs with no result, so the caller's completion action still runs.
		/// </summary>
		public void OnError(int p0, string p1)
		{
			callBack?.Invoke(null);
		}

		/// <summary>
		/// Passes the raw Java result through; each caller casts it to the list type it expects and
		/// treats any other type like a failure.
		/// </summary>
		public void OnSuccess(Java.Lang.Object p0)
		{
			callBack?.Invoke(p0);
		}
	}
	#endregion
}
