/*
 * Exposes localized UI strings as read-only instance properties, each a pass-through to a static
 * member of BelroTorResources, so the strings can be reached through an object, such as a binding
 * source, instead of through static members. Nothing is stored or cached here: every getter reads
 * the resource member anew on each access, so callers see whatever BelroTorResources returns at
 * that moment. Most properties keep the resource member's name, but a few map to a differently
 * named member.
 */
namespace BelroTor
{
    public class BelroTorLangCode
    {
        /// <summary>
        /// Shared instance; the class holds no state of its own, so this and any instance made
        /// through the public constructor return identical strings.
        /// </summary>
        public static readonly BelroTorLangCode Instance = new BelroTorLangCode();

        public BelroTorLangCode() { }

        /// <summary>
        /// Application title and search-key strings, read straight from the resources on every get.
        /// </summary>
        public string App_Title => BelroTorResources.App_Title;
        public string App_SubTitle => BelroTorResources.App_SubTitle;
        public string App_Search_Key_Scene => BelroTorResources.App_Search_Key_Scene;
        public string App_Search_Key_Device => BelroTorResources.App_Search_Key_Device;
        public string App_Search_Key_Automation => BelroTorResources.App_Search_Key_Automation;


        /// <summary>
        /// Generic dialog and button captions, each reading the resource member of the same name.
        /// </summary>
        public string yes => BelroTorResources.yes;
        public string no => BelroTorResources.no;
        public string Cancel => BelroTorResources.Cancel;
        public string Ok => BelroTorResources.Ok;
        public string Confirm => BelroTorResources.Confirm;
        public string other => BelroTorResources.other;
        public string more => BelroTorResources.more;
        public string help => BelroTorResources.help;
        public string edit => BelroTorResources.edit;
        public string done => BelroTorResources.done;
        /// <summary>
        /// Reads the resource member _continue, because continue is a C# keyword and cannot be a
        /// plain member name; only the property uses the capitalized form.
        /// </summary>
        public string Continue => BelroTorResources._continue;
        public string delete => BelroTorResources.delete;
        public string delete_failed => BelroTorResources.delete_failed;
        public string deleteing => BelroTorResources.deleteing;
        public string delete_confirm => BelroTorResources.delete_confirm;
        public string rename => BelroTorResources.rename;
        public string retry => BelroTorResources.retry;
        public string back => BelroTorResources.back;
        public string save => BelroTorResources.save;
        public string saving => BelroTorResources.saving;
        public string error => BelroTorResources.error;

        /// <summary>
        /// Progress, success and failure strings for common operations, grouped by operation.
        /// </summary>
        public string processing => BelroTorResources.processing;
        public string updating => BelroTorResources.updating;
        public string loading => BelroTorResources.loading;
        public string loading_failed => BelroTorResources.loading_failed;
        public string add => BelroTorResources.add;
        public string adding => BelroTorResources.adding;
        public string adding_successed => BelroTorResources.adding_successed;
        public string adding_failed => BelroTorResources.adding_failed;
        public string modify => BelroTorResources.modify;
        public string modify_successed => BelroTorResources.modify_successed;
        public string modify_failed => BelroTorResources.modify_failed;
        public string sending => BelroTorResources.sending;
        public string send_successed => BelroTorResources.send_successed;
        public string send_failed => BelroTorResources.send_failed;
        public string getting => BelroTorResources.getting;
        public string get_succeed => BelroTorResources.get_succeed;
        public string get_failed => BelroTorResources.get_failed;
        public string request_succeed => BelroTorResources.request_succeed;
        public string request_failed => BelroTorResources.request_failed;
        public string request_timeout => BelroTorResources.request_timeout;
        public string setting => BelroTorResources.setting;
        public string setting_succeed => BelroTorResources.setting_succeed;
        public string setting_failed => BelroTorResources.setting_failed;
        public string locating => BelroTorResources.locating;
        public string locate_failed => BelroTorResources.locate_failed;
        public string busy => BelroTorResources.busy;
        public string excuting => BelroTorResources.excuting;
        public string excute_successed => BelroTorResources.excute_successed;
        public string excute_failed => BelroTorResources.excute_failed;
        public string NetworkFailed => BelroTorResources.NetworkFailed;

        /// <summary>
        /// Day labels, each read from the resource member of the same name.
        /// </summary>
        public string today => BelroTorResources.today;

        public string yesterday => BelroTorResources.yesterday;

        public string beforeyesterday => BelroTorResources.beforeyesterday;


        public string Sort => BelroTorResources.Sort;
        public string Filter => BelroTorResources.Filter;

        public string volume => BelroTorResources.volume;

        public string tmepSignal => BelroTorResources.tmepSignal;

        public string moreValue => BelroTorResources.moreValue;

        public string Create_Name_None => BelroTorResources.Create_Name_None;
        public string Log => BelroTorResources.Log;
        public string User_Bind_Next => BelroTorResources.User_Bind_Next;
        public string Linkage_Edit_Delay => BelroTorResources.Linkage_Edit_Delay;
        /// <summary>
        /// Exposed under a different name from its resource member, which is Auto_Linkage_Simplify,
        /// so searching by the property name will not find the resource.
        /// </summary>
        public string Linkage_Simplify => BelroTorResources.Auto_Linkage_Simplify;
        /// <summary>
        /// Reads the lower-case resource member rename_format_error.
        /// </summary>
        public string Rename_Format_Error => BelroTorResources.rename_format_error;
        /// <summary>
        /// Like every other member here it has no setter, so changing a string means changing the
        /// resources, not this class.
        /// </summary>
        public string Search => BelroTorResources.Search;
    }
}
