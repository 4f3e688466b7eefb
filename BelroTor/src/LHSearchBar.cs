/*
 * Search bar whose Placeholder setter adds a leading space on Android and stores the text
 * unchanged elsewhere. It also carries fields for round edges, full-width editing on Android, an
 * edit-area background color and a text-change callback.
 */
using System;
using Xamarin.Forms;

namespace BelroTor
{
    public class LHSearchBar : SearchBar
    {
        /// <summary>
        /// Hides the base property but uses the same PlaceholderProperty, so on Android setting
        /// "Find" reads back as " Find".
        /// </summary>
        public new string Placeholder
        {
            get => (string) GetValue(PlaceholderProperty);
            set
            {
                if ("Android" == Device.RuntimePlatform)
                {
                    SetValue(PlaceholderProperty, $" {value}");
                }
                else
                {
                    SetValue(PlaceholderProperty, value); 
                }
            }
        }

        public bool isCircleBound = false;
        public bool isFullEdit_Android = true;
        
        public Color EditTextBakColor{ get; set; }
        
        public Action<string> textFieldChanged;

        public LHSearchBar(bool isFull = true ,bool sameAsIOS = false)
        {
            isFullEdit_Android = isFull;
            EditTextBakColor = BelroTorConstants.PageBackgroundColor;
        }
        
        public LHSearchBar()
        {
          
            EditTextBakColor = BelroTorConstants.PageBackgroundColor;
        }
        
    }
}
