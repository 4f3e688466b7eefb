/*
 * A list of LHPositionScene items with a display title and a show flag; a null or empty title is
 * replaced by a single space.
 */
using System.Collections.Generic;

namespace LHIFTCOM
{
    public class LHHomeShowScene : List<LHPositionScene>
    {
        public LHHomeShowScene(string title, bool show)
        {
            Title = title;
            if (string.IsNullOrEmpty(Title))
            {
                Title = " ";
            }

            IsShow = show;
        }

        public string Title { get; set; }
        public bool IsShow { get; set; }

        public static IList<LHHomeShowScene> All { get; private set; }
    }
}
