using System.Windows.Forms;

using meldanix.helpers.externalinterfaces;
using meldanix.models.alerts;
using meldanix.views.custom.controls;

namespace meldanix.views.pages.alerts
{
	/// <summary>
	/// Side Note:
	/// I really don't like this class, it seems dirty to me.  Perhaps we can make alert viewer rendering controls and
	/// self register them with this object (via attributes in the code- for convention over configuration).  This would 
	/// make it easier to add alerts / viewers without changing factory code
	/// </summary>
	internal class AlertRendererFactory
	{
		/// <summary>
		/// Gets the rendered alert control.
		/// </summary>
		/// <param name="alert">The alert.</param>
		/// <returns></returns>
		public virtual UserControl GetRenderedAlertControl(IAlert alert)
		{
			// The first matching branch wins and `is` also matches subclasses, so a type derived
			// from another listed type must be tested before its base. A null alert fails every
			// test and reaches the default, which reads its Title.
			if (alert is NonFunctionalDeviceAlert)
			{
				NonFunctionalDeviceAlert dummyAlert = (NonFunctionalDeviceAlert)alert;
				DeviceAlertControl deviceAlertControl = new DeviceAlertControl(dummyAlert);
				return deviceAlertControl;
			}
			else if (alert is BootableCDAlert)
			{
				// Built without the alert, so this body shows nothing from the alert itself.
				BootableCDAlertControl retVal = new BootableCDAlertControl();
				return retVal;
			}
			else if (alert is ScheduledMaintenanceAlert)
			{
				ScheduledMaintenanceAlertControl retVal = new ScheduledMaintenanceAlertControl();
				return retVal;
			}
			else if (alert is EngineAlert)
			{
				EngineAlert engineAlert = alert as EngineAlert;
				return new EngineAlertControl(engineAlert);
			}
#if VISTA_EVENT_ALERTS
			// The Vista event alerts and their controls are left out of the build: their events
			// are in no file, and nothing creates these alerts.
			else if (alert is VistaMemoryAlert)
			{
				return new VistaMemoryAlertControl(alert as VistaMemoryAlert);
			}
			else if (alert is VistaSMARTAlert)
			{
				return new VistaSMARTAlertControl(alert as VistaSMARTAlert);
			}
#endif

			// Any alert kind not listed above still gets an entry, showing only its title.
			return DefaultAlertRendererControl(alert);
		}

		private UserControl DefaultAlertRendererControl(IAlert alert)
		{
			// AutoSize lets the collapsible entry size itself to the label.
			var retVal = new UserControl { AutoSize = true };
			var label = new SmartLabel { AutoSize = true, Text = alert.Title, Dock = DockStyle.Fill };
			retVal.Controls.Add(label);
			return retVal;
		}
	}
}
