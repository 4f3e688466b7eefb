// Stands in for Xamarin.Forms.Platform.Android's system resources provider: the Device.Styles
// (title, subtitle, body, caption, list item) that Application.SystemResources holds.
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Android
{
	internal class ResourcesProvider : ISystemResourcesProvider
	{
		ResourceDictionary _dictionary;

		public IResourceDictionary GetSystemResources()
		{
			if (_dictionary != null)
				return _dictionary;
			_dictionary = new ResourceDictionary
			{
				[Device.Styles.TitleStyleKey] = LabelStyle(NamedSize.Title),
				[Device.Styles.SubtitleStyleKey] = LabelStyle(NamedSize.Subtitle),
				[Device.Styles.BodyStyleKey] = LabelStyle(NamedSize.Body),
				[Device.Styles.CaptionStyleKey] = LabelStyle(NamedSize.Caption),
				[Device.Styles.ListItemTextStyleKey] = LabelStyle(NamedSize.Medium),
				[Device.Styles.ListItemDetailTextStyleKey] = LabelStyle(NamedSize.Small),
			};
			return _dictionary;
		}

		static Style LabelStyle(NamedSize size)
		{
			var style = new Style(typeof(Label));
			// Sets only the font size; Android's Forms provider builds these styles from the
			// theme's text appearances.
			style.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = Device.GetNamedSize(size, typeof(Label)) });
			return style;
		}
	}
}
