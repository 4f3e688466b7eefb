/*
 * Empty content view whose only member is a public gifUrl string field.
 */
using Xamarin.Forms;

namespace BelroTor
{
    public class LHGifWebView : ContentView
    {

        public string gifUrl;
        public LHGifWebView()
        {

        }
    }
}
