/*
 * Serves a scriptlet's script code: it answers device, registry, localization and alert queries,
 * reads and writes attributes, changes pages and scriptlets, runs scripts, and queues JavaScript
 * for the page to collect. All instances share one static device list guarded by allDeviceMutex_;
 * it is filled on first use and reset by ClearDeviceCache. Each device query registers property or
 * device observers on the owning scriptlet, and when a value changes or is removed those observers
 * call RequireCheckRerun. JavaScript built here goes into javaScriptToExecute_, which the page
 * drains through GetJavaScriptToExecute.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text;
using log4net;
using asapi;
using meldanix.helpers.externalinterfaces;
using meldanix.models.scriptlet;
using meldanix.models.scriptlet.loader;
using meldanix.models.scriptlet.observers;
using meldanix.models.scriptlet.observers.detail;

namespace meldanix.models.scriptlet
{
	/// <summary>
	/// A page or runner is expected to create one controller per scriptlet; the two-argument
	/// constructor also attaches a displayer, which the navigation and style methods need.
	/// </summary>
	public class ScriptletController
	{
		#region private Members

		/// <summary>
		/// Deferred observer registration: getDeviceProperties gathers these per device and runs
		/// them only if the device supplies every required property.
		/// </summary>
		private delegate void CommitObserversEvent();

		/// <summary>
		/// Read once when the class initializes, so a command-line change after startup is not
		/// seen.
		/// </summary>
		private static bool qaMode_ = GetQAModeSetting();

		private static Meldanix.DataStore.ScriptletDataStore dataStore_ = new Meldanix.DataStore.ScriptletDataStore();

		private Scriptlet scriptlet_;
		private string runningScriptlet_;
		/// <summary>
		/// Created lazily by InitializeAddDeviceObserver, once per controller, and only for
		/// scriptlets that are shown.
		/// </summary>
		private AddDeviceObserver addDeviceObserver_ = null;
		private EngineAlertObserver engineAlertObserver_ = null;
		private delegate string GetAttributeDelegate();
		/// <summary>
		/// Attribute names that are computed on demand; getAttribute checks this table before the
		/// stored values.
		/// </summary>
		private Dictionary<string, GetAttributeDelegate> externallyAccessibleAttributes_;

		private ScriptletDisplayer view_;
		private string regionName_ = null;

		private static object allDeviceMutex_ = new object();
		/// <summary>
		/// Combined cache of sys-info, working and non-working hardware devices; null means it must
		/// be rebuilt on next access.
		/// </summary>
		private static List<Device> allDevices_ = null;

		/// <summary>
		/// Replaced by the view's own queue when the View setter receives a view that exposes one.
		/// </summary>
		private JavaScriptQueueInterface javaScriptToExecute_ = new JavaScriptQueue();
		/// <summary>
		/// Held after RunScript so that AbortScript, or clearing the view, can stop the running
		/// script.
		/// </summary>
		private meldanix.models.scriptlet.scripts.RunPermission scriptRunningPermission_ = null;


		#endregion

		#region Constructors

		public ScriptletController(Scriptlet script)
		{
			externallyAccessibleAttributes_ = CreateGetAttributeFunctions();
			scriptlet_ = script;
		}

		public ScriptletController( ScriptletDisplayer view, ViewableScriptlet script )
			: this( script.Scriptlet )
		{
			view_ = view;
		}

		#endregion

		#region TaskAPI

		/// <summary>
		/// This method returns the registry values for the given key
		/// </summary>
		/// <param name="key"> Empty string value must be sent to retrieve root key </param>
		/// <returns>string representation for all values</returns>
		public static string registryKey( string key, string value )
		{
		  // The key and value are passed straight to the shared registry reader.
		  meldanix.helpers.externalinterfaces.RegistryReaderInterface Reader = external.RegistryReaderStorage.Get;
		  return Reader.GetString( key, value );
		}

		public static bool hasShortcutMenuItem(string regex)
		{
			// The argument has the form "folder/name" or just "name". "Tools/Editor" looks up the
			// link Editor in folder Tools, while "Editor" or "Editor/" looks it up with an empty
			// folder. Any segments after the second are ignored.
			string[] parse = regex.Split('/');
			StartMenuLink link;
			if (parse.Length == 1 || parse[1].Length == 0)
			{
				link = actions.ActionFactoryManager.Get.CreateRunStartMenuLink("", parse[0])
					as StartMenuLink;
				return link.HasLink;
			}
			link = actions.ActionFactoryManager.Get.CreateRunStartMenuLink(parse[0], parse[1]) as
				StartMenuLink;
			return link.HasLink;
		}

		public static string GetLocalizedString( string key )
		{
			return external.LocalizationStorage.Get.GetAlternateString( "Resources/scriptlets.p5p", key );
		}

		public static string GetResourceString(string resourceName, string key)
		{
			return external.LocalizationStorage.Get.GetAlternateString(resourceName, key);
		}

		// Retrieving environment variable value
		public static string GetEnvironmentVariable(string key)
		{
			// A missing variable comes back as an empty string rather than null, so script code
			// never sees null.
			string value = Environment.GetEnvironmentVariable(key) ?? "";
			return value;
		}

		/// <summary>
		/// Returns the value of one property from the first device that has every listed
		/// capability, or that device's name for "{DeviceName}". Observers are registered so that a
		/// later change or removal reruns the checks. If no matching device has the property, it
		/// returns "" unless wfup is Yes.
		/// </summary>
		public string GetFirstDeviceProperty( string capabilities, string property, WaitForUnavailableProperties wfup )
		{
			lock( allDeviceMutex_ )
			{
				InitializeDeviceInfrastructure();

				// "A|B" and "A,B" both mean that the device must have both capabilities.
				List<DeviceCapability> capList = ParseDeviceCapabilities( capabilities );
				List<Device> devicesFeatureMissingProperty = new List<Device>();

				foreach( Device d in allDevices_ )
				{
					if( DoesDeviceMeetCapabilities( d, capList ) )
					{
						if( property == "{DeviceName}" )
							return d.name();

						DeviceProperty prop = d.property( property );
						if( prop != null )
						{
							// The observers report to the owning scriptlet, which can be a
							// different loaded scriptlet than scriptlet_ when "internal:Name" is
							// set.
							Scriptlet currentScriptlet = GetOwningScriptlet();
							PropertyChangedDelegate changed =
								delegate( Device device2, DeviceProperty newProp )
								{
									currentScriptlet.UnregisterObservers();
									currentScriptlet.RequireCheckRerun();
								};

							PropertyRemovedDelegate removed =
								delegate( Device device2, DeviceProperty prop2 )
								{
									currentScriptlet.UnregisterObservers();
									currentScriptlet.RequireCheckRerun();
								};

							observers.PropertyObserver newPropObserver =
									new observers.PropertyObserver( d, prop, changed, removed );
							currentScriptlet.RegisterPropertyObserver( prop, newPropObserver );
							currentScriptlet.RegisterDeviceObserver( d );

							Value val = prop.value();
							return val.toString();
						}
						devicesFeatureMissingProperty.Add( d );
					}
				}

				// When waiting is requested, a missing-property observer is set up for the first
				// matching device without the property, and then the method throws. The script's
				// current evaluation ends, and the scriptlet reruns its check once the property
				// appears.
				if( wfup == WaitForUnavailableProperties.Yes )
				{
					foreach( Device device in devicesFeatureMissingProperty )
					{
						Scriptlet currentScriptlet = GetOwningScriptlet();
						// The factory delegate builds the observer. On completion, the observer
						// clears itself and the scriptlet's other observers before asking for a
						// rerun.
						scriptlet_.RegisterMissingPropertyObserver( device, property, delegate()
							{
								MissingPropertyObserver missingObserver = new MissingPropertyObserver( device );
								missingObserver.AddDelegate( delegate( Device dDevice, DeviceProperty dNewProperty )
									{
										currentScriptlet.MissingPropertyObserverCompleted( missingObserver );
										currentScriptlet.UnregisterObservers();
										currentScriptlet.RequireCheckRerun();
									} );
								currentScriptlet.RegisterDeviceObserver( device );

								return missingObserver;
							} );
						throw new PropertyNotYetAvailableException();
					}
				}

				return "";
			}
		}

		/// <summary>
		/// Returns the requested properties of the index-th matching device, counting from zero, as
		/// an evalable JavaScript list. Only devices that have all required properties are counted.
		/// A missing optional property becomes null in the list. If too few devices match, the
		/// result is "".
		/// </summary>
		public string getDeviceProperties( string capabilities, uint index, string properties, string optionalPropertyStr )
		{
			lock( allDeviceMutex_ )
			{
				InitializeDeviceInfrastructure();

				List<DeviceCapability> capList = ParseDeviceCapabilities( capabilities );
				string[] propArray = ParsePropertyList( properties );
				string[] optionalArray = ParsePropertyList( optionalPropertyStr );

				foreach( Device d in allDevices_ )
				{
					if( DoesDeviceMeetCapabilities( d, capList ) )
					{
						List<CommitObserversEvent> events = new List<CommitObserversEvent>();
						List<string> propertyValues = new List<string>();
						// A required property that is missing stops this loop early. The value
						// count then falls short of the expected total, and the device is skipped
						// without any of its observers being registered.
						foreach( string prop in propArray )
						{
							if( prop == "{DeviceName}" )
							{
								propertyValues.Add( d.name() );
								continue;
							}

							DeviceProperty deviceProp = d.property( prop );
							if( deviceProp != null )
							{
								events.Add( CreatePropertyChangeCommit( capList, d, deviceProp ) );
								propertyValues.Add( deviceProp.value().toString() );
								continue;
							}

							break;
						}
						foreach( string optionalProp in optionalArray )
						{
							DeviceProperty deviceOptional = d.property( optionalProp );
							if( deviceOptional != null )
							{
								events.Add( CreatePropertyChangeCommit( capList, d, deviceOptional ) );
								propertyValues.Add( deviceOptional.value().toString() );
							}
							else
							{
								events.Add( CreatePropertyAdditionCommit( capList, d, optionalProp ) );
								propertyValues.Add( null );
							}
						}

						// Example: properties "A,B" and optional "C". A device with A and C but no
						// B yields two values instead of three, so it is neither counted nor
						// observed.
						if( propertyValues.Count == propArray.Length + optionalArray.Length )
						{
							// Observers are committed for every fully matching device passed over,
							// not only the one returned, so a change to an earlier device also
							// triggers a rerun.
							foreach( CommitObserversEvent evt in events )
								evt();
							if( index == 0 )
								return UtilityFunctions.EvalableJavaScriptString( propertyValues );
							--index;
						}
					}
				}
				return "";
			}
		}

		/// <summary>
		/// Asks the system to refresh one property on the single device that has the capabilities
		/// and matches the required property values. Observers are registered first, so the
		/// refreshed value triggers a check rerun.
		/// </summary>
		public void TriggerDevicePropertyQuery( string capabilities, string property,
												string requiredProperties, string requiredValues )
		{
			lock( allDeviceMutex_ )
			{
				InitializeDeviceInfrastructure();

				List<DeviceCapability> capList = ParseDeviceCapabilities( capabilities );
				// An empty name gives zero entries and a list gives several; both cases are
				// rejected.
				if( ParsePropertyList( property ).Length != 1 )
					throw new ApplicationException(
						"TriggerDevicePropertyQuery can only act on one property at a time. "
						+ property + " is invalid.");
				List<Pair<string,string>> reqList = ParsePropertyRequirements( requiredProperties,
																			   requiredValues );

				// Ensure only one device is found. If more than one is found, we have a problem
				// because we cannot control how asapi is going to resample.
				Device foundDevice = null;
				foreach( Device d in allDevices_ )
				{
					if( DoesDeviceMeetCapabilities( d, capList ) )
					{
						if( DoesDeviceMeetRequirementsList( d, reqList ) )
						{
							if( foundDevice == null )
								foundDevice = d;
							else
								throw new ArgumentException(
									"TriggerDevicePropertyQuery found duplicate devices. Only one"
									+ " device can be triggered at a time." );
						}
					}
				}

				if( foundDevice != null )
				{
					DeviceProperty deviceProp = foundDevice.property( property );
					if( deviceProp != null )
						CreatePropertyChangeCommit( capList, foundDevice, deviceProp )();
					else
						CreatePropertyAdditionCommit( capList, foundDevice, property )();

					// Called only after the observers exist, so a fast refresh result is not
					// missed.
					asapicsharp.requestSystemInformationRefresh( foundDevice, property );
				}
			}
		}

		/// <summary>
		/// Returns an evalable javascript object with the lastRun, result values for the
		/// hardware scan.
		/// </summary>
		/// <returns></returns>
		public string getLastHardwareCheckInfo()
		{
			// Must be called on the main UI thread, where the event store is read.
			external.MainControllerStorage.Get.AssertIsMainUIThread();

			StringBuilder sb = new StringBuilder();
			sb.Append( "new Object({ " );
			ScriptLog log = external.EventDataStoreStorage.Get.GetMostRecentHardwareScan();
			if( log != null )
			{

				// The stored time is in GMT and is shown in local time. Its text is the
				// unlocalized date format, so script code can parse it.
				DateTime time = helpers.externalinterfaces.DateTimeUtilities.ConvertGmtToLocalTime( log.timeStamp() );
				string dateString = helpers.externalinterfaces.DateTimeUtilities.ToUnlocalizedDateTime( time );
				sb.Append( "lastRun: '" );
				sb.Append( dateString );
				sb.Append( "', hasLastRun: true, " );
				sb.Append( "result: '" );
				sb.Append( log.result().toString() );
				sb.Append( "'" );
			}
			else
				sb.Append( "hasLastRun: false" );
			sb.Append( "})" );
			log_.Debug(  "getLastHardwareCheck for " + this.Scriptlet.Name + " returned " + sb.ToString() );
			Scriptlet currentScriptlet = GetOwningScriptlet();
			// Each call adds one more observer, and any script that finishes then reruns the
			// owning scriptlet's checks, so the shown result stays current.
			ScriptFinishedObserver.AddObserver( delegate( Script s )
				{
					currentScriptlet.RequireCheckRerun();
				} );
			return sb.ToString();
		}

		/// <summary>
		/// Wraps observer registration in a delegate so the caller can decide later whether to
		/// commit it. The observers are registered on scriptlet_ itself, not on the owning
		/// scriptlet.
		/// </summary>
		private CommitObserversEvent CreatePropertyChangeCommit( List<DeviceCapability> capabilities,
															 Device device,
															 DeviceProperty deviceProperty )
		{
			return delegate()
			{
				PropertyChangedDelegate changed =
					delegate( Device device2, DeviceProperty newProp )
					{
						scriptlet_.UnregisterObservers();
						scriptlet_.RequireCheckRerun();
					};

				PropertyRemovedDelegate removed =
					delegate( Device device2, DeviceProperty prop2 )
					{
						scriptlet_.UnregisterObservers();
						scriptlet_.RequireCheckRerun();
					};

				observers.PropertyObserver newPropObserver = new observers.PropertyObserver( device, deviceProperty, changed, removed );
				scriptlet_.RegisterPropertyObserver( deviceProperty, newPropObserver );
				scriptlet_.RegisterDeviceObserver( device );
			};
		}

		/// <summary>
		/// The deferred counterpart for a property the device lacks. When the property appears, the
		/// scriptlet's observers are cleared and its checks rerun.
		/// </summary>
		private CommitObserversEvent CreatePropertyAdditionCommit( List<DeviceCapability> capabilities,
																 Device device,
																 string propertyKey )
		{
			return delegate()
			{
				scriptlet_.RegisterMissingPropertyObserver( device, propertyKey, delegate()
					{
						MissingPropertyObserver missingObserver = new MissingPropertyObserver( device );
						missingObserver.AddDelegate( delegate( Device dDevice,
														DeviceProperty dNewProperty )
						{
							scriptlet_.UnregisterObservers();
							scriptlet_.RequireCheckRerun();
						} );

						return missingObserver;
					} );
			};
		}

		private List<DeviceCapability> ParseDeviceCapabilities( string capabilities )
		{
			// Each entry is trimmed before lookup, so "System, Disk" works. Property lists are not
			// trimmed.
			string[] capVec = capabilities.Split( '|', ',' );
			List<DeviceCapability> capList = new List<DeviceCapability>();
			foreach( string c in capVec )
			{
				capList.Add( DeviceCapability.getConstantByString( c.Trim(), false ) );
			}
			return capList;
		}

		private string[] ParsePropertyList( string properties )
		{
			// Null or empty input gives an empty array, so optional property arguments may be left
			// out.
			if( properties != null && properties.Length > 0 )
				return properties.Split( ',', '|' );
			return new string[ 0 ];
		}

		/// <summary>
		/// Pairs names with expected values by position. For example, "Vendor,Model" with "X,Y"
		/// requires Vendor to be X and Model to be Y. Lists of unequal length throw.
		/// </summary>
		private List<Pair<string, string>> ParsePropertyRequirements( string properties, string values )
		{
			string[] rProps = ParsePropertyList( properties );
			string[] rValues = ParsePropertyList( values );

			if( rProps.Length != rValues.Length )
				throw new ApplicationException( "Could not parse required properties and required values. The lists have different lengths: "
												+ properties + " & " + values );

			List<Pair<string, string>> requiredList = new List<Pair<string, string>>();
			for( int i = 0; i < rProps.Length; ++i )
			{
				requiredList.Add( new Pair<string, string>( rProps[i], rValues[i] ) );
			}
			return requiredList;
		}

		/// <summary>
		/// An empty capability list matches every device.
		/// </summary>
		private bool DoesDeviceMeetCapabilities( Device device, List<DeviceCapability> capabilities )
		{
			foreach( DeviceCapability capability in capabilities )
			{
				if( !device.capabilities().isCapable( capability ) )
					return false;
			}
			return true;
		}

		private bool DoesDeviceMeetRequirementsList( Device device,
													 List<Pair<string, string>> requirements )
		{
			foreach( Pair<string, string> requirement in requirements )
			{
				DeviceProperty prop = device.property( requirement.first );
				if( prop == null )
					return false;
				// The value is compared by its string form with an exact, case-sensitive match.
				if( prop.value().toString() != requirement.second )
					return false;
			}
			return true;
		}

		/// <summary>
		/// Every caller holds allDeviceMutex_ while this runs, so the cache is not rebuilt while
		/// another thread is reading it.
		/// </summary>
		private void InitializeDeviceInfrastructure()
		{
			InitializeAllDeviceCollection();
			InitializeAddDeviceObserver();
		}

		private void InitializeAllDeviceCollection()
		{
			// Built only when empty. After ClearDeviceCache, the next query enumerates the devices
			// again through the enumeration manager.
			if( allDevices_ == null )
			{
				allDevices_ = new List<Device>();
				List<Device> sysInfo =
					external.EnumerationManagerStorage.Get.GetSysInfoDevices();
				foreach( Device d in sysInfo )
				{
					allDevices_.Add( d );
				}
				List<Device> functional =
					external.EnumerationManagerStorage.Get.GetHardwareDevices();
				foreach( Device d in functional )
				{
					allDevices_.Add( d );
				}
				List<Device> nonfunctional =
					external.EnumerationManagerStorage.Get.GetNonFunctionalHardwareDevices();
				foreach( Device d in nonfunctional )
				{
					allDevices_.Add( d );
				}
			}
		}

		private void InitializeAddDeviceObserver()
		{
			// Hidden scriptlets, and styles without a name, do not watch for device arrival or
			// removal.
			if( scriptlet_.Style.Name != null && scriptlet_.Style != DisplayStyle.Invisible )
			{
				// The caller already holds this lock; Monitor locks are reentrant, so the nested
				// lock does not block the same thread.
				lock( allDeviceMutex_ )
				{
					if( addDeviceObserver_ == null )
					{
						AddDeviceObserver.DeviceAddedDelegate added =
							delegate( Device newDevice )
							{
								// The device cache is cleared on the main controller's
								// asynchronous queue, not on the thread that reports the new
								// device.
								external.MainControllerStorage.Get
									.QueueAsynchronousProcess( delegate()
									{
										ClearDeviceCache();
										scriptlet_.RequireCheckRerun();
									} );
							};

						AddDeviceObserver.DeviceRemovedDelegate removePreHook =
							delegate( Device almostRemoved )
							{
								// The dynamic code queue is paused before a device goes away and
								// resumed only after the cache has been dropped, so queued code
								// does not run against a removed device.
								views.DynamicCodeRunnerStorage.Get.PauseQueue();
							};

						AddDeviceObserver.DeviceRemovedDelegate removePostHook =
							delegate( Device removedDevice )
							{
								ClearDeviceCache();
								views.DynamicCodeRunnerStorage.Get.UnpauseQueue();
								external.MainControllerStorage.Get
									.QueueAsynchronousProcess( delegate()
									{
										scriptlet_.RequireCheckRerun();
									} );
							};

						addDeviceObserver_ = new AddDeviceObserver( added,
																	removePreHook,
																	removePostHook );
					}
				}
			}
		}

		/// <summary>
		/// Drops the shared list for all controllers and asks the enumeration manager to reload its
		/// own cached devices.
		/// </summary>
		public static void ClearDeviceCache()
		{
			lock( allDeviceMutex_ )
			{
				allDevices_ = null;
			}
			external.EnumerationManagerStorage.Get.ReloadCachedDevices();
		}

		public string getAttribute( string name )
		{
			GetAttributeDelegate getAttribute = null;
			// The table is locked during lookup, but the delegate runs outside the lock because
			// some entries build large strings or create observers.
			lock( externallyAccessibleAttributes_ )
			{
				externallyAccessibleAttributes_.TryGetValue( name, out getAttribute );
			}

			if( getAttribute != null )
				return getAttribute();
			// Names not in the table fall back to the scriptlet's stored values and then to the
			// region state.
			return GetInternalAttribute( name );
		}

		private string GetInternalAttribute( string name )
		{
			// An empty stored value is treated the same as a missing one and falls through to the
			// region state.
			string value = scriptlet_.Value( name );
			if( value != null && value != "" )
				return value;

			if( RegionName != null )
			{
				scriptlet.controller.state.Collection collection = scriptlet.controller.state.Instance;
				string regionAttribute = collection.Get( RegionName, name );
				if( regionAttribute != "" )
					return regionAttribute;
			}
			return "";
		}

		public void setAttribute( string name, string value )
		{
			// In the Solution region, values go to the shared state collection, which is saved on
			// every write. Otherwise they go to the scriptlet. getAttribute still prefers a
			// non-empty scriptlet value over the region value.
			if( RegionName != null )
			{
				scriptlet.controller.state.Collection collection = scriptlet.controller.state.Instance;
				collection.Set( RegionName, name, value );
				collection.Save();
			}
			else
				scriptlet_.setValue( name, value );
		}

		private Dictionary<string, GetAttributeDelegate> CreateGetAttributeFunctions()
		{
			// "internet-enabled" and "restart-required" are lower-cased to "true"/"false" for
			// JavaScript, while "qa-mode" keeps .NET's "True"/"False".
			return new Dictionary<string, GetAttributeDelegate>
			{
				{ "disabled-device-alerts", () => { return GetEngineAlertsAsJavaScript(); } },
				{ "failed-check-count", () => { return scriptlet_.GetTotalFailedCheckResultCount().ToString(); } },
				{ "ignored-failed-check-count", () => { return scriptlet_.GetIgnoredFailedCheckResultCount().ToString(); } },
				{ "library-code", () => { return scriptlet_.getJavaScriptLibraryCode(); } },
				{ "name", () => { return scriptlet_.Name; } },
				{ "status", () => { return scriptlet_.Status.ToString(); } },
				{ "style", () => { if( view_ != null ) return view_.GetStyleName(scriptlet_.Name); else return ""; } },
				{ "internet-enabled", () => { return IsInternetEnabled().ToString().ToLower(); } },
				{ "qa-mode", () => { return IsInQAMode().ToString(); } },
				{ "language", () => { return external.LocalizationStorage.Get.GetLanguage(); } },
				{ "restart-required", () => { return controller.ApplicationStatus.Instance.RestartEnabled.ToString().ToLower(); } }
			};
		}

		public List<IAlert> GetDisabledDeviceAlerts()
		{
			List<IAlert> disabledIAlerts = new List<IAlert>();

			List<IAlert> engineIAlerts = external.AlertsCacheStorage.Get.EngineAlerts;
			foreach (IAlert iAlert in engineIAlerts )
			{
				// Only driver-issue and hardware-issue alerts from the engine alert cache are
				// kept.
				if ( iAlert.Alert.type().operatorEquals(asapi.AlertType.DRIVER_ISSUE())
					|| iAlert.Alert.type().operatorEquals(asapi.AlertType.HARDWARE_ISSUE()))
				{
					disabledIAlerts.Add(iAlert);
				}
			}
			return disabledIAlerts;
		}

		/// <summary>
		/// Builds a JavaScript array literal of the disabled-device alerts. Each entry has an
		/// escaped title, its zero-based position, and the text of the first device-property-page
		/// tip as actionName, if there is one.
		/// </summary>
		private string GetEngineAlertsAsJavaScript()
		{
			List<IAlert> disabledIAlerts = GetDisabledDeviceAlerts();

			System.Text.StringBuilder str = new System.Text.StringBuilder("[");

			int index = 0;
			foreach( IAlert iAlert in disabledIAlerts )
			{
				if( index != 0 )
					str.Append( "," );

				str.Append("{ title:'");
				// Backslashes are doubled before "\n" and "\'" are inserted, so the added escapes
				// are not doubled again. A title of "It's" becomes "It\'s".
				str.Append( iAlert.Title.Replace( "\r", "" ).Replace( @"\", @"\\" ).Replace( "\n", @"\n").Replace( "'", "\\'"));
				str.Append("', index: ");
				str.Append(index.ToString());

				System.Collections.Generic.List<Tip> tips = iAlert.Tips;
				foreach (Tip tip in tips)
				{
					if ( tip.type().operatorEquals( asapi.TipType.DEV_PROP_PAGE_LAUNCHER_TIP() ) )
					{
						str.Append(", actionName: '");
						str.Append(tip.text());
						str.Append("' ");
						break;
					}
				}
				str.Append("}");
				++index;
			}
			str.Append("]");

			Scriptlet currentScriptlet = GetOwningScriptlet();
			// One observer per controller. When engine alerts change, the alert cache is reset and
			// the owning scriptlet's checks rerun.
			if( engineAlertObserver_ == null )
			{
				engineAlertObserver_ = new EngineAlertObserver( delegate()
					{
						external.AlertsCacheStorage.Get.Reset();
						currentScriptlet.RequireCheckRerun();
					} );
			}

			return str.ToString();
		}

		private static bool IsInternetEnabled()
		{
			return external.CustomizationManagerStorage.Get.CanUseInternet;
		}

		private static bool IsInQAMode()
		{
			return qaMode_;
		}

		private static bool GetQAModeSetting()
		{
			return external.MainControllerStorage.Get.GetCommandLineOptionFromString( "qamode" );
		}

		public string RegionName
		{
			get { return regionName_; }
		}

		public void SetRegionName( String name )
		{
			// Only the Solution style name selects a region; any other name, including null,
			// clears it.
			if( name == DisplayStyle.Solution.Name )
				regionName_ = DisplayStyle.Solution.Name;
			else
				regionName_ = null;
		}

		public void ChangeDisplayStyle( string newStyle )
		{
			view_.SetStyleName( scriptlet_.Name, newStyle );
			RedisplayScriptlet();
		}

		public bool IsStyleAvailable( string styleName, string statusCode )
		{
			DisplayStyle style = DisplayStyle.Lookup( styleName );
			if( statusCode != null && statusCode.Length > 0 )
			{
				// The status code name is matched case-insensitively. A name that is not in
				// ActionItemStatusCode makes Enum.Parse throw.
				meldanix.helpers.externalinterfaces.ActionItemStatusCode code = ( ActionItemStatusCode )Enum.Parse( typeof( ActionItemStatusCode ), statusCode, true );
				return scriptlet_.IsStyleAvailable( style, code );
			}
			else
				return scriptlet_.IsStyleAvailable( style );
		}

		/// <summary>
		/// The scriplet that you construct this ScriptletController with.
		/// </summary>
		public Scriptlet Scriptlet
		{
			get { return scriptlet_; }
			set { scriptlet_ = value; }
		}

		public static string GetTempUrlToResource(string resourceName)
		{
			 return UtilityFunctions.ConvertResourceNameToFileUrl(resourceName);
		}

		/// <summary>
		/// Needs a view; it is used after a style change so the scriptlet is redrawn in its new
		/// style.
		/// </summary>
		private void RedisplayScriptlet()
		{
			ViewableScriptlet vs = ViewableScriptlet.CompleteScriptletConversion( scriptlet_ );
			view_.DisplayScriptlet( vs );
		}

		public ScriptletDisplayer View
		{
			get { return view_; }
			set
			{
				// Detaching the view while a script permission is held aborts the script, because
				// its output has nowhere to go.
				if( view_ != null && value == null && scriptRunningPermission_ != null )
				{
					scriptRunningPermission_.AbortScript();
				}
				view_ = value;
				if( view_ != null )
				{
					JavaScriptQueueInterface jsqi = view_.JavaScriptQueue;
					// A view without a queue leaves the previous queue in place, so JavaScript
					// that is already queued is kept.
					if( jsqi != null )
						javaScriptToExecute_ = jsqi;
				}
			}
		}

		public void SetCurrentlyRunningScriptlet( string uuid )
		{
			runningScriptlet_ = uuid;
		}

		private Scriptlet GetOwningScriptlet()
		{
			Scriptlet currentScriptlet = scriptlet_;
			string scriptletName = currentScriptlet.Value( "internal:Name" );
			// With "internal:Name" set, the loaded scriptlet of that name is returned, or this
			// controller's own scriptlet if it is not loaded.
			if( scriptletName != null )
				currentScriptlet = ScriptletLoader.Instance.GetLoadedScriptlet( scriptletName ) ?? scriptlet_;
			return currentScriptlet;
		}

		public string runProgram( string name, string args )
		{
			// Passes this controller to the runner so that results can come back through it.
			return meldanix.models.scriptlet.actions.ProgramRunner.RunProgram( name, args, this );
		}

		public void ReportUacModificationComplete( bool completedSuccessfully )
		{
			// The callback is called only if the page defines it.
			if( completedSuccessfully )
				AddJavaScript( "if( meldanix.callback.OnModifyUac != null ) meldanix.callback.OnModifyUac(true);" );
			else
				AddJavaScript( "if( meldanix.callback.OnModifyUac != null ) meldanix.callback.OnModifyUac(false);" );
		}

		public void RunEvritraWarrantyUpdate()
		{
			// Runs the warranty update action once for each device with the System capability.
			lock( allDeviceMutex_ )
			{
				InitializeDeviceInfrastructure();

				List<DeviceCapability> capList = ParseDeviceCapabilities( "System" );
				foreach( Device d in allDevices_ )
				{
					if( DoesDeviceMeetCapabilities( d, capList ) )
					{
						actions.ActionFactoryManager.Get.ExecuteAction( actions.ActionFactoryManager.Get.CreateUpdateEvritraWarrantyInfoAction( d ) );
					}
				}
			}
		}

		public void changePage( string pageName )
		{
			// Both '/' and '\' separate the parts. "Home" changes the page, and "Home/Sub" also
			// selects a sub-page. Three or more parts are ignored.
			string[] split = pageName.Split( '/', '\\' );
			if( split.Length == 1 )
			{
				actions.PageChanger.ChangePage( split[0] );
			}
			else if( split.Length == 2 )
			{
				actions.PageChanger.ChangePage( split[0], split[1] );
			}
		}

		// Change to a different scriptlet created using innerHTML.  The URL should be given in a very specific way.
		// For example, given a scriptlet A that is innerHTML, the function getAttribute("url") may return the string
		// "scriptlets/example_factory.scp/".  You may append some additional directory to this string to 
		// indicate which scriptlet you actually want to transition to.  In this example, the path
		// "scriptlets/example_factory.scp/change_brightness/change_brightness.scp" transitions to the 
		// change_brightness scriptlet.
		public void changeScriptlet( string url, string args )
		{
			Dictionary<string, string> parsedArgs = UtilityFunctions.ParseScriptletArgs( args );
			// Trailing slashes, spaces and tabs are removed, so "a.scp/" and "a.scp" name the same
			// loaded scriptlet.
			string pairedUrl = url.TrimEnd( '/', ' ', '\t' );
			ScriptletLoader loader = ScriptletLoader.Instance;
			Scriptlet scriptlet = loader.GetLoadedScriptlet( pairedUrl );
			if( scriptlet != null )
			{
				foreach( string name in parsedArgs.Keys )
				{
					// Arguments go to the target's controller before its viewable form is built,
					// so the target displays with them.
					scriptlet.ScriptletController.setAttribute( name, parsedArgs[name] );
				}
				ViewableScriptlet vs = ViewableScriptlet.CompleteScriptletConversion( scriptlet );
				if( vs != null )
					view_.DisplayScriptlet( vs );
			}
		}

		/// <summary>
		/// Looks up the troubleshooter and current node stored in this scriptlet's attributes. It
		/// returns the node that the link leads to, paired with that node's solution scriptlet
		/// name, and throws if either attribute is empty or the troubleshooter is not loaded.
		/// </summary>
		public Pair<string, string> GetScriptletDestinationFromTroubleshooterLink( string destination )
		{
			string troubleshooterName = getAttribute( "troubleshooter-name" );
			string currentNode = getAttribute( "troubleshooter-current-node" );
			if( troubleshooterName != null && troubleshooterName != "" && currentNode != null && currentNode != "" )
			{
				troubleshooter.Troubleshooter troubleshooter = ScriptletLoader.Instance.GetLoadedTroubleshooter( troubleshooterName );
				if( troubleshooter != null )
				{
					string destinationNode = troubleshooter.GetDestinationNode( currentNode, destination );
					string destinationScriptlet = troubleshooter.GetNodeSolution( destinationNode );
					return new Pair<string, string>( destinationNode, destinationScriptlet );
				}
				else
				{
					throw new ApplicationException( "Troubleshooter link executed but the current troubleshooter could not be found." );
				}
			}
			throw new ApplicationException( "Troubleshooter link executed without starting a troubleshooter." );
		}

		public void ChangeScriptletThroughTroubleshooter( string destination, string args )
		{
			Pair<string, string> encodedDestination = GetScriptletDestinationFromTroubleshooterLink( destination );

			Scriptlet scriptlet = ScriptletLoader.Instance.GetLoadedScriptlet( encodedDestination.second );
			// Only a scriptlet that is triggered can be shown; any other destination throws.
			if( scriptlet != null && scriptlet.IsTriggered )
			{
				Dictionary<string, string> parsedArgs = UtilityFunctions.ParseScriptletArgs( args );
				foreach( string name in parsedArgs.Keys )
				{
					scriptlet.ScriptletController.setAttribute( name, parsedArgs[name] );
				}

				ViewableScriptlet vs = ViewableScriptlet.CompleteScriptletConversion( scriptlet );
				if( vs != null )
				{
					view_.DisplayScriptlet( vs );
					// The new current node is saved on the destination scriptlet only after it is
					// displayed, so its next link resolves from that node.
					scriptlet.ScriptletController.setAttribute( "troubleshooter-current-node", encodedDestination.first );
				}
			}
			else
			{
				throw new ApplicationException( "Troubleshooter link is invalid and cannot be executed." );
			}
		}

		public void IgnoreAllOpenIssues()
		{
			// interate through all checks and store metadata for for each failed check.
			foreach( string checkName in scriptlet_.GetCheckNames() )
			{
				if( scriptlet_.getCheckResult( checkName, true ) == CheckResultStatus.Failed )
				{
					SetCheckIgnoredFlag( checkName, "true" );
				}
			}

			// we need to rerun the check to basically determine if they are all passed now (since they are all ignored).
			scriptlet_.RequireStatusRerun();
		}

		public void EnableAllIssues()
		{
			foreach( string checkName in scriptlet_.GetCheckNames() )
			{
				// Only checks marked as ignored are restored; real failures keep their state.
				if( scriptlet_.getCheckResult( checkName, true ) == CheckResultStatus.IgnoredFail )
				{
					SetCheckIgnoredFlag( checkName, "false" );
				}
			}

			scriptlet_.RequireStatusRerun();
		}

		private void SetCheckIgnoredFlag( string checkName, string flag )
		{
			// we need to remove the existing data (if exists), so the data does not change
			// if we somehow ignore a detail twice without calling EnableAllIssues
			string id = DataStoreIds.IsCheckIgnoredId( scriptlet_.Name, checkName );

			if( DataStore.contains( id ) )
			{
				DataStore.remove( id );
			}

			Meldanix.DataStore.ScriptletMetaData data = new Meldanix.DataStore.ScriptletMetaData( Meldanix.DataStore.ScriptletDataType.Message(), flag, id );
			DataStore.appendOrUpdate( data );
		}

		/// <summary>
		/// Recreated if the field has been set to null, so callers always get a store.
		/// </summary>
		private static Meldanix.DataStore.ScriptletDataStore DataStore
		{
			get
			{
				if( dataStore_ == null )
					dataStore_ = new Meldanix.DataStore.ScriptletDataStore();
				return dataStore_;
			}
		}

		public void RestartRequestDelivered()
		{
			scriptlet.loader.ScriptletLoader loader = scriptlet.loader.ScriptletLoader.Instance;
			Category resetSuccess = Category.Solution;

			// The Solution category is reloaded only when it has finished loading. The old list is
			// taken first, so each existing view can be moved to the reloaded scriptlet with the
			// same name.
			if( loader.IsCategoryComplete(resetSuccess) )
			{
				List<ViewableScriptlet> loaded = loader.GetLoadedCategory( resetSuccess );
				// The reload callback does nothing; views are moved from the list taken before the
				// reload.
				loader.ReloadCategory( Category.Solution, delegate( List<ViewableScriptlet> lst ) { } );
				foreach( ViewableScriptlet vs in loaded )
				{
					ScriptletDisplayer view = vs.Scriptlet.ScriptletController.View;
					if( view != null )
					{
						Scriptlet s = loader.GetLoadedScriptlet( vs.Name );
						if( s != null )
							s.ScriptletController.View = view;
					}
				}
			}
			// The application status is told that the restart request was delivered, whether or
			// not the category was reloaded.
			controller.ApplicationStatus.Instance.RestartRequestDelivered();
		}

		public void RequestReboot()
		{
			// The flag is saved through setAttribute, so in the Solution region it goes to the
			// shared state.
			setAttribute( "reboot-requested", "true" );
			controller.ApplicationStatus.Instance.RebootStarted();
		}

		public bool RunScript( string name )
		{
			meldanix.models.scriptlet.scripts.Runner runner = scriptlet.loader.ScriptletLoader.Instance.ScriptRunner;
			// A new permission is requested on each call and kept even when it is null. The script
			// runs only when both a permission and a script of that name exist, and it writes its
			// output to the current JavaScript queue.
			scriptRunningPermission_ = runner.GetPermissionToRun();
			meldanix.models.scriptlet.scripts.Description scriptDescription = scriptlet_.GetScript( name );
			if( scriptRunningPermission_ != null && scriptDescription != null )
			{
				scriptRunningPermission_.RunScript( scriptDescription, javaScriptToExecute_ );
				return true;
			}
			return false;
		}

		public void AbortScript()
		{
			if( scriptRunningPermission_ != null )
			{
				scriptRunningPermission_.AbortScript();
			}
		}

		/// <summary>
		/// With namespace N and method M, this produces "if(typeof(NM)==\"function\") NM". Callers
		/// append the argument list, so the call is skipped when the page does not define M.
		/// </summary>
		private string CheckedObserverMethod( string methodName )
		{
			string observerNamespace = actions.ObserverUtilities.Namespace;
			return "if(typeof(" + observerNamespace + methodName + ")==\"function\") " + observerNamespace + methodName;
		}

		private string QuoteString( string str )
		{
			// Backslashes are escaped first, so the backslashes added for quotes and newlines are
			// not doubled.
			return "\"" + str.Replace( "\\", "\\\\" ).Replace( "\"", "\\\"" ).Replace( "\n", "\\n" ).Replace( "\r", "\\r" ) + "\"";
		}

		/// <summary>
		/// Each argument must already be a JavaScript expression, such as a quoted string or an
		/// object literal; arguments are joined with commas and are not quoted again.
		/// </summary>
		private void CallJavaScriptMethod( string methodName, List<string> args )
		{
			string callStr = CheckedObserverMethod( methodName );
			callStr += "(";
			bool bcomma = false;
			foreach( string s in args )
			{
				if( bcomma )
				{
					callStr += ",";
				}
				callStr += s;
				bcomma = true;
			}
			callStr += ");";
			AddJavaScript( callStr );
		}

		private void CallSimpleTestingMethod( TestRunInfo tri, string method, List<string> args )
		{
			Test test = tri.test();

			// The test key and localized name are appended to the caller's list after any
			// arguments it already holds.
			args.Add( QuoteString( test.keyInModule() ) );
			args.Add( QuoteString( test.localizedName() ) );

			CallJavaScriptMethod( method, args );
		}

		private string CreateTipObject(Tip tip)
		{
			string tipObject = "{";
			tipObject += "title:" + QuoteString( tip.title() ) + ",";
			tipObject += "text:" + QuoteString( tip.text() ) + ",";
			tipObject += "extended_text:" + QuoteString( tip.extended_text() ) + ",";
			tipObject += "type:" + QuoteString( tip.type().toString() );
			tipObject += "}";
			return tipObject;
		}

		private void OnTestingFinished( TestRunInfo tri )
		{
			List<string> args = new List<string>();
			Test test = tri.test();

			args.Add( QuoteString( test.keyInModule() ) );
			args.Add( QuoteString( test.localizedName() ) );
			// Both the raw result string and its localized name are passed, so script code can
			// branch on one and display the other.
			args.Add( QuoteString( tri.result().ToString() ) );
			args.Add( QuoteString( tri.result().localizedName() ) );

			// create the tip object
			string tipObject = "[";
			for( uint i = 0; i < test.tipCount(); i++ )
			{
				if( i != 0 )
					tipObject += ",";
				tipObject += CreateTipObject( test.tip( i ) );
			}
			Module module = test.module();
			for( uint i = 0; i < module.tipCount(); i++ )
			{
				// A comma comes before a module tip if any tip was already written. With no test
				// tips and two module tips, the result is "[{...},{...}]".
				if( i != 0 || test.tipCount() != 0 )
					tipObject += ",";
				tipObject += CreateTipObject( module.tip( i ) );
			}
			tipObject += "]";

			args.Add( tipObject );

			CallJavaScriptMethod( "TestFinished", args );
		}

		public string GetJavaScriptToExecute()
		{
			// Delegates to whichever queue is current, either the view's or the controller's own.
			return javaScriptToExecute_.GetJavaScriptToExecute();
		}

		private void AddJavaScript( string code )
		{
			javaScriptToExecute_.AddJavaScript( code );
		}

		public void runJavaScript( string code )
		{
			// The code is first wrapped by the scriptlet, then queued for the page to collect.
			AddJavaScript( scriptlet_.GetExecutableJavaScriptCode( code ) );
		}

		#endregion

		#region Helpers

		private static ILog log_ = LogManager.GetLogger( typeof( ScriptletController ) );

		#endregion
	}
}
