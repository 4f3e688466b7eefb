/*
 * Shows an LHImage through FFImageLoading's ImageViewAsync and clips it to rounded corners or a
 * circle. On first attach the renderer creates the view, maps the Forms aspect to a scale type,
 * installs the element's LoadFromUrlAction and loads whichever source is already set. Later
 * changes to the URL, resource or file properties reload through ImageService. Static helpers
 * return a cached bitmap for a URL, falling back to LHCacheImage.CacheImage, and blur a bitmap.
 * DrawChild clips the image and strokes a one-pixel border in BoxBorderColor.
 */
using FFImageLoading;
using FFImageLoading.Views;
using LorlaRia;
using LorlaRiaAndroid;
using BelroTor;
using Xamarin.Forms.Platform.Android;
using Xamarin.Forms;
using System.ComponentModel;
using System;

[assembly: Xamarin.Forms.ExportRenderer(typeof(BelroTor.LHImage), typeof(BelroTorAndroid.LHImage_Android))]
 namespace BelroTorAndroid
{
    public class LHImage_Android : ImageRenderer
    {
        public LHImage_Android()
        {
        }

        bool _isDisposed;
        string  preFilePath;
        ImageViewAsync imageView;

		protected override void OnElementChanged(ElementChangedEventArgs<Image> e)
        {
            base.OnElementChanged(e);
			// The native view is built only when there was no previous element, so a renderer
			// reused for a new element keeps its view.
			if (e.OldElement == null)
            {
                var lhImage = Element as LHImage;
				imageView = new ImageViewAsync(Xamarin.Forms.Forms.Context) ;
               
					switch (lhImage.Aspect)
					{
						case Aspect.AspectFill:
							imageView.SetScaleType(Android.Widget.ImageView.ScaleType.CenterCrop);
							break;
						case Aspect.AspectFit:
							imageView.SetScaleType(Android.Widget.ImageView.ScaleType.FitCenter);
							break;
						case Aspect.Fill:
							imageView.SetScaleType(Android.Widget.ImageView.ScaleType.FitXy);
							break;
					}

				// URL loads through this action switch to FitXy with adjusted bounds, replacing
				// the scale type chosen above. Blank URLs are ignored and load errors are logged.
				lhImage.LoadFromUrlAction = (string imageUrl) =>
				{
					LHLog.Log("biu biu --->> change url:" + imageUrl);
					try
					{
						if (imageUrl != null && !string.IsNullOrEmpty(imageUrl.Trim()))
						{
							imageView.SetAdjustViewBounds(true);
							imageView.SetScaleType(Android.Widget.ImageView.ScaleType.FitXy);
							ImageService.Instance.LoadUrl(imageUrl).Into(imageView);
						}
					}
					catch (Exception ex)
					{
						LHLog.Log(LHLog.Error, "LHImage_Android FromUrl " + ex.Message);
					}
				};
				SetNativeControl(imageView);

				var urlStr = (string)((Element as LHImage).GetValue(LHImage.UpdateImageUrlProperty));
				var fileStr = (string)((Element as LHImage).GetValue(LHImage.UpdateImageWithResourceProperty));
				var filePathStr = (string)((Element as LHImage).GetValue(LHImage.UpdateImageWithFileProperty));

				// Priority at start is URL, then file path, then resource; the file path loads from
				// disk and the resource as a compiled resource, as in the property change path.
				if (!string.IsNullOrWhiteSpace(urlStr))
				{
					ImageService.Instance.LoadUrl(urlStr).Into(imageView);
				}
				else if (!string.IsNullOrWhiteSpace(filePathStr))
				{
					ImageService.Instance.LoadFile(filePathStr).Into(imageView);
				}
				else if (!string.IsNullOrWhiteSpace(fileStr))
				{
					ImageService.Instance.LoadCompiledResource(fileStr).Into(imageView);
				}
                if ((int)Android.OS.Build.VERSION.SdkInt < 21)
                {
                            SetLayerType(Android.Views.LayerType.Software, null);
                }
            }
		}

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            // Nothing happens until the native ImageViewAsync exists. Each branch loads only a
            // non-blank value, so clearing a property leaves the last image shown.
            if (null == Control || !(Control is FFImageLoading.Views.ImageViewAsync))
                return;
            string newImageUrl = "";
            // An IsLoading change also reloads the URL; only this path uses IntoAsync.
            if (e.PropertyName == LHImage.UpdateImageUrlProperty.PropertyName || e.PropertyName.Equals("IsLoading"))
            {

				newImageUrl = (string)((Element as LHImage).GetValue(LHImage.UpdateImageUrlProperty));
                if (!string.IsNullOrWhiteSpace(newImageUrl))
                {
					try
					{
                    ImageService.Instance.LoadUrl(newImageUrl).IntoAsync(imageView);
					}
					catch (Exception ex)
					{
					}
				}
            }
            else if (e.PropertyName == LHImage.UpdateImageWithResourceProperty.PropertyName)
            {
				newImageUrl = (string)((Element as LHImage).GetValue(LHImage.UpdateImageWithResourceProperty));
				LHLog.Log("biu biu biu -----OnElementPropertyChanged--->>" + newImageUrl);
                if (!string.IsNullOrWhiteSpace(newImageUrl))
                {
					ImageService.Instance.LoadCompiledResource(newImageUrl).Into(imageView);
                }
            }
            else if (e.PropertyName == LHImage.UpdateImageWithFileProperty.PropertyName)
            {
                newImageUrl = (string)((Element as LHImage).GetValue(LHImage.UpdateImageWithFileProperty));
                LHLog.Log("biu biu ----Onelement property change with file"+newImageUrl);
                if (!string.IsNullOrWhiteSpace(newImageUrl))
                {
					ImageService.Instance.LoadFile(newImageUrl).Into(imageView);
                }
            }
        }

		/// <summary>
		/// Looks the URL up in LHCacheImage and decodes the bitmap from the cached file.
		/// </summary>
		public static Android.Graphics.Bitmap GetFromUrlSync(string uri)
		{
			var imgSource = LHCacheImage.FetchImageSource(uri);
            return LHCacheImageFile_Android.LoadImageFromFile(imgSource.File);
		}

        /// <summary>
        /// Hands a bitmap for the URL to completion, either right away from the cache or after
        /// LHCacheImage.CacheImage calls back. The bitmap is disposed as soon as completion
        /// returns, so completion must not keep it.
        /// </summary>
        public static void FromUrl(string uri, Action<Android.Graphics.Bitmap> completion)
        {
            var bmp = GetFromUrlSync(uri);
            if (bmp != null)
            {
                completion?.Invoke(bmp);
				bmp?.Dispose();
				Java.Lang.JavaSystem.Gc();
                return;
            }
			LHCacheImage.CacheImage(uri, (object img) =>
			{

                try
                {
					// When the callback gives no bitmap, the cached file is read again. If that is
					// also null, completion receives null and the Dispose that follows throws into
					// the catch, which logs it.
					bmp = (Android.Graphics.Bitmap)img;
					if (bmp == null)
					{
                  	    bmp = LHImage_Android.GetFromUrlSync(uri);
					}
                    completion?.Invoke(bmp);
					bmp.Dispose();
					Java.Lang.JavaSystem.Gc();
                }
                catch (Exception e)
                {
                    LHLog.Log(LHLog.Error, "LHImage_Android FromUrl " + e.Message);
                }
			});
        }

        /// <summary>
        /// Returns null for a null input; otherwise returns what LHFastBlurUtil.CreateBlurredImage
        /// produces with radius 25.
        /// </summary>
        public static Android.Graphics.Bitmap AfterGlassFilter(Android.Graphics.Bitmap bitmap,Android.Content.Context context)
        {
            if (bitmap == null)
            {
                return null;
            }
            return LHFastBlurUtil.CreateBlurredImage(bitmap, 25, context);
        }

		/// <summary>
		/// A CornerRadius below double.Epsilon draws the child normally. HasRound clips to a
		/// rounded rectangle with that radius; otherwise the clip is a centered circle of half the
		/// smaller side, for example 30 for a 100 by 60 view. On an exception the error is logged
		/// and the child is drawn unclipped.
		/// </summary>
		protected override bool DrawChild(Android.Graphics.Canvas canvas, Android.Views.View child, long drawingTime)
		{
			try
			{
				LHImage imageLayer = Element as LHImage;

				double radiousd = imageLayer.CornerRadius;
				if (radiousd < double.Epsilon)
				{
					return base.DrawChild(canvas, child, drawingTime);
				}

				float radiousf;
				if (imageLayer.HasRound)
				{
					radiousf = (float)radiousd;
				}
				else 
				{
					radiousf = Math.Min(Width, Height) / 2;
				}
				int border = 1;

				// border / 2 is integer division and gives 0, so the radius does not change.
				radiousf -= border/2;

				Android.Graphics.Path pathClip = new Android.Graphics.Path();

				if (imageLayer.HasRound)
				{
					pathClip.AddRoundRect(new Android.Graphics.RectF(0, 0, this.Width, this.Height), radiousf, radiousf, Android.Graphics.Path.Direction.Ccw);
				} 
				else 
				{
					pathClip.AddCircle(this.Width / 2f, this.Height / 2f, radiousf, Android.Graphics.Path.Direction.Ccw);
				}
				canvas.Save();
				canvas.ClipPath(pathClip);
				
				var paint = new Android.Graphics.Paint();
				paint.AntiAlias = true;
				paint.SetStyle(Android.Graphics.Paint.Style.Stroke);
				paint.Color = Android.Graphics.Color.Transparent;
				canvas.DrawPath(pathClip, paint);
				paint.Dispose();

				bool rtn = base.DrawChild(canvas, child, drawingTime);

				// The border is stroked after Restore, outside the clip, so the whole stroke along
				// the path is drawn.
				canvas.Restore();
				if (border > 0f)
				{
					paint = new Android.Graphics.Paint();
					paint.AntiAlias = true;
					paint.StrokeWidth = border;
					paint.SetStyle(Android.Graphics.Paint.Style.Stroke);
					paint.Color = ((LHImage)Element).BoxBorderColor.ToAndroid();
					canvas.DrawPath(pathClip, paint);
					paint.Dispose();
				}

				pathClip.Dispose();
				canvas.Dispose();
				Java.Lang.JavaSystem.Gc();
				return rtn;
			}
			catch (Exception e)
			{
				LHLog.Log(LHLog.Error, "LHImage_Android DrawChild " + e.Message);
			}

			return base.DrawChild(canvas, child, drawingTime);
		}
   }
}
