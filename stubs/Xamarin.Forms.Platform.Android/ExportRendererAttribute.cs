// Stands in for Xamarin.Forms.Platform.Android's ExportRendererAttribute (namespace Xamarin.Forms):
// names the renderer that draws a Forms element on Android.
using System;

namespace Xamarin.Forms
{
	[AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
	public sealed class ExportRendererAttribute : HandlerAttribute
	{
		public ExportRendererAttribute(Type handler, Type target) : base(handler, target)
		{
		}
	}
}
