/*
 * Blurs a bitmap with RenderScript's intrinsic Gaussian blur and returns a new bitmap, leaving the
 * input untouched.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Renderscripts;

namespace BelroTorAndroid
{
	public class LHFastBlurUtil
	{
		public static Bitmap CreateBlurredImage(Bitmap originalBitmap, int radius, Context context)
		{
			// A mutable copy with the same config receives the result.
			Bitmap outputBitmap = originalBitmap.Copy(originalBitmap.GetConfig(), true);
			RenderScript renderScript = RenderScript.Create(context);
			Allocation tmpIn = Allocation.CreateFromBitmap(renderScript, originalBitmap, Allocation.MipmapControl.MipmapFull, AllocationUsage.Script);
			Allocation tmpOut = Allocation.CreateTyped(renderScript, tmpIn.Type);
			ScriptIntrinsicBlur blurImageScript = ScriptIntrinsicBlur.Create(renderScript, Element.U8_4(renderScript));

			blurImageScript.SetInput(tmpIn);
			// ScriptIntrinsicBlur accepts radii above 0 and up to 25.
			blurImageScript.SetRadius(radius);
			blurImageScript.ForEach(tmpOut);
			tmpOut.CopyTo(outputBitmap);
			// Every allocation, the script and the context are destroyed before returning, and
			// only the output bitmap lives on.
			tmpIn.Destroy();
			tmpOut.Destroy();
			blurImageScript.Destroy();
			renderScript.Destroy();

			return outputBitmap;
		}
	}
}
