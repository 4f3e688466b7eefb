/*
 * Chooses whether the grid scrolls horizontally or vertically.
 */
using Xamarin.Forms;

namespace AlnoRio
{
    public enum LHGridRenderScrollDirection { 
        LHGridScrollDirectionHorizontal,
        LHGridScrollDirectionVertical,
    };

}
