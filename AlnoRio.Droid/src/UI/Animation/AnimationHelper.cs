/*
 * Staggers the entry and exit of a ListView's attached rows. CaculateDelta picks a reference
 * screen Y from the first child, and ShowAnimation or HideAnimation turn each child's on-screen
 * distance from that point into a delay step. DoShowAnimation and DoHideAnimation then drive each
 * row with its ViewPropertyAnimator, so rows farther down start later, in 150 ms steps after a 400
 * ms base.
 */
using System;
using Android.App;
using Android.Widget;
using Android.Animation;
using Android.Views;
using Android.Util;
using AlnoRio.UI.Behavior;
using Android.Graphics;
using Android.Views.Animations;

namespace AlnoRio.UI.Animation
{
	/// <summary>
	/// 帮助类 - 滑动列表动画
	/// </summary>
	public static class AnimationHelper
	{

		/// <summary>
		/// 计算 listview 的距离
		/// </summary>
		private static float CaculateDelta(ListView listview)
		{
			// Stays 0 when the list has no attached children, so distances are then measured from
			// screen Y 0.
			float totalY = 0;
			var firstChild = listview.GetChildAt(0);

			if (firstChild != null)
			{
				Rect rect = new Rect();
				firstChild.GetGlobalVisibleRect(rect);
				totalY = rect.Top;

				// When the first child is shifted from the list's top, its Top is subtracted from
				// the visible top; for example, a visible top of 100 with Top -30 gives 130.
				if (Math.Abs(firstChild.Top) > 0)
				{

					totalY = totalY - firstChild.Top;

				}
			}
			return totalY;
		}

		/// <summary>
		/// 按顺序隐藏 listview 的条目, 每次隐藏一个, 用在退出界面动画效果
		/// </summary>
		/// <param name="listview">Listivews.</param>
		/// <param name="abs">是否缩小 alpha 值相应的延时</param>
		public static void HideAnimation(ListView listview, bool abs)
		{
			float totalY = CaculateDelta(listview);

			int count = listview.ChildCount;
			int position = 0;

			for (int i = 0; i < count; i++)
			{
				View child = listview.GetChildAt(i);

				Rect rect = new Rect();
				// position is 1-based and counts every slot, null children included, so the third
				// child gets 3.
				position++;

				if (child != null)
				{
					child.GetGlobalVisibleRect(rect);
					int hit;
					// Integer maths in half-row units: a child at screen top 300 with reference
					// 100 and height 100 gives 200*2/100 = 4, a 1000 ms delay; with abs on, the
					// third child gets 4*3 = 12, so 2200 ms.
					hit = Math.Abs(rect.Top - (int)totalY) * 2 / child.MeasuredHeight;

					if (abs)
					{
						DoHideAnimation(listview, i, child, hit * position);
					}
					else
					{
						DoHideAnimation(listview, i, child, hit);
					}
				}
			}
		}

		/// <summary>
		/// 显示进户动画， 按顺序显示 listview 的条目, 每次显示一个, 用在推出界面动画效果
		/// </summary>
		/// <param name="listview">Listview.</param>
		/// <param name="downFrom">动画起点</param>
		/// <param name="Abs">是否缩小 alpha 值相应的延时</param>
		public static void ShowAnimation(ListView listview, int downFrom, bool Abs)
		{

			float totalY = CaculateDelta(listview);

			int count = listview.ChildCount;
			int position = 0;

			// Reads ChildCount children starting at downFrom and passes each index relative to
			// downFrom.
			for (int i = downFrom; i < count + downFrom; i++)
			{
				View child = listview.GetChildAt(i);

				Rect rect = new Rect();
				position++;

				if (child != null)
				{
					child.GetGlobalVisibleRect(rect);
					int hit;
					hit = Math.Abs(rect.Top - (int)totalY) * 2 / child.MeasuredHeight;

					if (Abs)
						DoShowAnimation(listview, i - downFrom, child, hit * position);
					else
						DoShowAnimation(listview, i - downFrom, child, hit);
				}
			}
		}

		/// <summary>
		/// 执行显示动画
		/// </summary>
		private static void DoShowAnimation(AbsListView listview, int priorInAdapter, View child, int priority)
		{

			// Starts transparent and two row heights below its slot, then slides back by the same
			// amount to offset 0 while fading in.
			child.Alpha = 0;
			child.TranslationY = child.Height * 2;
			child.Visibility = ViewStates.Visible;
			child.Animate().TranslationYBy(-child.Height * 2).SetStartDelay(400 + (priority * 150)).Alpha(1).Start();
		}


		/// <summary>
		/// 执行隐藏动画
		/// </summary>
		private static void DoHideAnimation(AbsListView listview, int priorInAdapter, View child, int priority)
		{
			// Resets to opaque and unshifted first, so the two-height slide upward always ends two
			// heights above the row's slot; visibility is left as it is.
			child.Alpha = 1;
			child.TranslationY = 0;

			child.Animate().TranslationYBy(-child.Height * 2).SetStartDelay(400 + ((priority) * 150)).Alpha(0).Start();
		}


	}
}
