namespace meldanix.models.eventdatastore
{
	using System.Collections.Generic;
	using asapi;
	
	/// <summary>
	/// Walks each stored hardware diff and reports every add, change, removal and property change
	/// to the handler.
	/// </summary>
	public class ProfilerDiffLogIterator
	{
		
		private IProfilerDiffLogHandler handler;
		private System.Collections.Generic.List<asapi.ProfilerDiffLog> profilerDiffLogs;
		private bool needProperties;
		
		/// <summary>
		/// The main class for iterating a list of <c>ProfilerDiffLog</c>s, uses the visit method to visit hardware changes.
		/// </summary>
		/// <param name="profilerDiffLogs">List of profiler diff logs</param>
		/// <param name="handler">The handler stores the information gathered on each visit.</param>
		/// <param name="needProperties">set to true if properties are needed, creates visitor that collects device properties as well.</param>
		public ProfilerDiffLogIterator(List<ProfilerDiffLog> profilerDiffLogs, IProfilerDiffLogHandler handler, bool needProperties)
		{
			this.handler = handler;
			this.profilerDiffLogs = profilerDiffLogs;
			
			this.needProperties = needProperties;
		}
		
		/// <summary>
		/// Iterates over eventdatastore profile diff logger.
		/// </summary>
		public void Iterate()
		{
			foreach (ProfilerDiffLog log in profilerDiffLogs)
			{
				Diff diffLog = log.diff();
				// The same handler and needProperties flag go to every visitor, so the handler
				// receives the changes from all logs in list order.
				diffLog.visit(new IteratorDiffVisitor(handler, needProperties));
			}
		}
		
		/// <summary>
		/// Turns each change kind into one handler call. Added and removed devices, generic or not,
		/// share a localized label per kind.
		/// </summary>
		private class IteratorDiffVisitor : IProfilingChangeVisitor
		{
			
			// the handler that is responsible for storing informaiton
			private IProfilerDiffLogHandler theHandler;
			
			/// <summary>
			/// if true property information is gotten from asapi to provide to handler
			/// </summary>
			private bool needProperties;
			
			/// <summary>
			/// Initializes a new instance of the <see cref="IteratorDiffVisitor"/> class.  
			/// Users of the iterator that extend it will not need to know what the visitor does, 
			/// it soley works internally to make it easier to use IProfilerDiffLogHandler interface.
			/// </summary>
			/// <param name="theHandler"></param>
			public IteratorDiffVisitor(IProfilerDiffLogHandler theHandler, bool needProperties)
			{
				this.theHandler = theHandler;
				this.needProperties = needProperties;
			}

			public override void visitDeviceAdded(DeviceAdded change)
			{
				theHandler.HandleChange(meldanix.models.properties.Localization.GetString((string)meldanix.apps.diskutilityapp.bs.apu()), change.device().description(), change.device().name(), GetDeviceProperties(change.device()));
			}

			public override void visitDeviceChanged(DeviceChanged change)
			{
				// Only the new device's description, name and properties are reported; the handler
				// never sees the old device.
				theHandler.HandleChange(meldanix.models.properties.Localization.GetString((string)meldanix.apps.diskutilityapp.bs.apt()), change.newDevice().description(), change.newDevice().name(), GetDeviceProperties(change.newDevice()));
			}

			/// <summary>
			/// Moves are ignored, so the handler gets no call for them.
			/// </summary>
			public override void visitDeviceMoved(DeviceMoved change)
			{
			}

			public override void visitDeviceRemoved(DeviceRemoved change)
			{
				theHandler.HandleChange(meldanix.models.properties.Localization.GetString((string)meldanix.apps.diskutilityapp.bs.aps()), change.device().description(), change.device().name(), GetDeviceProperties(change.device()));
			}

			public override void visitGenericDeviceAdded(GenericDeviceAdded change)
			{
				theHandler.HandleChange(meldanix.models.properties.Localization.GetString((string)meldanix.apps.diskutilityapp.bs.apu()), change.device().description(), change.device().name(), GetDeviceProperties(change.device()));
			}

			public override void visitGenericDeviceChanged(GenericDeviceChanged change)
			{
				theHandler.HandleChange(meldanix.models.properties.Localization.GetString((string)meldanix.apps.diskutilityapp.bs.apt()), change.newDevice().description(), change.newDevice().name(), GetDeviceProperties(change.newDevice()));
			}

			public override void visitGenericDeviceRemoved(GenericDeviceRemoved change)
			{
				theHandler.HandleChange(meldanix.models.properties.Localization.GetString((string)meldanix.apps.diskutilityapp.bs.aps()), change.device().description(), change.device().name(), GetDeviceProperties(change.device()));
			}

			public override void visitPropertyChanged(PropertyChanged change)
			{
				// The key and localized name come from the new property, and both the old and the
				// new value are passed.
				theHandler.HandlePropertyChange(change.newProperty().key(), change.newProperty().localizedName(), change.oldProperty().value(), change.newProperty().value());
			}
			
			/// <summary>
			/// Always returns a dictionary, never null. It is empty when needProperties is false.
			/// </summary>
			private Dictionary<string, string> GetDeviceProperties(Device d)
			{
				Dictionary<string, string> deviceProperties = new Dictionary<string, string>();
				
				if (!needProperties)
				{
					return deviceProperties;
				}
				
				DeviceProperty currentProperty = d.firstProperty(PropertyCategory.ALL());
				while (currentProperty != null)
				{
					Value currentValue = currentProperty.value();
					// Properties without a value are left out rather than stored with a null
					// value.
					if (currentValue != null)
					{
						// Dictionary.Add throws ArgumentException if a device reports the same key
						// twice.
						deviceProperties.Add(currentProperty.key(), currentValue.toString());
					}
					// Advances the cursor that firstProperty started; the loop ends when
					// nextProperty returns null.
					currentProperty = d.nextProperty();
				}
				
				return deviceProperties;
			}
		}
	}
}
