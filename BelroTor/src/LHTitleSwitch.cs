using System;
using System.Collections.Generic;
namespace BelroTor
{
    /// <summary>
    /// Holds the options and selection callback for a tab-switch bar; the callback receives the
    /// chosen index.
    /// </summary>
    public class LHTitleSwitch
    {
        /// <summary>
        /// 导航栏显示选项
        /// </summary>
        public List<string> SwitchItems = new List<string>();

        /// <summary>
        /// 选中操作(传入的参数是选中的index)
        /// </summary>
        public Action<int> SelectedAction;

        /// <summary>
        /// 默认按钮初始化
        /// </summary>
        public int CurrentIndex = 0;

        /// <summary>
        /// 导航栏选项
        /// </summary>
        /// <param name="titles">传入的数组</param>
        public LHTitleSwitch(List<string> titles)
        {
            // The list passed in is kept as the same object, so later changes by the caller show
            // up here.
            SwitchItems = titles;
        }
    }
}
