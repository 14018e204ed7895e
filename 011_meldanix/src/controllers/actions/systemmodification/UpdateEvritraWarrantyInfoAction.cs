/*
 * Action that asks asapicsharp to refresh system information for the device given at construction;
 * it is never cached and is always executable.
 */
using meldanix.apps.diskutilityapp;
using meldanix.helpers.externalinterfaces;
using meldanix.models.properties;
using asapi;

namespace meldanix.controllers.actions.systemmodification
{
    class UpdateEvritraWarrantyInfoAction : IAction
    {
        Device device_;

        public UpdateEvritraWarrantyInfoAction(Device device)
        {
            this.device_ = device;
        }

        /// <summary>
        /// Explicit IAction implementations like this one can be called only through an IAction
        /// reference, while HeaderString stays public on the class.
        /// </summary>
        void IAction.Execute()
        {
            asapicsharp.requestSystemInformationRefresh(device_);
        }

        bool IAction.CacheAction()
        {
            return false;
        }
        bool IAction.CanExecute()
        {
            return true;
        }

        public string HeaderString
        {
            get
            {
                return (string)DiskUtilityApp.WarrantyHeaderString;
            }
        }
    }
}
