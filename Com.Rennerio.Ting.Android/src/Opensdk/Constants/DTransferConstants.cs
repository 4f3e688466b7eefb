/*
 * Exposes a Java class of request constants to C#: parameter key strings, endpoint address strings
 * and a few numeric values, plus two nested Java inner classes holding integer codes for
 * environments and weekdays. The constants are C# const fields, so reading one never calls into
 * the JVM; only class lookup and construction go through JNI. Each class finds its Java class on
 * first use and caches the handle, and each public constructor builds its Java object in two
 * steps, allocating it first and running the Java constructor second. The nested classes take an
 * instance of the outer class, which becomes their Java constructor's only argument.
 */
using System;
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Opensdk.Constants
{

	// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']"
	[global::Android.Runtime.Register("com/rennerio/ting/android/opensdk/constants/DTransferConstants", DoNotGenerateAcw=true)]
	public class DTransferConstants : global::Java.Lang.Object {


		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='ACCESS_TOKEN']"
		[global::Android.Runtime.Register("ACCESS_TOKEN")]
		public const string AccessToken = (string) "access_token";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='ACCESS_TOKEN_URL']"
		[global::Android.Runtime.Register("ACCESS_TOKEN_URL")]
		public const string AccessTokenUrl = (string) "http://api.rennerio.com/oauth2/access_token";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='AID']"
		[global::Android.Runtime.Register("AID")]
		public const string Aid = (string) "aid";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='ALBUM']"
		[global::Android.Runtime.Register("ALBUM")]
		public const string Album = (string) "album";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='ALBUMID']"
		[global::Android.Runtime.Register("ALBUMID")]
		public const string Albumid = (string) "albumId";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='ALBUMS_LIST']"
		[global::Android.Runtime.Register("ALBUMS_LIST")]
		public const string AlbumsList = (string) "http://api.rennerio.com/openapi-gateway-app/albums/list";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='ALBUMS_LIST_V2']"
		[global::Android.Runtime.Register("ALBUMS_LIST_V2")]
		public const string AlbumsListV2 = (string) "http://api.rennerio.com/openapi-gateway-app/v2/albums/list";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='ALBUM_BY_ANNOUNCER']"
		[global::Android.Runtime.Register("ALBUM_BY_ANNOUNCER")]
		public const string AlbumByAnnouncer = (string) "http://api.rennerio.com/openapi-gateway-app/announcers/albums";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='ALBUM_CATEGORY_RECOMMEND']"
		[global::Android.Runtime.Register("ALBUM_CATEGORY_RECOMMEND")]
		public const string AlbumCategoryRecommend = (string) "http://api.rennerio.com/openapi-gateway-app/albums/category_recommend_albums";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='ALBUM_DISCOVERY_RECOMMEND']"
		[global::Android.Runtime.Register("ALBUM_DISCOVERY_RECOMMEND")]
		public const string AlbumDiscoveryRecommend = (string) "http://api.rennerio.com/openapi-gateway-app/albums/discovery_recommend_albums";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='ALBUM_GUESS_LIKE']"
		[global::Android.Runtime.Register("ALBUM_GUESS_LIKE")]
		public const string AlbumGuessLike = (string) "http://api.rennerio.com/openapi-gateway-app/albums/guess_like";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='ALBUM_ID']"
		[global::Android.Runtime.Register("ALBUM_ID")]
		public const string AlbumId = (string) "album_id";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='ALBUM_IDS']"
		[global::Android.Runtime.Register("ALBUM_IDS")]
		public const string AlbumIds = (string) "ids";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='ALBUM_TITLE']"
		[global::Android.Runtime.Register("ALBUM_TITLE")]
		public const string AlbumTitle = (string) "album_title";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='ALL_ALBUMLIST_URL']"
		[global::Android.Runtime.Register("ALL_ALBUMLIST_URL")]
		public const string AllAlbumlistUrl = (string) "http://api.rennerio.com/openapi-gateway-app/albums/get_all";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='ANNOUNCER_CATEGORY']"
		[global::Android.Runtime.Register("ANNOUNCER_CATEGORY")]
		public const string AnnouncerCategory = (string) "http://api.rennerio.com/openapi-gateway-app/announcers/categories";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='ANNOUNCER_LIST']"
		[global::Android.Runtime.Register("ANNOUNCER_LIST")]
		public const string AnnouncerList = (string) "http://api.rennerio.com/openapi-gateway-app/announcers/list";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='API_VERSION']"
		[global::Android.Runtime.Register("API_VERSION")]
		public const string ApiVersion = (string) "api_version";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='APPKEY']"
		[global::Android.Runtime.Register("APPKEY")]
		public const string Appkey = (string) "app_key";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='APPSECRET']"
		[global::Android.Runtime.Register("APPSECRET")]
		public const string Appsecret = (string) "app_secret";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='APP_VERSION']"
		[global::Android.Runtime.Register("APP_VERSION")]
		public const string AppVersion = (string) "app_version";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='BANNERS_GET_CONTENT_LIST']"
		[global::Android.Runtime.Register("BANNERS_GET_CONTENT_LIST")]
		public const string BannersGetContentList = (string) "http://api.rennerio.com/openapi-gateway-app/banners/get_content_list";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='BANNER_CONTENT_TYPE']"
		[global::Android.Runtime.Register("BANNER_CONTENT_TYPE")]
		public const string BannerContentType = (string) "banner_content_type";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='BASE_COLLECTOR_URL']"
		[global::Android.Runtime.Register("BASE_COLLECTOR_URL")]
		public const string BaseCollectorUrl = (string) "http://api.rennerio.com/openapi-collector-app";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='BASE_URL']"
		[global::Android.Runtime.Register("BASE_URL")]
		public const string BaseUrl = (string) "http://api.rennerio.com/openapi-gateway-app";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='BATCHALBUM']"
		[global::Android.Runtime.Register("BATCHALBUM")]
		public const string Batchalbum = (string) "batchalbum";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='BATCHTRACK']"
		[global::Android.Runtime.Register("BATCHTRACK")]
		public const string Batchtrack = (string) "batchtrack";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='BATCH_ALBUMLIST_URL']"
		[global::Android.Runtime.Register("BATCH_ALBUMLIST_URL")]
		public const string BatchAlbumlistUrl = (string) "http://api.rennerio.com/openapi-gateway-app/albums/get_batch";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='BATCH_ANNOUNCERS_URL']"
		[global::Android.Runtime.Register("BATCH_ANNOUNCERS_URL")]
		public const string BatchAnnouncersUrl = (string) "http://api.rennerio.com/openapi-gateway-app/announcers/get_batch";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='BATCH_TRACKLIST_URL']"
		[global::Android.Runtime.Register("BATCH_TRACKLIST_URL")]
		public const string BatchTracklistUrl = (string) "http://api.rennerio.com/openapi-gateway-app/tracks/get_batch";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='CALC_DIMENSION']"
		[global::Android.Runtime.Register("CALC_DIMENSION")]
		public const string CalcDimension = (string) "calc_dimension";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='CATEGORY']"
		[global::Android.Runtime.Register("CATEGORY")]
		public const string Category = (string) "category";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='CATEGORYLIST_URL']"
		[global::Android.Runtime.Register("CATEGORYLIST_URL")]
		public const string CategorylistUrl = (string) "http://api.rennerio.com/openapi-gateway-app/categories/list";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='CATEGORY_BANNERLIST_URL']"
		[global::Android.Runtime.Register("CATEGORY_BANNERLIST_URL")]
		public const string CategoryBannerlistUrl = (string) "http://api.rennerio.com/openapi-gateway-app/banners/category_banners";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='CATEGORY_ID']"
		[global::Android.Runtime.Register("CATEGORY_ID")]
		public const string CategoryId = (string) "category_id";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='CATEGORY_NAME']"
		[global::Android.Runtime.Register("CATEGORY_NAME")]
		public const string CategoryName = (string) "category_name";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='CHANNEL']"
		[global::Android.Runtime.Register("CHANNEL")]
		public const string Channel = (string) "channel";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='CITY_CODE']"
		[global::Android.Runtime.Register("CITY_CODE")]
		public const string CityCode = (string) "city_code";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='CLIENT_OS_TYPE']"
		[global::Android.Runtime.Register("CLIENT_OS_TYPE")]
		public const string ClientOsType = (string) "client_os_type";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='CLIENT_OS_TYPE_VALUE']"
		[global::Android.Runtime.Register("CLIENT_OS_TYPE_VALUE")]
		public const int ClientOsTypeValue = (int) 2;

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='COLDBOOT_GENRE']"
		[global::Android.Runtime.Register("COLDBOOT_GENRE")]
		public const string ColdbootGenre = (string) "coldboot_genre";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='COLDBOOT_SUB_GENRE']"
		[global::Android.Runtime.Register("COLDBOOT_SUB_GENRE")]
		public const string ColdbootSubGenre = (string) "coldboot_sub_genre";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='COLDBOOT_TAGS']"
		[global::Android.Runtime.Register("COLDBOOT_TAGS")]
		public const string ColdbootTags = (string) "coldboot_tags";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='COLD_BOOT_DETAIL']"
		[global::Android.Runtime.Register("COLD_BOOT_DETAIL")]
		public const string ColdBootDetail = (string) "http://api.rennerio.com/openapi-gateway-app/coldboot/detail";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='COLD_BOOT_GENRE']"
		[global::Android.Runtime.Register("COLD_BOOT_GENRE")]
		public const string ColdBootGenre = (string) "http://api.rennerio.com/openapi-gateway-app/coldboot/genres";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='COLD_BOOT_SUBGENRE']"
		[global::Android.Runtime.Register("COLD_BOOT_SUBGENRE")]
		public const string ColdBootSubgenre = (string) "http://api.rennerio.com/openapi-gateway-app/coldboot/sub_genres";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='COLD_BOOT_SUBMIT_TAG']"
		[global::Android.Runtime.Register("COLD_BOOT_SUBMIT_TAG")]
		public const string ColdBootSubmitTag = (string) "http://api.rennerio.com/openapi-gateway-app/coldboot/submit_tags";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='COLD_BOOT_TAG']"
		[global::Android.Runtime.Register("COLD_BOOT_TAG")]
		public const string ColdBootTag = (string) "http://api.rennerio.com/openapi-gateway-app/coldboot/tags";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='COLUMANLIST_URL']"
		[global::Android.Runtime.Register("COLUMANLIST_URL")]
		public const string ColumanlistUrl = (string) "http://api.rennerio.com/openapi-gateway-app/column/quality_list";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='COLUMAN_DETAIL_URL']"
		[global::Android.Runtime.Register("COLUMAN_DETAIL_URL")]
		public const string ColumanDetailUrl = (string) "http://api.rennerio.com/openapi-gateway-app/column/detail";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='CONTENT_TYPE']"
		[global::Android.Runtime.Register("CONTENT_TYPE")]
		public const string ContentType = (string) "content_type";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='CUSTOMIZED_CATEGORYLIST_URL']"
		[global::Android.Runtime.Register("CUSTOMIZED_CATEGORYLIST_URL")]
		public const string CustomizedCategorylistUrl = (string) "http://api.rennerio.com/openapi-gateway-app/customized/categories";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='CUSTOMIZED_TRACKLIST_ID']"
		[global::Android.Runtime.Register("CUSTOMIZED_TRACKLIST_ID")]
		public const string CustomizedTracklistId = (string) "customized_tracklist_id";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='CUSTOMIZED_TRACKLIST_URL']"
		[global::Android.Runtime.Register("CUSTOMIZED_TRACKLIST_URL")]
		public const string CustomizedTracklistUrl = (string) "http://api.rennerio.com/openapi-gateway-app/customized/tracks";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='DEFAULT_PAGE_SIZE']"
		[global::Android.Runtime.Register("DEFAULT_PAGE_SIZE")]
		public const int DefaultPageSize = (int) 20;

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='DEVICE_ID']"
		[global::Android.Runtime.Register("DEVICE_ID")]
		public const string DeviceId = (string) "device_id";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='DEVICE_TYPE']"
		[global::Android.Runtime.Register("DEVICE_TYPE")]
		public const string DeviceType = (string) "device_type";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='DISCOVERY_BANNERLIST_URL']"
		[global::Android.Runtime.Register("DISCOVERY_BANNERLIST_URL")]
		public const string DiscoveryBannerlistUrl = (string) "http://api.rennerio.com/openapi-gateway-app/banners/discovery_banners";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='DISPLAY_COUNT']"
		[global::Android.Runtime.Register("DISPLAY_COUNT")]
		public const string DisplayCount = (string) "display_count";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='DURATION']"
		[global::Android.Runtime.Register("DURATION")]
		public const string Duration = (string) "duration";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='EP']"
		[global::Android.Runtime.Register("EP")]
		public const string Ep = (string) "ep";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='EXPIRES_IN']"
		[global::Android.Runtime.Register("EXPIRES_IN")]
		public const string ExpiresIn = (string) "expires_in";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='FILE_ID']"
		[global::Android.Runtime.Register("FILE_ID")]
		public const string FileId = (string) "file_id";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='GENERATE_OTP_URL']"
		[global::Android.Runtime.Register("GENERATE_OTP_URL")]
		public const string GenerateOtpUrl = (string) "http://api.rennerio.com/openapi-platformcoorp-authenticate-app/platformcoorp/generate_otp";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='GET_ADVERT']"
		[global::Android.Runtime.Register("GET_ADVERT")]
		public const string GetAdvert = (string) "http://adse.rennerio.com/soundPatch/";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='GET_ALBUM_COLUMNS']"
		[global::Android.Runtime.Register("GET_ALBUM_COLUMNS")]
		public const string GetAlbumColumns = (string) "http://api.rennerio.com/openapi-gateway-app/v2/customized/album_columns";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='GET_ALBUM_COLUMN_DETAIL']"
		[global::Android.Runtime.Register("GET_ALBUM_COLUMN_DETAIL")]
		public const string GetAlbumColumnDetail = (string) "http://api.rennerio.com/openapi-gateway-app/v2/customized/album_column_detail";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='GET_RADIOS_BY_CATEGORE']"
		[global::Android.Runtime.Register("GET_RADIOS_BY_CATEGORE")]
		public const string GetRadiosByCategore = (string) "http://api.rennerio.com/openapi-gateway-app/live/get_radios_by_category";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='GET_RADIOS_BY_CITY']"
		[global::Android.Runtime.Register("GET_RADIOS_BY_CITY")]
		public const string GetRadiosByCity = (string) "http://api.rennerio.com/openapi-gateway-app/live/get_radios_by_city";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='GET_TRACKS_BY_ANNOUNCER']"
		[global::Android.Runtime.Register("GET_TRACKS_BY_ANNOUNCER")]
		public const string GetTracksByAnnouncer = (string) "http://api.rennerio.com/openapi-gateway-app/announcers/tracks";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='GET_TRACK_COLUMNS']"
		[global::Android.Runtime.Register("GET_TRACK_COLUMNS")]
		public const string GetTrackColumns = (string) "http://api.rennerio.com/openapi-gateway-app/v2/customized/track_columns";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='GET_TRACK_COLUMN_DETAIL']"
		[global::Android.Runtime.Register("GET_TRACK_COLUMN_DETAIL")]
		public const string GetTrackColumnDetail = (string) "http://api.rennerio.com/openapi-gateway-app/v2/customized/track_column_detail";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='HOTALBUMSLIST_URL']"
		[global::Android.Runtime.Register("HOTALBUMSLIST_URL")]
		public const string HotalbumslistUrl = (string) "http://api.rennerio.com/openapi-gateway-app/albums/hot";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='HOT_AGGREGATION_URL']"
		[global::Android.Runtime.Register("HOT_AGGREGATION_URL")]
		public const string HotAggregationUrl = (string) "http://api.rennerio.com/openapi-gateway-app/albums/hot_aggregation";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='ICON_SET_ID']"
		[global::Android.Runtime.Register("ICON_SET_ID")]
		public const string IconSetId = (string) "icon_set_id";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='ID']"
		[global::Android.Runtime.Register("ID")]
		public const string Id = (string) "id";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='IMAGE_SCALE']"
		[global::Android.Runtime.Register("IMAGE_SCALE")]
		public const string ImageScale = (string) "image_scale";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='IMEI_ID']"
		[global::Android.Runtime.Register("IMEI_ID")]
		public const string ImeiId = (string) "imei_id";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='IP_HOST_SEPARATOR']"
		[global::Android.Runtime.Register("IP_HOST_SEPARATOR")]
		public const string IpHostSeparator = (string) "__#__";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='IS_ONLINE_EVN']"
		[global::Android.Runtime.Register("IS_ONLINE_EVN")]
		public const bool IsOnlineEvn = (bool) true;

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='LAST_PLAY_TRACKLIST_URL']"
		[global::Android.Runtime.Register("LAST_PLAY_TRACKLIST_URL")]
		public const string LastPlayTracklistUrl = (string) "http://api.rennerio.com/openapi-gateway-app/tracks/get_last_play_tracks";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='LIKE_COUNT']"
		[global::Android.Runtime.Register("LIKE_COUNT")]
		public const string LikeCount = (string) "like_count";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='LIVE_BATCH_RECORDS']"
		[global::Android.Runtime.Register("LIVE_BATCH_RECORDS")]
		public const string LiveBatchRecords = (string) "http://api.rennerio.com/openapi-collector-app/live_batch_records";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='LIVE_CITYS_URL']"
		[global::Android.Runtime.Register("LIVE_CITYS_URL")]
		public const string LiveCitysUrl = (string) "http://api.rennerio.com/openapi-gateway-app/live/cities";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='LIVE_GET_RADIOS_BY_IDS']"
		[global::Android.Runtime.Register("LIVE_GET_RADIOS_BY_IDS")]
		public const string LiveGetRadiosByIds = (string) "http://api.rennerio.com/openapi-gateway-app/live/get_radios_by_ids";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='LIVE_PROGRAMLIST_URL']"
		[global::Android.Runtime.Register("LIVE_PROGRAMLIST_URL")]
		public const string LiveProgramlistUrl = (string) "http://api.rennerio.com/openapi-gateway-app/live/get_playing_program";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='LIVE_PROVINCELIST_URL']"
		[global::Android.Runtime.Register("LIVE_PROVINCELIST_URL")]
		public const string LiveProvincelistUrl = (string) "http://api.rennerio.com/openapi-gateway-app/live/provinces";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='LIVE_RADIOLIST_URL']"
		[global::Android.Runtime.Register("LIVE_RADIOLIST_URL")]
		public const string LiveRadiolistUrl = (string) "http://api.rennerio.com/openapi-gateway-app/live/radios";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='LIVE_RECORDS']"
		[global::Android.Runtime.Register("LIVE_RECORDS")]
		public const string LiveRecords = (string) "live_records";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='LIVE_SCHEDULELIST_URL']"
		[global::Android.Runtime.Register("LIVE_SCHEDULELIST_URL")]
		public const string LiveSchedulelistUrl = (string) "http://api.rennerio.com/openapi-gateway-app/live/schedules";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='LIVE_SINGLE_RECORD']"
		[global::Android.Runtime.Register("LIVE_SINGLE_RECORD")]
		public const string LiveSingleRecord = (string) "http://api.rennerio.com/openapi-collector-app/live_single_record";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='METADATA_ALBUMS_URL']"
		[global::Android.Runtime.Register("METADATA_ALBUMS_URL")]
		public const string MetadataAlbumsUrl = (string) "http://api.rennerio.com/openapi-gateway-app/metadata/albums";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='METADATA_ATTRIBUTES']"
		[global::Android.Runtime.Register("METADATA_ATTRIBUTES")]
		public const string MetadataAttributes = (string) "metadata_attributes";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='METADATA_LIST_URL']"
		[global::Android.Runtime.Register("METADATA_LIST_URL")]
		public const string MetadataListUrl = (string) "http://api.rennerio.com/openapi-gateway-app/metadata/list";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='NO_AUTHORIZED_CODE']"
		[global::Android.Runtime.Register("NO_AUTHORIZED_CODE")]
		public const int NoAuthorizedCode = (int) 726;

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='OPEN_ID']"
		[global::Android.Runtime.Register("OPEN_ID")]
		public const string OpenId = (string) "open_id";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='OTP']"
		[global::Android.Runtime.Register("OTP")]
		public const string Otp = (string) "otp";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='PACKID']"
		[global::Android.Runtime.Register("PACKID")]
		public const string Packid = (string) "pack_id";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='PAGE']"
		[global::Android.Runtime.Register("PAGE")]
		public const string Page = (string) "page";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='PAGE_SIZE']"
		[global::Android.Runtime.Register("PAGE_SIZE")]
		public const string PageSize = (string) "count";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='PID']"
		[global::Android.Runtime.Register("PID")]
		public const string Pid = (string) "pid";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='PLAYED_SECS']"
		[global::Android.Runtime.Register("PLAYED_SECS")]
		public const string PlayedSecs = (string) "played_secs";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='PLAY_RECORD']"
		[global::Android.Runtime.Register("PLAY_RECORD")]
		public const string PlayRecord = (string) "http://play.rennerio.com/";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='PLAY_TYPE']"
		[global::Android.Runtime.Register("PLAY_TYPE")]
		public const string PlayType = (string) "play_type";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='PRE_PAGE']"
		[global::Android.Runtime.Register("PRE_PAGE")]
		public const string PrePage = (string) "pre_page";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='PROGRAM']"
		[global::Android.Runtime.Register("PROGRAM")]
		public const string Program = (string) "program";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='PROGRAM_ID']"
		[global::Android.Runtime.Register("PROGRAM_ID")]
		public const string ProgramId = (string) "program_id";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='PROGRAM_SCHEDULE_ID']"
		[global::Android.Runtime.Register("PROGRAM_SCHEDULE_ID")]
		public const string ProgramScheduleId = (string) "program_schedule_id";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='PROVINCE']"
		[global::Android.Runtime.Register("PROVINCE")]
		public const string Province = (string) "province";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='PROVINCECODE']"
		[global::Android.Runtime.Register("PROVINCECODE")]
		public const string Provincecode = (string) "province_code";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='RADIO']"
		[global::Android.Runtime.Register("RADIO")]
		public const string Radio = (string) "radio";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='RADIOID']"
		[global::Android.Runtime.Register("RADIOID")]
		public const string Radioid = (string) "radio_id";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='RADIOTYPE']"
		[global::Android.Runtime.Register("RADIOTYPE")]
		public const string Radiotype = (string) "radio_type";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='RADIO_CATEGORE']"
		[global::Android.Runtime.Register("RADIO_CATEGORE")]
		public const string RadioCategore = (string) "http://api.rennerio.com/openapi-gateway-app/live/radio_categories";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='RADIO_CATEGORY_ID']"
		[global::Android.Runtime.Register("RADIO_CATEGORY_ID")]
		public const string RadioCategoryId = (string) "radio_category_id";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='RADIO_COUNT']"
		[global::Android.Runtime.Register("RADIO_COUNT")]
		public const string RadioCount = (string) "radio_count";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='RADIO_IDS']"
		[global::Android.Runtime.Register("RADIO_IDS")]
		public const string RadioIds = (string) "ids";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='RANKLIST_URL']"
		[global::Android.Runtime.Register("RANKLIST_URL")]
		public const string RanklistUrl = (string) "http://api.rennerio.com/openapi-gateway-app/ranks/index_list";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='RANKS_RADIOLIST_URL']"
		[global::Android.Runtime.Register("RANKS_RADIOLIST_URL")]
		public const string RanksRadiolistUrl = (string) "http://api.rennerio.com/openapi-gateway-app/ranks/radios";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='RANK_ALBUMLIST_URL']"
		[global::Android.Runtime.Register("RANK_ALBUMLIST_URL")]
		public const string RankAlbumlistUrl = (string) "http://api.rennerio.com/openapi-gateway-app/ranks/albums";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='RANK_BANNERLIST_URL']"
		[global::Android.Runtime.Register("RANK_BANNERLIST_URL")]
		public const string RankBannerlistUrl = (string) "http://api.rennerio.com/openapi-gateway-app/banners/rank_banners";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='RANK_KEY']"
		[global::Android.Runtime.Register("RANK_KEY")]
		public const string RankKey = (string) "rank_key";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='RANK_TRACKLIST_URL']"
		[global::Android.Runtime.Register("RANK_TRACKLIST_URL")]
		public const string RankTracklistUrl = (string) "http://api.rennerio.com/openapi-gateway-app/ranks/tracks";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='RANK_TYPE']"
		[global::Android.Runtime.Register("RANK_TYPE")]
		public const string RankType = (string) "rank_type";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='RECOMMEND_COLLECT']"
		[global::Android.Runtime.Register("RECOMMEND_COLLECT")]
		public const string RecommendCollect = (string) "http://api.rennerio.com/openapi-gateway-app/albums/recommend_collect";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='RECOMMEND_DOWNLOAD_URL']"
		[global::Android.Runtime.Register("RECOMMEND_DOWNLOAD_URL")]
		public const string RecommendDownloadUrl = (string) "http://api.rennerio.com/openapi-gateway-app/albums/recommend_download";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='REFRESH_TOKEN']"
		[global::Android.Runtime.Register("REFRESH_TOKEN")]
		public const string RefreshToken = (string) "refresh_token";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='RELATIVE_ALBUMLIST_URL']"
		[global::Android.Runtime.Register("RELATIVE_ALBUMLIST_URL")]
		public const string RelativeAlbumlistUrl = (string) "http://api.rennerio.com/openapi-gateway-app/albums/relative_album";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='RELATIVE_ALBUMLIST_USE_TRACKID_URL']"
		[global::Android.Runtime.Register("RELATIVE_ALBUMLIST_USE_TRACKID_URL")]
		public const string RelativeAlbumlistUseTrackidUrl = (string) "http://api.rennerio.com/openapi-gateway-app/tracks/relative_album";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='SAMPLE_LENGTH']"
		[global::Android.Runtime.Register("SAMPLE_LENGTH")]
		public const string SampleLength = (string) "sample_length";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='SCHEDULE']"
		[global::Android.Runtime.Register("SCHEDULE")]
		public const string Schedule = (string) "schedule";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='SDK_VERSION']"
		[global::Android.Runtime.Register("SDK_VERSION")]
		public const string SdkVersion = (string) "sdk_version";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='SDK_VERSION_VALUE']"
		[global::Android.Runtime.Register("SDK_VERSION_VALUE")]
		public const string SdkVersionValue = (string) "v3.1.0";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='SEARCHALBUM']"
		[global::Android.Runtime.Register("SEARCHALBUM")]
		public const string Searchalbum = (string) "searchalbum";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='SEARCHTRACK']"
		[global::Android.Runtime.Register("SEARCHTRACK")]
		public const string Searchtrack = (string) "searchtrack";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='SEARCH_ALBUMLIST_URL']"
		[global::Android.Runtime.Register("SEARCH_ALBUMLIST_URL")]
		public const string SearchAlbumlistUrl = (string) "http://api.rennerio.com/openapi-gateway-app/search/albums";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='SEARCH_ANNOUNCERS_URL']"
		[global::Android.Runtime.Register("SEARCH_ANNOUNCERS_URL")]
		public const string SearchAnnouncersUrl = (string) "http://api.rennerio.com/openapi-gateway-app/search/announcers";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='SEARCH_CUSTOMIZED_TRACKS']"
		[global::Android.Runtime.Register("SEARCH_CUSTOMIZED_TRACKS")]
		public const string SearchCustomizedTracks = (string) "http://api.rennerio.com/openapi-gateway-app/customized/search_tracks";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='SEARCH_HOT_WORDS_URL']"
		[global::Android.Runtime.Register("SEARCH_HOT_WORDS_URL")]
		public const string SearchHotWordsUrl = (string) "http://api.rennerio.com/openapi-gateway-app/search/hot_words";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='SEARCH_KEY']"
		[global::Android.Runtime.Register("SEARCH_KEY")]
		public const string SearchKey = (string) "q";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='SEARCH_RADIOLIST_URL']"
		[global::Android.Runtime.Register("SEARCH_RADIOLIST_URL")]
		public const string SearchRadiolistUrl = (string) "http://api.rennerio.com/openapi-gateway-app/search/radios";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='SEARCH_SUGGEST_WORDS_URL']"
		[global::Android.Runtime.Register("SEARCH_SUGGEST_WORDS_URL")]
		public const string SearchSuggestWordsUrl = (string) "http://api.rennerio.com/openapi-gateway-app/search/suggest_words";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='SEARCH_TRACKLIST_URL']"
		[global::Android.Runtime.Register("SEARCH_TRACKLIST_URL")]
		public const string SearchTracklistUrl = (string) "http://api.rennerio.com/openapi-gateway-app/search/tracks";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='SECURE_ACCESS_TOKEN_URL']"
		[global::Android.Runtime.Register("SECURE_ACCESS_TOKEN_URL")]
		public const string SecureAccessTokenUrl = (string) "http://api.rennerio.com/oauth2/secure_access_token";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='SIGNATURE']"
		[global::Android.Runtime.Register("SIGNATURE")]
		public const string Signature = (string) "sig";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='SORT']"
		[global::Android.Runtime.Register("SORT")]
		public const string Sort = (string) "sort";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='STARTED_AT']"
		[global::Android.Runtime.Register("STARTED_AT")]
		public const string StartedAt = (string) "started_at";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='TAG']"
		[global::Android.Runtime.Register("TAG")]
		public const string Tag = (string) "tag";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='TAGLIST_URL']"
		[global::Android.Runtime.Register("TAGLIST_URL")]
		public const string TaglistUrl = (string) "http://api.rennerio.com/openapi-gateway-app/tags/list";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='TAGLIST_URL_V2']"
		[global::Android.Runtime.Register("TAGLIST_URL_V2")]
		public const string TaglistUrlV2 = (string) "http://api.rennerio.com/openapi-gateway-app/v2/tags/list";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='TAG_NAME']"
		[global::Android.Runtime.Register("TAG_NAME")]
		public const string TagName = (string) "tag_name";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='TOKEN_TYPE']"
		[global::Android.Runtime.Register("TOKEN_TYPE")]
		public const string TokenType = (string) "token_type";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='TOP']"
		[global::Android.Runtime.Register("TOP")]
		public const string Top = (string) "top";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='TOTAL_PAGE']"
		[global::Android.Runtime.Register("TOTAL_PAGE")]
		public const string TotalPage = (string) "total_page";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='TRACK']"
		[global::Android.Runtime.Register("TRACK")]
		public const string Track = (string) "track";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='TRACKHOT']"
		[global::Android.Runtime.Register("TRACKHOT")]
		public const string Trackhot = (string) "trackhot";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='TRACKHOTLIST_URL']"
		[global::Android.Runtime.Register("TRACKHOTLIST_URL")]
		public const string TrackhotlistUrl = (string) "http://api.rennerio.com/openapi-gateway-app/tracks/hot";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='TRACKID']"
		[global::Android.Runtime.Register("TRACKID")]
		public const string Trackid = (string) "trackId";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='TRACKLIST_URL']"
		[global::Android.Runtime.Register("TRACKLIST_URL")]
		public const string TracklistUrl = (string) "http://api.rennerio.com/openapi-gateway-app/albums/browse";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='TRACK_BASE_URL']"
		[global::Android.Runtime.Register("TRACK_BASE_URL")]
		public const string TrackBaseUrl = (string) "track_base_url";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='TRACK_BATCH_RECORDS']"
		[global::Android.Runtime.Register("TRACK_BATCH_RECORDS")]
		public const string TrackBatchRecords = (string) "http://api.rennerio.com/openapi-collector-app/track_batch_records";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='TRACK_ID']"
		[global::Android.Runtime.Register("TRACK_ID")]
		public const string TrackId = (string) "track_id";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='TRACK_IDS']"
		[global::Android.Runtime.Register("TRACK_IDS")]
		public const string TrackIds = (string) "ids";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='TRACK_RECORDS']"
		[global::Android.Runtime.Register("TRACK_RECORDS")]
		public const string TrackRecords = (string) "track_records";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='TRACK_SINGLE_RECORD']"
		[global::Android.Runtime.Register("TRACK_SINGLE_RECORD")]
		public const string TrackSingleRecord = (string) "http://api.rennerio.com/openapi-collector-app/track_single_record";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='TYPE']"
		[global::Android.Runtime.Register("TYPE")]
		public const string Type = (string) "type";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='UID']"
		[global::Android.Runtime.Register("UID")]
		public const string Uid = (string) "uid";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='UPDATE_BATCH_URL']"
		[global::Android.Runtime.Register("UPDATE_BATCH_URL")]
		public const string UpdateBatchUrl = (string) "http://api.rennerio.com/openapi-gateway-app/albums/get_update_batch";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='URL']"
		[global::Android.Runtime.Register("URL")]
		public const string Url = (string) "URL";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='URL_SEPARATOR']"
		[global::Android.Runtime.Register("URL_SEPARATOR")]
		public const string UrlSeparator = (string) "__&__";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='VCATEGORY_ID']"
		[global::Android.Runtime.Register("VCATEGORY_ID")]
		public const string VcategoryId = (string) "vcategory_id";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='VERSION_REGULAR_REL']"
		[global::Android.Runtime.Register("VERSION_REGULAR_REL")]
		public const string VersionRegularRel = (string) "http://api.rennerio.com/version/get_latest_version";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='WEEKDAY']"
		[global::Android.Runtime.Register("WEEKDAY")]
		public const string Weekday = (string) "weekday";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='XDCS_OFFLINE']"
		[global::Android.Runtime.Register("XDCS_OFFLINE")]
		public const string XdcsOffline = (string) "http://xdcs-collector.rennerio.com/api/v1/offline";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='XDCS_OFFLINE_TEST']"
		[global::Android.Runtime.Register("XDCS_OFFLINE_TEST")]
		public const string XdcsOfflineTest = (string) "http://xdcs-collector.test.rennerio.com/api/v1/offline";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='XDCS_ONLINE']"
		[global::Android.Runtime.Register("XDCS_ONLINE")]
		public const string XdcsOnline = (string) "http://xdcs-collector.rennerio.com/api/v1/realtime";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/field[@name='XDCS_STATISTICS']"
		[global::Android.Runtime.Register("XDCS_STATISTICS")]
		public const string XdcsStatistics = (string) "http://xdcs-collector.rennerio.com/api/v1/statistics";
		/// <summary>
		/// The constants above are compile-time C# values copied into every calling assembly, so
		/// changing one means rebuilding the callers; everything from here down touches the JVM
		/// instead. Several keys are easy to confuse: AlbumIds, RadioIds and TrackIds all hold
		/// "ids", Albumid differs from AlbumId, and PageSize is the key "count" rather than a
		/// number. This field starts at IntPtr.Zero and receives the Java class handle the first
		/// time class_ref is read.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Returns the JNI handle of the bound Java class. The first read searches for the class by
		/// its slash-separated JNI name and stores the result in java_class_handle, and later reads
		/// return the stored handle without another search. The name must match the one in the
		/// Register attribute on the class, or the lookup fails at runtime the first time any
		/// member needs it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// The field goes in by reference so JNIEnv.FindClass can write the found handle
				// back into it; reading a copy instead would repeat the class search on every
				// access.
				return JNIEnv.FindClass ("com/rennerio/ting/android/opensdk/constants/DTransferConstants", ref java_class_handle);
			}
		}
		/// <summary>
		/// Reports which Java class this wrapper stands for. Java.Lang.Object pairs it with
		/// ThresholdType: when the runtime type is a managed subclass, bound instance calls are
		/// made non-virtually against this class so they reach the Java implementation instead of
		/// looping back into managed overrides.
		/// </summary>
		protected override IntPtr ThresholdClass {
			// Goes through the cached lookup, so after the first read this property costs no class
			// search.
			get { return class_ref; }
		}

		/// <summary>
		/// Names the managed type that corresponds to ThresholdClass. Comparing GetType() with this
		/// value is how the base class tells an instance of exactly DTransferConstants from an
		/// instance of a managed subclass, so it must stay the declaring type itself.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (DTransferConstants); }
		}
		/// <summary>
		/// Wraps a Java object that already exists instead of creating one. The runtime uses it
		/// when a Java reference of this class has to be surfaced in C#, and transfer tells the
		/// base constructor whether to take over, copy or leave that reference. Without this
		/// constructor the runtime could not build managed peers for Java-created instances.
		/// </summary>
		protected DTransferConstants(IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Caches the JNI method ID of the Java no-argument constructor. It starts at zero and is
		/// set the first time an instance of exactly this type is created; a method ID stays valid
		/// while its class is loaded, so later constructions skip the lookup.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/constructor[@name='DTransferConstants' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public DTransferConstants () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passed IntPtr.Zero, so Handle is normally still zero here. It is
			// already set when the Java side created the object first and the runtime is
			// activating its managed peer; creating another Java object then would bind this peer
			// to a different instance, so construction ends.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass needs a Java object of its own Java callable wrapper class rather
			// than of the bound class. That path therefore creates the instance from GetType() and
			// resolves the constructor by its "()V" signature each time, never touching id_ctor.
			if (GetType () != typeof (DTransferConstants)) {
				// StartCreateInstance allocates the Java object without running a constructor.
				// TransferLocalRef tells SetHandle it receives a local reference, which it turns
				// into a global one and releases, so the handle stays usable after the current JNI
				// frame ends.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				// The Java constructor runs only after the handle is bound to this wrapper. With
				// that order, a Java constructor that calls a method the managed subclass
				// overrides can already find this managed peer to dispatch to.
				JNIEnv.FinishCreateInstance (Handle, "()V");
				// Returning here keeps the exact-type path below from creating a second Java
				// object for the same wrapper.
				return;
			}

			// Resolves the constructor ID lazily on the first exact-type construction; later
			// constructions read the cached value.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// Allocates an instance of the bound class from the cached class handle and
			// constructor ID, then binds it as a global reference just as the subclass path does.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			// Runs the no-argument constructor on the allocated object, naming the class handle
			// and ID directly so the call targets exactly this constructor instead of resolving a
			// signature again.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}


		/// <summary>
		/// Binds a Java inner class of DTransferConstants that holds three environment codes:
		/// Online is 1, Develop is 2 and Test is 4, distinct powers of two. Its Java constructor
		/// takes one DTransferConstants, matching how Java passes the enclosing instance to an
		/// inner class, so the public constructor below requires an outer wrapper. It has its own
		/// class cache, constructor ID and threshold members, separate from the outer class.
		/// </summary>
		[global::Android.Runtime.Register("com/rennerio/ting/android/opensdk/constants/DTransferConstants$EnvironmentId", DoNotGenerateAcw=true)]
		public class EnvironmentId : global::Java.Lang.Object {


			// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/class[@name='DTransferConstants$EnvironmentId']/field[@name='DEVELOP']"
			[global::Android.Runtime.Register("DEVELOP")]
			public const int Develop = (int) 2;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/class[@name='DTransferConstants$EnvironmentId']/field[@name='ONLINE']"
			[global::Android.Runtime.Register("ONLINE")]
			public const int Online = (int) 1;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/class[@name='DTransferConstants$EnvironmentId']/field[@name='TEST']"
			[global::Android.Runtime.Register("TEST")]
			public const int Test = (int) 4;
			/// <summary>
			/// A separate cache from the outer class's java_class_handle, because the nested type
			/// is a distinct Java class; each cache only ever holds its own class handle.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <summary>
			/// Looks up the nested class by its JNI name, where the dollar sign marks nesting
			/// inside DTransferConstants, and stores the handle in this class's cache on the first
			/// read.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					// Writing the nested name with a dot instead of the dollar sign would not
					// match the Java class, and the lookup would fail the first time this property
					// is read.
					return JNIEnv.FindClass ("com/rennerio/ting/android/opensdk/constants/DTransferConstants$EnvironmentId", ref java_class_handle);
				}
			}
			/// <summary>
			/// Points the base class at the nested Java class rather than the outer one, so
			/// non-virtual calls for managed subclasses of EnvironmentId go to the right Java
			/// class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Must be EnvironmentId itself; returning any other type would stop the base class
			/// from telling direct instances apart from managed subclass instances.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (EnvironmentId); }
			}
			/// <summary>
			/// Activation constructor for a Java EnvironmentId created elsewhere. No enclosing
			/// instance is passed because the existing Java object already carries its own
			/// reference to the outer object.
			/// </summary>
			protected EnvironmentId(IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			/// <summary>
			/// Caches the method ID of the Java constructor whose one parameter is a
			/// DTransferConstants; the long field name spells out that parameter type. It is filled
			/// once on the exact-type path and reused afterwards.
			/// </summary>
			static IntPtr id_ctor_Lcom_rennerio_ting_android_opensdk_constants_DTransferConstants_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/class[@name='DTransferConstants$EnvironmentId']/constructor[@name='DTransferConstants.EnvironmentId' and count(parameter)=1 and parameter[1][@type='com.rennerio.ting.android.opensdk.constants.DTransferConstants']]"
			[global::Android.Runtime.Register (".ctor", "(Lcom/rennerio/ting/android/opensdk/constants/DTransferConstants;)V", "")]
			public unsafe EnvironmentId (global::Com.Rennerio.Ting.Android.Opensdk.Constants.DTransferConstants __self) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Ends construction when the runtime already attached a Java object during
				// activation, so the enclosing instance passed in is not used to build a second
				// object.
				if (Handle != IntPtr.Zero)
					return;

				// Reserves a single JNI argument slot on the stack for the enclosing instance. The
				// memory lasts until this constructor returns, which covers both creation calls
				// below, and this stack allocation is why the constructor is marked unsafe.
				JValue* __args = stackalloc JValue [1];
				// A JValue made from the wrapper carries its JNI handle, so the Java constructor
				// receives the enclosing DTransferConstants object as its single argument.
				__args [0] = new JValue (__self);
				// Same split as in the outer constructor: a managed subclass needs an object of
				// its own Java class, and its constructor is found by a descriptor built at
				// runtime rather than through the cached ID.
				if (GetType () != typeof (EnvironmentId)) {
					// The descriptor is assembled from the JNI name of the runtime type's
					// declaring type; a declaring type with JNI name a/b/C gives "(La/b/C;)V", a
					// constructor taking one object of that class. Allocation and the constructor
					// call both receive the same descriptor and the same argument array.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// Runs the matching Java constructor on the allocated object only after
					// SetHandle bound the managed peer, handing it the enclosing instance stored
					// in __args.
					JNIEnv.FinishCreateInstance (Handle, "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V", __args);
					// Stops here so the exact-type creation below does not also run and replace
					// the handle just set.
					return;
				}

				// On the first exact-type construction, resolves the constructor that takes one
				// DTransferConstants against this nested class's handle, not the outer class's.
				if (id_ctor_Lcom_rennerio_ting_android_opensdk_constants_DTransferConstants_ == IntPtr.Zero)
					id_ctor_Lcom_rennerio_ting_android_opensdk_constants_DTransferConstants_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/rennerio/ting/android/opensdk/constants/DTransferConstants;)V");
				// Allocation uses EnvironmentId's own class_ref, so the new object is an
				// EnvironmentId even though its constructor argument is of the outer class.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_rennerio_ting_android_opensdk_constants_DTransferConstants_, __args),
						JniHandleOwnership.TransferLocalRef);
				// Invokes the cached constructor with the enclosing instance from __args, which is
				// still valid because the stack memory lives until this method returns.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_rennerio_ting_android_opensdk_constants_DTransferConstants_, __args);
			}
		}


		/// <summary>
		/// Binds a second Java inner class of DTransferConstants holding seven day codes, each the
		/// day's position in a week that starts on Sunday: Sunday is 0, Monday 1, and so on, so
		/// Wednesday is 3 and Saturday is 6. Lookup, threshold members and construction follow
		/// EnvironmentId exactly, with the enclosing DTransferConstants instance as the only Java
		/// constructor argument.
		/// </summary>
		[global::Android.Runtime.Register("com/rennerio/ting/android/opensdk/constants/DTransferConstants$WeekDay", DoNotGenerateAcw=true)]
		public class WeekDay : global::Java.Lang.Object {


			// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/class[@name='DTransferConstants$WeekDay']/field[@name='FRIDAY']"
			[global::Android.Runtime.Register("FRIDAY")]
			public const int Friday = (int) 5;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/class[@name='DTransferConstants$WeekDay']/field[@name='MONDAY']"
			[global::Android.Runtime.Register("MONDAY")]
			public const int Monday = (int) 1;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/class[@name='DTransferConstants$WeekDay']/field[@name='SATURDAY']"
			[global::Android.Runtime.Register("SATURDAY")]
			public const int Saturday = (int) 6;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/class[@name='DTransferConstants$WeekDay']/field[@name='SUNDAY']"
			[global::Android.Runtime.Register("SUNDAY")]
			public const int Sunday = (int) 0;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/class[@name='DTransferConstants$WeekDay']/field[@name='THURSDAY']"
			[global::Android.Runtime.Register("THURSDAY")]
			public const int Thursday = (int) 4;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/class[@name='DTransferConstants$WeekDay']/field[@name='TUESDAY']"
			[global::Android.Runtime.Register("TUESDAY")]
			public const int Tuesday = (int) 2;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/class[@name='DTransferConstants$WeekDay']/field[@name='WEDNESDAY']"
			[global::Android.Runtime.Register("WEDNESDAY")]
			public const int Wednesday = (int) 3;
			/// <summary>
			/// Holds the WeekDay class handle, kept apart from the outer and EnvironmentId caches;
			/// it stays zero until class_ref is first read.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <summary>
			/// Returns the handle for the nested WeekDay class, doing the JNI search only on the
			/// first read and returning the stored handle afterwards.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					// The dollar-separated name must match the Register attribute on WeekDay, or
					// the lookup fails the first time it runs.
					return JNIEnv.FindClass ("com/rennerio/ting/android/opensdk/constants/DTransferConstants$WeekDay", ref java_class_handle);
				}
			}
			/// <summary>
			/// Gives the base class the WeekDay Java class as the target for non-virtual calls made
			/// on behalf of managed subclasses.
			/// </summary>
			protected override IntPtr ThresholdClass {
				// Reads the cached handle, so no class search happens after the first access.
				get { return class_ref; }
			}

			/// <summary>
			/// Reports WeekDay as the managed type matching ThresholdClass, which lets the base
			/// class tell direct instances from managed subclass instances.
			/// </summary>
			protected override global::System.Type ThresholdType {
				// Must stay typeof(WeekDay); naming the outer or another nested type would
				// mismatch ThresholdClass.
				get { return typeof (WeekDay); }
			}
			/// <summary>
			/// Used by the runtime to wrap a WeekDay object that Java already created; the existing
			/// object already holds its enclosing instance, so none is passed here.
			/// </summary>
			protected WeekDay(IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			/// <summary>
			/// Caches the ID of the constructor taking one DTransferConstants, separate from the
			/// same-named field in EnvironmentId because method IDs belong to a specific class.
			/// </summary>
			static IntPtr id_ctor_Lcom_rennerio_ting_android_opensdk_constants_DTransferConstants_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='DTransferConstants']/class[@name='DTransferConstants$WeekDay']/constructor[@name='DTransferConstants.WeekDay' and count(parameter)=1 and parameter[1][@type='com.rennerio.ting.android.opensdk.constants.DTransferConstants']]"
			[global::Android.Runtime.Register (".ctor", "(Lcom/rennerio/ting/android/opensdk/constants/DTransferConstants;)V", "")]
			public unsafe WeekDay (global::Com.Rennerio.Ting.Android.Opensdk.Constants.DTransferConstants __self) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// If activation already supplied a Java object, the wrapper is complete and the
				// enclosing instance is ignored.
				if (Handle != IntPtr.Zero)
					return;

				// One stack slot for the constructor's single argument; it stays valid until this
				// constructor returns, which outlasts both creation calls.
				JValue* __args = stackalloc JValue [1];
				// Stores the enclosing wrapper's JNI handle as the argument the Java inner class
				// constructor expects.
				__args [0] = new JValue (__self);
				// Managed subclasses create an instance of their own Java class by a runtime-built
				// descriptor; only direct WeekDay construction uses the cached handle and ID
				// below.
				if (GetType () != typeof (WeekDay)) {
					// Allocates through the subclass's Java class with the descriptor built from
					// its declaring type's JNI name and binds the result as a global reference.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// Calls the Java constructor after the peer is bound, passing the same
					// descriptor and argument array used for allocation.
					JNIEnv.FinishCreateInstance (Handle, "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V", __args);
					// Returning keeps the direct-construction path from creating a second object.
					return;
				}

				// Resolves the constructor ID against WeekDay's own class handle on the first
				// direct construction and reuses it afterwards.
				if (id_ctor_Lcom_rennerio_ting_android_opensdk_constants_DTransferConstants_ == IntPtr.Zero)
					id_ctor_Lcom_rennerio_ting_android_opensdk_constants_DTransferConstants_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/rennerio/ting/android/opensdk/constants/DTransferConstants;)V");
				// Allocates a WeekDay object from the cached class and constructor ID and binds it
				// to this wrapper as a global reference.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_rennerio_ting_android_opensdk_constants_DTransferConstants_, __args),
						JniHandleOwnership.TransferLocalRef);
				// Runs the cached constructor with the enclosing instance from __args, completing
				// the two-step creation.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_rennerio_ting_android_opensdk_constants_DTransferConstants_, __args);
			}
		}
	}
}
