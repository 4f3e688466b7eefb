/*
 * Extends a text action cell with a bindable integer PlayState, defaulting to 0, that bindings can
 * read and set.
 */
using LHAbstractLogic;
using BelroTor;
using Xamarin.Forms;

namespace CynoRen
{
    public class LHFmPlayCell : LHTextActionCell
    {
        public int PlayState
        {
            get { return (int)GetValue(PlayStateProperty); }
            set { SetValue(PlayStateProperty, value); }
        }

        public static readonly BindableProperty PlayStateProperty =
          BindableProperty.Create("PlayState", typeof(int), typeof(LHFmPlayCell), 0);

    }

}
