/*
 * Shared data types and helpers for a Xamarin.Forms app. Most types are plain data holders: door
 * and lock users, alarm messages, FM radio items, categories, provinces, schedules, favorites,
 * search history, AC brand groups and rows for selecting virtual devices. LHTellavioFmLibManager,
 * used through its static Instance, answers radio queries in one of two ways. It reads
 * LHFmRadioCache first for rank, province and category lists; otherwise it calls the platform
 * ITellavioReqManager resolved by DependencyService and writes those fetched lists back to the
 * cache. Favorites go to the server as requests through LHNetworkManager. LHACPartnerBrandCache
 * stores one brand dictionary as text under a fixed key, and two XAML markup extensions turn a
 * Text key into a localized string or a BelroTorConstants value.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Text;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using MvvmHelpers;

using LHAbstractLogic;

using LorlaRia;
using BelroTor;

namespace CynoRen
{
    /// <summary>
    /// UserDetail holds the user type as a string, while LHLockUserData.UserType holds the same
    /// documented codes as an int, so moving data between the two types needs a conversion.
    /// </summary>
    public class LHDoorUserInfo : LHBaseData
    {
        /// <summary>
        /// 用户ID
        /// </summary>
        public string UserId { get; set; }
        /// <summary>
        /// 用户名称
        /// </summary>
        public string UserName { get; set; }
        /// <summary>
        /// 用户类型:
        /// 1 普通人
        /// 2 儿童
        /// 3 病人
        /// 4 老人
        /// 5 残障人士
        /// 6 劫匪
        /// 7 司机
        /// 8 保安
        /// 
        /// </summary>
        public string UserDetail { get; set; }


    }

    class LHLockManageType
    {
    }

    /// <summary>
    /// Lock user record whose UserType is numeric, unlike the string form in
    /// LHDoorUserInfo.UserDetail.
    /// </summary>
    public class LHLockUserData
    {
        /// <summary>
        /// 用户ID
        /// </summary>
        public string UserId { get; set; }
        /// <summary>
        /// 类型 1 普通人 2 儿童 3 病人 4 老人 5 残障人士 6 劫匪 7 司机 8 保安
        /// </summary>
        public int UserType { get; set; }
        /// <summary>
        /// 用户名 
        /// </summary>
        public string UserName { get; set; }
    }

    /// <summary>
    /// Alarm notification record; every field, NotifyMethod included, is a string, so codes such as
    /// 1 arrive as text.
    /// </summary>
    public class LHLockAlarmInfo
    {
        /// <summary>
        /// 手机号
        /// </summary>
        public string PhoneNum { get; set; }
        /// <summary>
        /// 内容
        /// </summary>
        public string Content { get; set; }
        /// <summary>
        /// 国家码
        /// </summary>
        public string CountryCode { get; set; }
        /// <summary>
        /// 通知方式 1 微信 
        /// </summary>
        public string NotifyMethod { get; set; }

    }

    #region radio

    /// <summary>
    /// Every radio fetch in LHTellavioFmLibManager returns this type. Favorites built by
    /// GetCollRadios fill only RadioId, Rate64Url, RadioName and ImgUrlLarge, so ImgUrlSmall,
    /// Rate24Url and ProgramName stay null there.
    /// </summary>
    public class LHFmRadioItemData
    {
        /// <summary>
        /// 小图url
        /// </summary>
        public string ImgUrlSmall { get; set; }
        /// <summary>
        /// 大图url
        /// </summary>
        public string ImgUrlLarge { get; set; }
        /// <summary>
        /// 低比特flv url
        /// </summary>
        public string Rate24Url { get; set; }
        /// <summary>
        /// 高比特flv url
        /// </summary>
        public string Rate64Url { get; set; }
        /// <summary>
        /// 电台id
        /// </summary>
        public long RadioId { get; set; }
        /// <summary>
        /// 电台名称
        /// </summary>
        public string RadioName { get; set; }
        /// <summary>
        /// 当下的节目名称
        /// </summary>
        public string ProgramName { get; set; }

    }

    /// <summary>
    /// Lists of categories are cached through LHFmRadioCache by GetRadioCategories.
    /// </summary>
    public class LHRadioCategory
    {
        public string CateName { get; set; }
        public long CateId { get; set; }
    }

    /// <summary>
    /// Lists of provinces are cached through LHFmRadioCache by GetRadioProvinces.
    /// </summary>
    public class LHRadioProvince
    {
        public string Name { get; set; }
        public long Code { get; set; }
    }

    /// <summary>
    /// Although it derives from BaseViewModel, these are auto-properties that raise no change
    /// notification, so a bound view won't refresh if they change after binding.
    /// </summary>
    public class LHRadioDetailData : BaseViewModel
    {
        public string ProgramName { get; set; }
        public long ProgramId { get; set; }
        public string NickName { get; set; }
        public string StartTime { get; set; }
        public string EndTime { get; set; }
        /// <summary>
        /// Computed on every read, for example StartTime "08:00" and EndTime "09:00" give
        /// "08:00-09:00"; string.Format turns null parts into empty text, so two nulls give "-".
        /// </summary>
        public string ShowTime {
            get { return string .Format("{0}-{1}", StartTime , EndTime );}
        }
        public Color  ShowColor { get; set; }
    }


    /// <summary>
    /// A grouped list of collection items with a header Title, the shape a grouped list view binds
    /// to.
    /// </summary>
    public class LHRadioCollDataList : List<LHRadioCollectionData>
    {
        /// <summary>
        /// Both the default and a null or "" argument leave Title as a single space, so Title is
        /// never empty.
        /// </summary>
        public LHRadioCollDataList(string title = " ")
        {
            Title = title;
            if (string.IsNullOrEmpty(Title))
            {
                Title = " ";
            }
        }

        public string Title { get; set; }
        public static IList<LHRadioCollDataList> All { get; private set; }

    }

    /// <summary>
    /// item类型一共有四种，第一种是add其它三种是控制播放。
    /// </summary>
    public class LHRadioCollectionData : LHBaseData
    {
        public bool IsAdd { get; set; }

        /// <summary>
        /// RadioId here is a string, while LHFmRadioItemData.RadioId is a long, so moving between
        /// the two needs a conversion.
        /// </summary>
        public bool IsCollect { get; set; }

        /// <summary>
        /// radio图标
        /// </summary>
        public string RadioIcon { get; set; }
        /// <summary>
        /// 电台标题
        /// </summary>
        public string Title { get; set; }
        /// <summary>
        /// 电台状态
        /// </summary>
        public int PlayState { get; set; }
        /// <summary>
        /// 收藏状态
        /// </summary>
        public string CollectIcon { get; set; }
        /// <summary>
        /// 收藏低比特率的广播url
        /// </summary>
        public string RadioRate24Url { get; set; }
        /// <summary>
        /// 收藏高比特率的广播url
        /// </summary>
        public string RadioRate64Url { get; set; }

        /// <summary>
        /// 电台id
        /// </summary>
        public string RadioId { get; set; }
    }

    /// <summary>
    /// 需要存储的Data格式
    /// </summary>
    public class LHRadioSelectData : LorlaRia.LHBaseData
    {
        /// <summary>
        /// 地区或者类别的名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 类别或者地区的序列号
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// 只有类别有背景图标，通过背景图标类别可以切换背景图标
        /// </summary>
        public string BakImg { get; set; }
    }

    /// <summary>
    /// 搜索记录
    /// </summary>
    public class LHSearchHistory : LHBaseData
    {
        /// <summary>
        /// 搜索记录或者热搜
        /// </summary>
        public string Icon { get; set; }
        /// <summary>
        /// 搜索文案
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 取消按钮的icon
        /// </summary>
        public string CancelIcon { get; set; }
    }

    /// <summary>
    /// Holds no instance state. Results are delivered only through completeAction, which may run at
    /// once on a cache hit or later from a service or network callback, so callers must cope with
    /// both.
    /// </summary>
    public class LHTellavioFmLibManager
    {

        /// <summary>
        /// Only RankRadio consults the cache, and it ignores code and page, so a cached rank list
        /// is returned for any code or page. A null or empty cache falls through to the service.
        /// Other types always go to the service with code and page forwarded.
        /// </summary>
        public void GetRadioDatas(TellavioFmReqType  type,long  code, Action<List<LHFmRadioItemData>> completeAction, int page=1)
        {
            if (type == TellavioFmReqType.RankRadio)
            {
                var rst = LHFmRadioCache.FetchRankList();
                if (rst != null && rst.Count >0 )
                {
                    completeAction?.Invoke(rst);
                    return;
                }
            }

            // DependencyService.Get returns null when no platform implementation is registered,
            // and the call then throws NullReferenceException.
            DependencyService.Get<ITellavioReqManager>().GetRadioDatas(type, code, page, (List<LHFmRadioItemData> rst) =>
            {
                // Whatever the service returns for RankRadio is saved before delivery, so the next
                // call is answered from the cache.
                if (type == TellavioFmReqType.RankRadio)
                {
                    LHFmRadioCache.SaveRankList(rst);
                }
                completeAction?.Invoke(rst);
            });

        }

        /// <summary>
        /// Searches are never cached; key and page go straight to the service.
        /// </summary>
        public void GetSearchRadioDatas(string key,Action<List<LHFmRadioItemData>> completeAction, int page = 1)
        {
            DependencyService.Get<ITellavioReqManager>().GetSearchRadios(key, page, (List<LHFmRadioItemData> rst) =>
              {
                  completeAction?.Invoke(rst);
              });
        }

        /// <summary>
        /// An empty cached list counts as a miss, just like null. The service result is saved and
        /// then delivered.
        /// </summary>
        public void GetRadioProvinces(Action<List<LHRadioProvince>> completeAction)
        {
            var rst = LHFmRadioCache.FetchProvinceList();
            if (rst != null && rst.Count>0)
            {
                completeAction?.Invoke(rst);
                return;
            }
            DependencyService.Get<ITellavioReqManager>().GetRadioProvinces((List<LHRadioProvince> rst)=>
            {
                LHFmRadioCache.SaveProvinceList(rst);
                completeAction?.Invoke(rst);
            });


        }

        /// <summary>
        /// Same cache-first pattern as GetRadioProvinces, using the category cache.
        /// </summary>
        public void GetRadioCategories(Action<List<LHRadioCategory>> completeAction)
        {
            var rst = LHFmRadioCache.FetchCateList();
            if (rst != null && rst.Count > 0)
            {
                completeAction?.Invoke(rst);
                return;
            }
            DependencyService.Get<ITellavioReqManager>().GetRadioCategories(((List<LHRadioCategory> rst)=>
            {
                LHFmRadioCache.SaveCateList(rst);
                completeAction?.Invoke(rst);
            }));
        }

        /// <summary>
        /// Not cached. The callback receives the full schedule plus the current program as a
        /// separate argument.
        /// </summary>
        public void GetRadioSchedules(string radioId, Action<List<LHRadioDetailData>, LHRadioDetailData> completeAction)
        {
            DependencyService.Get<ITellavioReqManager>().GetRadiosSchedules(radioId, ((List<LHRadioDetailData> rst , LHRadioDetailData currProgram)=>
             {
                 completeAction?.Invoke(rst, currProgram);
             }));
        }

        
        #region 用户收藏

        /// <summary>
        /// Relative endpoint paths for favorites. These are public static non-readonly fields, so
        /// reassigning one changes every later request.
        /// </summary>
        public static string FmFavQueryApi = "/dev/fm/favourite/query";

        public static string FmFavAddApi = "/dev/fm/favourite/add";

        public static string FmFavRemoveApi = "/dev/fm/favourite/remove";

        #endregion

        /// <summary>
        /// Posts {"did": did}. On a request error or an unparsable result the callback gets an
        /// empty list, so callers can't tell a failure from having no favorites. Only a successful
        /// parse overwrites the cache through SaveCollList.
        /// </summary>
        public void GetCollRadios(string did,Action<List<LHFmRadioItemData>> completeAction)
        {


            Dictionary<string, object> body = new Dictionary<string, object>
            {
                {"did",did },
            };
            LHCommonRequest r = new LHCommonRequest(FmFavQueryApi, body);
            var dataList = new List<LHFmRadioItemData>();
            LHAbstractLogic.LHNetworkManager.SendRequest(r, (Dictionary<string, object> rlt, Exception err) =>
            {
                if (err != null)
                {
                    completeAction?.Invoke(dataList);
                    return;
                }
                // The "result" value is converted to a list of dictionaries; a null conversion is
                // handled like an error.
                var list = LHJsonParser.JsonObjectToObject<List<Dictionary<string, object>>>(rlt["result"]);
                if (list == null)
                {
                    completeAction?.Invoke(dataList);
                    return;
                }
                foreach (var  item  in list)
                {
                    // Keys mirror the body sent by AddCollRadio, so channelId, url, name and
                    // imgUrl survive a round trip. For example {"channelId": 1234, "name": "A"}
                    // gives RadioId 1234 and RadioName "A".
                    LHFmRadioItemData data = new LHFmRadioItemData
                    {
                        RadioId = LHValidation.ToLongInt(item, "channelId"),
                        Rate64Url = LHValidation.ToString(item, "url"),
                        RadioName = LHValidation.ToString(item, "name"),
                        ImgUrlLarge = LHValidation.ToString(item, "imgUrl")
                    };
                    dataList.Add(data);
                }
                LHFmRadioCache.SaveCollList(dataList);
                completeAction?.Invoke(dataList);
            });
        }

        /// <summary>
        /// Sends {"did": did, "channels": [one channel]}. Unlike the fetch methods, completeAction
        /// is invoked without a null check, so it must be non-null; it receives err, which is null
        /// on success. The favorites cache is not updated here.
        /// </summary>
        public void AddCollRadio(string did,LHFmRadioItemData  data,Action<Exception> completeAction)
        {
            Dictionary<string, object> body = new Dictionary<string, object>();
            body["channelId"] = data.RadioId;
            body["type"] = 0;
            body["url"] = data.Rate64Url;
            body["name"] = data.RadioName;
            body["imgUrl"] = data.ImgUrlLarge;
            List<Dictionary<string,object>> list = new List<Dictionary<string,object>>
            {
                body
            };
            Dictionary<string, object> m = new Dictionary<string, object>();
            m["did"] = did;
            m["channels"] = list;
            LHCommonRequest r = new LHCommonRequest(FmFavAddApi, m);
            var dataList = new List<LHFmRadioItemData>();
            LHAbstractLogic.LHNetworkManager.SendRequest(r, (Dictionary<string, object> rlt, Exception err) =>
            {
                 completeAction.Invoke(err);
            });
        }

        /// <summary>
        /// Sends {"did": did, "channelIds": [channelId]}, taking the id as a string. As with
        /// AddCollRadio, completeAction must be non-null, and the cache is refreshed only by a
        /// later GetCollRadios.
        /// </summary>
        public void RemoveCollRadio(string did,string channelId ,Action<Exception> completeAction)
        {
            List<string> channelIds = new List<string>
            {
                channelId
            };
            Dictionary<string, object> body = new Dictionary<string, object>
            {
                {"did",did },
                { "channelIds",channelIds},
            };
            LHCommonRequest r = new LHCommonRequest(FmFavRemoveApi, body);
            var dataList = new List<LHFmRadioItemData>();
            LHAbstractLogic.LHNetworkManager.SendRequest(r, (Dictionary<string, object> rlt, Exception err) =>
            {
                completeAction.Invoke(err);
            });
        }



        /// <summary>
        /// Forwards ids unchanged to the platform service; nothing is cached.
        /// </summary>
        public void GetRadiosByIds(List<long> ids, Action<List<LHFmRadioItemData>> completeAction)
        {
            DependencyService.Get<ITellavioReqManager>().GetRadiosByIds(ids, (List<LHFmRadioItemData> rst) =>
             {
                 completeAction?.Invoke(rst);
             });
        }
        /// <summary>
        /// Shared instance in a public static field. The methods keep no instance state, so
        /// separately constructed instances behave the same.
        /// </summary>
        public static LHTellavioFmLibManager Instance = new LHTellavioFmLibManager();
    }
    #endregion

    #region acPartner
    /// <summary>
    /// 品牌列表缓存
    /// </summary>
    public class LHACPartnerBrandCache
    {

        /// <summary>
        /// Every member is static; constructing an instance has no effect.
        /// </summary>
        public LHACPartnerBrandCache()
        {

        }

        /// <summary>
        /// Serializes a brand item through its JsonObject dictionary into a JSON string;
        /// brandString2data reverses it.
        /// </summary>
        private static string brandData2string(LHACBrandItem data)
        {
            return LHJsonParser.DictionayToJsonString(data.JsonObject());
        }

        /// <summary>
        /// A parse failure is logged and returns null instead of throwing, so callers must check
        /// for null.
        /// </summary>
        private static LHACBrandItem brandString2data(string s)
        {
            try
            {
                return new LHACBrandItem(LHJsonParser.JsonStringToDictionary(s));
            }
            catch (Exception e)
            {
                LHLog.Log(LHLog.Error, " LHACPartnerBrandCache string2data line38 " + e.Message);
                return null;
            }
        }

        /// <summary>
        /// Fixed storage key used as the file path for LHStoreWithText.
        /// </summary>
        public static string brandListKey()
        {
            return "/LH_ACPartner/BrandList";
        }

        /// <summary>
        /// Checks only that the file exists, not that its content parses.
        /// </summary>
        public static bool isExistCacheBrandList()
        {
            return LHStoreWithText.IsFileExist(brandListKey());
        }

        /// <summary>
        /// Wraps the single dictionary in a one-element list before saving; fetchBrandList reads
        /// element 0, so the two methods must keep this shape in step.
        /// </summary>
        public static void saveBrandList(Dictionary<string, object> brands)
        {
            var list = new List<Dictionary<string, object>>
            {
                brands
            };
            LHStoreWithText.SaveText(brandListKey(), list);
        }

        /// <summary>
        /// Returns null when nothing could be loaded.
        /// </summary>
        public static Dictionary<string, object> fetchBrandList()
        {
            var list = LHStoreWithText.LoadText<List<Dictionary<string, object>>>(brandListKey());
            if (list != null)
            {
                return list[0];
            }
            return null;
        }

        #region Brand Remote Params
        /// <summary>
        /// Same JSON round trip as brandData2string, for remote items.
        /// </summary>
        private static string remoteData2string(LHRemoteItem data)
        {
            return LHJsonParser.DictionayToJsonString(data.JsonObject());
        }

        /// <summary>
        /// Logs a parse failure and returns null, like brandString2data.
        /// </summary>
        private static LHRemoteItem remoteString2data(string s)
        {
            try
            {
                return new LHRemoteItem(LHJsonParser.JsonStringToDictionary(s));
            }
            catch (Exception e)
            {
                LHLog.Log(LHLog.Error, " LHACPartnerBrandCache string2data line58 " + e.Message);
                return null;
            }
        }

        /// <summary>
        /// Per-brand key; for example brandId 12 gives "/LH_ACPartner/12/RemoteList".
        /// </summary>
        public static string brandListKey(int brandId)
        {
            return "/LH_ACPartner/" + brandId.ToString() + "/RemoteList";
        }

        public static void saveBrandList(int brandId, List<LHRemoteItem> remoteList)
        {
        }

        public static List<LHRemoteItem> fetchBrandList(int brandId)
        {
            return new List<LHRemoteItem>();
        }
        #endregion


    }


    #endregion
    /// <summary>
    /// ContentProperty lets XAML pass Text as the positional argument. The culture is resolved once
    /// per extension instance in the constructor, while each ProvideValue call builds a fresh
    /// ResourceManager over this assembly.
    /// </summary>
    [ContentProperty("Text")]
    public class TranslateExtension : IMarkupExtension

    {

        readonly CultureInfo ci;

        /// <summary>
        /// Must match the base name of the embedded resources, namespace included; otherwise
        /// GetString throws MissingManifestResourceException.
        /// </summary>
        const string ResourceId = "CynoRen.LHDeviceResources";
        public TranslateExtension()
        {

            ci = DependencyService.Get<ILHLangLocalize>().SetLocale();

        }

        public string Text { get; set; }

        public object ProvideValue(IServiceProvider serviceProvider)
        {
            if (Text == null )
                return "";

            var resmgr = new ResourceManager(ResourceId, typeof(TranslateExtension).GetTypeInfo().Assembly);
            // ResourceManager falls back through parent cultures to the neutral resources and
            // returns null only when no level has the key.
            var translation = resmgr.GetString(Text, ci);
            if (translation == null)
            {
                translation = Text; // returns the key, which GETS DISPLAYED TO THE USER
            }
            return translation;
        }

    }

    /// <summary>
    /// Maps the exact, case-sensitive name in Text to a BelroTorConstants value. Null Text gives
    /// "", and an unknown name gives null. Values are read when XAML calls ProvideValue, so later
    /// changes to the constants don't reach elements already built.
    /// </summary>
    [ContentProperty("Text")]
    public class LHDeviceConstantsExtension : IMarkupExtension
    {
        public LHDeviceConstantsExtension()
        {
            
        }
        public string Text { get; set; }
        public object ProvideValue(IServiceProvider serviceProvider)
        {
            if (Text == null)
                return "";
            object value = null;
            // Keys must be spelled exactly as listed, including "ScaleHeigth" and
            // "BottomButtonRedious". The result is returned as object, so the target property must
            // accept that constant's type.
            switch (Text)
            {
                case "ScreenWidth":
                    value = BelroTorConstants.ScreenWidth;
                    break;
                case "ScreenHeight":
                    value = BelroTorConstants.ScreenHeight;
                    break;
                case "Max_Y":
                    value = BelroTorConstants.Max_Y;
                    break;
                case "CellHeight":
                    value =  BelroTorConstants.CellHeight;
                    break;
                case "HeaderHeight":
                    value =  BelroTorConstants.HeaderHeight;
                    break;
                case "PopupViewBackColor":
                    value =  BelroTorConstants.PopupViewBackColor;
                    break;
                case "PageBackgroundColor":
                    value =  BelroTorConstants.PageBackgroundColor;
                    break;
                case "NavigationBarColor":
                    value = BelroTorConstants.NavigationBarColor;
                    break;
                case "BackgroundBlueColor":
                    value =  BelroTorConstants.BackgroundBlueColor;
                    break;
                case "BackgroundHardRed":
                    value =  BelroTorConstants.BackgroundHardRed;
                    break;
                case "BackgroundLightRed":
                    value =  BelroTorConstants.BackgroundLightRed;
                    break;
                case "BackgroundGrayColor":
                    value =  BelroTorConstants.BackgroundGrayColor;
                    break;
                case "LHHardBlackColor":
                    value =  BelroTorConstants.LHHardBlackColor;
                    break;
                case "LHMiddleUpBlackColor":
                    value =  BelroTorConstants.LHMiddleUpBlackColor;
                    break;
                case "LHMiddleDownBlackColor":
                    value =  BelroTorConstants.LHMiddleDownBlackColor;
                    break;
                case "LHLightBlackColor":
                    value =  BelroTorConstants.LHLightBlackColor;
                    break;
                case "CellHeightStr":
                    value =  BelroTorConstants.CellHeightStr;
                    break;
                case "ScaleHeigth":
                    value =  BelroTorConstants.ScaleHeigth;
                    break;
                case "BottomBtnHeight":
                    value =  BelroTorConstants.BottomBtnHeight;
                    break;
                case "BottomButtonRedious":
                    value =  BelroTorConstants.BottomButtonRedious;
                    break;
                case "BottomRoundBtnHeight":
                    value =  BelroTorConstants.BottomRoundBtnHeight;
                    break;
            }
            return value;
        }

    }

    #region  ac brand items
    /// <summary>
    /// A group of brand items with a header Title, for grouped list binding.
    /// </summary>
    public class LHACBrandItemHolder : List<LHACBrandItem>
    {
        public string Title { get; set; }

        /// <summary>
        /// Title is set to "" and then replaced, so the parameterless constructor always leaves it
        /// as " ".
        /// </summary>
        public LHACBrandItemHolder()
        {
            Title = "";
            if (string.IsNullOrEmpty(Title))
            {
                Title = " ";
            }
        }

        /// <summary>
        /// A null or empty title becomes " ", as in LHRadioCollDataList.
        /// </summary>
        public LHACBrandItemHolder(string title)
        {
            Title = title;
            if (string.IsNullOrEmpty(Title))
            {
                Title = " ";
            }
        }

        public static IList<LHACBrandItemHolder> All { get; private set; }

    }

   
    #endregion

    #region 转发虚拟设备
    /// <summary>
    /// 点击开关项
    /// </summary>
    public class LHACHtSwtichItem :LHBaseData
    {
        /// <summary>
        /// 智家设备ldId
        /// </summary>
        public string htDid { get; set; }
        /// <summary>
        /// 智家设备ldOtherName
        /// </summary>
        public string htName { get; set; }
        /// <summary>
        /// 勾选标记
        /// </summary>
        public string CheckedIcon { get; set; }
    }
    /// <summary>
    /// Wraps an LHDeviceBase as a selectable row, keeping it in RealDevice for whoever acts on the
    /// selection. CheckedIcon follows check and IsMutiple: multi-select rows switch between
    /// "bz_4.png" and "bz_5.png", and single-select rows between "" and "ld_0.png".
    /// </summary>
    public class LHVirtualDeviceChecked : LHBaseData
    {
        /// <summary>
        /// Backing field for Checked.
        /// </summary>
        bool check;
        public LHDeviceBase RealDevice;
        public LHVirtualDeviceChecked() { }
        /// <summary>
        /// device is dereferenced and must be non-null. For example hasChecked true with isMutiple
        /// false gives "ld_0.png", and false with false gives "", so an unchecked single-select row
        /// shows no mark.
        /// </summary>
        public LHVirtualDeviceChecked(LHDeviceBase device, bool hasChecked = false, bool isMutiple = true)
        {
            // The constructor assigns CheckedIcon directly and sets the check field from hasChecked.
            check = hasChecked;
            // Title comes from device.name and becomes " " when empty; Identify holds the device's
            // did.
            Title = device.name;
            RealDevice = device;
            Identify = RealDevice.did;
            DeviceIcon = device.iconName;
            IsMutiple = isMutiple;
            if (string.IsNullOrEmpty(Title))
            {
                Title = " ";
            }
            // Same icon table as the Checked setter; the two must be changed together.
            if (hasChecked)
            {
                if (IsMutiple)
                {
                    CheckedIcon = "bz_5.png";
                }
                else
                {
                    CheckedIcon = "ld_0.png";
                }

            }
            else
            {
                if (IsMutiple)
                {
                    CheckedIcon = "bz_4.png";
                }
                else
                {
                    CheckedIcon = "";
                }

            }
        }

        public bool Checked
        {
            get { return check; }
            // The icon is recomputed only when Checked is set, so changing IsMutiple afterwards
            // leaves the old icon until Checked is assigned again.
            set
            {
                check = value;
                if (check)
                {
                    if (IsMutiple)
                    {
                        CheckedIcon = "bz_5.png";
                    }
                    else
                    {
                        CheckedIcon = "ld_0.png";
                    }
                }
                else
                {
                    if (IsMutiple)
                    {
                        CheckedIcon = "bz_4.png";
                    }
                    else
                    {
                        CheckedIcon = "";
                    }

                }

            }
        }
        public string Title { get; set; }
        /// <summary>
        /// Not set by either constructor, so it stays null unless assigned elsewhere.
        /// </summary>
        public string SubTitle { get; set; }
        public string Identify { get; set; }
        /// <summary>
        /// 设备图标
        /// </summary>
        public string DeviceIcon { get; set; }
        /// <summary>
        /// 是否是多选
        /// </summary>
        public bool IsMutiple { get; set; }
        /// <summary>
        /// 勾选标记
        /// </summary>
        public string CheckedIcon { get; set; }
    }


    /// <summary>
    /// A titled group of selectable device rows, for grouped list binding.
    /// </summary>
    public class LHVirtualDeviceGroup : List<LHVirtualDeviceChecked>
    {
        public string Title { get; set; }
        /// <summary>
        /// A null or empty title becomes " ", so the header text is never empty.
        /// </summary>
        public LHVirtualDeviceGroup(string title = " ")
        {
            Title = title;
            if (string.IsNullOrEmpty(Title))
            {
                Title = " ";
            }
        }

        public static IList<LHVirtualDeviceChecked> All { get; private set; }
    }

    #endregion
}
