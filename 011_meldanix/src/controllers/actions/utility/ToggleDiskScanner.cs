/*
 * Action that starts or stops the disk scanner through the main controller's DiskScannerManager,
 * according to the toggle parameter and scan type fixed at construction. Nothing happens when the
 * DISKSCANNER_ENABLED setting is false. It is always executable and never cached.
 */
using meldanix.Properties;
using System;
using meldanix.helpers.externalinterfaces;
using meldanix.models.properties;

namespace meldanix.controllers.actions.utility
{
    class ToggleDiskScanner : IAction
    {
        private string m_driveLetter;
        
        public enum ToggleParameters { Start, StopCache, StopObserverScanning, StopAll }; 
        /// <summary>
        /// Mirrors DiskScannerManager.ScanType, and StartScanning maps each value to its
        /// counterpart.
        /// </summary>
        public enum ScanType { Cache, ObserverScanning };
        
        private ToggleParameters m_toggleParam;
        private ScanType m_scantype;

        public ToggleDiskScanner(string driveletter, ScanType scan, ToggleParameters param)
        {
            m_driveLetter = driveletter;
            m_toggleParam = param;
            m_scantype = scan;
        }

        /// <summary>
        /// Any toggle value other than the three stop values throws with the INVALID_SCAN_TOGGLE
        /// message.
        /// </summary>
        private void StopScanning()
        {
            // StopAll stops the observer scan and then the cache. If a stop is already in
            // progress, Stop returns at once, but StopCaching still runs.
            if (this.m_toggleParam == ToggleParameters.StopAll)
            {
                MainController.Instance.DiskScannerManager.Stop();
                MainController.Instance.DiskScannerManager.StopCaching();
            }
            else if (this.m_toggleParam == ToggleParameters.StopCache)
            {
                MainController.Instance.DiskScannerManager.StopCaching();
            }
            else if (this.m_toggleParam == ToggleParameters.StopObserverScanning)
            {
                MainController.Instance.DiskScannerManager.Stop();
            }
            else
                throw new Exception(Resources.INVALID_SCAN_TOGGLE);
        }

        private void StartScanning()
        {
            // A cache scan starts without waiting, whereas an observer scan blocks inside Start
            // until any previous observer scan has been released.
            if (this.m_scantype == ScanType.Cache)
            {
                MainController.Instance.DiskScannerManager.Start(m_driveLetter, DiskScannerManager.ScanType.Cache);
            }
            else
            {
                MainController.Instance.DiskScannerManager.Start(m_driveLetter, DiskScannerManager.ScanType.ObserverScanning);
            }
        }

        public void Execute()
        {
            if (AppSetting.DISKSCANNER_ENABLED.BoolValue)
            {
                // Start begins a scan and every other value goes to StopScanning, so m_scantype
                // matters only for Start.
                if (this.m_toggleParam == ToggleParameters.Start)
                {
                    this.StartScanning();
                }
                else
                {
                    this.StopScanning();
                }
            }
        }

        public bool CanExecute()
        {
            return true;
        }

        public bool CacheAction()
        {
            return false;
        }

        public string HeaderString
        {
            get { return Resources.TOGGLE_SCAN; }
        }
    }
}
