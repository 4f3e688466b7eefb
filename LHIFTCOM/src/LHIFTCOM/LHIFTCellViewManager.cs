/*
 * Builds the text, icons and text colors shown for linkage conditions and for action or scene
 * rows. Titles are a name plus an offline or removed suffix chosen by appType and status flags.
 * Subtitles are picked by paramId, businessType or appType and sent to formatter helpers, and
 * nearly all of them end with the bracketed time band from Period. Action scenes whose RealData is
 * raw JSON are first turned into an LHIFTAction. Door-lock condition text may depend on a
 * user-name callback, and GetTitleFromCondition rewrites the condition's appName for position
 * devices.
 */
using System;
using LHAbstractLogic;
using Xamarin.Forms;
using LorlaRia;
using BelroTor;
using Newtonsoft.Json.Linq;

namespace LHIFTCOM
{
    /// <summary>
    /// Holds only static methods and no fields, so the methods share no state of their own; the
    /// only cache they touch is LHDoorLockManage.UserNameDic.
    /// </summary>
    public class LHIFTCellViewManager
    {
        /// <summary>
        /// For scenes the title is rebuilt only when ConverPeriod returns non-blank text; otherwise
        /// Name is returned unchanged. Other types are delegated to GetTitleFromAction.
        /// </summary>
        public static string GetTitleFromActionScene(LHIFTActionScene actionScene)
        {
            string title = actionScene.Name;

            if (actionScene.Type == LHIFTActionScene.ActionSceneType.ActionSceneType_Scene)
            {
                var timeDise = LHDataTimer.ConverPeriod(actionScene.beginTimeBand, actionScene.endTimeBand);
                if (!String.IsNullOrWhiteSpace(timeDise))
                {
                    // Split('(') always yields at least one element, so [0] is the text before the
                    // first '(' or the whole name. Example: Name "Home(x)" with period text P
                    // gives "Home(P)". Any nonzero isNotExist appends the removed suffix.
                    title = actionScene.Name.Split('(')?[0] + "(" + timeDise + ")" + (actionScene.isNotExist == 0 ? "" : LHIFTResources.ActionScene_Status_Is_Removed);
                }
            }
            else
            {
                LHIFTAction act = actionScene.RealData as LHIFTAction;

                // RealData may hold a typed LHIFTAction or raw JSON. The JToken path builds an
                // action from a dictionary. Any other type leaves act null, and GetTitleFromAction
                // then returns "".
                if (act == null && actionScene.RealData is JToken)
                {
                    act = new LHIFTAction(LHJsonParser.JsonObjectToObject<System.Collections.Generic.Dictionary<string, object>>(actionScene.RealData));
                }
                title = GetTitleFromAction(act);
            }
            return title;
        }
        /// <summary>
        /// Only ifttt or alert actions and appTypes that LHDeviceModelInfo can name get a title.
        /// Any other appType, or a null action, returns the empty initial title.
        /// </summary>
        public static string GetTitleFromAction(LHIFTAction act)
        {
            string title = "";

            if (act == null)
            {
                return title;
            }

            if (act.appType == "app.ifttt.v1" || act.appType == "app.alert.v1")
            {
                title = act.appName + (act.isNotExist == 0 ? "" : LHIFTResources.ActionScene_Status_Is_Removed);
            }
            else if (!String.IsNullOrWhiteSpace(LHDeviceModelInfo.GetTypeNameByModel(act.appType)))
            {
                title = act.appName;
                // isRemoved is tested after isNotExist, so when both are 1 the removed suffix
                // wins. Values other than 0 and 1 add nothing here, unlike the ifttt/alert branch,
                // where any nonzero isNotExist counts.
                if (act.isNotExist == 1)
                {
                    title = act.appName + LHIFTResources.ActionScene_Status_Is_Offline;
                }
                if (act.isRemoved == 1)
                {
                    title = act.appName + LHIFTResources.ActionScene_Status_Is_Removed;
                }
            }
            return title;
        }
        /// <summary>
        /// 获取conditon对应的ImageSource
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public static ImageSource GetIconFromCondition(LHIFTCondition condition)
        {
            ImageSource icon;
            // Timer conditions use the timer resource image. Ifttt and alert conditions use fixed
            // default icon names resolved to full paths. Every other appType asks a device
            // instance for its icon file name.
            if (condition.appType == LHDataTimer.TimerAppType)
            {
                icon = LHImage.FetchImageFromFile(LHDataTimer.TimerImageResource);
            }
            else
            {
                var name = "";
                ////ifttt/警报 显示默认图片
                if (condition.appType == "app.ifttt.v1")
                {
                    icon = ImageSource.FromFile(LHServiceIconManager.GetFullPath("ctrl_ifttt_default"));
                }
                else if (condition.appType == "app.alert.v1")
                {
                    icon = ImageSource.FromFile(LHServiceIconManager.GetFullPath("ctrl_alert_default"));
                }
                else
                {
                    // A device object of the type registered for the model is created only to read
                    // its icon file name, with 0 passed as the argument.
                    name = (Activator.CreateInstance(LHDeviceBase.GetSpecificDeviceByModel(condition.appType)) as LHDeviceBase).GetDeviceIconFileName(0);

                    //虚拟位置设备需要用在线图片
                    if (condition.appType.Contains("app.position"))
                    {
                        icon = ImageSource.FromFile(LHServiceIconManager.GetFullPath(name));
                    }
                    else
                    {
                        icon = LHImage.FetchImageFromFile(name);
                    }
                }
            }

            return icon;
        }
        public static string GetTitleFromCondition(LHIFTCondition con)
        {
            // This changes the condition object itself. "Office" becomes VirtualDeviceType +
            // "(Office)". The '(' check stops a second call from wrapping the name again.
            if (con?.appType == "app.position.v1" && !con.appName.Contains("("))
            {
                con.appName = LHVirtualPositionDevice.VirtualDeviceType + "(" + con?.appName + ")";
            }

            string title = con.appName;

            if (con.appType == "app.ifttt.v1" || con.appType == "app.alert.v1")
            {
                title = con.appName + (con.isNotExist == 0 ? "" : LHIFTResources.ActionScene_Status_Is_Removed);
            }
            else if (!String.IsNullOrWhiteSpace(LHDeviceModelInfo.GetTypeNameByModel(con.appType)))
            {
                title = con.appName;
                if (con.isNotExist == 1)
                {
                    title = con.appName + LHIFTResources.ActionScene_Status_Is_Offline;
                }
                if (con.isRemoved == 1)
                {
                    title = con.appName + LHIFTResources.ActionScene_Status_Is_Removed;
                }
            }

            return title;
        }
        /// <summary>
        /// With exactly one parameter the text is chosen by its paramId. In every other case it is
        /// the name before '(' plus defaultValue. The Period suffix is appended once at the end on
        /// both paths.
        /// </summary>
        public static string GetSubTitleFromCondition(LHIFTCondition condition)
        {
            var subTitle = condition.name.Split('(')?[0];
            string peroid = Period(condition.beginTimeBand,condition.endTimeBand);
            var defVal = condition.defaultValue;
            //条件
            if (condition != null && condition.Params?.Count == 1)
            {
                switch (condition.Params[0].paramId)
                {
                    case "PD.acmodel":
                        {
                            subTitle = FormatAcConSubTitle(condition);
                            break;
                        }
                    case "PD.duration":
                        {
                            subTitle = FormatTimerDurationConSubTitle(condition);
                            break;
                        }
                    // The guard makes PD.timer special only for app.timer.v1. A PD.timer parameter
                    // on any other appType falls through to the default case.
                    case "PD.timer" when "app.timer.v1".Equals(condition.appType):
                        {
                            subTitle = LHDataTimer.GetTimeName(defVal);
                            break;
                        }
                    case "PD.lockUID":                 //门锁用户操作的条件描述
                        {  
                            subTitle = FormatDoorLockConSubTitle(condition);
                            break;
                        }
                    case "PD.illumination":            //光照
                    case "PD.brightness":              //亮度
                    case "PD.humi":                    //湿度
                    case "PD.temp":                    //温度
                    {  
                        subTitle = FormatCommonParamSubTitleFormCondition(condition);
                        break; 
                    }
                    default:
                        {
                            subTitle = condition.name.Split('(')?[0] + " " + defVal;
                            break;
                        }
                }
                // The condition formatters called above do not add a period themselves, so it is
                // added here. The action formatters further down include their own period.
                subTitle += peroid;
                return subTitle;
            }
            subTitle = condition.name.Split('(')?[0] + " " + defVal + peroid;
            return subTitle;
        }

        /// <summary>
        /// Example: name "Temperature(sensor)" with value "25" and unit "°C" gives
        /// "Temperature:25°C".
        /// </summary>
        public static string FormatCommonParamSubTitleFormCondition(LHIFTCondition condition)
        {
            LHIFTParams param = condition.Params[0];
            return condition?.name.Split('(')?[0] + ":" + param.value + param.paramUnit;
        }

        /// <summary>
        /// Maps the parameter value back to its enum key by comparing string forms. If several keys
        /// match, the last one wins. If none match, the text ends with an empty description after
        /// "WorkMode: ".
        /// </summary>
        public static string FormatAcConSubTitle(LHIFTCondition condition)
        {
            var val = condition.Params[0].value;
            var desc = "";
            foreach (var item in condition.Params[0].enums)
            {
                if (item.Value.ToString() == val)
                {
                    desc = item.Key;
                }
            }
            return LHIFTResources.ACPartner_WorkMode + ": " + desc;
        }
        public static string FormatTimerDurationConSubTitle(LHIFTCondition condition)
        {
            // The value is a count of minutes. Int32.Parse throws FormatException on non-numeric
            // text.
            var total = Int32.Parse(condition.Params[0].value);
            var tmpH = total / 60;
            var tmpM = total % 60;
            // Hours appear only when at least 60 minutes are given. 135 gives "2" + Hour + "15" +
            // Minute, 120 gives "2" + Hour + "0" + Minute, and 45 gives "45" + Minute.
            var leftTime = tmpH > 0 ? tmpH + LHIFTResources.Timer_Hour + tmpM + LHIFTResources.Timer_Minute : tmpM + LHIFTResources.Timer_Minute;
            return condition.name.Split('(')?[0] + ":" + leftTime;
        }

        /// <summary>
        /// Only fingerprint, password and card unlock conditions get user-based text. Every other
        /// business type uses the name before '(' plus defaultValue.
        /// </summary>
        public static string FormatDoorLockConSubTitle(LHIFTCondition condition)
        {
            var subTitle = "";
            var businessType = condition.Params[0].businessType;
            if (businessType == LHIFTParams.BusinessType.BUSINESS_TYPE_DOOR_FINGER
                || businessType == LHIFTParams.BusinessType.BUSINESS_TYPE_DOOR_PSW
                || businessType == LHIFTParams.BusinessType.BUSINESS_TYPE_DOOR_CARD)
            {
                // subTitle holds the callback's text only if the callback has run before the
                // return statement. GetDoorDesc runs it immediately when user names for the appId
                // are already cached.
                GetDoorDesc(condition, obj =>
                {
                    subTitle = obj;
                });
            }
            else
            {
                subTitle = condition.name.Split('(')?[0] + " " + condition.defaultValue;
            }

            return subTitle;
        }


        /// <summary>
        /// Builds "user + unlock method". The user name is looked up by the parameter value in the
        /// per-device dictionary for the condition's appId. An unknown user leaves "", so the text
        /// is only the unlock label.
        /// </summary>
        private static void GetDoorDesc(LHIFTCondition condition,Action<string> completeAction)
        {
            var user = "";
            var type = condition.Params[0].businessType;

            Action<System.Collections.Generic.Dictionary<string, string>> AfterUpdateDoorUserData = (userDic) =>
            {
                if (userDic.ContainsKey(condition.Params[0].value))
                {
                    user = userDic[condition.Params[0].value];
                }
                var action = "";
                if (type == LHIFTParams.BusinessType.BUSINESS_TYPE_DOOR_FINGER)
                {
                    action = LHIFTResources.Unlock_Finger;
                }
                else if (type == LHIFTParams.BusinessType.BUSINESS_TYPE_DOOR_PSW)
                {
                    action = LHIFTResources.Unlock_Psw;
                }
                else if (type == LHIFTParams.BusinessType.BUSINESS_TYPE_DOOR_CARD)
                {
                    action = LHIFTResources.Unlock_Card;
                }
                completeAction?.Invoke(user + action);
            };

            var userDicManager = LHDoorLockManage.UserNameDic;
            // The cached per-device dictionary is used directly. Otherwise LHDoorLockManage is
            // asked to update the data for this appId, and the same handler is passed as the
            // completion.
            if (userDicManager.ContainsKey(condition.appId))
            {
                AfterUpdateDoorUserData?.Invoke(userDicManager[condition.appId]);
            }
            else
            {
                LHDoorLockManage.UpdateDoorUserData(condition.appId, userDic =>
                {
                    AfterUpdateDoorUserData?.Invoke(userDic);
                });
            }
        }


        public static string GetSubTitleFromActionScene(LHIFTActionScene actionScene)
        {
            var subTitle = actionScene.showDetail;

            var timeDise = LHDataTimer.ConverPeriod(actionScene.beginTimeBand, actionScene.endTimeBand);
            if (!String.IsNullOrWhiteSpace(timeDise))
            {
                // The bracketed part is cut out and the period is appended. The text before the
                // first '(' is joined to the segment between the first and second ')'. Example:
                // "On(x) now" with period P gives "On now(P)".
                var textBeforeBracket = actionScene.showDetail.Split('(')?[0];
                var textAfterBracket = actionScene.showDetail.Split(')')?.Length > 1 ? actionScene.showDetail.Split(')')?[1] : "";
                subTitle = textBeforeBracket + textAfterBracket + "(" + timeDise + ")";
            }
            // Both branches below overwrite subTitle unless RealData yields no action, so the
            // showDetail result above is only returned in that case; otherwise only the
            // Name/name-based text and its Period suffix are.
            if (actionScene.Type == LHIFTActionScene.ActionSceneType.ActionSceneType_Scene)
            {
                subTitle = actionScene.Name + Period(actionScene.beginTimeBand, actionScene.endTimeBand);
            }
            else
            {
                LHIFTAction cmd = actionScene.RealData as LHIFTAction;
                if (cmd == null && actionScene.RealData is JToken)
                {
                    cmd = new LHIFTAction(LHJsonParser.JsonObjectToObject<System.Collections.Generic.Dictionary<string, object>>(actionScene.RealData));
                }
                // Actions with parameters get the detailed action subtitle. Actions without
                // parameters get name plus period. If RealData yields no action, the
                // showDetail-based text stays.
                if (cmd != null && cmd.Params?.Count > 0)
                {
                    subTitle = GetSubTitleFromAction(cmd);
                }
                else if (cmd != null)
                {
                    subTitle = cmd.name + Period(cmd.beginTimeBand, cmd.endTimeBand);
                }
            }

            return subTitle;
        }
   
        public static string GetSubTitleFromAction(LHIFTAction act,string showDetail="")
        {
            // The default is the name plus period, which every case that matches no branch below
            // keeps.
            var subTitle = act.name + Period(act.beginTimeBand, act.endTimeBand);
            if (act?.Params?.Count == 1)
            {
                // businessType is tested before appType. So, for example, a lock appType whose
                // parameter has an HVAC business type gets AC formatting.
                if (act.Params[0].businessType == LHIFTParams.BusinessType.BUSINESS_TYPE_RGB
                    || act.Params[0].businessType == LHIFTParams.BusinessType.BUSINESS_TYPE_ARGB)
                {
                    subTitle = act.name + Period(act.beginTimeBand, act.endTimeBand);
                }
                else if (act.Params[0].businessType == LHIFTParams.BusinessType.BUSINESS_TYPE_HVAC
                        || act.Params[0].businessType == LHIFTParams.BusinessType.BUSINESS_TYPE_ACPARTNER)
                {
                    subTitle = FormatACSubTitle(act);
                }
                else if (act.appType.Contains("prisalin.lock"))
                {
                    subTitle = FormatLockSubTitleFromAction(act);
                }
                else if (act.appType.Contains("prisalin.ctrl_ct") || act.appType.Contains("prisalin.ctrl_dimmer"))
                {
                    //奇葩！灯泡和2色灯泡有区分
                    subTitle = FormatDimmerSubTitleFromAction(act);
                }
                else if (act.appType.Contains("prisalin.curtain"))
                {
                    // 入墙窗帘与布艺窗帘，血缘上有区分。
                    subTitle = FormatCurtainSubTitleFromAction(act);
                }
            }
            else if (act?.Params?.Count == 2)
            {
                // Only the music-list plus volume parameter pair, in this order, is formatted as a
                // ringtone. Any other two-parameter action keeps the default.
                if (act.Params[0].businessType == LHIFTParams.BusinessType.BUSINESS_TYPE_MUSICLIST
                    && act.Params[1].businessType == LHIFTParams.BusinessType.BUSINESS_TYPE_VOLUME)
                {
                    subTitle = FormatRingTonSubTitle(act)?? showDetail;
                }
            }
            return subTitle;
        }
        /// <summary>
        /// Example: a PD.position value "50" with unit "%" gives "name:50%" plus the period. Other
        /// paramIds give only the name and period.
        /// </summary>
        public static string FormatCurtainSubTitleFromAction(LHIFTAction act)
        {
            var subTitle = act.name;
            LHIFTParams param = act.Params[0];
            if (param.paramId == "PD.position")
            {
                subTitle = act.name + ":" + param.value + param.paramUnit;
            }
            subTitle += Period(act.beginTimeBand, act.endTimeBand);
            return subTitle;
        }
        public static string FormatLockSubTitleFromAction(LHIFTAction act)
        {
            var subTitle = act.name;
            LHIFTParams param = act.Params[0];
            // Only a MUSICLIST parameter with paramId PD.lockVol is expanded. Each enum entry
            // whose value matches appends its own ": key", so duplicate matches append more than
            // once.
            if (param.businessType == LHIFTParams.BusinessType.BUSINESS_TYPE_MUSICLIST)
            {
                if (param.paramId == "PD.lockVol")
                {
                    foreach (var item in param.enums)
                    {
                        if (item.Value.ToString() == param.value)
                        {
                            subTitle = subTitle + ": " + item.Key;
                        }
                    }
                }
            }
            subTitle += Period(act.beginTimeBand, act.endTimeBand);
            return subTitle;
        }
        /// <summary>
        /// Removed or offline items are drawn in the light color and everything else in the hard
        /// black. Here any nonzero isNotExist or isRemoved counts, while the title code checks for
        /// exactly 1. Null actions and unknown appTypes stay hard black.
        /// </summary>
        public static Color GetTextColorFromAction(LHIFTAction act)
        {
            var color = BelroTorConstants.LHHardBlackColor;
            if (act == null)
            {
                return color;
            }
            if (act.appType == "app.ifttt.v1" || act.appType == "app.alert.v1")
            {
                color = act.isNotExist == 0 ? BelroTorConstants.LHHardBlackColor : BelroTorConstants.LHLightBlackColor;
            }
            else if (!String.IsNullOrWhiteSpace(LHDeviceModelInfo.GetTypeNameByModel(act.appType)))
            {
                color = act.isNotExist == 0 && act.isRemoved == 0 ? BelroTorConstants.LHHardBlackColor : BelroTorConstants.LHLightBlackColor;
            }
            return color;
        }
        public static string FormatRingTonSubTitle(LHIFTAction act)
        {
            // This reads Params[1], so it relies on callers passing exactly two parameters, as
            // GetSubTitleFromAction does.
            var ifActionParams = act.Params;
            var subTitle = "";
            // Only the music pair or the alarm pair of paramIds is described; otherwise the result
            // is just the period. Example: index key "Chime", volume paramDesc "Volume " and value
            // "60" give Ring + ":Chime Volume:60".
            if ((ifActionParams[0].paramId == "PD.musicIndex" && ifActionParams[1].paramId == "PD.vol")
                || (ifActionParams[0].paramId == "PD.alarmIndex" && ifActionParams[1].paramId == "PD.alarmVol"))
            {
                subTitle += LHIFTResources.Linkage_Ring + ":" + GetActionParsDesc(ifActionParams[0])+" ";
                subTitle += ifActionParams[1].paramDesc.TrimEnd(' ') + ":" + GetActionParsDesc(ifActionParams[1]);
            }
            subTitle += Period(act.beginTimeBand, act.endTimeBand);
            return subTitle;
        }
        /// <summary>
        /// Index parameters map their value to the matching enum key and fall back to the parameter
        /// name when nothing matches. Volume parameters return the raw value. Any other paramId
        /// returns "".
        /// </summary>
        public static string GetActionParsDesc(LHIFTParams parm)
        {
            var value = "";
            if (parm.paramId == "PD.musicIndex" || parm.paramId == "PD.alarmIndex")
            {
                foreach (var item in parm.enums)
                {
                    if (item.Value.ToString() == parm.value)
                    {
                        value = item.Key;
                    }
                }
                if (String.IsNullOrWhiteSpace(value))
                {
                    value = parm.name;
                }
            }
            else if (parm.paramId == "PD.vol" || parm.paramId == "PD.alarmVol")
            {
                value = parm.value;
            }
            return value;
        }

        public static string FormatACSubTitle(LHIFTAction act)
        {
            // The parameter value is a numeric short command; Convert.ToUInt32 throws on
            // non-numeric text. It is decoded into a state object created for the acpartner model.
            // getStateDes is told whether the appType contains the LHCtrlAc model.
            LHACState acState = new LHACState("", "prisalin.acpartner");
            acState.getACStateFromShortCmd(Convert.ToUInt32(act.Params[0].value));
            var desc = LHACState.getStateDes(acState, act.appType.Contains(LHDeviceModelInfo.LHCtrlAc));
            return act.name + ": " + desc + Period(act.beginTimeBand, act.endTimeBand);
        }

        public static string FormatDimmerSubTitleFromAction(LHIFTAction act)
        {
            // Non-brightness parameters keep the name plus period. PD.brightness inserts the value
            // and unit, for example "name:80%" plus the period.
            var subTitle = act.name + Period(act.beginTimeBand, act.endTimeBand);
            LHIFTParams param = act?.Params?[0];
            if (param != null && param.paramId == "PD.brightness")
            {
                subTitle = act.name + ":" + param.value + param.paramUnit + Period(act.beginTimeBand, act.endTimeBand);
            }
            return subTitle;
        }
        // tool
        public static string Period(string begin, string end)
        {
            // Non-blank ConverPeriod text is wrapped in parentheses. Otherwise the result is "",
            // so callers can append it without checking.
            var timeDise = LHDataTimer.ConverPeriod(begin, end);
            var result = "";
            if (!String.IsNullOrWhiteSpace(timeDise))
            {
                result = "(" + timeDise + ")";
            }
            return result;
        }
    }
}
