/*
 * Plays a staggered flip-in or flip-out over the attached rows of a ListView. show and hide each
 * derive one reference distance, put every child's pivot on its left edge at that height, and give
 * each child a start delay of a third of its pixel gap from the reference, floored at zero.
 * List_in and List_out then start a separate ObjectAnimator per property with the same delay and
 * length, so the properties move in step.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Views;
using Android.Widget;
using Java.Lang;
using Android.Views.Animations;
using Android.Animation;

namespace AlnoRio.UI.Animation
{
	public class ListIconAnimation
	{
		/// <summary>
		/// Length in milliseconds of every animator started here.
		/// </summary>
		private const int time = 300;

		public static void show (ListView listView)
		{
			show (listView, 0, false);
		}

		public static void show (ListView listView, int downFrom, bool ABS)
		{
			//计算高度
			int firstVisibleItemDistance;   //adapter里第firstVisiblePosition个数据离顶端的距离
			// An empty list has no first child to measure, so nothing is animated.
			if (listView.ChildCount == 0)
				return;
			View firstChild = listView.GetChildAt (0);
			// Example: FirstVisiblePosition 5, row height 100 and first Top -20 give 480; a child
			// at Top 180 then waits (480-180)/3 = 100 ms.
			firstVisibleItemDistance = firstChild.Top
				+ (listView.FirstVisiblePosition * firstChild.Height);

			//计算延时
			int count = listView.ChildCount;
			for (int i = 0; i < count; i++) {
				View child = listView.GetChildAt (i);
				child.PivotY = firstVisibleItemDistance;
				child.PivotX = 0;

				int offset = firstVisibleItemDistance - child.Top;
				long startDelay = getStartDelay (offset);
				
				List_in (child, startDelay);
			}
		}

		public static void hide (ListView listView)
		{
			//计算高度
			int fullDistance;
			if (listView.ChildCount == 0)
				return;
			View firstChild = listView.GetChildAt (0);
			View lastChild = listView.GetChildAt (listView.ChildCount - 1);
			// Rows lower on screen have a smaller gap to this bottom, so they leave first: with
			// first Top 0 and last Bottom 600, a child at Top 0 waits 200 ms and one at Top 500
			// waits 33 ms.
			fullDistance = lastChild.Bottom-firstChild.Top;

			//计算延时
			int count = listView.ChildCount;
			for (int i = 0; i < count; i++) {
				View child = listView.GetChildAt (i);
				child.PivotY = fullDistance;
				child.PivotX = 0;

				int offset = fullDistance - child.Top;
				long startDelay = getStartDelay (offset);

				List_out (child, startDelay);
			}
		}

		//进入的动画，view 出现
		static void List_in (View box, long startDelay)
		{
			// Set at once so the row stays turned and faint while its delay runs.
			box.RotationY = 45;
			box.Alpha = 0.1f;

			ObjectAnimator animatorTransAlpha = ObjectAnimator.OfFloat (box, "alpha", 0.2f, 1f);
			ObjectAnimator animatorRotationY = ObjectAnimator.OfFloat (box, "rotationY", 45, 0f);

			animatorTransAlpha.SetStartDelay (startDelay);
			animatorRotationY.SetStartDelay (startDelay);

			animatorTransAlpha.SetDuration (time);
			animatorRotationY.SetDuration (time);

			animatorTransAlpha.Start ();
			animatorRotationY.Start ();
		}

		//让 view 出去
		static void List_out (View box, long startDelay)
		{
			
			ObjectAnimator animatorTransAlpha = ObjectAnimator.OfFloat (box, "alpha", 1f, 0f);
			ObjectAnimator animatorRotationY = ObjectAnimator.OfFloat (box, "rotationY", 0, 45);
			// Lifts the row three heights up; the end values stay on the view after the animators
			// finish.
			ObjectAnimator animatorTransY = ObjectAnimator.OfFloat (box, "translationY", 0,-box.Height*3);

			animatorTransAlpha.SetStartDelay (startDelay);
			animatorRotationY.SetStartDelay (startDelay);
			animatorTransY.SetStartDelay (startDelay);

			animatorTransAlpha.SetDuration (time);
			animatorRotationY.SetDuration (time);
			animatorTransY.SetDuration (time);

			animatorTransAlpha.Start ();
			animatorRotationY.Start ();
			animatorTransY.Start ();
		}

		static long getStartDelay (int offset)
		{
			// Integer division truncates before the value is widened, and rows past the reference
			// get negative offsets, clamped here to no delay.
			long result = offset / 3;
			if (result < 0)
				result = 0;
			return result;
		}

	}
}
