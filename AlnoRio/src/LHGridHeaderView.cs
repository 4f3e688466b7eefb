/*
 * A plain view holding a header's title, title color and size in public fields; its constructor
 * sets nothing.
 */
using System;
using Xamarin.Forms;

using LHAbstractLogic;
using BelroTor;
using LorlaRia;

namespace AlnoRio
{
	public class LHGridHeaderView : View
	{
        public String headerTitle;
        public Color headerTitleColor;
        public Size headerSize;
		public LHGridHeaderView ()
		{
		}
	}
}
