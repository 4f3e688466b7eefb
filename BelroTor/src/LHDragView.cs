/*
 * Holds a list of objects and two callback fields for callers to assign. The parameterless
 * constructor sets a white background, while the list constructor only stores the given list
 * reference.
 */
using System;
using System.Collections.Generic;
using Color = Xamarin.Forms.Color;
using Image = Xamarin.Forms.Image;
using Point = Xamarin.Forms.Point;
using Xamarin.Forms;

namespace BelroTor
{
    public class LHDragView : ContentView
    {
        public List<object> objList;
        public Action<List<object>> UpdateDatasAction;
        public Action<int> DeleteDataAction;

        public LHDragView()
        {

            this.BackgroundColor = Color.White;
        }

        public LHDragView(List<object> list)
        {
            this.objList = list;
        }
    }
}
