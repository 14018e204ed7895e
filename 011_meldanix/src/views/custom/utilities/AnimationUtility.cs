using System;

namespace meldanix.views.custom.utilities
{
    using DateTime = System.DateTime;
	/// <summary>
	/// Moves a value between two bounds on a Windows Forms timer, so ticks and handlers run on the
	/// UI thread. Instances are created only through the two factory methods.
	/// </summary>
	internal class AnimationUtility
	{ 
		/// <summary>
		/// Called when the animation progress.
		/// </summary>
		public delegate void AnimationProgressEvent(object sender, double value);

		/// <summary>
		/// Called when the animation progress.
		/// </summary>
		public event AnimationProgressEvent AnimationProgress;

		/// <summary>
		/// Called when the animation finished.
		/// </summary>
		public delegate void AnimationFinishedEvent(object sender);

		/// <summary>
		/// Called when the animation finished.
		/// </summary>
		public event AnimationFinishedEvent AnimationFinished;

		double from;
		double to;
		int desiredInterval;
		double desiredTime;
		double desiredStep;

		bool isRunning;

		object tag;

		System.Windows.Forms.Timer t;

		#region Private fields

		double value, step, min, max;
		DateTime startTime, last, now;

		#endregion

		#region Private constructors

		private AnimationUtility() { }

		#endregion

		#region Public methods

		/// <summary>
		/// TimeBasedAnimationUtility.
		/// </summary>
		/// <param name="from"></param>
		/// <param name="to"></param>
		/// <param name="desiredInterval"></param>
		/// <param name="desiredTime"></param>
		/// <returns></returns>
		public static AnimationUtility TimeBasedAnimationUtility(double from, double to, int desiredInterval, double desiredTime)
		{
			AnimationUtility au = new AnimationUtility(); // Init object instance

			au.from = from;
			au.to = to;
			au.desiredInterval = desiredInterval;
			au.desiredTime = desiredTime;

			// Calculate step
			au.desiredStep = Math.Abs(from - to) * ( desiredInterval / 1000.0 / desiredTime ); // Calculate (Real) To (Value) /sec

			Init(au);

			return au;
		}

		/// <summary>
		/// StepBasedAnimationUtility.
		/// </summary>
		/// <param name="from"></param>
		/// <param name="to"></param>
		/// <param name="desiredInterval"></param>
		/// <param name="desiredStep"></param>
		/// <returns></returns>
		public static AnimationUtility StepBasedAnimationUtility(double from, double to, int desiredInterval, double desiredStep)
		{
			AnimationUtility au = new AnimationUtility();

			au.from = from;
			au.to = to;
			au.desiredInterval = desiredInterval;
			au.desiredStep = desiredStep;

			// This is the inverse of the time-based case. From 0 to 100 with 20 ms and step 2
			// gives 100 * (0.02 / 2) = 1 second.
			au.desiredTime = Math.Abs(from - to) * (desiredInterval / 1000.0 / desiredStep);

			Init(au);

			return au;
		}

		/// <summary>
		/// Called when the animation is initialized.
		/// </summary>
		/// <param name="au"></param>
		static void Init(AnimationUtility au)
		{
			// Init animation details 
			au.min = Math.Min(au.from, au.to);
			au.max = Math.Max(au.from, au.to);
			au.step = au.desiredStep;

			// Set step sign
			if (au.from > au.to) // Down
			{
				// A negative step makes Start begin at max and count down toward min.
				au.step = -(au.step);
			}
                 
			// Init the animation timer
			au.t = new System.Windows.Forms.Timer();

			// Tick is static, so it gets its instance back from the timer's Tag.
			au.t.Tag = au;

			au.t.Interval = au.desiredInterval;
			au.t.Tick += new EventHandler(Tick);
		}

		/// <summary>
		/// Called when the animation is started.
		/// </summary>
		public void Start()
		{
			// Starts at min when rising and at max when falling, which equals `from` in both
			// cases.
			value = (step > 0 ? min : max); // Get current value.

			if(AnimationProgress != null) AnimationProgress(this, value); // Set current value

			t.Start();

			// Update starting value for animation
			startTime = last = now = DateTime.Now;

			isRunning = true;
		}

		/// <summary>
		/// Called when the animation is stopped.
		/// </summary>
		public void Stop()
		{
			t.Stop();

			isRunning = false;

			// AnimationFinished is raised on every Stop, including a manual stop in the middle of
			// an animation.
			if(AnimationFinished != null) AnimationFinished(this);
		}
 
		#endregion
 
		#region Events

		/// <summary>
		/// Called when the animation timer ticks.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		static void Tick(object sender, System.EventArgs e)
		{
			System.Windows.Forms.Timer t = (System.Windows.Forms.Timer) sender;

			AnimationUtility au = (AnimationUtility) t.Tag;
            
			// Get new current value
			au.value = (au.value + au.step);
 
			// Reaching or passing either bound stops the timer and then reports `to` exactly, so
			// listeners get the end value even when the last step overshoots. AnimationFinished
			// fires inside Stop, before this final progress report.
			if (au.min >= au.value || au.value >= au.max)
			{
				au.Stop();
				if(au.AnimationProgress != null) au.AnimationProgress(au, au.to);
			}
			else if(au.AnimationProgress != null) au.AnimationProgress(au, au.value);
		}

		#endregion

		#region Public properties

		/// <summary>
		/// Gets the animation from value.
		/// </summary>
		public double From
		{
			get
			{
				return from;
			}
		}

		/// <summary>
		/// Gets the animation to value.
		/// </summary>
		public double To
		{
			get
			{
				return to;
			}
		}

		/// <summary>
		/// Gets the desired animation interval.
		/// </summary>
		public int DesiredInterval
		{
			get
			{
				return desiredInterval;
			}
		}

		/// <summary>
		/// Gets the desired animation time.
		/// </summary>
		public double DesiredTime
		{
			get
			{
				return desiredTime;
			}
		}

		/// <summary>
		/// Gets the desired animation step value.
		/// </summary>
		public double DesiredStep
		{
			get
			{
				return desiredStep;
			}
		}

		public bool IsRunning
		{
			get
			{
				return isRunning;
			}
		}

		/// <summary>
		/// Gets the current animation value.
		/// </summary>
		public double CurrentValue
		{
			get
			{
				return value;
			}
		}

		/// <summary>
		/// Gets or sets the tag.
		/// </summary>
		public object Tag
		{
			get
			{
				return tag;
			}

			set
			{
				tag = value;
			}
		}
 
		#endregion
	}
}
