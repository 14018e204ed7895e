/*
 * Wraps one DiskScanner and registers a disk observer and a progress observer on it, which push
 * results into two locked FIFO queues that callers drain through the ObserverData and ProgressData
 * getters. Observer scans are serialized by an auto-reset event: Start waits on it, and it is set
 * again when the disk observer sees the end record or when an asynchronous Stop finishes. Stop
 * runs the scanner's Stop on a BackgroundWorker, then clears the scanning flag, disposes queued
 * results and signals the event. Cache scans bypass both the event and the flag.
 */
using System;
using System.Collections.Generic;
using libDiskScanner;
using log4net;
using System.Threading;
using System.ComponentModel;

namespace meldanix.controllers
{
    public class DiskScannerManager
    {
        public enum ScanType { Cache, ObserverScanning };

        private DiskScanner diskScanner = new DiskScanner();

        private DiskObserver diskObserver;
        private ProgressObserver progressObserver;

        private BackgroundWorker thdShutDown = new BackgroundWorker();
        /// <summary>
        /// Starts unset, and the constructor sets it so the first observer scan does not block.
        /// Each WaitOne in Start consumes one signal, and SignalRelease restores it.
        /// </summary>
        private AutoResetEvent areClearCache = new AutoResetEvent(false);

        private List<string> listProgressData = new List<string>();
        private List<DiskScannerObserverData> listObserverData = new List<DiskScannerObserverData>();

        /// <summary>
        /// Both observers read this to decide whether to queue data, and it is set only for
        /// observer scans.
        /// </summary>
        private bool isScanning = false;

        public bool IsScanningInternal
        {
            get
            {
                return isScanning;
            }
            set
            {
                isScanning = value;
            }
        }

        public String ProgressData
        {
            get
            {
                // The getter dequeues the oldest entry and returns an empty string when nothing is
                // queued.
                String ret = "";

                lock (listProgressData)
                {
                    if (listProgressData.Count > 0)
                    {
                        ret = (String)listProgressData[0];
                        listProgressData.RemoveAt(0);
                    }
                }
                return ret;
            }
            set
            {
                lock (listProgressData)
                {
                    listProgressData.Add(value);
                }
            }
        }

        public DiskScannerObserverData ObserverData
        {
            get
            {
                // Returns null when the queue is empty; otherwise removes and returns the oldest
                // record.
                DiskScannerObserverData ret = null;

                lock (listObserverData)
                {
                    if (listObserverData.Count > 0)
                    {
                        ret = (DiskScannerObserverData)listObserverData[0];
                        listObserverData.RemoveAt(0);
                    }
                }
                return ret;
            }
            set
            {
                lock (listObserverData)
                {
                    listObserverData.Add(value);
                }
            }
        }

        public DiskScannerManager()
        {
            diskObserver = new DiskObserver(this);
            progressObserver = new ProgressObserver(this);

            diskScanner.Add(diskObserver);
            diskScanner.AddProgress(progressObserver);

            thdShutDown.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_Completed);
            thdShutDown.DoWork += new DoWorkEventHandler(worker_DoWork);
            
            SignalRelease();

        }

        public void ClearObserverData()
        {
            // Holding the lock across the loop keeps observers from adding records mid-drain. The
            // getter's nested lock on the same list is reentrant on this thread.
            lock (listObserverData)
            {
                while (listObserverData.Count > 0)
                {
                    DiskScannerObserverData data = ObserverData;

                    if (data != null)
                    {
                        data.setMemOwn(true);
                        data.Dispose();
                    }
                }
            }
        }

        public void Stop()
        {
            // A second Stop while the worker is still stopping is ignored.
            if (thdShutDown.IsBusy)
                return;

            // The event is reset first so that an observer-mode Start issued during shutdown waits
            // until worker_Completed signals.
            areClearCache.Reset();
            thdShutDown.RunWorkerAsync();
        }

        private void worker_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            // The flag is cleared before draining so that observers drop any late callbacks
            // instead of refilling the queue.
            IsScanningInternal = false;
            ClearObserverData();
            SignalRelease();
        }

        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            diskScanner.Stop();
        }

        public void StopCaching()
        {
            diskScanner.StopCaching();
        }

        public void Start(string driveLetter, ScanType scanType)
        {
            if (scanType == ScanType.Cache)
            {
                this.diskScanner.ScanDrive(driveLetter, true);
            }
            else
            {
                // Blocks until the previous observer scan has ended or been stopped.
                areClearCache.WaitOne();
                IsScanningInternal = true;
                diskScanner.ScanDrive(driveLetter, false);
            }
        }

        public void DeleteMemory(DiskScannerObserverData o)
        {
            // Disposal runs on a thread pool thread, so the caller returns without waiting, and a
            // null record is ignored.
            WaitCallback wc = new WaitCallback(DiskScannerManager.InternalDelete);
            ThreadPool.QueueUserWorkItem(wc, o);
        }

        private static void InternalDelete(Object obj)
        {
            DiskScannerObserverData observerData = (DiskScannerObserverData)obj;
            if (observerData != null)
            {
                observerData.setMemOwn(true);
                observerData.Dispose();
            }
        }

        public void SignalRelease()
        {
            areClearCache.Set();
        }
    }
}
