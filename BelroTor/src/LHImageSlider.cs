/*
 * Holds slider settings as public fields, with a default range of 0 to 100 and a default value of
 * zero, plus callback fields. The constructor sets nothing.
 */
using System;
using Xamarin.Forms;
using LorlaRia;



namespace BelroTor
{
    public class LHImageSlider : ContentView
    {
		public Action<int> OnKeyUpAction;
		public Action<int> OnValueChangedAction;
		public string ThumbImgName;
		public string SliderImgName;
		public float SliderImgHeight;
		public float SliderWidth;

		public float SliderHeight;
		public float ThumbHeight;
		public int MaxValue = 100;
		public float DefaultSliderValue = 0;
		public Action<int> SetSliderValue;

		public int MinValue = 0;

		public LHImageSlider()
		{
		}
    }
}
