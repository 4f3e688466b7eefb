/*
 * String helpers for contact and device-name input: one cleans a name, two test phone-number and
 * email shapes with regular expressions, and one splits a combined name on a separator character.
 */
using System;
using System.Text.RegularExpressions;

namespace LorlaRia
{
    public class CommonUtils
    {
        public static string AdjustToRightName(string name)
        {
            if (name == null || "".Equals(name))
            {
                return "";
            }

            // Trims the name, then deletes '&' and both ASCII and full-width parentheses, so "
            // A&B(1) " becomes "AB1". GetMultiName splits on '&' by default, so split a combined
            // name before cleaning it.
            return name.Trim().Replace("&", "").Replace("(", "").Replace(")", "").Replace("（","").Replace("）","");
        }

        public static bool isPhoneNum(string str)
        {
            if (str == null || str.Length != 11)
            {
                return false;
            }
            // The pattern repeats the length check: eleven digits, the first 1 and the second one
            // of 3, 4, 5, 7 or 8. So "13812345678" passes and "12812345678" fails.
            return new Regex("^1[34578]\\d{9}$").IsMatch(str);
        }

        public static bool isEmail(string str)
        {
            Regex regex = new Regex("^\\w+([-+.]\\w+)*@\\w+([-.]\\w+)*\\.\\w+([-.]\\w+)*$");
            return regex.IsMatch(str);
        }

        public static string[] GetMultiName(string name, char splitStr = '&')
        {
            if (string.IsNullOrEmpty(name))
            {
                return new string[0];
            }
            // Each doubled or leading separator yields an empty item, e.g. "a&&b" gives three
            // items.
            return name.Split(new char[] { splitStr });
        }
    }
}
