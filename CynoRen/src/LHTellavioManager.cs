/*
 * Declares the radio request categories and a callback-based interface for loading radios by
 * category or search key, provinces, categories, radios by id list and schedules. Each method
 * hands its result to the given Action and returns nothing.
 */
using LHFastLink;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace CynoRen
{
    public enum TellavioFmReqType { 
        RankRadio,
        NetWorkRadio,
        CategoryRadio,
        CountryRadio,
        LocalRadio
    }

    public interface ITellavioReqManager{ 
        void GetRadioDatas(TellavioFmReqType type, long value, int page, System.Action<List<LHFmRadioItemData>> completeAction);
        void GetSearchRadios(string key, int page, System.Action<List<LHFmRadioItemData>> completeAction);
        void GetRadioProvinces(System.Action<List<LHRadioProvince>> completeAction);
        void GetRadioCategories(System.Action<List<LHRadioCategory>> completeAction);
        void GetRadiosByIds(List<long> radioIds, System.Action<List<LHFmRadioItemData>> completeAction);
        /// <summary>
        /// The callback gets a list of detail entries plus one separate LHRadioDetailData.
        /// </summary>
        void GetRadiosSchedules(string radioId, System.Action<List<LHRadioDetailData>, LHRadioDetailData> completeAction);
    }
}
