/*
 * Forwards scanner progress strings to the manager's progress queue, but only while an observer
 * scan is active.
 */
using System;
using libDiskScanner;

namespace meldanix.controllers
{
    internal class ProgressObserver : NamedProgresssObserver
    {
        DiskScannerManager myParent;

        public ProgressObserver(DiskScannerManager parent)
        {
            this.myParent = parent;
        }

        public override void ReceiveData(ProgressObserverData data)
        {
            if (!myParent.IsScanningInternal) return;
            try
            {
                String pct = data.GetUpdate(); //percentage

                // Only the text after the first four characters is queued, and updates of four
                // characters or fewer are dropped; for example, a nine-character update yields
                // five characters.
                if (pct.Length > 4)
                {
                    myParent.ProgressData = pct.Substring(4);
                }
            }
            catch (Exception err)
            {
                String mess = err.Message;
            }
        }
    }
}
