/*
 * Describes one parameter of a trigger or action definition as read from the server: its id, type,
 * owner, description, default and range, unit, enum values and business type. The chosen value
 * lives in value, which the dictionary constructor never fills, and jsonObjectForUpload sends only
 * the id, that value and the name. Equality rests on value alone, and Clone gives a shallow copy.
 */
using System;
using System.Collections.Generic;
using LorlaRia;

namespace LHAbstractLogic
{
    /// <summary>
    /// 对应服务器接口 IFTTTParam
    /// </summary>
    public class LHIFTParams
    {

        public LHIFTParams() { }

        /// <summary>
        /// Default, minimum and maximum are kept as the strings read, and paramType is a direct
        /// cast of the stored integer. value stays null.
        /// </summary>
        public LHIFTParams(Dictionary<string, object> rawData)
        {
            this.paramId = LHValidation.ToString(rawData, "paramId");
            paramType = (ParamType)LHValidation.ToInt(rawData, "paramType");
            this.ownerId = LHValidation.ToString(rawData, "ownerId");
            this.paramDesc = LHValidation.ToString(rawData, "paramDesc");
            this.defaultValue = LHValidation.ToString(rawData, "defaultValue");
            this.minValue = LHValidation.ToString(rawData, "minValue");
            this.maxValue = LHValidation.ToString(rawData, "maxValue");
            this.paramUnit = LHValidation.ToString(rawData, "paramUnit");
            this.enums = LHValidation.toDic(rawData, "enums");
            this.businessType = LHValidation.ToString(rawData, "businessType");

            this.name = LHValidation.ToString(rawData, "name");
        }

        public enum ParamType
        {
            PARAM_TYPE_INT = 0,
            PARAM_TYPE_FLOAT = 1,
            PARAM_TYPE_STRING = 2,
            PARAM_TYPE_TIME = 3,
            PARAM_TYPE_GEOGRAPHY = 4
        }

        public enum AppIDType
        {
            APPID_ASSIGN_TYPE_DID = 0,
            APPID_ASSIGN_TYPE_USERID = 1,
            APPID_ASSIGN_TYPE_CLOUD = 2
        }

        #region property
        public string paramId { get; set; }
        public ParamType paramType { get; set; }

        public string ownerId { get; set; }
        public string paramDesc { get; set; }
        public string defaultValue { get; set; }
        public string minValue { get; set; }
        public string maxValue { get; set; }
        public Dictionary<string, object> enums { get; set; }
        public string businessType { get; set; }
        public string paramUnit { get; set; }
        public string value { get; set; }
        public string name { get; set; }
        /// <summary>
        /// String constants for the values businessType can hold. ToBusinessType gives codes to
        /// volume, ht, acpartner, linkage, musicList and time.
        /// </summary>
        public struct BusinessType
        {
            public static readonly string BUSINESS_TYPE_DEFAULT = "default";
            public static readonly string BUSINESS_TYPE_VOLUME = "volume";
            public static readonly string BUSINESS_TYPE_HT = "ht";
            public static readonly string BUSINESS_TYPE_ACPARTNER = "acpartner";
            public static readonly string BUSINESS_TYPE_HVAC = "ctrl_hvac";
            public static readonly string BUSINESS_TYPE_LINKAGE = "linkage";//联动关联设备暂时不用了
            public static readonly string BUSINESS_TYPE_MUSICLIST = "musicList";
            public static readonly string BUSINESS_TYPE_TIME = "time";

            public static readonly string BUSINESS_TYPE_HOUR_MINUTE = "hour-minute";
            public static readonly string BUSINESS_TYPE_ARGB = "argb";//彩色灯ARGB颜色值
            public static readonly string BUSINESS_TYPE_RGB = "rgb";//彩色灯RGB颜色值
            public static readonly string BUSINESS_TYPE_DOOR_FINGER = "lock_uid_fing";//门禁指纹编号
            public static readonly string BUSINESS_TYPE_DOOR_PSW = "lock_uid_pwd";//门禁密码编号
            public static readonly string BUSINESS_TYPE_DOOR_CARD = "lock_uid_card";//门禁卡编号
            public static readonly string BUSINESS_TYPE_ILLUMINATION = "illumination";//情景灯亮度值
        }
        #endregion
        /// <summary>
        /// Looks up key in dicObj and maps its text to a code: volume 1, ht 2, acpartner 3, linkage
        /// 4, musicList 5, time 6. A null dictionary gives 0, and so does a missing key, since
        /// Convert.ToString of null gives an empty string. Any other text, such as "argb" or
        /// "ctrl_hvac", also gives 0.
        /// </summary>
        public int ToBusinessType(Dictionary<string, object> dicObj, string key)
        {
            if (dicObj == null) return 0;
            dicObj.TryGetValue(key, out var rawType);
            switch (Convert.ToString(rawType))
            {
                case "volume":
                    return 1;
                case "ht":
                    return 2;
                case "acpartner":
                    return 3;
                case "linkage":
                    return 4;
                case "musicList":
                    return 5;
                case "time":
                    return 6;
                default:
                    return 0;
            }
        }

        public override string ToString()
        {
            return string.Format("[LHIFTParams: paramId={0}, paramType={1}, ownerId={2}, paramDesc={3}]", paramId, paramType, ownerId, paramDesc);
        }

        /// <summary>
        /// Only value is compared, so two parameters with different ids but the same value are
        /// equal, and so are two with a null value.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (!(obj is LHIFTParams))
            {
                return false;
            }

            if (((LHIFTParams)obj).value == this.value)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// MemberwiseClone makes a shallow copy: the strings are immutable, but the enums
        /// dictionary is shared with the original.
        /// </summary>
        public LHIFTParams Clone()
        {
            LHIFTParams rawObject = new LHIFTParams();
            return (LHIFTParams)this.MemberwiseClone();
        }

        public override int GetHashCode()
        {
            // Hashes paramId only, which must be non-null.
            return this.paramId.GetHashCode();
        }
        #region upLoad
        /// <summary>
        /// Keys whose values are null are left out, so a parameter that was never given a value is
        /// uploaded without "value".
        /// </summary>
        public Dictionary<string, object> jsonObjectForUpload()
        {
            Dictionary<string, object> dicObj = new Dictionary<string, object>();
            if (this.paramId != null)
            {
                dicObj.Add("paramId", this.paramId);
            }
            if (this.value != null)
            {
                dicObj.Add("value", this.value);
            }
            if (name != null)
            {
                dicObj.Add("name", this.name);
            }
            return dicObj;

            //"params":[
            //{
            //    "paramId":"param1",
            //    "value":"35",
            //    "name":"temperatur"
            //}
            //]
        }
        #endregion
    }
}
