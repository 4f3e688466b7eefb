/*
 * Provides static factories that build preset LHTextCell and LHSwitchCell objects from a title and
 * optional values.
 */
using System;
using LHAbstractLogic;
using static BelroTor.LHTimePicker;

namespace BelroTor
{
    public class LHCellUtils
    {
        public LHCellUtils()
        {
        }

        /// <summary>
        /// With only a title given, the cell is 60 high, with empty detail and subtitle and
        /// Indicator set to true.
        /// </summary>
        public static LHTextCell GetCommonTextCell(string title, string detail = "", string subTitle = "", int height = 60, Boolean hasIndicator = true)
        {
            return new LHTextCell
            {
                Height = height,
                Detail = detail,
                Title = title,
                SubTitle = subTitle,
                Indicator = hasIndicator
            };
        }

        public static LHSwitchCell GetCommonSwitchCell(string title, string subTitle = "", int height = 60, Boolean hasIndicator = true)
        {
            return new LHSwitchCell
            {
                Height = height,
                Title = title,
                SubTitle = subTitle
            };
        }

    }
}
