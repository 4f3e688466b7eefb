/*
 * Defines a toolbar item type whose Clone returns a shallow member-by-member copy.
 */
using Xamarin.Forms;
using BelroTor;

namespace AlnoRio
{
    //Item button
    public class LHBaseToolBarItem : LHBaseRootToolBarItem
    {



        public LHBaseToolBarItem Clone()
        {
            return (LHBaseToolBarItem)MemberwiseClone();
        }
      
    }
}
