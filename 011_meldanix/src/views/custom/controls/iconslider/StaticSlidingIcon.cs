/*
 * Holds one icon's image, texts, tag and disabled state. Owner code raises OnIconClicked through
 * FireClickedEvent. The event args carry no data, so handlers identify the icon from the source
 * argument.
 */
using System;
using System.Drawing;

namespace meldanix.views.custom.controls.iconslider
{
	public class StaticSlidingIconEventArgs : EventArgs
	{
		public StaticSlidingIconEventArgs()
		{

		}
	}

	class StaticSlidingIcon
	{
		public delegate void IconClicked(object source, StaticSlidingIconEventArgs args);

		private Image image;

		public event IconClicked OnIconClicked;

		public Image Image
		{
			get { return this.image; }
			set { this.image = value; }
		}

		public object Tag;
		public string Title;
		public string SubTitle;

		public string DisabledReason = "";
		public bool Disabled;

		internal void FireClickedEvent()
		{
			if (OnIconClicked != null)
			{
				OnIconClicked(this, new StaticSlidingIconEventArgs());
			}
		}
	}
}
