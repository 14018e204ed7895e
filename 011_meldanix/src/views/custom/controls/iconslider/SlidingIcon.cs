/*
 * Holds an icon's image and an arbitrary Tag, and raises its maximized and clicked events with
 * itself as sender and null arguments, only when a handler is attached.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace meldanix.views.custom.controls.iconslider
{   
	/// <summary>
	/// Carries no data; both Fire methods pass null instead of an instance.
	/// </summary>
	public class SlidingIconEventArgs : EventArgs
	{
		public SlidingIconEventArgs()
		{
		}
	}

	public class SlidingIcon
	{        
		public Image Image
		{
			get
			{
				return image;
            }
			set
			{
				image = value;                
			}
		}
		private Image image = null;
		public object Tag = null;
		public event SlidingIconMaximizedHandler OnSlidingIconMaximized = null;
		public event SlidingIconClicked OnSlidingIconClicked = null;
		public void FireMaximizedEvent()
		{
			if(OnSlidingIconMaximized!=null)
				OnSlidingIconMaximized(this,null);
		}

		public void FireClickedEvent()
		{
			if(OnSlidingIconClicked!=null)
				OnSlidingIconClicked(this,null);
		}
	}
}
