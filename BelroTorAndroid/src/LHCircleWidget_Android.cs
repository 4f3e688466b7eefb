/*
 * Draws an LHCircleWidget as a progress ring: a background circle, a clockwise arc from the top
 * whose sweep is currentValue/totalValue of a full turn, and a title and subtitle centered on the
 * view. OnElementChanged and OnElementPropertyChanged copy the element's values into the m*
 * fields. The element's RefreshWidgetAction is pointed at refreshProgress, so calling that action
 * re-reads the values and redraws. A value reaches the angle state either through setCurrentValue
 * and updateOnNonTouch, or through updateOnTouch with an angle from getTouchDegrees. Both keep
 * mState, mCurrentValue and the angles in step, and notifyValueChanged reports each new value to
 * the optional listener.
 */
using System;
using System.Linq;
using Android.Animation;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Media;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Lang;
using Xamarin.Forms.Platform.Android;
using Math = System.Math;
using Color = Android.Graphics.Color;
using Android.Transitions;
using BelroTor;
using Xamarin.Forms;

[assembly: Xamarin.Forms.ExportRenderer(typeof(BelroTor.LHCircleWidget), typeof(BelroTorAndroid.LHCircleWidget_Android))]
namespace BelroTorAndroid
{
    public class LHCircleWidget_Android : ViewRenderer<LHCircleWidget, Android.Views.View>
		{
			/// <summary>
			/// Set through setOnSeekArcChangeListener. onProgressChanged fires only from
			/// notifyValueChanged; the tracking methods are forwarded by onStartTrackingTouch and
			/// onStopTrackingTouch.
			/// </summary>
			public interface OnSeekArcChangeListener
			{
				void onProgressChanged(LHCircleWidget_Android seekArc, int progress, bool fromUser);

				void onStartTrackingTouch(LHCircleWidget_Android seekArc);

				void onStopTrackingTouch(LHCircleWidget_Android seekArc);
			}

			/// <summary>
			/// Values are copied before the refresh hook is wired, so the immediate refreshProgress
			/// call for a new element sees its totals.
			/// </summary>
			protected override void OnElementChanged(ElementChangedEventArgs<LHCircleWidget> e)
			{
				base.OnElementChanged(e);

				if (Element != null)
				{
					int totalVale = Element.totalValue;
					int currentValue = Element.currentValue;
					int roundValue = Element.roundValue;

					setupValues(totalVale, currentValue, roundValue);

					isTouch = Element.isTouch;

					title = Element.title;
					subTitle = Element.subTitle;
				}

				if (e.OldElement != null)
				{
					// Clearing the old element's action stops it from calling into this renderer
					// once the element is replaced.
					e.OldElement.RefreshWidgetAction=null;
				}

				if (e.NewElement != null)
				{
					e.NewElement.RefreshWidgetAction = new Action(refreshProgress);
					refreshProgress();
				}
			}

			/// <summary>
			/// Re-reads total and current value and rebuilds the angle state through
			/// setCurrentValue, which does nothing while total or round value is 0. It then takes
			/// the latest texts and schedules a redraw.
			/// </summary>
			private void refreshProgress()
			{
				if (Element == null)
				{
					return;
				}

				mCurrentValue = Element.currentValue;
				mTotalValue = Element.totalValue;
				setCurrentValue(Element.currentValue);

				title = Element.title;
				subTitle = Element.subTitle;

				Invalidate();
			}

			/// <summary>
			/// Copies every value again whichever property changed; setupValues schedules the
			/// redraw. Unlike refreshProgress, this does not recompute the angles.
			/// </summary>
			protected override void OnElementPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
			{
				base.OnElementPropertyChanged(sender, e);

				int totalVale = Element.totalValue;
				int currentValue = Element.currentValue;
				int roundValue = Element.roundValue;

				setupValues(totalVale, currentValue, roundValue);

				isTouch = Element.isTouch;

				title = Element.title;
				subTitle = Element.subTitle;
			}

			private const int ANGLE = 18;
			private const int LINES_NUMBER = 180; 
			//short line
			private const int LINE_LENTH = 5;

			protected int mTotalValue;
			/// <summary>
			/// Fractional value accumulated while dragging; mCurrentValue is its truncated integer,
			/// so small angle steps add up instead of being lost.
			/// </summary>
			protected double mCurrentValueD;
			protected int mCurrentValue;
			/// <summary>
			/// Last value given to the listener; notifyValueChanged compares against it to drop
			/// repeats.
			/// </summary>
			protected int mLastValue;
			/// <summary>
			/// OnDraw shows the progress arc only while this is 0.
			/// </summary>
			protected int isArming;
			/// <summary>
			/// Value units per full turn; used to convert between angle and value, and replaced by
			/// the element's roundValue in setupValues.
			/// </summary>
			protected int mRoundValue = 60;
			/// <summary>
			/// Angles in degrees clockwise from the top. mStartTouchAngle keeps the previous angle,
			/// so updateOnTouch can turn the next one into a step.
			/// </summary>
			protected double mTouchAngle;
			protected double mTouchAngleAccumulated;
			protected double mStartTouchAngle;
			/// <summary>
			/// View center set in OnLayout; it is the ring center, the text anchor and the origin
			/// for touch angles.
			/// </summary>
			protected int mCenterPointX;
			protected int mCenterPointY;
			protected bool mClockwise = true;
			protected Android.Content.Res.Resources mRes;

			private float mRadius;
			private float mDraggerRadius;

			private string title;
			private string subTitle;

			protected Paint mCircleBackPaint;
			protected Color mCircleColor;
			protected Color mCircleBackColor;
			protected Paint mTextPaint;
			protected Paint mDetailTextPaint;
			protected Paint mLinePaint;
			protected Color mLineColor;

			private Paint mCircleArcPaint;
			protected RectF mArcRect;
			protected RectF mCircleArcRect;

			/// <summary>
			/// INIT means the value is at zero, DRAGGING means it is between zero and the total,
			/// and MAX_VALUE_REACHED means it is clamped at mTotalValue. updateOnTouch uses the
			/// state to stop the value wrapping past either end.
			/// </summary>
			protected const int STATE_INIT = 1;
			protected const int STATE_DRAGGING = 2;
			protected const int STATE_MAX_VALUE_REACHED = 3;

			protected int mState = STATE_INIT;
			private OnSeekArcChangeListener mOnSeekArcChangeListener;

			private Camera mCamera;
			private Bitmap face;


			private int mLastMotionX;
			private int mLastMotionY;
			private int centerX;
			private int centerY;
			private int deltaX;
			private int deltaY;

			private int bWidth;
			private int bHeight;

			private bool isTouch;


			/// <summary>
			/// init reads Context.Resources and creates the paints. A ViewGroup skips OnDraw by
			/// default, so SetWillNotDraw(false) is needed for the ring to draw.
			/// </summary>
			public LHCircleWidget_Android()
				: base()
			{
				init();
				SetWillNotDraw(false);
			}

			Android.Graphics.Matrix mMatrix = new Android.Graphics.Matrix();
			Paint mPaint = new Paint();
			/// <summary>
			/// Reported by OnMeasure; they stay 200 by 200 until the first OnDraw calls
			/// initArcRect.
			/// </summary>
			int widgetHeight = 200;
			int widgetWidth = 200;


			/// <summary>
			/// Stroke widths and text sizes are multiplied by display density, so a 5 dp ring
			/// stroke is 10 px at density 2.
			/// </summary>
			private void init()
			{
				mRes = Context.Resources;
				var defaultPadd = mRes.DisplayMetrics.Density;
				mCircleColor = BelroTorConstants.BackgroundBlueColor.ToAndroid();
				mLineColor = mCircleColor;
				mCircleBackColor = BelroTorConstants.CircleWidgetBackBlueColor.ToAndroid();
				mCircleBackPaint = new Paint();
				mCircleBackPaint.Color = mCircleBackColor;
				mCircleBackPaint.AntiAlias = true;
				mCircleBackPaint.SetStyle(Paint.Style.Stroke);
				mCircleBackPaint.StrokeWidth = 5f * defaultPadd;
				mTextPaint = new Paint();
				mTextPaint.Color = mCircleColor;
				mTextPaint.AntiAlias = true;
				mTextPaint.SetStyle(Paint.Style.Fill);
				mTextPaint.TextSize = defaultPadd * 15f;
				mDetailTextPaint = new Paint();
				mDetailTextPaint.Color = mCircleColor;
				mDetailTextPaint.Alpha = 157;
				mDetailTextPaint.AntiAlias = true;
				mDetailTextPaint.SetStyle(Paint.Style.Fill);
				mDetailTextPaint.TextSize = defaultPadd * 13f;
				mLinePaint = new Paint();
				mLinePaint.Color = Color.White;
				mLinePaint.AntiAlias = true;
				mLinePaint.SetStyle(Paint.Style.Stroke);
				mLinePaint.StrokeWidth = defaultPadd;
				mCircleArcPaint = new Paint();
				mCircleArcPaint.Color = mCircleColor;
				mCircleArcPaint.AntiAlias = true;
				mCircleArcPaint.SetStyle(Paint.Style.Stroke);
				mCircleArcPaint.StrokeWidth = 5f * defaultPadd;
			}

		/// <summary>
		/// Sets the state from a value without touch. The angle is the value's position within one
		/// round: with mRoundValue 60, a value of 75 gives 15 / 60 * 360 = 90 degrees. Values at or
		/// below 0 reset, and values at or above the total clamp to it. Every branch returns true.
		/// The modulo throws when mRoundValue is 0, which is why setCurrentValue checks for it
		/// first.
		/// </summary>
		protected bool updateOnNonTouch(int value, bool invalidate)
		{
			double touchAngle = (value % mRoundValue) / (double)mRoundValue * (double)360;
			double startTouchAngle;
			if (value <= 0)
			{
				mState = STATE_INIT;
				reset();
				if (invalidate)
				{
					Invalidate();
				}
				return true;
			}
			if (value >= mTotalValue)
			{
				mState = STATE_MAX_VALUE_REACHED;
				mCurrentValue = mTotalValue;
				mCurrentValueD = mCurrentValue;
				// mTotalValue / mRoundValue is integer division: a total of 100 with a round of 60
				// gives 1 * 360 = 360.
				mTouchAngle = (float)(mTotalValue / mRoundValue) * 360;
				mStartTouchAngle = 360;
				if (invalidate)
				{
					Invalidate();
				}
				return true;
			}

			mState = STATE_DRAGGING;
			mTouchAngle = touchAngle;
			mStartTouchAngle = touchAngle;
			mCurrentValue = value;
			mCurrentValueD = value;
			if (invalidate)
			{
				Invalidate();
			}
			return true;
		}

		/// <summary>
		/// Applies one touch angle (0 to 360, clockwise from the top) as a step from the previous
		/// angle. It returns false when the value was clamped to the total or reset to zero, and
		/// true for a normal step. Each path redraws and notifies the listener with fromUser true.
		/// </summary>
		protected bool updateOnTouch(double angle)
		{
			// At the maximum, a touch in the first half of the ring holds the total instead of
			// being read as a small value.
			if (mState == STATE_MAX_VALUE_REACHED && angle < 180)
			{
				mCurrentValue = mTotalValue;
				mCurrentValueD = mCurrentValue;
				mTouchAngle = (mTotalValue / mRoundValue) * 360;
				mStartTouchAngle = 360;
				Invalidate();
				notifyValueChanged(true);
				return false;
			}

			// At zero, a touch in the last quarter means moving backwards past the top, so the
			// value stays 0.
			if (mState == STATE_INIT && angle > 270)
			{
				reset();
				Invalidate();
				notifyValueChanged(true);
				return false;
			}
			mState = STATE_DRAGGING;
			mTouchAngle = angle;
			double angleDiff = mTouchAngle - mStartTouchAngle;
			// A jump of more than 180 degrees means the finger crossed the top. Going forward from
			// 350 to 10 gives -340, which is corrected to +20; if the value is already at the
			// total, it stays clamped.
			if (mTouchAngle < mStartTouchAngle && Math.Abs(angleDiff) > 180)
			{
				angleDiff += 360;
				if (mCurrentValue >= mTotalValue)
				{
					mState = STATE_MAX_VALUE_REACHED;
					mCurrentValue = mTotalValue;
					mCurrentValueD = mCurrentValue;
					mTouchAngle = (mTotalValue / mRoundValue) * 360;
					Invalidate();
					notifyValueChanged(true);
					return false;
				}
			}
			else if (mTouchAngle > mStartTouchAngle && Math.Abs(angleDiff) > 180)
			{
				if (mCurrentValue < mRoundValue)
				{
					mState = STATE_INIT;
					reset();
					Invalidate();
					notifyValueChanged(true);
					return false;
				}
				angleDiff -= 360;
			}

			mStartTouchAngle = mTouchAngle;
			// With a round of 60, a 20 degree step adds 60 * 20 / 360 = 3.33. The int cast
			// truncates, so mCurrentValue rises only when a whole unit is reached.
			mCurrentValueD += mRoundValue * angleDiff / 360;
			mCurrentValue = (int)mCurrentValueD;
			if (mCurrentValue > mTotalValue)
			{
				mState = STATE_MAX_VALUE_REACHED;
				mCurrentValue = mTotalValue;
				mCurrentValueD = mCurrentValue;
				mTouchAngle = (mTotalValue / mRoundValue) * 360;
				Invalidate();
				notifyValueChanged(true);
				return false;
			}

			// Values within 0.0001 of zero count as zero, so floating-point leftovers from
			// backward steps don't leave a tiny positive value.
			if (mCurrentValueD - 0.0001 <= 0)
			{
				mState = STATE_INIT;
				reset();
				Invalidate();
				notifyValueChanged(true);
				return false;
			}

			Invalidate();
			notifyValueChanged(true);
			return true;
		}

		/// <summary>
		/// Clears the value and angles but not mState, which callers set themselves.
		/// </summary>
		public void reset()
		{
			mStartTouchAngle = 0;
			mTouchAngle = 0;
			mCurrentValue = 0;
			mCurrentValueD = 0;
		}

		/// <summary>
		/// Repeated redraws or steps within one unit don't fire onProgressChanged.
		/// </summary>
		protected void notifyValueChanged(bool fromUser)
		{
			if (mLastValue == mCurrentValue)
			{
				return;
			}
			mLastValue = mCurrentValue;
			if (mOnSeekArcChangeListener != null)
			{
				mOnSeekArcChangeListener.onProgressChanged(this, mCurrentValue, fromUser);
			}
		}

		/// <summary>
		/// Sizes the ring from two thirds of the element's progressWidth and progressHeight, scaled
		/// by density. The smaller of the two is the diameter, minus horizontal padding and the
		/// dragger diameter. The size reported by OnMeasure is that diameter minus 16 dp per side.
		/// For example, density 2 and 300 by 300 with no padding give 400 px, and a size of 400 -
		/// 64 = 336 px.
		/// </summary>
		private void initArcRect()
		{
			var defaultPadd = mRes.DisplayMetrics.Density;
			int desiredHeight = (int)(Element.progressHeight * defaultPadd * 2f / 3);
			int desiredWidth = (int)(Element.progressWidth * defaultPadd * 2f / 3);
			int minValue = Math.Min(desiredWidth, desiredHeight);
			float top = 0;
			float left = 0;
			int arcDiameter = 0;
			arcDiameter = (int)(minValue - PaddingLeft - PaddingRight - (mDraggerRadius * 2f));
			mRadius = arcDiameter / 2;
			top = (desiredHeight / 2) - mRadius;
			left = (desiredWidth / 2) - mRadius;
			mArcRect = new RectF();
			mArcRect.Set(left + defaultPadd * 16, top + defaultPadd * 16, left + arcDiameter - defaultPadd * 16, top + arcDiameter - defaultPadd * 16);
			widgetHeight = (int)Math.Abs(top + defaultPadd * 16 - (top + arcDiameter - defaultPadd * 16));
			widgetWidth = (int)Math.Abs(left + arcDiameter - defaultPadd * 16 - (left + defaultPadd * 16));
		}

		/// <summary>
		/// Repeats initArcRect's size math, but the later left and top center the rectangle on the
		/// OnLayout center. Growing it 2.5 dp per side, half the 5 dp stroke, puts the stroke's
		/// inner edge on the radius.
		/// </summary>
		private void initCircleArcRect()
		{
			var defaultPadd = mRes.DisplayMetrics.Density;
			int desiredHeight = (int)(Element.progressHeight * defaultPadd * 2f / 3);
			int desiredWidth = (int)(Element.progressWidth * defaultPadd * 2f / 3);
			int minValue = Math.Min(desiredWidth, desiredHeight);
			float top = 0;
			float left = 0;
			int arcDiameter = 0;
			arcDiameter = (int)(minValue - PaddingLeft - PaddingRight - (mDraggerRadius * 2f));
			mRadius = arcDiameter / 2;
			top = (desiredHeight / 2) - mRadius;
			left = (desiredWidth / 2) - mRadius;
			left = mCenterPointX - mRadius;
			top = mCenterPointY - mRadius;
			mCircleArcRect = new RectF();
			mCircleArcRect.Set(left - defaultPadd * 5 / 2, top - defaultPadd * 5 / 2, left + arcDiameter + defaultPadd * 5 / 2, top + arcDiameter + defaultPadd * 5 / 2);
        }

		/// <summary>
		/// Takes the center from the view's own bounds after layout.
		/// </summary>
		protected override void OnLayout(bool changed, int left, int top, int right, int bottom)
		{
			base.OnLayout(changed, left, top, right, bottom);
			int height = Bottom - Top;
			int width = Right - Left;

			int halfHeight = height / 2;
			int halfWidth = width / 2;

			mCenterPointX = halfWidth;
			mCenterPointY = halfHeight;
		}

		/// <summary>
		/// initArcRect runs only on the first draw, while initCircleArcRect runs on every draw and
		/// so follows layout changes. Each text is drawn in its own saved and translated canvas
		/// state, so each offset applies to one text only.
		/// </summary>
		protected override void OnDraw(Canvas canvas)
		{
			base.OnDraw(canvas);

			if (mArcRect == null)
			{
				initArcRect();
			}

			mCircleArcPaint.Color = mLineColor;
			// The arc is invisible (alpha 0) unless isArming is 0 and the value is above zero, in
			// which case it uses alpha 180.
			if (!(isArming == 0 && mCurrentValue > 0))
			{
				mCircleArcPaint.Alpha = 0;
			}
			else
			{
				mCircleArcPaint.Alpha = 180;
			}


			canvas.Save();
			mLinePaint.Color = mLineColor;
			mLinePaint.Alpha = 255;
			mLinePaint.Color = Color.Gray;
			initCircleArcRect();

			var defaultPadd = mRes.DisplayMetrics.Density;
			canvas.DrawCircle(mCircleArcRect.CenterX(), mCircleArcRect.CenterY(), mCircleArcRect.Width() / 2, mCircleBackPaint);
			// Starts at -90 degrees, the top, and sweeps clockwise in proportion: a total of 120
			// with a value of 30 gives 360 / 120 * 30 = 90 degrees.
			canvas.DrawArc(mCircleArcRect, -90, (float)(360.0 / mTotalValue) * mCurrentValue, false, mCircleArcPaint);

			canvas.Restore();
			canvas.Save();
			canvas.Translate(0, 15 * defaultPadd);
			onDrawText(canvas, mCurrentValue, mTotalValue);

			canvas.Restore();

			canvas.Save();
			canvas.Translate(0, 35 * defaultPadd);
			onDrawDetailText(canvas);
			canvas.Restore();

		}

		/// <summary>
		/// Reports the size computed by initArcRect and ignores the measure specs.
		/// </summary>
		protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
		{
			SetMeasuredDimension(widgetWidth, widgetHeight);
		}


		/// <summary>
		/// Centers the title horizontally; its baseline sits half a text size above center, before
		/// the caller's 15 dp shift.
		/// </summary>
		protected void onDrawText(Canvas canvas, int currentValue, int totalValue)
		{
			mTextPaint.Alpha = 225;
			var defaultPadd = mRes.DisplayMetrics.Density;
			int textWidth = (int)mTextPaint.MeasureText(title);
			canvas.DrawText(title, mCenterPointX - (textWidth / 2), mCenterPointY - (mTextPaint.TextSize / 2), mTextPaint);
		}

		/// <summary>
		/// Draws nothing without a subtitle. Otherwise the baseline sits half a text size below
		/// center, before the 35 dp shift.
		/// </summary>
		protected void onDrawDetailText(Canvas canvas)
		{
			string content = subTitle;
			if (content == null)
			{
				return;
			}
			int textWidth = (int)mDetailTextPaint.MeasureText(content);
			canvas.DrawText(content, mCenterPointX - (textWidth / 2), mCenterPointY + (mDetailTextPaint.TextSize / 2), mDetailTextPaint);
		}

		/// <summary>
		/// Atan2 takes the horizontal offset first and the upward offset second, so the result is
		/// measured clockwise from the top: right of center gives 90, straight below gives 180.
		/// Points to the left come out negative and get 360 added, so a touch up-left at 45 degrees
		/// gives -45 + 360 = 315.
		/// </summary>
		protected double getTouchDegrees(float xPos, float yPos)
		{
			var x = xPos - mCenterPointX;
			var y = mCenterPointY - yPos;
			double angle = Java.Lang.Math.ToDegrees(Math.Atan2(x, y));
			if (xPos < mCenterPointX && yPos > mCenterPointY)
			{
				angle = angle + 360;
			}
			else if (xPos < mCenterPointX && yPos < mCenterPointY)
			{
				angle = angle + 360;
			}
			return angle;
		}


		protected bool isTrackingStart()
		{
			return true;
		}


		protected void onStartTrackingTouch()
		{
			if (mOnSeekArcChangeListener != null)
			{
				mOnSeekArcChangeListener.onStartTrackingTouch(this);
			}
		}

		protected void onStopTrackingTouch()
		{
			if (mOnSeekArcChangeListener != null)
			{
				mOnSeekArcChangeListener.onStopTrackingTouch(this);
			}
		}


		/// <summary>
		/// Stores the values and notifies with fromUser false; PostInvalidate allows the call from
		/// any thread. The angles are not recomputed here.
		/// </summary>
		public void setupValues(int totalValue, int currentValue, int roundValue)
		{
			mTotalValue = totalValue;
			mCurrentValue = currentValue;
			mRoundValue = roundValue;
			notifyValueChanged(false);
			PostInvalidate();
		}

		public void setCircleColor(Color color)
		{
			mCircleColor = color;
		}

		public void setLineColor(Color color)
		{
			mLineColor = color;
		}

		/// <summary>
		/// Does nothing while the total or round value is 0, which keeps updateOnNonTouch from
		/// dividing by zero. Otherwise it applies the value from a reset state and reports it with
		/// fromUser false.
		/// </summary>
		public void setCurrentValue(int currentValue)
		{
			if (mTotalValue == 0 || mRoundValue == 0)
			{
				return;
			}
			reset();
			updateOnNonTouch(currentValue, false);
			notifyValueChanged(false);
			PostInvalidate();
		}

		public void setIsArming(int b)
		{
			isArming = b;
		}

		public int getCurrentValue()
		{
			return mCurrentValue;
		}

		public void setOnSeekArcChangeListener(OnSeekArcChangeListener listener)
		{
			mOnSeekArcChangeListener = listener;
		}

		public void setIsTouch(bool b)
		{
			isTouch = b;
		}


	}
}
