using Xamarin.Forms;
using LorlaRia;
using LHAbstractLogic;
using BelroTor;

namespace AlnoRio
{
    /// <summary>
    /// 主题选择器
    /// </summary>
    public enum ThemeType
    {
        /// <summary>
        /// 默认主题
        /// </summary>
        Default,
        /// <summary>
        /// 用户自定义主题
        /// </summary>
        CustomTheme
    }

    /// <summary>
    /// 查询日期类型
    /// </summary>
    public enum QueryDateType
    {
        /// <summary>
        /// Sets how far back a data query reaches: the current day, the last week or the last
        /// month.
        /// </summary>
        dayType,  // 查询当天数据
        weekType, // 查询近一周数据
        monthType // 查询近一个月数据
    }


    /// <summary>
    /// 换肤类型
    /// </summary>
    public enum LHThemeType
    {
        /// <summary>
        /// The skin source, either a recommended skin or a custom background.
        /// </summary>
        RecomTheme, // 推荐皮肤
        ThemeBg     // 自定义皮肤
    }
}
