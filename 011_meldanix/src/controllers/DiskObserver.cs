/*
 * Receives scan results from the disk scanner and queues them on the owning DiskScannerManager,
 * but only while an observer scan is active. A record whose m_key is -1 ends the scan and releases
 * the manager's wait event.
 */
using System;
using libDiskScanner;
using log4net;

namespace meldanix.controllers
{
    internal class DiskObserver : NamedDiskScannerObserver
    {
        public static ILog LOG = LogManager.GetLogger(typeof(DiskObserver));
        DiskScannerManager myParent;

        public DiskObserver(DiskScannerManager parent)
        {
            this.myParent = parent;
        }

        public override void ReceiveData(DiskScannerObserverData data)
        {
            // Callbacks that arrive outside an observer scan are dropped, and so are callbacks
            // during cache scans, because those never set the flag.
            if (!myParent.IsScanningInternal) return;
            try
            {
                // -1 marks the end of the scan. The flag is cleared and the event is set so the
                // next observer-mode Start can proceed, and the end record itself is still queued
                // below.
                if (data.m_key == -1)
                {
                    myParent.IsScanningInternal = false;
                    myParent.SignalRelease();
                }
                myParent.ObserverData = data;
            }
            catch (Exception err)
            {
                String mess = err.Message;
            }
        }
    }
}
