// Stands in for the radio SDK's Java side behind Com.Rennerio.Ting.Android's binding (the Java class
// com.rennerio.ting.android.opensdk.datatrasfer.CommonRequest and the radio service it asks): no Java VM
// and no radio service are here, so its radio requests are Java code of this file, loaded by the host
// as Android loads an app's classes. Each request answers from the catalogue radios.json beside this
// file, by the request's parameters, a moment later on the main thread through its callback's
// onSuccess, with the SDK's answer objects made here and filled by their setters (the Android
// stand-in keeps what they set, and their getters read it).
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Android.OS;
using Android.Runtime;
using Com.Rennerio.Ting.Android.Opensdk.Model.Live.Program;
using Com.Rennerio.Ting.Android.Opensdk.Model.Live.Provinces;
using Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio;
using Com.Rennerio.Ting.Android.Opensdk.Model.Live.Schedule;
using Newtonsoft.Json.Linq;
using JValue = Android.Runtime.JValue;
using IDataCallBack = Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.IDataCallBack;

namespace RennerioTing
{
    public static class CommonRequest
    {
        static readonly JObject catalogue;

        static CommonRequest()
        {
            using (var file = new StreamReader(typeof(CommonRequest).Assembly.GetManifestResourceStream("RennerioTing.radios.json")))
                catalogue = JObject.Parse(file.ReadToEnd());
        }

        static IEnumerable<JToken> Radios => catalogue["radios"];

        /// <summary>Loads the class: its static radio requests.</summary>
        public static void Load()
        {
            Define("getProvinces", p => New<ProvinceList>(("ProvinceList",
                catalogue["provinces"].Select(c => New<Province>(("ProvinceCode", (long)c["code"]), ("ProvinceName", (string)c["name"]))).ToList())));
            Define("getRadioCategory", p => New<RadioCategoryList>(("RadioCategories",
                catalogue["categories"].Select(c => New<RadioCategory>(("Id", (long)c["id"]), ("RadioCategoryName", (string)c["name"]))).ToList())));
            // radio_type: 1 national, 2 local (of province_code), 3 network
            Define("getRadios", p => New<RadioList>(("Radios", Page(p, Radios.Where(r => (long)r["type"] == Number(p, "radio_type")
                && (Number(p, "radio_type") != 2 || (long)r["province"] == Number(p, "province_code")))))));
            Define("getRadiosByCategory", p => New<RadioListByCategory>(("Radios", Page(p, Radios.Where(r => (long)r["category"] == Number(p, "radio_category_id"))))));
            Define("getRankRadios", p => New<RadioList>(("Radios", Radios.OrderBy(r => (int)r["rank"]).Take((int)(Number(p, "radio_count") ?? 20)).Select(RadioOf).ToList())));
            Define("getRadiosByIds", p => New<RadioListById>(("Radios",
                (Text(p, "ids") ?? "").Split(',').SelectMany(id => Radios.Where(r => (string)r["id"] == id.Trim())).Select(RadioOf).ToList())));
            Define("getSearchedRadios", p => New<RadioList>(("Radios",
                Page(p, Radios.Where(r => ((string)r["name"]).IndexOf(Text(p, "q") ?? "", StringComparison.OrdinalIgnoreCase) >= 0)))));
            Define("getSchedules", p => New<ScheduleList>(("mScheduleList", Station(p) is JToken r ? r["schedule"].Select(s => New<Schedule>(("RadioId", (long)r["id"]),
                ("RadioName", (string)r["name"]), ("StartTime", (string)s["start"]), ("EndTime", (string)s["end"]), ("RelatedProgram", ProgramOf(s["program"])))).ToList()
                : new List<Schedule>())));
            // the program on air now
            Define("getProgram", p => New<ProgramList>(("mProgramList",
                Station(p) is JToken r && OnAir(r) is JToken s ? new List<Program> { ProgramOf(s["program"]) } : new List<Program>())));
        }

        /// <summary>A static method of CommonRequest (Map params, IDataCallBack callback): its answer, from the parameters, goes to the callback on the main thread.</summary>
        static void Define(string name, Func<IDictionary<string, string>, Java.Lang.Object> answer) =>
            JNIEnv.DefineStaticMethod("com/rennerio/ting/android/opensdk/datatrasfer/CommonRequest", name, args =>
            {
                var result = answer(args[0] as IDictionary<string, string>);
                var callback = (IDataCallBack)args[1];
                new Handler(Looper.MainLooper).Post(() => callback?.OnSuccess(result));
            });

        static string Text(IDictionary<string, string> p, string key) => p != null && p.TryGetValue(key, out var v) ? v : null;
        static long? Number(IDictionary<string, string> p, string key) => long.TryParse(Text(p, key), out var n) ? n : (long?)null;

        /// <summary>The page asked for (page from 1, count a page, 20 unless given) of the stations.</summary>
        static List<Radio> Page(IDictionary<string, string> p, IEnumerable<JToken> radios)
        {
            int count = (int)(Number(p, "count") ?? 20), page = (int)(Number(p, "page") ?? 1);
            return radios.Skip((page - 1) * count).Take(count).Select(RadioOf).ToList();
        }

        static JToken Station(IDictionary<string, string> p) => Radios.FirstOrDefault(r => (string)r["id"] == Text(p, "radio_id"));

        static Radio RadioOf(JToken r) => New<Radio>(("DataId", (long)r["id"]), ("RadioName", (string)r["name"]), ("CoverUrlLarge", (string)r["cover"]),
            ("CoverUrlSmall", (string)r["cover"]), ("Rate24AacUrl", (string)r["url"]), ("Rate64AacUrl", (string)r["url"]), ("ProgramName", (string)OnAir(r)?["program"]["name"]));

        static Program ProgramOf(JToken p) => New<Program>(("ProgramId", (long)p["id"]), ("ProgramName", (string)p["name"]),
            ("AnnouncerList", p["announcers"].Select(a => New<LiveAnnouncer>(("NickName", (string)a))).ToList()));

        /// <summary>The slot of the station's schedule that holds the time now.</summary>
        static JToken OnAir(JToken radio)
        {
            TimeSpan At(JToken time) => TimeSpan.Parse((string)time);
            var now = DateTime.Now.TimeOfDay;
            // a slot that ends at 00:00 runs to midnight
            return radio["schedule"].FirstOrDefault(s => At(s["start"]) <= now && (now < At(s["end"]) || At(s["end"]) == TimeSpan.Zero));
        }

        /// <summary>A Java object of the SDK's class with its managed peer, each property given set by its setter.</summary>
        static T New<T>(params (string name, object value)[] properties) where T : Java.Lang.Object
        {
            var o = (T)Activator.CreateInstance(typeof(T), BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
                new object[] { JNIEnv.StartCreateInstance(JNIEnv.GetJniName(typeof(T)), "()V"), JniHandleOwnership.TransferLocalRef }, null);
            foreach (var (name, value) in properties.Where(p => p.value != null))
            {
                var local = value is string s ? JNIEnv.NewString(s) : value is IList l ? JavaList.ToLocalJniHandle(l) : IntPtr.Zero;
                var type = value is string ? "Ljava/lang/String;" : value is IList ? "Ljava/util/List;" : value is long ? "J" : "L" + JNIEnv.GetJniName(value.GetType()) + ";";
                JNIEnv.CallVoidMethod(o.Handle, JNIEnv.GetMethodID(IntPtr.Zero, "set" + name, "(" + type + ")V"),
                    local != IntPtr.Zero ? new JValue(local) : value is long n ? new JValue(n) : new JValue((IJavaObject)value));
                JNIEnv.DeleteLocalRef(local);
            }
            return o;
        }
    }
}
