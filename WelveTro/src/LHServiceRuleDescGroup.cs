/*
 * A titled group of rule descriptions; the group is itself the list, so entries are added to it
 * directly.
 */
using System.Collections;
using System.Collections.Generic;
using LorlaRia;
using BelroTor;

namespace WelveTro
{
    public class LHServiceRuleDescGroup : List<LHServiceRuleDesc>
    {
        public LHServiceRuleDescGroup(string title = "")
        {
            Title = title;
            // A null or empty title becomes a single space, so Title is non-empty right after
            // construction.
            if (string.IsNullOrEmpty(Title))
            {
                Title = " ";
            }
        }
        public string Title { get; set; }
        public static IList<LHServiceRuleDescGroup> All { get; private set; }
    }
}
