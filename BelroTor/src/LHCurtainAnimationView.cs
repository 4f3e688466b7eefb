using System;
using Xamarin.Forms;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
namespace BelroTor
{
	/// <summary>
	/// Holds only the timing value and two callbacks; nothing here starts or drives an animation,
	/// so whoever owns the view must assign and invoke them.
	/// </summary>
	public class LHCurtainAnimationView : ContentView
	{
		/// <summary>
		/// The total time.
		/// </summary>
		public int totalTime;
		/// <summary>
		/// The set curtain progress callback.
		/// Action double is the value，bool is if stopCurtainAnimation need to stop the storyboard
		/// </summary>
		public Action<double, bool> setCurtainProgress;
		/// <summary>
		/// The stop curtain animation.
		/// </summary>
		public Action stopCurtainAnimation;
		/// <summary>
		/// Initializes a new instance of the <see cref="BelroTor.LHCurtainAnimationView"/> class.
		/// </summary>
		public LHCurtainAnimationView()
		{
		}
	}
}
