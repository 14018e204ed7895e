using System;
using System.Drawing;

namespace meldanix.views.custom.utilities
{
	/// <summary>
	/// Class to handle text fading.
	/// </summary>
	internal class ColorFadeUtility
	{
		/// <summary>
		/// Called when color is fading.
		/// </summary>
		public delegate void ColorFadeProgressEvent(object sender, Color value);
		public event ColorFadeProgressEvent ColorFadeProgress;

		/// <summary>
		/// Called when color fading is finished.
		/// </summary>
		public delegate void ColorFadeFinishedEvent(object sender);
		public event ColorFadeFinishedEvent ColorFadeFinished;

		/// <summary>
		/// Fades between two colors by feeding an animation running from 0 to 1 into Combine.
		/// </summary>
		Color from, to, current;
		int animationInterval; // ms,animation interval
		double animationTime; // sec

		AnimationUtility ani;

		#region Properties

		public Color From
		{
			get
			{
				return from;
			}

			set
			{
				from = value;
				// Each set builds a new AnimationUtility using the current interval and time.
				init();
			}
		}

		public Color To
		{
			get
			{
				return to;
			}

			set
			{
				to = value;
				init();
			}
		}

		public int AnimationInterval
		{
			get
			{
				return animationInterval;
			}

			set
			{
				// Changing the interval or time does not rebuild the animation. The new value
				// applies only after the next From or To set.
				animationInterval = value;
			}
		}

		public double AnimationTime
		{
			get
			{
				return animationTime;
			}

			set
			{
				animationTime = value;
			}
		}

		#endregion

		#region Constructors

		public ColorFadeUtility(Color from, Color to, int animationInterval, double animationTime)
		{
			this.from = from;
			this.to = to;

			this.animationInterval = animationInterval;
			this.animationTime = animationTime;

			init();
		}

		#endregion

		/// <summary>
		/// called when the animation starts.
		/// </summary>
		public void Start()
		{
			if (this.ani != null && this.ani.IsRunning) this.ani.Stop();
			this.current = this.from;
			this.ani.Start();
		}

		/// <summary>
		/// called when the animation stops.
		/// </summary>
		public void Stop()
		{
			this.ani.Stop();
		}

		/// <summary>
		/// Combines two color based on the distance.
		/// </summary>
		/// <param name="left"></param>
		/// <param name="right"></param>
		/// <param name="distance"></param>
		/// <returns></returns>
		public static Color Combine(Color left, Color right, double distance)
		{
			// Each channel moves by the given fraction of its difference. Red 0 to 200 at 0.25
			// gives 50. Convert.ToInt32 rounds halves to even, and alpha is dropped, so the result
			// is opaque.
			int r = left.R + System.Convert.ToInt32((right.R - left.R) * distance);
			int g = left.G + System.Convert.ToInt32((right.G - left.G) * distance);
			int b = left.B + System.Convert.ToInt32((right.B - left.B) * distance);

			return Color.FromArgb(r, g, b);
		}

		/// <summary>
		/// called when the object is created.
		/// </summary>
		void init()
		{
			ani = AnimationUtility.TimeBasedAnimationUtility(0.0, 1.0, animationInterval, animationTime);
			ani.AnimationProgress += new AnimationUtility.AnimationProgressEvent(ani_AnimationProgress);
			ani.AnimationFinished += new AnimationUtility.AnimationFinishedEvent(ani_AnimationFinished);
		}

		#region Events
		 
		/// <summary>
		/// called when the animation is in progress.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="value"></param>
		void ani_AnimationProgress(object sender, double value)
		{
			// The blended color, and with it `current`, is computed only while someone is
			// listening.
			if(ColorFadeProgress != null)
			{
				current = ColorFadeUtility.Combine(from, to, value);

				if(ColorFadeProgress != null) ColorFadeProgress(this, current);
			}
		}

		/// <summary>
		/// called when the animation is finished.
		/// </summary>
		/// <param name="sender"></param>
		void ani_AnimationFinished(object sender)
		{
			if(ColorFadeFinished != null) ColorFadeFinished(this);
		}

		#endregion
	}
}
