/*
 * A list of LHGridItemData tagged with the LHGridItemDataType given at construction; the static
 * All can only be assigned inside this class.
 */
using System.Collections.Generic;

namespace AlnoRio
{
    public class LHHomeCloudGridData : List<LHGridItemData>
    {
        public LHHomeCloudGridData(LHGridItemDataType type)
        {
            DataType = type;
        }

        public LHGridItemDataType DataType
        {
            get;
            set;
        }

        static public IList<LHHomeCloudGridData> All { get; private set; }

    }
}
