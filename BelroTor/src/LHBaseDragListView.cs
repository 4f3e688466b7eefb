/*
 * Keeps an ObservableCollection of LHServicesChart items as Data; the constructor creates it
 * empty. Add, Replace and Remove edit that collection in place, so its change notifications fire.
 * Assigning a new Data instead raises property-changing and property-changed for "Data".
 */
using System.Collections.ObjectModel;
using LHAbstractLogic;
using Xamarin.Forms;

namespace BelroTor
{
    public class LHBaseDragListView : LHBaseListView
    {
        public LHBaseDragListView() 
        {
            this.Data = new ObservableCollection<LHServicesChart>();
        }

        ObservableCollection<LHServicesChart> data;
        public ObservableCollection<LHServicesChart> Data
        {
            get
            {
                return data;
            }

            set
            {
                OnPropertyChanging("Data");
                data = value;
                OnPropertyChanged();
            }
        }

        public void Add(LHServicesChart item)
        {
            Data.Add(item);
        }

        /// <summary>
        /// Finds the first item equal to original. When there is none it returns false and changes
        /// nothing; otherwise it swaps the replacement in at the same index.
        /// </summary>
        public bool Replace(LHServicesChart original, LHServicesChart replacement)
        {
            var index = Data.IndexOf(original);

            if (index < 0)
                return false;

            Data[index] = replacement;
            return true;
        }

        public void Remove(LHServicesChart item)
        {
            Data.Remove(item);
        }
    }
}
