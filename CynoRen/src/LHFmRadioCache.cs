/*
 * Persists FM radio lists as text through LHStoreWithText, with each Save and Fetch pair using the
 * same key. Category, province and rank lists use fixed keys shared by all devices, while
 * collections and search history use keys built from CurrentDeviceID. Keys are computed on every
 * access, so CurrentDeviceID must be set before using the per-device methods, and changing it
 * switches which lists they read and write.
 */
using System.Collections.Generic;
using LorlaRia;

namespace CynoRen
{
	public class LHFmRadioCache
	{
		private static string FmCateListKey
		{
			get {
				return "/LH_FmRadio/CateList";
			}
		}

		private static string FmProvinceKey
		{
			get
			{
				return "/LH_FmRadio/ProvinceList";
			}
		}

		private static string FmRankListKey
		{
			get
			{
				return "/LH_FmRadio/RankList";
			}
		}

		/// <summary>
		/// Selects the per-device key segment for collections and search history; set it when the
		/// active device changes.
		/// </summary>
		public static string CurrentDeviceID { get; set; }

		private static string FmCollRadiosKey
		{
			get
			{
				// Rebuilt on each read: device ID abc gives /LH_FmRadio/abc/CollRadioList.
				return $"/LH_FmRadio/{CurrentDeviceID}/CollRadioList";
			}
		}

		private static string FmSearchHistoryKey
		{
			get
			{
				return $"/LH_FmRadio/{CurrentDeviceID}/SearchHistoryList";
			}
		}

		/// <summary>
		/// 保存所有分类列表记录
		/// </summary>
		public static void SaveCateList(List<LHRadioCategory> cateList)
		{
			LHStoreWithText.SaveText(FmCateListKey, cateList);
		}

		/// <summary>
		/// 获取存储的分类列表记录
		/// </summary>
		public static List<LHRadioCategory> FetchCateList()
		{
			return LHStoreWithText.LoadText<List<LHRadioCategory>>(FmCateListKey);
		}

		/// <summary>
		/// 保存地方台列表记录
		/// </summary>
		public static void SaveProvinceList(List<LHRadioProvince> provinceList)
		{
			LHStoreWithText.SaveText(FmProvinceKey, provinceList);
		}

		/// <summary>
		/// 获取存储的地方台列表记录
		/// </summary>
		public static List<LHRadioProvince> FetchProvinceList()
		{
			return LHStoreWithText.LoadText<List<LHRadioProvince>>(FmProvinceKey);
		}

		/// <summary>
		/// 保存排行榜列表记录
		/// </summary>
		public static void SaveRankList(List<LHFmRadioItemData> rankList)
		{
			LHStoreWithText.SaveText(FmRankListKey, rankList);
		}

		/// <summary>
		/// 获取存储的排行榜列表记录
		/// </summary>
		public static List<LHFmRadioItemData> FetchRankList()
		{
			// Rank and collection lists share LHFmRadioItemData but live under different keys, so
			// saving one does not touch the other.
			return LHStoreWithText.LoadText<List<LHFmRadioItemData>>(FmRankListKey);
		}

		/// <summary>
		/// 保存电台收藏记录
		/// </summary>
		public static void SaveCollList(List<LHFmRadioItemData> collList)
		{
			LHStoreWithText.SaveText(FmCollRadiosKey, collList);
		}

		/// <summary>
		/// 获取存储电台收藏记录
		/// </summary>
		public static List<LHFmRadioItemData> FetchCollList()
		{
			return LHStoreWithText.LoadText<List<LHFmRadioItemData>>(FmCollRadiosKey);
		}

		/// <summary>
		/// 保存历史搜索记录
		/// </summary>
		public static void SaveSearchHistorys(List<string> list)
		{
			LHStoreWithText.SaveText(FmSearchHistoryKey, list);
		}

		/// <summary>
		/// 获取存储的历史搜索记录
		/// </summary>
		public static List<string> FetchSearchHistory()
		{
			return LHStoreWithText.LoadText<List<string>>(FmSearchHistoryKey);
		}
	}
}
