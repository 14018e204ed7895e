/*
 * Takes a snapshot of the current system through the asapi profiler, saves it, and compares it
 * with a stored snapshot when one is listed. The constructor points the profiler at the registry
 * snapshot path if that directory exists, then loads the snapshot list. The two public
 * ProfileSystemAgainst methods reload that list in forward or reverse order and then share
 * profileSystem, which decides from the list whether the new snapshot is a first baseline or gets
 * diffed against entry 0. Progress is logged and also sent as localized text through the
 * OnProfilerStatusUpdate delegate. A failed diff is treated as a locale conflict and retried with
 * a diff that ignores incompatibilities.
 */
using System;
using System.IO;
using System.Windows.Forms;
using asapi;
using log4net;
using meldanix.apps.diskutilityapp;
using meldanix.models.properties;
using LocalizationAccess = meldanix.models.properties.Localization;

namespace meldanix.models.profiler {
    using MessageBox = System.Windows.Forms.MessageBox;

    public class Profiler {

        private static readonly ILog LOG = LogManager.GetLogger(typeof(Profiler));
        private Diff diff;
        private bool conflictingLocales;
        private asapi.Profiler profiler;
        private SnapshotList snapshotList;
        private Snapshot currentSnapshot;
        /// <summary>
        /// Public delegate field that callers assign; each use is null-checked, so leaving it unset
        /// only skips status messages.
        /// </summary>
        public ProfilerStatusUpdateHandler OnProfilerStatusUpdate;
        private bool originalProfile;


        public Diff Diff {
            get {
                return this.diff;
            }
            private set {
                this.diff = value;
            }
        }

        public bool ConflictingLocales {
            get {
                return this.conflictingLocales;
            }
        }

        public bool OriginalProfile {
            get { 
                return this.originalProfile;
            }
        }

        public bool OriginalProfileExists {
            get {
                // True only when the listed snapshot count is exactly one; an empty list means
                // there is no stored profile to compare against.
                return this.snapshotList.size() == 1;
            }
        }

        public Profiler() : this("") {
        }

        public Profiler(string category) {
            this.profiler = new asapi.Profiler(category);
            if (RegistrySetting.PROFILER_PROFILEPATH.StringValue != null && Directory.Exists(RegistrySetting.PROFILER_PROFILEPATH.StringValue)) {
                LOG.Info("Using Registry Profiler Path :" + RegistrySetting.PROFILER_PROFILEPATH.StringValue + "." );
                this.profiler.setSnapshotPath(RegistrySetting.PROFILER_PROFILEPATH.StringValue);
            } else {
                LOG.Warn("Registry Profiler Path does not exist");
            }
            // Loaded here so OriginalProfileExists can be read before either ProfileSystem method
            // has run.
            this.snapshotList = this.profiler.listSnapshots(new asapi.DateTime(), new asapi.DateTime(), 1U);
        }

        public bool ProfileSystemAgainstLeastRecent() {
            // Forward listing, so entry 0 used by profileSystem is the first one listed.
            this.snapshotList = this.profiler.listSnapshots(new asapi.DateTime(), new asapi.DateTime(), 1U);
            return this.profileSystem();
        }

        public bool ProfileSystemAgainstMostRecent() {
            // Reverse listing, so entry 0 is taken from the opposite end of the stored snapshots.
            this.snapshotList = this.profiler.listSnapshotsReverse(new asapi.DateTime(), new asapi.DateTime(), 1U);
            return this.profileSystem();
        }

        private bool profileSystem() {
            if (!this.OriginalProfileExists) {
                LOG.Info(BaseStrings.PROFILER_GENERATE_MSG);
                if (this.OnProfilerStatusUpdate != null) {
                    this.OnProfilerStatusUpdate(LocalizationAccess.GetString(BaseStrings.PROFILER_GENERATE_MSG));
                }
                // No stored snapshot is listed, so the snapshot generated below becomes the
                // baseline and no diff is computed.
                this.originalProfile = true;
            } else {
                LOG.Info(BaseStrings.PROFILER_READ_MSG);
                if (this.OnProfilerStatusUpdate != null) {
                    this.OnProfilerStatusUpdate(LocalizationAccess.GetString(BaseStrings.PROFILER_READ_MSG));
                }
                this.originalProfile = false;
            }
            // originalProfile is already set at this point, so a save failure below still leaves
            // it reflecting the list check.
            this.currentSnapshot = this.profiler.generateSnapshot();
            try {
                this.currentSnapshot.save();
            } catch (Exception e) {
                LOG.Error(BaseStrings.PROFILER_WARN_ERROR + e.Message);
                // On a save error the method stops before any comparison, so Diff is not updated.
                return false;
            }
            if (!this.originalProfile) {
                LOG.Info(BaseStrings.PROFILER_COMPARE_MSG);
                if (this.OnProfilerStatusUpdate != null) {
                    this.OnProfilerStatusUpdate(LocalizationAccess.GetString(BaseStrings.PROFILER_COMPARE_MSG));
                }
                try {
                    // Compares the listed snapshot with the one just saved.
                    this.diff = this.profiler.diff(this.snapshotList.get(0U), this.currentSnapshot);
                } catch {
                    this.conflictingLocales = true;
                    // Fills the conflict message with the localized names of both snapshots'
                    // languages.
                    string message = string.Format(LocalizationAccess.GetString(BaseStrings.PROFILER_CONFLICT_LOCALES),
                        LocalizationAccess.GetString(string.Format(BaseStrings.PROFILER_LOCALES, this.snapshotList.get(0U).locale().language())),
                        LocalizationAccess.GetString(string.Format(BaseStrings.PROFILER_LOCALES, this.currentSnapshot.locale().language())));
                    LOG.Warn(BaseStrings.PROFILER_CONFLICT_LOCALES + this.snapshotList.get(0U).locale().language() + BaseStrings.PROFILER_CONTINUE + this.currentSnapshot.locale().language());
                    // Shows a modal box, so this call blocks until the user dismisses it.
                    MessageBox.Show(message);
                    // This retry has no handler of its own, so an exception from it reaches the
                    // caller.
                    this.diff = this.profiler.diffIgnoreIncompatibleSnapshots(this.snapshotList.get(0U), this.currentSnapshot);
                }
            }
            return true;
        }

        /// <summary>
        /// Signature for status callbacks; the argument is an already localized message string.
        /// </summary>
        public delegate void ProfilerStatusUpdateHandler(string message);
    }
}
