// Stands in for Rg.Plugins.Popup's animation contract (IPopupAnimation) and its default
// animation (ScaleAnimation, with the MoveAnimationOptions it starts and ends at).
using System.Threading.Tasks;
using Rg.Plugins.Popup.Enums;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;

namespace Rg.Plugins.Popup.Interfaces.Animations
{
    public interface IPopupAnimation
    {
        void Preparing(View content, PopupPage page);
        void Disposing(View content, PopupPage page);
        Task Appearing(View content, PopupPage page);
        Task Disappearing(View content, PopupPage page);
    }
}

namespace Rg.Plugins.Popup.Enums
{
    public enum MoveAnimationOptions
    {
        Center,
        Left,
        Right,
        Top,
        Bottom
    }
}

namespace Rg.Plugins.Popup.Animations
{
    /// <summary>The animation a PopupPage has unless it is given another: the content grows from ScaleIn and fades in.</summary>
    public class ScaleAnimation : Interfaces.Animations.IPopupAnimation
    {
        /// <summary>
        /// These are fixed here, whereas the library's ScaleAnimation exposes scale and duration as
        /// settable properties.
        /// </summary>
        const double ScaleIn = 0.8, ScaleOut = 0.8;
        const uint DurationIn = 200, DurationOut = 150;

        public MoveAnimationOptions PositionIn { get; set; } = MoveAnimationOptions.Center;
        public MoveAnimationOptions PositionOut { get; set; } = MoveAnimationOptions.Center;

        public void Preparing(View content, PopupPage page)
        {
            content.Opacity = 0;
        }

        public void Disposing(View content, PopupPage page)
        {
            content.Opacity = 1;
            content.Scale = 1;
            content.TranslationX = content.TranslationY = 0;
        }

        public async Task Appearing(View content, PopupPage page)
        {
            var offset = Offset(PositionIn, page);
            content.Scale = ScaleIn;
            content.TranslationX = offset.X;
            content.TranslationY = offset.Y;
            await Task.WhenAll(
                content.FadeTo(1, DurationIn, Easing.SinOut),
                content.ScaleTo(1, DurationIn, Easing.SinOut),
                content.TranslateTo(0, 0, DurationIn, Easing.SinOut));
        }

        public async Task Disappearing(View content, PopupPage page)
        {
            var offset = Offset(PositionOut, page);
            await Task.WhenAll(
                content.FadeTo(0, DurationOut, Easing.SinIn),
                content.ScaleTo(ScaleOut, DurationOut, Easing.SinIn),
                content.TranslateTo(offset.X, offset.Y, DurationOut, Easing.SinIn));
        }

        static Point Offset(MoveAnimationOptions position, Page page)
        {
            switch (position)
            {
                case MoveAnimationOptions.Left: return new Point(-page.Width, 0);
                case MoveAnimationOptions.Right: return new Point(page.Width, 0);
                case MoveAnimationOptions.Top: return new Point(0, -page.Height);
                case MoveAnimationOptions.Bottom: return new Point(0, page.Height);
                default: return new Point(0, 0);
            }
        }
    }
}
