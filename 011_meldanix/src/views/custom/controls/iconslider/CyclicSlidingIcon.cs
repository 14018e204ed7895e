/*
 * Holds one icon's set of state images and picks which one to draw from its enabled flag, then its
 * hover flag, then its status colour. Callers assign the colour images and their hover variants
 * through write-only setters, then set Color and Hovering. Image works out the result again on
 * each read. Click and maximize events reach subscribers only while the icon is enabled.
 */
using System.Drawing;

namespace meldanix.views.custom.controls.iconslider
{
	public class CyclicSlidingIcon {		

		private System.Drawing.Image image;
		public System.Drawing.Image Image {
			get {
				// Disabled outranks both hover and status, so a disabled icon shows the gray image
				// even while hovered.
				if(!enabled)
					return grayImage;

				// While hovering, the choice passes to ImageHover, which returns null for green or
				// red if that hover image was never assigned.
				if(hovering)
					return ImageHover;
				else if (status == meldanix.models.alerts.ScriptletCategoryResultManager.ScriptletCategoryColor.gray)
					return grayImage;
				else if (status == meldanix.models.alerts.ScriptletCategoryResultManager.ScriptletCategoryColor.green)
					return greenImage;
				else if (status == meldanix.models.alerts.ScriptletCategoryResultManager.ScriptletCategoryColor.red)
					return redImage;
				else if (status == meldanix.models.alerts.ScriptletCategoryResultManager.ScriptletCategoryColor.yellow)
					return yellowImage;					

				// Reached only for a colour outside the four checked, so any such status shows as
				// green.
				return greenImage;
			}
		}

		private System.Drawing.Image grayImage;
		private System.Drawing.Image greenHoverImage;
		private System.Drawing.Image redHoverImage;
		private System.Drawing.Image yellowHoverImage;

		public System.Drawing.Image GreenImage {
			set {
				greenImage = value;
			}
		}

		public System.Drawing.Image YellowImage {
			set {
				yellowImage = value;
			}
		}

		public System.Drawing.Image RedImage {
			set {
				redImage = value;
			}
		}
		
		private System.Drawing.Image greenImage;
		private System.Drawing.Image yellowImage;
		private System.Drawing.Image redImage;

		private meldanix.models.alerts.ScriptletCategoryResultManager.ScriptletCategoryColor status;
		public meldanix.models.alerts.ScriptletCategoryResultManager.ScriptletCategoryColor Color {
			get { return status;}
			set {
				status = value;
			}
		}

		public System.Drawing.Image GrayImage {
			get {
				return grayImage;
			}
			set {
				grayImage = value;
				image = grayImage;
			}
		}


		public System.Drawing.Image ImageHover {
			// Any status other than green, red or yellow, including gray, hovers as the gray
			// image.
			get {
				//green
				if (this.status == meldanix.models.alerts.ScriptletCategoryResultManager.ScriptletCategoryColor.green) {
					return greenHoverImage;
				//red
				} else if (this.status == meldanix.models.alerts.ScriptletCategoryResultManager.ScriptletCategoryColor.red) {
					return redHoverImage;
				//yellow
				} else if (this.status == meldanix.models.alerts.ScriptletCategoryResultManager.ScriptletCategoryColor.yellow) {
					// A missing yellow hover image falls back on the plain yellow image, so
					// hovering a yellow icon without hover art shows no change.
					if (yellowHoverImage != null) {
						return yellowHoverImage;
					} else { //new win2K3 images
						return yellowImage;
					}
					//gray
				} else   
					return grayImage;
			}
		}

		public System.Drawing.Image GreenHoverImage {
			set {
				greenHoverImage = value;
			}
		}

		public System.Drawing.Image YellowHoverImage {
			set {
				yellowHoverImage = value;
			}
		}

		public System.Drawing.Image RedHoverImage {
			set {
				redHoverImage = value;
			}
		}

		private bool hovering=false;
		public bool Hovering {
			get { return hovering;}
			set {
				hovering =value;
			}
		}

		private bool enabled=true;
		public bool Enabled {
			get { return enabled;}
			set { enabled= value;}
		}

		private string title;
		public string Title {
			get { return title;}
			set { title = value;}
		}

		public object Tag;

		#region events
		/// <summary>
		/// Maximized Event
		/// </summary>
		public event CyclicSlidingIconMaximizedHandler OnSlidingIconMaximized;
		public event CyclicSlidingIconClicked OnSlidingIconClicked;

		public void FireMaximizedEvent() {
			// Both events pass null as their arguments, and a fire while disabled is dropped, not
			// deferred.
			if (OnSlidingIconMaximized!=null && enabled) OnSlidingIconMaximized(this, null);
		}
		public void FireClickedEvent() {
			if (OnSlidingIconClicked!=null && enabled) OnSlidingIconClicked(this, null);
		}

		#endregion

		public void LoadNormalImage() {
			// Resets the status to green, the same image Image falls back on when no colour
			// matches.
			status= meldanix.models.alerts.ScriptletCategoryResultManager.ScriptletCategoryColor.green;
		}
	}
}
