/*
 * Transparent content view that carries an Action<int> slot; LHRecordTipsPage invokes it with each
 * recording volume level.
 */
using System;
using Xamarin.Forms;
using System.Diagnostics.CodeAnalysis;
using BelroTor;

namespace AlnoRio
{
    [ExcludeFromCodeCoverage]
    public class LHRecordView : ContentView
    {
        public Action<int> VolumChangeAction;

        public LHRecordView()
        {
            BackgroundColor = Color.Transparent;
        }
    }
}
