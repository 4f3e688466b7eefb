// Stands in for FFImageLoading on Android: ImageViewAsync (an ImageView), ImageService that
// loads an image from a URL, a file or a compiled resource into it, and the Forms renderer's
// Init. No Java VM draws here, so the view keeps the source loaded into it.
using System.Threading.Tasks;
using FFImageLoading.Views;

namespace FFImageLoading.Views
{
    public class ImageViewAsync : global::Android.Widget.ImageView
    {
        public ImageViewAsync(global::Android.Content.Context context) : base(context)
        {
        }

        internal string LoadedSource;
    }
}

namespace FFImageLoading
{
    public class ImageService
    {
        public static ImageService Instance { get; } = new ImageService();

        public TaskParameter LoadUrl(string url) => new TaskParameter(url);

        public TaskParameter LoadFile(string filepath) => new TaskParameter(filepath);

        public TaskParameter LoadCompiledResource(string resourceName) => new TaskParameter(resourceName);
    }

    public class TaskParameter
    {
        readonly string source;

        internal TaskParameter(string source)
        {
            this.source = source;
        }

        public void Into(ImageViewAsync imageView)
        {
            imageView.LoadedSource = source;
        }

        public Task IntoAsync(ImageViewAsync imageView)
        {
            Into(imageView);
            return Task.CompletedTask;
        }
    }
}

namespace FFImageLoading.Forms.Droid
{
    public class CachedImageRenderer
    {
        /// <summary>Called once at start, before Forms.Init; nothing to set up here.</summary>
        public static void Init()
        {
        }
    }
}
