/*
 * Animates the visible rows of a ListView in or out one after another, with row-by-row start
 * delays taken from each row's distance to a reference height. In both directions every row
 * rotates about its left edge while its alpha changes, and leaving rows also rise out of place.
 * All animators for a row share one delay and the 300 ms length.
 */
using Android.Animation;
using Android.Views;
using Android.Widget;

namespace AlnoRio.UI.Animation
{
	public class ListIconAnimation
	{
		/// <summary>
		/// Shared duration in milliseconds for all animators.
		/// </summary>
		private const int time = 300;

		public static void show(ListView listView)
		{
			show(listView, 0, false);
		}

		public static void show(ListView listView, int downFrom, bool ABS)
		{
			//计算高度
			int firstVisibleItemDistance; //adapter里第firstVisiblePosition个数据离顶端的距离
			// Returns early when no rows are attached, since the first child is needed for
			// measuring.
			if (listView.ChildCount == 0)
				return;
			View firstChild = listView.GetChildAt(0);
			// Multiplies FirstVisiblePosition by the first child's height, treating every row as
			// that tall; at the top of the list with Top 0 this is 0, so each gap is negative and
			// all rows start at once.
			firstVisibleItemDistance = firstChild.Top
				+ (listView.FirstVisiblePosition * firstChild.Height);

			//计算延时
			int count = listView.ChildCount;
			for (int i = 0; i < count; i++)
			{
				View child = listView.GetChildAt(i);
				child.PivotY = firstVisibleItemDistance;
				child.PivotX = 0;

				int offset = firstVisibleItemDistance - child.Top;
				long startDelay = getStartDelay(offset);

				List_in(child, startDelay);
			}
		}

		public static void hide(ListView listView)
		{
			//计算高度
			int fullDistance;
			if (listView.ChildCount == 0)
				return;
			View firstChild = listView.GetChildAt(0);
			View lastChild = listView.GetChildAt(listView.ChildCount - 1);
			// The span from the first row's top to the last row's bottom serves as both pivot
			// height and delay reference.
			fullDistance = lastChild.Bottom - firstChild.Top;

			//计算延时
			int count = listView.ChildCount;
			for (int i = 0; i < count; i++)
			{
				View child = listView.GetChildAt(i);
				// PivotX 0 makes the Y rotation swing about each row's left edge.
				child.PivotY = fullDistance;
				child.PivotX = 0;

				int offset = fullDistance - child.Top;
				long startDelay = getStartDelay(offset);

				List_out(child, startDelay);
			}
		}

		//进入的动画，view 出现
		static void List_in(View box, long startDelay)
		{
			// The alpha animator starts at 0.2, but these values hold for the whole start delay.
			box.RotationY = 45;
			box.Alpha = 0.1f;

			ObjectAnimator animatorTransAlpha = ObjectAnimator.OfFloat(box, "alpha", 0.2f, 1f);
			ObjectAnimator animatorRotationY = ObjectAnimator.OfFloat(box, "rotationY", 45, 0f);

			animatorTransAlpha.SetStartDelay(startDelay);
			animatorRotationY.SetStartDelay(startDelay);

			animatorTransAlpha.SetDuration(time);
			animatorRotationY.SetDuration(time);

			animatorTransAlpha.Start();
			animatorRotationY.Start();
		}

		//让 view 出去
		static void List_out(View box, long startDelay)
		{

			ObjectAnimator animatorTransAlpha = ObjectAnimator.OfFloat(box, "alpha", 1f, 0f);
			ObjectAnimator animatorRotationY = ObjectAnimator.OfFloat(box, "rotationY", 0, 45);
			// Moves up by three row heights while fading to 0 and turning to 45 degrees.
			ObjectAnimator animatorTransY = ObjectAnimator.OfFloat(box, "translationY", 0, -box.Height * 3);

			animatorTransAlpha.SetStartDelay(startDelay);
			animatorRotationY.SetStartDelay(startDelay);
			animatorTransY.SetStartDelay(startDelay);

			animatorTransAlpha.SetDuration(time);
			animatorRotationY.SetDuration(time);
			animatorTransY.SetDuration(time);

			animatorTransAlpha.Start();
			animatorRotationY.Start();
			animatorTransY.Start();
		}

		static long getStartDelay(int offset)
		{
			// Example: an offset of 100 gives 33 ms; an offset of -50 gives 0.
			long result = offset / 3;
			if (result < 0)
				result = 0;
			return result;
		}

	}
}
