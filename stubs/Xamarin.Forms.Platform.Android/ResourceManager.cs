// Stands in for Xamarin.Forms.Platform.Android.ResourceManager: finds an image's drawable id by name
// in the app's generated Resource.Drawable class, as Android looks it up in the app's package.
using System;
using System.IO;
using System.Linq;
using System.Reflection;

namespace Xamarin.Forms.Platform.Android
{
	public static class ResourceManager
	{
		/// <summary>The app's Resource.Drawable class; found in the activity's assembly by Forms.Init.</summary>
		public static Type DrawableClass { get; set; }

		/// <summary>The drawable's id, from a name with or without its extension; 0 when there is none.</summary>
		public static int GetDrawableByName(string name)
		{
			if (DrawableClass == null || string.IsNullOrEmpty(name))
				return 0;
			var field = DrawableClass.GetField(Path.GetFileNameWithoutExtension(name).ToLowerInvariant(), BindingFlags.Public | BindingFlags.Static | BindingFlags.IgnoreCase);
			return field?.GetValue(null) is int id ? id : 0;
		}

		internal static void Init(Assembly appAssembly)
		{
			DrawableClass = appAssembly.GetTypes().FirstOrDefault(t => t.Name == "Drawable" && t.DeclaringType?.Name == "Resource");
		}
	}
}
