// Stands in for Plugin.Media (CrossMedia.Current): no camera and no gallery here; taking or
// picking a photo hands back the image file that ALNORIO_MEDIA_FILE names, or null (cancelled)
// when it names none. A taken photo is stored, as the camera would, under
// AlnoRio/Pictures/<Directory>/<Name> in the user's local app data.
using System;
using System.IO;
using System.Threading.Tasks;
using Plugin.Media.Abstractions;

namespace Plugin.Media.Abstractions
{
    public enum PhotoSize
    {
        Full,
        Medium,
        Large
    }

    public class PickMediaOptions
    {
        public PhotoSize PhotoSize { get; set; }
    }

    public class StoreCameraMediaOptions
    {
        public PhotoSize PhotoSize { get; set; }
        public string Directory { get; set; }
        public string Name { get; set; }
        public bool SaveToAlbum { get; set; }
        public bool AllowCropping { get; set; }
    }

    public class MediaFile
    {
        public MediaFile(string path)
        {
            Path = path;
        }

        public string Path { get; }
    }
}

namespace Plugin.Media
{
    public static class CrossMedia
    {
        public static MediaImplementation Current { get; } = new MediaImplementation();
    }

    public class MediaImplementation
    {
        static string Source => Environment.GetEnvironmentVariable("ALNORIO_MEDIA_FILE") is string p && File.Exists(p) ? p : null;

        public Task<bool> Initialize() => Task.FromResult(true);

        public bool IsCameraAvailable => Source != null;

        public bool IsTakePhotoSupported => true;

        public bool IsPickPhotoSupported => true;

        public Task<MediaFile> TakePhotoAsync(StoreCameraMediaOptions options)
        {
            var source = Source;
            if (source == null)
                return Task.FromResult<MediaFile>(null);
            var dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create),
                "AlnoRio", "Pictures", options?.Directory ?? "");
            Directory.CreateDirectory(dir);
            var path = Path.Combine(dir, options?.Name ?? "IMG_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".jpg");
            File.Copy(source, path, true);
            return Task.FromResult(new MediaFile(path));
        }

        public Task<MediaFile> PickPhotoAsync(PickMediaOptions options = null)
        {
            var source = Source;
            return Task.FromResult(source == null ? null : new MediaFile(source));
        }
    }
}
