/*
 * Gives C# access to the static fields and static methods of the Java class
 * com/prisalin/camera/utils/DensityUtils over JNI. The two int properties read and write the Java
 * static fields screenHeight and screenWidth directly. Every read therefore returns the value
 * currently stored on the Java side, and every write changes it for Java code too. Each method
 * looks up its Java method ID on first use and keeps it in a static field. It then passes its
 * Context and float arguments in a stack JValue array and returns the Java int or float unchanged.
 * The cached class handle and IDs are the only shared state.
 */
using System;
using Android.Content;
using Android.Runtime;

namespace Com.Prisalin.Camera.Utils
{
	[Register("com/prisalin/camera/utils/DensityUtils", DoNotGenerateAcw = true)]
	public class DensityUtils : Java.Lang.Object
	{
		/// <summary>
		/// The getter and setter share one field ID, looked up by whichever of them runs first. The
		/// value itself is never cached in C#.
		/// </summary>
		[Register("screenHeight")]
		public static int ScreenHeight
		{
			get
			{
				if (DensityUtils.screenHeight_jfieldId == IntPtr.Zero)
				{
					DensityUtils.screenHeight_jfieldId = JNIEnv.GetStaticFieldID(DensityUtils.class_ref, "screenHeight", "I");
				}
				// Reads the current Java value on each access, so changes made by Java code show
				// up at once.
				return JNIEnv.GetStaticIntField(DensityUtils.class_ref, DensityUtils.screenHeight_jfieldId);
			}
			set
			{
				if (DensityUtils.screenHeight_jfieldId == IntPtr.Zero)
				{
					DensityUtils.screenHeight_jfieldId = JNIEnv.GetStaticFieldID(DensityUtils.class_ref, "screenHeight", "I");
				}
				try
				{
					// Writes straight into the Java static field. value is not checked here, so
					// zero or negative numbers are stored as given.
					JNIEnv.SetStaticField(DensityUtils.class_ref, DensityUtils.screenHeight_jfieldId, value);
				}
				finally
				{
				}
			}
		}

		/// <summary>
		/// Works the same way as ScreenHeight but keeps its own field ID in screenWidth_jfieldId.
		/// </summary>
		[Register("screenWidth")]
		public static int ScreenWidth
		{
			get
			{
				if (DensityUtils.screenWidth_jfieldId == IntPtr.Zero)
				{
					DensityUtils.screenWidth_jfieldId = JNIEnv.GetStaticFieldID(DensityUtils.class_ref, "screenWidth", "I");
				}
				return JNIEnv.GetStaticIntField(DensityUtils.class_ref, DensityUtils.screenWidth_jfieldId);
			}
			set
			{
				if (DensityUtils.screenWidth_jfieldId == IntPtr.Zero)
				{
					DensityUtils.screenWidth_jfieldId = JNIEnv.GetStaticFieldID(DensityUtils.class_ref, "screenWidth", "I");
				}
				try
				{
					JNIEnv.SetStaticField(DensityUtils.class_ref, DensityUtils.screenWidth_jfieldId, value);
				}
				finally
				{
				}
			}
		}

		/// <summary>
		/// JNI field IDs for the two static fields. Zero means the field has not been looked up
		/// yet.
		/// </summary>
		private static IntPtr screenHeight_jfieldId;

		private static IntPtr screenWidth_jfieldId;

		internal static IntPtr class_ref
		{
			get
			{
				// Searches for the class only while java_class_handle is zero and returns the
				// stored handle afterward.
				return JNIEnv.FindClass("com/prisalin/camera/utils/DensityUtils", ref DensityUtils.java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass
		{
			get
			{
				return DensityUtils.class_ref;
			}
		}

		protected override Type ThresholdType
		{
			get
			{
				return typeof(DensityUtils);
			}
		}

		/// <summary>
		/// Wraps an existing Java object handle. This class declares no public constructor, so only
		/// this path creates instances.
		/// </summary>
		protected DensityUtils(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register("dp2px", "(Landroid/content/Context;F)I", "")]
		public static unsafe int Dp2px(Context p0, float p1)
		{
			if (DensityUtils.id_dp2px_Landroid_content_Context_F == IntPtr.Zero)
			{
				DensityUtils.id_dp2px_Landroid_content_Context_F = JNIEnv.GetStaticMethodID(DensityUtils.class_ref, "dp2px", "(Landroid/content/Context;F)I");
			}
			int result;
			try
			{
				// Slot 0 holds the Context handle and slot 1 the float p1. Dp2px and Sp2px get an
				// int back, while Px2dp and Px2sp get a float, as their signatures state.
				JValue* ptr = stackalloc JValue[2];
				*ptr = new JValue(p0);
				ptr[1] = new JValue(p1);
				int num = JNIEnv.CallStaticIntMethod(DensityUtils.class_ref, DensityUtils.id_dp2px_Landroid_content_Context_F, ptr);
				result = num;
			}
			finally
			{
			}
			return result;
		}

		[Register("getPhoneDensity", "(Landroid/content/Context;)F", "")]
		public static unsafe float GetPhoneDensity(Context p0)
		{
			if (DensityUtils.id_getPhoneDensity_Landroid_content_Context_ == IntPtr.Zero)
			{
				DensityUtils.id_getPhoneDensity_Landroid_content_Context_ = JNIEnv.GetStaticMethodID(DensityUtils.class_ref, "getPhoneDensity", "(Landroid/content/Context;)F");
			}
			float result;
			try
			{
				// Only the Context is passed, and the Java float comes back unchanged.
				JValue* ptr = stackalloc JValue[1];
				*ptr = new JValue(p0);
				float num = JNIEnv.CallStaticFloatMethod(DensityUtils.class_ref, DensityUtils.id_getPhoneDensity_Landroid_content_Context_, ptr);
				result = num;
			}
			finally
			{
			}
			return result;
		}

		[Register("getPhoneHeight", "(Landroid/content/Context;)I", "")]
		public static unsafe int GetPhoneHeight(Context p0)
		{
			if (DensityUtils.id_getPhoneHeight_Landroid_content_Context_ == IntPtr.Zero)
			{
				DensityUtils.id_getPhoneHeight_Landroid_content_Context_ = JNIEnv.GetStaticMethodID(DensityUtils.class_ref, "getPhoneHeight", "(Landroid/content/Context;)I");
			}
			int result;
			try
			{
				JValue* ptr = stackalloc JValue[1];
				*ptr = new JValue(p0);
				// The int comes straight from the Java call; nothing is adjusted in C#.
				int num = JNIEnv.CallStaticIntMethod(DensityUtils.class_ref, DensityUtils.id_getPhoneHeight_Landroid_content_Context_, ptr);
				result = num;
			}
			finally
			{
			}
			return result;
		}

		[Register("getPhoneWidth", "(Landroid/content/Context;)I", "")]
		public static unsafe int GetPhoneWidth(Context p0)
		{
			if (DensityUtils.id_getPhoneWidth_Landroid_content_Context_ == IntPtr.Zero)
			{
				DensityUtils.id_getPhoneWidth_Landroid_content_Context_ = JNIEnv.GetStaticMethodID(DensityUtils.class_ref, "getPhoneWidth", "(Landroid/content/Context;)I");
			}
			int result;
			try
			{
				JValue* ptr = stackalloc JValue[1];
				*ptr = new JValue(p0);
				int num = JNIEnv.CallStaticIntMethod(DensityUtils.class_ref, DensityUtils.id_getPhoneWidth_Landroid_content_Context_, ptr);
				result = num;
			}
			finally
			{
			}
			return result;
		}

		[Register("px2dp", "(Landroid/content/Context;F)F", "")]
		public static unsafe float Px2dp(Context p0, float p1)
		{
			if (DensityUtils.id_px2dp_Landroid_content_Context_F == IntPtr.Zero)
			{
				DensityUtils.id_px2dp_Landroid_content_Context_F = JNIEnv.GetStaticMethodID(DensityUtils.class_ref, "px2dp", "(Landroid/content/Context;F)F");
			}
			float result;
			try
			{
				// Same two-slot layout as Dp2px, but the call returns a Java float.
				JValue* ptr = stackalloc JValue[2];
				*ptr = new JValue(p0);
				ptr[1] = new JValue(p1);
				float num = JNIEnv.CallStaticFloatMethod(DensityUtils.class_ref, DensityUtils.id_px2dp_Landroid_content_Context_F, ptr);
				result = num;
			}
			finally
			{
			}
			return result;
		}

		[Register("px2sp", "(Landroid/content/Context;F)F", "")]
		public static unsafe float Px2sp(Context p0, float p1)
		{
			if (DensityUtils.id_px2sp_Landroid_content_Context_F == IntPtr.Zero)
			{
				DensityUtils.id_px2sp_Landroid_content_Context_F = JNIEnv.GetStaticMethodID(DensityUtils.class_ref, "px2sp", "(Landroid/content/Context;F)F");
			}
			float result;
			try
			{
				JValue* ptr = stackalloc JValue[2];
				*ptr = new JValue(p0);
				ptr[1] = new JValue(p1);
				float num = JNIEnv.CallStaticFloatMethod(DensityUtils.class_ref, DensityUtils.id_px2sp_Landroid_content_Context_F, ptr);
				result = num;
			}
			finally
			{
			}
			return result;
		}

		[Register("sp2px", "(Landroid/content/Context;F)I", "")]
		public static unsafe int Sp2px(Context p0, float p1)
		{
			if (DensityUtils.id_sp2px_Landroid_content_Context_F == IntPtr.Zero)
			{
				DensityUtils.id_sp2px_Landroid_content_Context_F = JNIEnv.GetStaticMethodID(DensityUtils.class_ref, "sp2px", "(Landroid/content/Context;F)I");
			}
			int result;
			try
			{
				JValue* ptr = stackalloc JValue[2];
				*ptr = new JValue(p0);
				ptr[1] = new JValue(p1);
				int num = JNIEnv.CallStaticIntMethod(DensityUtils.class_ref, DensityUtils.id_sp2px_Landroid_content_Context_F, ptr);
				result = num;
			}
			finally
			{
			}
			return result;
		}

		/// <summary>
		/// Cached Java class handle, filled in by the first class_ref read.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Method IDs for the static wrappers. Each starts at zero and is set on its wrapper's
		/// first call.
		/// </summary>
		private static IntPtr id_dp2px_Landroid_content_Context_F;

		private static IntPtr id_getPhoneDensity_Landroid_content_Context_;

		private static IntPtr id_getPhoneHeight_Landroid_content_Context_;

		private static IntPtr id_getPhoneWidth_Landroid_content_Context_;

		private static IntPtr id_px2dp_Landroid_content_Context_F;

		private static IntPtr id_px2sp_Landroid_content_Context_F;

		private static IntPtr id_sp2px_Landroid_content_Context_F;
	}
}
