using System.Collections.Generic;

namespace AlnoRio
{
    /// <summary>
    /// A titled, grouped row of home grid items, usable as one list group.
    /// </summary>
    public class LHHomeShowServices : List<LHGridItemData>
    {
        public LHHomeShowServices(string title, bool show)
        {
            Title = title;
            IsShow = show;
            // A null or empty title becomes a single space, so that a group header always has text
            // to show.
            if (string.IsNullOrEmpty(Title))
            {
                Title = " ";
            }
        }

        /// <summary>
        /// 一行服务的标题
        /// </summary>
        /// <value>The title.</value>
        public string Title { get; set; }

        /// <summary>
        /// 当前条目数量不为空时，是否被显示出来
        /// </summary>
        /// <value><c>true</c> if this instance is show; otherwise, <c>false</c>.</value>
        public bool IsShow { get; set; }

        public static IList<LHHomeShowServices> All { get; private set; }
    }
}
