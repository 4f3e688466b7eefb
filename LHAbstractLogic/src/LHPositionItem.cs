/*
 * A plain pair of position type and id strings. One constructor creates an empty item whose
 * properties are set later, and the other sets both at once.
 */
using SQLite;

namespace LHAbstractLogic
{
    public class LHPositionItem
    {
        public string positionType
        {
            get;
            set;
        }

        public string positionId
        {
            get;
            set;
        }

        public LHPositionItem()
        {
        }

        public LHPositionItem(string positionType, string positionId)
        {
            this.positionType = positionType;
            this.positionId = positionId;
        }
    }
}
