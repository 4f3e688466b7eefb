// Stands in for Plugin.CurrentActivity: holds the activity that the app says is current.
namespace Plugin.CurrentActivity
{
	public interface ICurrentActivity
	{
		Android.App.Activity Activity { get; set; }
	}

	public static class CrossCurrentActivity
	{
		public static ICurrentActivity Current { get; } = new CurrentActivityImplementation();

		class CurrentActivityImplementation : ICurrentActivity
		{
			public Android.App.Activity Activity { get; set; }
		}
	}
}
