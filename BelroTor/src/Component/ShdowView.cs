/*
 * Provides two Image views 10 units high that show a shadow strip stretched to fill their bounds.
 * Each picks its file at construction from Device.RuntimePlatform: iOS and "WinPhone" load it from
 * the "Images/" folder, Android loads it by bare name, and any other platform leaves Source unset.
 * LHShadowDownView also picks between two files by isDown.
 */
using System;
using Xamarin.Forms;

namespace BelroTor.Component
{
    //仿IOS阴影向上view
    public class LHShadowUpView : Image
    {
        public LHShadowUpView()
        {
            this.HeightRequest = 10;
            this.Aspect = Aspect.Fill;
            String upPath = "suolvepin_up.png";
            switch (Device.RuntimePlatform)
            {
                case Device.iOS:
                    this.Source = ImageSource.FromFile("Images/" + upPath);
                    break;
                case Device.Android:
                    this.Source = ImageSource.FromFile(upPath);
                    break;
                case "WinPhone":
                    this.Source = ImageSource.FromFile("Images/" + upPath);
                    break;
                default:
                    break;
            }
        }
    }

    //仿IOS阴影向上/下view
    public class LHShadowDownView : Image
    {
        public LHShadowDownView(bool isDown)
        {
            this.HeightRequest = 10;
            this.Aspect = Aspect.Fill;
            String vewPath = isDown ? "suolvepin.png" : "suolvepin_up.png";
            // When isDown is false, the top margin of -10 equals the view's own height, which
            // pulls the strip up so it overlaps the element above.
            Margin = new Thickness(0, isDown ? 0 : -10, 0, 0);
            switch (Device.RuntimePlatform)
            {
                case Device.iOS:
                    this.Source = ImageSource.FromFile("Images/" + vewPath);
                    break;
                case Device.Android:
                    this.Source = ImageSource.FromFile(vewPath);
                    break;
                case "WinPhone":
                    this.Source = ImageSource.FromFile("Images/" + vewPath);
                    break;
                default:
                    break;
            }
        }
    }
}
