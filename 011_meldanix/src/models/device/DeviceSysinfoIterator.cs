using System.Collections.Generic;
using asapi;
using log4net;

namespace meldanix.models.device {
	
	
	
	// used for iterating through a device using device properties model
	class DeviceSysinfoIterator {
		private static ILog LOG = LogManager.GetLogger( typeof(DeviceSysinfoIterator) );
		
		private asapi.Device device;
		private bool filterProperties;
		private IDeviceSysinfoHandler handler;	// place to send properties and values as we traverse the device tree
		private bool iterateSubDevices = true;
        // keep an ordered sorted dictionary of hardware and os properties
        SortedDictionary<int, DeviceProperty> orderedProperties = new SortedDictionary<int, DeviceProperty>();
		
		public DeviceSysinfoIterator( Device device, IDeviceSysinfoHandler handler, bool filterProperties, bool iterateSubDevices ) {
			this.device = device;
			this.filterProperties = filterProperties;
			this.iterateSubDevices = iterateSubDevices;
			this.handler = handler;
		}
		
		
		public void Start() {
			DevicePropFilterHelper propFilter = new DevicePropFilterHelper( device );
			IterateDevice( device, propFilter, true );
		}
		
		
		/// <summary>
		/// Iterates through a device, notifying a handler interface
		/// </summary>
		/// <param name="device">The device to iterate</param>
		void IterateDevice( Device device, DevicePropFilterHelper propertyFilter, bool topLevel ) {
			handler.OnDevice( device.name(), device.guid(), device.deviceType().iconName() );

			// iterate the properties
			for ( uint i = 0 ; i < device.topPropertyCount() ; i++ ) {
				DeviceProperty prop = device.topProperty( i );
				IteratePropertyTree( prop, propertyFilter );
			}

			// filtered mode sends this device's collected properties in rank order
			foreach ( DeviceProperty prop in orderedProperties.Values ) {
				handler.OnProperty( prop.localizedName(), prop.value().toString() );
				handler.OnExitProperty();
			}
			orderedProperties.Clear();

			// iterate the sub devices, each with the filter nested under its parent's
			if ( iterateSubDevices ) {
				for ( Device child = device.firstChild() ; child != null ; child = device.nextChild() )
					IterateDevice( child, propertyFilter.SubDevicePropFilterHelper( child ), false );
			}

			handler.OnExitDevice();
		}
		
		void IteratePropertyTree( DeviceProperty devProperty, DevicePropFilterHelper propertyFilter ) {
            // Internal properties are skipped together with their whole child subtree.
            if (devProperty.category().isCapable(PropertyCategory.Internal()))
                return;

            // Filtered mode keeps only properties the filter marks for display; unfiltered mode
            // also keeps any property the filter has no entry for.
            bool propDisplayed =
                (filterProperties && propertyFilter.DisplayProperty(devProperty.key())) ||
                (!filterProperties && (!propertyFilter.PropertyExists(devProperty.key()) || propertyFilter.DisplayProperty(devProperty.key())));

            if (propDisplayed)
            {
                if (filterProperties)
                {
                    // The filter rank is the sort key, so two properties with the same rank
                    // collide; the first one found is kept and later ones are only logged.
                    if (!orderedProperties.ContainsKey(propertyFilter.PropertyRank(devProperty.key())))
                    {
                        orderedProperties.Add(propertyFilter.PropertyRank(devProperty.key()), devProperty);
                    }
                    else
                    {
                        LOG.Warn("Duplicated entries for key:" + devProperty.key());
                    }
                }
                else
                {
                    // Only unfiltered mode reports to the handler during the walk; filtered mode
                    // collects into orderedProperties, which IterateDevice then sends.
                    handler.OnProperty(devProperty.localizedName(), devProperty.value().toString());
                }
            }
			
			// iterate child properties, if any
			for (uint i = 0 ; i < devProperty.childPropertyCount() ; i++) {
				DeviceProperty child = devProperty.childProperty( (int)i );
				IteratePropertyTree( child, propertyFilter );
			}
			
			// done w/ this property
			if (propDisplayed && ! filterProperties) {
				handler.OnExitProperty();
			}
		}
        
	}
}
