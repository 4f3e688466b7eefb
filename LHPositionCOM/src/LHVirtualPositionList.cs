/*
 * A titled group of LHVirtualPosition rows. The view models put all their rows into one group
 * titled " ".
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace LHPositionCOM
{
	/// <summary>
	/// 位置Group,用于编列位置界面
	/// </summary>
	public class LHVirtualPositionList : List<LHVirtualPosition>
	{
		public LHVirtualPositionList (string title = " ")
		{

			this.Title = title;
			// A null or empty title is replaced by a single space.
			if (System.String.IsNullOrEmpty (Title)) {
				Title = " ";
			}

		}


		public string Title {
			get;
			set;
		}


		public static IList<LHVirtualPositionList> All {
			get; private set;
		}
			
	}
}
