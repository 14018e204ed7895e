/*
 * Turns each device-profiling change from asapi into a .NET event. The caller passes a change
 * object to the matching visit method, by hand or through whatever double dispatch the asapi
 * change types provide. Each visit method writes a debug log line built from the change's device
 * or property data, then raises the event of the same kind. No state is shared between calls
 * beyond the event subscriptions.
 */
using System.Diagnostics;
using log4net;

using asapi;
using meldanix.apps.diskutilityapp;

using System.Windows.Forms;

namespace meldanix.models.profiler
{
    /// <summary>
    /// Each visit method uses override, so IProfilingChangeVisitor is a class with virtual or
    /// abstract members, not a C# interface.
    /// </summary>
    public class DiffVisitor : IProfilingChangeVisitor
    {
        /// <summary>
        /// This is a single static logger named after this class, so every instance writes under
        /// that same category.
        /// </summary>
        private static log4net.ILog LOG = log4net.LogManager.GetLogger(typeof(DiffVisitor));

        /// <summary>
        /// Each change kind has its own delegate type and event. A subscriber receives the concrete
        /// change object unwrapped, rather than a shared base type it would have to cast.
        /// </summary>
        public delegate void DeviceAdded(asapi.DeviceAdded change);
        public event DeviceAdded OnDeviceAdded;

        public delegate void DeviceChanged(asapi.DeviceChanged change);
        public event DeviceChanged OnDeviceChanged;

        public delegate void DeviceMoved(asapi.DeviceMoved change);
        public event DeviceMoved OnDeviceMoved;

        public delegate void DeviceRemoved(asapi.DeviceRemoved change);
        public event DeviceRemoved OnDeviceRemoved;

        public delegate void GenericDeviceAdded(asapi.GenericDeviceAdded change);
        public event GenericDeviceAdded OnGenericDeviceAdded;

        public delegate void GenericDeviceChanged(asapi.GenericDeviceChanged change);
        public event GenericDeviceChanged OnGenericDeviceChanged;

        public delegate void GenericDeviceRemoved(asapi.GenericDeviceRemoved change);
        public event GenericDeviceRemoved OnGenericDeviceRemoved;

        public delegate void PropertyChanged(asapi.PropertyChanged change);
        public event PropertyChanged OnPropertyChanged;

        /// <summary>
        /// All eight visit methods follow this order. The log line is written first, and the event
        /// is raised only if it has at least one handler, so with no subscribers the change is only
        /// logged.
        /// </summary>
        public override void visitDeviceAdded(asapi.DeviceAdded change) {
            LOG.Debug("Device added: " + change.device().name());
            if (this.OnDeviceAdded != null) {
                this.OnDeviceAdded(change);
            }
        }

        public override void visitDeviceChanged(asapi.DeviceChanged change) {
            // For changed and moved devices, both the old and new device names are logged, because
            // the name alone may not differ between them.
            LOG.Debug("Device changed: old: " + change.oldDevice().name() + " new: " + change.newDevice().name());
            if (this.OnDeviceChanged != null) {
                this.OnDeviceChanged(change);
            }
        }

        public override void visitDeviceMoved(asapi.DeviceMoved change) {
            LOG.Debug("Device moved: old: " + change.oldDevice().name() + " new: " + change.newDevice().name());
            if (this.OnDeviceMoved != null) {
                this.OnDeviceMoved(change);
            }
        }

        public override void visitDeviceRemoved(asapi.DeviceRemoved change) {
            LOG.Debug("Device removed: " + change.device().name());
            if (this.OnDeviceRemoved != null) {
                this.OnDeviceRemoved(change);
            }
        }

        public override void visitGenericDeviceAdded(asapi.GenericDeviceAdded change) {
            LOG.Debug("Generic device added: " + change.device().name());
            if (this.OnGenericDeviceAdded != null) {
                this.OnGenericDeviceAdded(change);
            }
        }

        public override void visitGenericDeviceChanged(asapi.GenericDeviceChanged change) {
            LOG.Debug("Generic device changed: old: " + change.oldDevice().name() + " new: " + change.newDevice().name());
            if (this.OnGenericDeviceChanged != null) {
                this.OnGenericDeviceChanged(change);
            }
        }

        public override void visitGenericDeviceRemoved(asapi.GenericDeviceRemoved change) {
            LOG.Debug("Generic device removed: " + change.device().name());
            if (this.OnGenericDeviceRemoved != null) {
                this.OnGenericDeviceRemoved(change);
            }
        }

        public override void visitPropertyChanged(asapi.PropertyChanged change) {
            // The property key is taken from the old property only; the new property contributes
            // just its value to the message.
            LOG.Debug("Device property changed: old: " + change.oldProperty().key() + " = " + change.oldProperty().value()
                                       + " new: " + change.newProperty().value());
            if (this.OnPropertyChanged != null) {
                this.OnPropertyChanged(change);
            }
        }
    }
}
