/*
 * A country record deserialized from an XML list embedded in the assembly. Its display helpers
 * pick an English, simplified or traditional Chinese name by culture and can append the short
 * phone code.
 */
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Xml.Serialization;
using System.Globalization;

using LorlaRia;

namespace LHAbstractLogic
{
    public class LHISOCountry
    {
        public LHISOCountry()
        {
        }

        public string Name { get; set; }
        public string Code { get; set; }
        public string CNName { get; set; }
        public string CNTName { get; set; }
        public string ShortPhone { get; set; }
        public string PinYin { get; set; }

        public static List<LHISOCountry> FetchCurrentSupportCountryList()
        {
            var list = new List<LHISOCountry>();
            // GetManifestResourceStream returns null when the resource name does not match, and
            // the StreamReader constructor then throws. The whole list is read on each call, with
            // no caching.
            using (StreamReader sr = new StreamReader(typeof(LHISOCountry).GetTypeInfo().Assembly.GetManifestResourceStream("LHAbstractLogic.Class.LangLocal.LHISOCountry.xml")))
            {
                XmlSerializer xmlSerializer = new XmlSerializer(typeof(List<LHISOCountry>));
                list = (List<LHISOCountry>) xmlSerializer.Deserialize(sr);
            }
            return list;
        }

        public override string ToString()
        {
            return string.Format("[LHISOCountry: Name={0}, Code={1}, CNName={2}, CNTName={3}, ShortPhone={4}, PinYin={5}]", Name, Code, CNName, CNTName, ShortPhone, PinYin);
        }

        public string ToNamePhone(CultureInfo ci, bool isJustName = false)
        {
            var str = Name;
            // ci may be null: the ?. makes both checks fail and Name is kept. Only the exact
            // culture names zh-CN and zh-CNT switch the language.
            if (ci?.Name == "zh-CN")
            {
                str = CNName;
            }
            else if (ci?.Name == "zh-CNT")
            {
                str = CNTName;
            }
            if (isJustName)
            {
                return str;
            }
            else
            {
                return string.Format("{0} {1}", str, ShortPhone);
            }
        }
    }
}
