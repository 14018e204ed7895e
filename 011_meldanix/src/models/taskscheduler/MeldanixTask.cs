using log4net;
using System;
using System.Diagnostics;
using TaskScheduler;
using System.Collections.Generic;

namespace meldanix.models.taskscheduler
{
    using DateTime = System.DateTime;
    /// <summary>
    /// Class wrapping TaskScheduler functionality for the installer
    /// </summary>
	public class MeldanixTask : IDisposable
	{
        /// <summary>
        /// Seek feature flags for tasks
        /// </summary>
        [Flags]
		public enum TaskFeatures : int
		{
            /// <summary>
            /// Indicates that the task has no flags set
            /// </summary>
			None = 0,
            /// <summary>
            /// Indicates that the task is flagged as disabled
            /// </summary>
			Disabled = (int) 1,
            /// <summary>
            /// Indicates that the task is flagged to run after the OS has been idle for a certain period of time
            /// </summary>
			RunAfterIdle = (int) 2,
            /// <summary>
            /// Indicates that the task is flagged to only run when on AC power.
            /// </summary>
			RunOnAC = (int) 4,
		}

        /// <summary>
        /// Indicates the regularity of a task
        /// </summary>
        public enum TaskFrequency : int
        {
            /// <summary>
            /// Indicates that the task is scheduled to run daily
            /// </summary>
            Daily = 0,
            /// <summary>
            /// Indicates that the task is scheduled to run weekly
            /// </summary>
            Weekly = 1,
            /// <summary>
            /// Indicates that the task is scheduled to run every month
            /// </summary>
            Monthly = 2,
            /// <summary>
            /// Indicates that the task is scheduled to run every 3 months
            /// </summary>
            EveryThreeMonths = 3,
            /// <summary>
            /// Indicates that the task is scheduled to run persistently until completion
            /// </summary>
            PersistentRetry = 4,
            /// <summary>
            /// Indicates that the task is scheduled to run monthly on the last day of the month
            /// </summary>
            LastDayMonthly = 5,
            /// <summary>
            /// Indicates that the task is scheduled to never run
            /// </summary>
            Never = 6
        }

        private static ILog LOG = LogManager.GetLogger(typeof(MeldanixTask));
        private ScheduledTasks scheduledTasks;
        private string name;
        private string command;
        private string arguments;
        private string workingdir;
        private string lastRun;
        private DateTime nextRun;
        private TaskFrequency frequency;
        private bool enabled;

        /// <summary>
        /// Gets the task name.
        /// </summary>
        /// <value>The task name.</value>
        public string Name { get { return name; } }
        /// <summary>
        /// Gets the task command.
        /// </summary>
        /// <value>The task command.</value>
        public string Command { get { return command; } }
        /// <summary>
        /// Gets the task arguments.
        /// </summary>
        /// <value>The task arguments.</value>
        public string Arguments { get { return arguments; } }
        /// <summary>
        /// Gets the task working directory.
        /// </summary>
        /// <value>The task working directory.</value>
        public string Workingdir { get { return workingdir; } }
        /// <summary>
        /// Gets the date when the task was last run.
        /// </summary>
        /// <value>
        /// The date when the task was last run.
        /// </value>
        public string LastRun { get { return lastRun; } }
        /// <summary>
        /// Gets the date when the task will next be run.
        /// </summary>
        /// <value>The date when the task will next be run.</value>
        public DateTime NextRun { get { return nextRun; } }
        /// <summary>
        /// Gets the task frequency.
        /// </summary>
        /// <value>The task frequency.</value>
        public TaskFrequency Frequency { get { return frequency; } }
        /// <summary>
        /// Gets a value indicating if the task is enabled.
        /// </summary>
        /// <value><c>true</c> if the task is enabled; otherwise, <c>false</c>.</value>
        public bool Enabled { get { return enabled; } }

        /// <summary>Gets the names of all scheduled tasks.</summary>
        /// <returns>
        ///   The names of the scheduled tasks that could be opened.
        /// </returns>
        public static List<string> ScheduledTaskNames()
        {
            // A separate ScheduledTasks is used and is disposed in finally, also when enumeration
            // throws.
            ScheduledTasks scheduledTasks = new ScheduledTasks();
            try
            {
                List<string> retList = new List<string>();
                foreach (string taskname in scheduledTasks.GetTaskNames())
                {
                    using (Task t = scheduledTasks.OpenTask(taskname))
                    {
                        // Names that cannot be opened are skipped, so the list can be shorter than
                        // GetTaskNames. Each entry is the opened task's Name, not the enumerated
                        // string.
                        if (t != null)
                            retList.Add(t.Name);
                    }
                }
                return retList;
            }
            finally
            {
                if (scheduledTasks != null)
                    scheduledTasks.Dispose();
            }
        }

        /// <summary>
        /// Gets the task from name.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <returns></returns>
        public static MeldanixTask GetTaskFromName(string name)
        {
            ScheduledTasks scheduledTasks = new ScheduledTasks();
            try
            {
                // The task is opened here only to log and return null when it is missing. The new
                // object opens it again through its own ScheduledTasks. Command, parameters and
                // working directory are copied from the scheduled task itself.
                using (Task t = scheduledTasks.OpenTask(name))
                {
                    if (t == null)
                    {
                        LOG.Error(Messages.MSG_TASK_NOT_FOUND_PREFIX + name + Messages.MSG_TASK_NOT_FOUND_SUFFIX);
                        return null;
                    }

                    return new MeldanixTask(
                        name,
                        t.ApplicationName,
                        t.Parameters,
                        t.WorkingDirectory);
                }
            }
            finally
            {
                if (scheduledTasks != null)
                    scheduledTasks.Dispose();
            }
        }

        /// <summary>
        /// Creates a new MeldanixTask, should you wish to schedule a new task.
        /// </summary>
        /// <param name="name">Name to schedule the new task against.</param>
        /// <param name="command">Command to execute when the task is run.</param>
        /// <param name="arguments">Command line arguments to apply to the command being run.</param>
        /// <param name="workingdir">Working directory from which the command will be run.</param>
        public MeldanixTask(string name, string command, string arguments, string workingdir)
        {
            // scheduledTasks must exist before populateData, which opens the task through it. This
            // object owns it until Dispose.
            scheduledTasks = new ScheduledTasks();
            this.name = name;
            this.command = command;
            this.arguments = arguments;
            this.workingdir = workingdir;
            this.populateData();
        }

        /// <summary>Copies corerct data from scheduled task to Meldanix task object.</summary>
        private void populateData()
        {
            using (Task t = scheduledTasks.OpenTask(name))
            {
                // A missing task does not throw here. The fields are filled with the misconfigured
                // placeholders instead.
                if (t == null)
                {
                    LOG.Error(Messages.MSG_TASK_NOT_FOUND.Replace(CommonMessages.PARAMETER, name));
                    this.populateMisConfiguredData();
                    return;
                }

                // DateTime.MinValue is read as never run and shown as CommonMessages.BLANK. Any
                // other time uses the "R" (RFC 1123) pattern.
                this.lastRun = t.MostRecentRunTime == DateTime.MinValue ? CommonMessages.BLANK : t.MostRecentRunTime.ToString("R");
                this.nextRun = t.NextRunTime;
                // The trigger count decides the shape: 1 is a plain schedule and 3 is the
                // LastDayMonthly set. Any other count, including 0, is read as PersistentRetry.
                switch (t.Triggers.Count)
                {
                    case 1:
                        Trigger trigger = t.Triggers[0];
                        // Any other trigger type marks the job Never and disabled, even though the
                        // task exists.
                        if (!(trigger is DailyTrigger || trigger is WeeklyTrigger || trigger is MonthlyTrigger || trigger is RunOnceTrigger))
                        {
                            LOG.Error(Messages.MSG_UNEXPECTED_TRIGGER_TYPE + trigger.GetType().ToString());
                            this.frequency = TaskFrequency.Never;
                            this.enabled = false;
                            return;
                        }
                        // enabled is taken from the trigger before the interval checks. A trigger
                        // rejected below therefore keeps its own enabled state while frequency
                        // becomes Never.
                        this.enabled = !trigger.Disabled;

                        if (trigger is DailyTrigger)
                        {
                            DailyTrigger dtrigger = trigger as DailyTrigger;

                            if (dtrigger.DaysInterval != 1)
                            {
                                LOG.Error(Messages.MSG_NON_DAILY_TRIGGER);
                                this.frequency = TaskFrequency.Never;
                                return;
                            }
                            this.frequency = TaskFrequency.Daily;
                        }
                        else if (trigger is WeeklyTrigger)
                        {
                            WeeklyTrigger wtrigger = trigger as WeeklyTrigger;

                            if (wtrigger.WeeksInterval != 1)
                            {
                                LOG.Error(Messages.MSG_NON_WEEKLY_TRIGGER);
                                this.frequency = TaskFrequency.Never;
                                return;
                            }

                            this.frequency = TaskFrequency.Weekly;
                        }
                        else if (trigger is MonthlyTrigger)
                        {
                            MonthlyTrigger mtrigger = trigger as MonthlyTrigger;

                            // Only four month sets are accepted: all twelve months, or one of the
                            // quarterly sets starting in January, February or March. Example: the
                            // January set is January, April, July and October.
                            if (mtrigger.Months != EveryMonth() && mtrigger.Months != Every3MonthsJanuary() && mtrigger.Months != Every3MonthsFebruary() && mtrigger.Months != Every3MonthsMarch())
                            {
                                LOG.Error(Messages.MSG_NON_EVERY_3MONTHS_OR_EVERYMONTH_MONTHLY_TRIGGER + mtrigger.Months.ToString("G"));
                                this.frequency = TaskFrequency.Never;
                                return;
                            }
                            else if ((mtrigger.Days).Length != 1)
                            {
                                // More or fewer than one day is rejected. Every day is listed in
                                // the log line, each followed by CommonMessages.COMMA.
                                string dayString = CommonMessages.BLANK;
                                foreach (int i in mtrigger.Days)
                                    dayString += i + CommonMessages.COMMA;
                                LOG.Error(Messages.MSG_NON_EVERY_1DAY_MONTHLY_TRIGGER + dayString);
                                this.frequency = TaskFrequency.Never;
                                return;
                            }

                            if (mtrigger.Months == Every3MonthsJanuary())
                                this.frequency = TaskFrequency.EveryThreeMonths;
                            else if (mtrigger.Months == EveryMonth())
                                this.frequency = TaskFrequency.Monthly;
                            else
                                this.frequency = TaskFrequency.EveryThreeMonths;
                        }
                        else
                            this.frequency = TaskFrequency.PersistentRetry;
                        break;
                    case 3:
                        // All three triggers must be monthly, each with one of the three
                        // month-length sets and a single day. The first one that fails ends the
                        // loop with frequency Never.
                        foreach (Trigger tempTrigger in t.Triggers)
                        {
                            MonthlyTrigger mtrigger = null;
                            if (!(tempTrigger is MonthlyTrigger))
                            {
                                LOG.Debug(Messages.MSG_UNEXPECTED_TRIGGER_TYPE + tempTrigger.GetType().ToString());
                                this.frequency = TaskFrequency.Never;
                                this.enabled = false;
                                return;
                            }

                            mtrigger = tempTrigger as MonthlyTrigger;

                            if (mtrigger.Months != Months28Days() && mtrigger.Months != Months30Days() && mtrigger.Months != Months31Days())
                            {
                                LOG.Debug(Messages.MSG_NON_VALID_MONTH_COMBINATION_MONTHLY_TRIGGER + mtrigger.Months.ToString("G"));
                                this.frequency = TaskFrequency.Never;
                                return;
                            }
                            else if ((mtrigger.Days).Length != 1)
                            {
                                string dayString = CommonMessages.BLANK;
                                foreach (int i in mtrigger.Days)
                                    dayString += i + CommonMessages.COMMA;
                                LOG.Debug(Messages.MSG_NON_EVERY_1DAY_MONTHLY_TRIGGER + dayString);
                                this.frequency = TaskFrequency.Never;
                                return;
                            }
                        }
                        this.frequency = TaskFrequency.LastDayMonthly;
                        break;
                    default:
                        this.frequency = TaskFrequency.PersistentRetry;
                        break;
                }
             }
		}

        /// <summary>Copies misconfigured data to Meldanix task object.</summary>
        private void populateMisConfiguredData()
        {
            // Placeholder state for a missing or deleted task: lastRun holds a message rather than
            // a time, nextRun is DateTime.MinValue, and the job reads as Never and disabled.
            this.lastRun = Messages.MSG_TASK_MISCONFIGURED;
            this.nextRun = DateTime.MinValue;
            this.frequency = TaskFrequency.Never;
            this.enabled = false;
        }

        /// <summary>
        /// Checks whether the task already exists
        /// </summary>
        /// <returns>True if the task already exists</returns>
        public bool Exists()
        {
            // Tasks that cannot be opened are skipped and so never count as existing. The ==
            // comparison is ordinal and case-sensitive.
            foreach (string taskName in this.scheduledTasks.GetTaskNames())
            {
                using (Task t = this.scheduledTasks.OpenTask(taskName))
                {
                    if (t == null)
                        continue;
                    if (t.Name == name)
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Creates a brand new scheduled task
        /// </summary>
        /// <param name="nextRun">DateTime when the task should first be scheduled to run.</param>
        /// <param name="frequency"><see cref="TaskFrequency"/>How often the task should be run.</param>
        /// <param name="features"><see cref="TaskFeatures"/></param>
        /// <returns>True if the task is successfully created</returns>
        public bool CreateNew(DateTime nextRun, TaskFrequency frequency, TaskFeatures features)
        {
            // An existing task of the same name is left untouched and false is returned.
            // ResetExisting or ChangeExisting work on a task that already exists.
            if (this.Exists())
            {
                LOG.Error(Messages.MSG_CREATE_NEW_TASK_ALREADY_EXISTS + this.name);
                return false;
            }

            using (Task t = this.scheduledTasks.CreateTask(this.name))
            {
                if (t == null)
                {
                    LOG.Error(Messages.MSG_CREATE_NEW_TASK_FAILED + this.name);
                    return false;
                }
                else
                {
                    if (!this.configureTask(t, nextRun, frequency, features))
                    {
                        LOG.Error(Messages.MSG_CREATE_NEW_TASK_FAILED_TO_CONFIGURE + this.name);
                        return false;
                    }
                }
            }
            // Fields are refreshed from the saved task, so NextRun, Frequency and Enabled reflect
            // what the scheduler now holds.
            this.populateData();
            return true;
        }


        /// <summary>
        /// Checks whether the task is configured
        /// </summary>
        /// <returns>True if the task is correctly configured, false if not</returns>
        public bool IsCorrectlyConfigured()
        {
            using (Task t = this.scheduledTasks.OpenTask(name))
            {
                if (t == null)
                {
                    LOG.Error(Messages.MSG_TASK_NOT_FOUND);
                    return false;
                }

                // Command, arguments and working directory must equal the stored fields exactly,
                // using ordinal, case-sensitive comparison. A null and an empty string count as
                // different.
                if (t.ApplicationName != this.command)
                {
                    LOG.Info(Messages.MSG_TASK_COMMAND_INCORRECT);
                    return false;
                }

                if (t.Parameters != this.arguments)
                {
                    LOG.Info(Messages.MSG_TASK_ARGUMENTS_INCORRECT);
                    return false;
                }

                if (t.WorkingDirectory != this.workingdir)
                {
                    LOG.Info(Messages.MSG_TASK_WORKINGDIR_INCORRECT);
                    return false;
                }

                // The accepted shapes mirror populateData: one enabled daily, weekly, monthly or
                // run-once trigger, or three monthly triggers for LastDayMonthly. Any other count
                // fails.
                if (t.Triggers.Count == 1)
                {
                    Trigger trigger = t.Triggers[0];

                    if (!(trigger is DailyTrigger || trigger is WeeklyTrigger || trigger is MonthlyTrigger || trigger is RunOnceTrigger))
                    {
                        LOG.Info(Messages.MSG_TASK_NOT_ONE_OF_DAILY_WEEKLY_MONTHLY_ONCE_TRIGGER + trigger.GetType().ToString());
                        return false;
                    }

                    // A disabled trigger makes the task count as incorrectly configured, whereas
                    // populateData only reads it as not enabled.
                    if (trigger.Disabled)
                    {
                        LOG.Info(Messages.MSG_TRIGGER_NOT_ENABLED);
                        return false;
                    }

                    if (trigger is DailyTrigger)
                    {
                        DailyTrigger dtrigger = trigger as DailyTrigger;
                        if (dtrigger.DaysInterval != 1)
                        {
                            LOG.Info(Messages.MSG_TRIGGER_NOT_CORRECT_DAILY_TRIGGER);
                            return false;
                        }
                    }
                    else if (trigger is WeeklyTrigger)
                    {
                        WeeklyTrigger wtrigger = trigger as WeeklyTrigger;
                        if (wtrigger.WeeksInterval != 1)
                        {
                            LOG.Info(Messages.MSG_TRIGGER_NOT_CORRECT_WEEKLY_TRIGGER);
                            return false;
                        }


                    }
                    else if (trigger is MonthlyTrigger)
                    {
                        MonthlyTrigger mtrigger = trigger as MonthlyTrigger;

                        if (mtrigger.Months != EveryMonth() && mtrigger.Months != Every3MonthsJanuary() && mtrigger.Months != Every3MonthsFebruary() && mtrigger.Months != Every3MonthsMarch())
                        {
                            LOG.Info(Messages.MSG_NON_EVERY_3MONTHS_OR_EVERYMONTH_MONTHLY_TRIGGER + mtrigger.Months.ToString("G"));
                            return false;
                        }
                        else if ((mtrigger.Days).Length != 1)
                        {
                            string dayString = CommonMessages.BLANK;
                            foreach (int i in mtrigger.Days)
                                dayString += i + CommonMessages.COMMA;
                            LOG.Info(Messages.MSG_NON_EVERY_1DAY_MONTHLY_TRIGGER + dayString);
                            return false;
                        }
                    }
                }
                else if (t.Triggers.Count == 3)
                {
                    foreach (Trigger tempTrigger in t.Triggers)
                    {
                        MonthlyTrigger mtrigger = null;
                        if (!(tempTrigger is MonthlyTrigger))
                        {
                            LOG.Info(Messages.MSG_UNEXPECTED_TRIGGER_TYPE + tempTrigger.GetType().ToString());
                            return false;
                        }

                        mtrigger = tempTrigger as MonthlyTrigger;

                        if (mtrigger.Months != Months28Days() && mtrigger.Months != Months30Days() && mtrigger.Months != Months31Days())
                        {
                            LOG.Info(Messages.MSG_NON_VALID_MONTH_COMBINATION_MONTHLY_TRIGGER + mtrigger.Months.ToString("G"));
                            return false;
                        }
                        else if ((mtrigger.Days).Length != 1)
                        {
                            string dayString = "";
                            foreach (int i in mtrigger.Days)
                                dayString += i + ",";
                            LOG.Info(Messages.MSG_NON_EVERY_1DAY_MONTHLY_TRIGGER + dayString);
                            return false;
                        }
                    }
                }
                else
                {
                    LOG.Info(Messages.MSG_TASK_WORNG_NUM_OF_TRIGGERS);
                    return false;
                }
			    return true;
			}
		}

        /// <summary>
        /// Resets an existing, previously correctly configured task.
        /// </summary>
        /// <param name="nextRun">DateTime when the task should first be scheduled to run.</param>
        /// <param name="frequency"><see cref="TaskFrequency"/>How often the task should be run.</param>
        /// <param name="features"><see cref="TaskFeatures"/></param>
        /// <returns>True if the task is has been successfully modified.</returns>
        public bool ResetExisting(DateTime nextRun, TaskFrequency frequency, TaskFeatures features)
        {
            // Unlike CreateNew, this requires the task to exist already. configureTask then
            // overwrites its command, account, flags and triggers.
            using (Task t = this.scheduledTasks.OpenTask(name))
            {
                if (t == null)
                {
                    LOG.Error(Messages.MSG_RESET_EXISTING_TASK_NOT_FOUND + this.name);
                    return false;
                }

                if (!this.configureTask(t, nextRun, frequency, features))
                {
                    LOG.Error(Messages.MSG_RESET_EXISTING_TASK_FAILED + this.name);
                    return false;
                }
            }
            this.populateData();
            return true;
        }

        /// <summary>Determines whether [is task next run changed] [the specified next run].</summary>
        /// <param name="nextRun">The next run.</param>
        /// <param name="frequency">The frequency.</param>
        /// <param name="enabled">The enabled.</param>
        /// <returns>
        ///   <c>true</c> if [is task next run changed] [the specified next run]; otherwise, <c>false</c>.
        /// </returns>
        public bool IsChanged(DateTime nextRun, TaskFrequency frequency, bool enabled)
        {
            // When enabled is false, the requested nextRun is ignored and DateTime.MinValue is
            // compared instead, the value populateMisConfiguredData stores. Example: stored
            // nextRun is MinValue, the frequency matches and stored enabled is false. A call with
            // any date and enabled false then returns false.
            return this.nextRun != (enabled ? nextRun : DateTime.MinValue) || this.frequency != frequency || this.enabled != enabled;
        }

        /// <summary>
        /// Changes an existing, previously correctly configured task.
        /// </summary>
        /// <param name="nextRun">DateTime when the task should first be scheduled to run.</param>
        /// <param name="frequency"><see cref="TaskFrequency"/>How often the task should be run.</param>
        /// <param name="features"><see cref="TaskFeatures"/></param>
        /// <returns>True if the task is has been successfully modified.</returns>
        public bool ChangeExisting(DateTime nextRun, TaskFrequency frequency, TaskFeatures features)
        {
            // Same steps as ResetExisting. The task must exist, and its whole configuration is
            // rewritten from the arguments.
            using (Task t = this.scheduledTasks.OpenTask(name))
            {
                if (t == null)
                {
                    LOG.Error(Messages.MSG_RESET_EXISTING_TASK_NOT_FOUND + this.name);
                    return false;
                }

                if (!this.configureTask(t, nextRun, frequency, features))
                {
                    LOG.Error(Messages.MSG_RESET_EXISTING_TASK_FAILED + this.name);
                    return false;
                }
            }
            this.populateData();
            return true;
        }


        /// <summary>
        /// Deletes the task scheduled with corresponding name.
        /// </summary>
        /// <returns>True if the task has been successfully deleted.</returns>
        public bool Delete()
        {
            // The fields are cleared to the misconfigured state before deletion, so they read that
            // way even when DeleteTask returns false.
            populateMisConfiguredData();
            return scheduledTasks.DeleteTask(name);
        }

        /// <summary>
        /// Configures an open Task based on common properties and frequency.
        /// </summary>
        /// <param name="t">The <see cref="Task"/> object to configure.</param>
        /// <param name="nextRun">DateTime when the task should first be scheduled to run.</param>
        /// <param name="frequency"><see cref="TaskFrequency"/>How often the task should be run.</param>
        /// <param name="features"><see cref="TaskFeatures"/></param>
        /// <returns>True if the task is successfully configured.</returns>
        private bool configureTask(Task t, DateTime nextRun, TaskFrequency frequency, TaskFeatures features)
        {
            t.ApplicationName = this.command;
            t.Parameters = this.arguments;
            t.WorkingDirectory = this.workingdir;

            // Creator and account are both built from Environment.UserDomainName and
            // Environment.UserName, joined by CommonMessages.BACKSLASH. The empty password goes
            // with RunOnlyIfLoggedOn in the flags below.
            t.Creator = Environment.UserDomainName + CommonMessages.BACKSLASH + Environment.UserName;
            t.SetAccountInformation(Environment.UserDomainName + CommonMessages.BACKSLASH + Environment.UserName, string.Empty);
            // Plain assignment replaces every flag the task had, including a Disabled bit from an
            // earlier configuration. Disabled is set again only further down, from the features or
            // for Never.
            t.Flags = TaskFlags.RunOnlyIfLoggedOn | TaskFlags.SystemRequired | TaskFlags.KillOnIdleEnd | TaskFlags.Hidden;
            // 60 and 120 minutes are the idle wait and its deadline. They only matter once
            // RunOnlyIfIdle is set from RunAfterIdle below.
            t.IdleWaitMinutes = 60;
            t.IdleWaitDeadlineMinutes = 120;
            // turn off "run only if on AC power"
            t.Flags &= ~TaskFlags.DontStartIfOnBatteries;
            // turn off "stop the task if it runs for"
            t.Flags &= ~TaskFlags.KillIfGoesOverExecutionTimeLimit;
            // turn off "stop the task if it does not end when..."
            t.Flags &= ~TaskFlags.EndOnDurationTimeLimit;

            // Existing triggers are removed first, so ResetExisting and ChangeExisting replace the
            // schedule instead of adding to it. populateData and IsCorrectlyConfigured recognise
            // only a trigger count of exactly 1 or 3.
            t.Triggers.Clear();
            int addTriggerResult = -1;
            switch (frequency)
            {
                case TaskFrequency.Daily:
                    DailyTrigger dailyTrigger = new DailyTrigger();
                    dailyTrigger.DaysInterval = 1;
                    dailyTrigger.BeginDate = nextRun;
                    t.Triggers.Clear();
                    addTriggerResult = t.Triggers.Add(dailyTrigger);
                    break;
                case TaskFrequency.Weekly:
                    WeeklyTrigger weeklyTrigger = new WeeklyTrigger();
                    weeklyTrigger.WeeksInterval = 1;
                    weeklyTrigger.BeginDate = nextRun;
                    t.Triggers.Clear();
                    addTriggerResult = t.Triggers.Add(weeklyTrigger);
                    break;
                case TaskFrequency.EveryThreeMonths:
                    MonthlyTrigger every3MonthTrigger = new MonthlyTrigger();
                    every3MonthTrigger.Months = Every3MonthsJanuary();
                    every3MonthTrigger.Days = new int[] { 1 };
                    every3MonthTrigger.BeginDate = nextRun;
                    t.Triggers.Clear();
                    addTriggerResult = t.Triggers.Add(every3MonthTrigger);
                    break;
                case TaskFrequency.Monthly:
                    MonthlyTrigger monthlyTrigger = new MonthlyTrigger();
                    monthlyTrigger.Months = EveryMonth();
                    monthlyTrigger.Days = new int[] { 1 };
                    monthlyTrigger.BeginDate = nextRun;
                    t.Triggers.Clear();
                    addTriggerResult = t.Triggers.Add(monthlyTrigger);
                    break;
                // Three monthly triggers, one per month-length set. The three sets share no month
                // and together cover all twelve, so exactly one trigger applies in any month.
                // populateData reads this three-trigger shape back as LastDayMonthly.
                case TaskFrequency.LastDayMonthly:
                    MonthlyTrigger month28 = new MonthlyTrigger();
                    month28.Months = Months28Days();
                    month28.Days = new int[] { 28 };
                    month28.BeginDate = nextRun;
                    t.Triggers.Clear();
                    addTriggerResult = t.Triggers.Add(month28);
                    MonthlyTrigger month30 = new MonthlyTrigger();
                    month30.Months = Months30Days();
                    month30.Days = new int[] { 30 };
                    month30.BeginDate = nextRun;
                    addTriggerResult = t.Triggers.Add(month30);
                    MonthlyTrigger month31 = new MonthlyTrigger();
                    month31.Months = Months31Days();
                    month31.Days = new int[] { 31 };
                    month31.BeginDate = nextRun;
                    addTriggerResult = t.Triggers.Add(month31);
                    break;
                // Reached for PersistentRetry, Never and any other value. DurationMinutes 1440
                // with IntervalMinutes 30 repeats the start every 30 minutes over a 24-hour
                // window, up to 1440 / 30 = 48 starts from nextRun.
                default:
                    RunOnceTrigger runOnceTrigger = new RunOnceTrigger();
                    runOnceTrigger.DurationMinutes = 1440;
                    runOnceTrigger.IntervalMinutes = 30;
                    runOnceTrigger.BeginDate = nextRun;
                    t.Triggers.Clear();
                    addTriggerResult = t.Triggers.Add(runOnceTrigger);
                    break;
            }
            // A negative result from Add is treated as failure, and on this path Save is never
            // reached.
            if (addTriggerResult < 0)
            {
                LOG.Fatal(Messages.MSG_ADD_TRIGGER_TO_TASK_FAILED + this.name);
                return false;
            }

            // Never still gets the run-once trigger above but is always saved disabled, and the
            // features are ignored for it.
            if (frequency != TaskFrequency.Never)
            {
                // Each feature bit is tested on its own, so any combination of Disabled,
                // RunAfterIdle and RunOnAC may be passed. None changes nothing here except
                // clearing RunOnlyIfIdle.
                if ((features & TaskFeatures.Disabled) > 0)
                    t.Flags |= TaskFlags.Disabled;

                if ((features & TaskFeatures.RunAfterIdle) > 0)
                {
                    t.Flags |= TaskFlags.RunOnlyIfIdle;
                    t.Flags |= TaskFlags.StopOnIdleEnd;
                    t.Flags |= TaskFlags.RestartOnIdleResume;
                }
                else
                {
                    // turn false if not specified
                    t.Flags &= ~TaskFlags.RunOnlyIfIdle;
                }

                if ((features & TaskFeatures.RunOnAC) > 0)
                    t.Flags |= TaskFlags.DontStartIfOnBatteries;
            }
            else
            {
                t.Flags |= TaskFlags.Disabled;
            }
            // The configuration is persisted by this Save. Every failing path above returns before
            // reaching it.
            t.Save();
            return true;
        }

        /// <summary>Methodology used to convert a System DayOfWeek to a TaskScheduler DaysOfTheWeek type.</summary>
        /// <param name="dayOfWeek">System.DayOfWeek.</param>
        /// <returns>TaskScheduler.DaysOfTheWeek</returns>
        private static DaysOfTheWeek DotwFromSystemDotw(DayOfWeek dayOfWeek)
        {
            // Each DayOfWeek value becomes a single bit: Sunday (0) gives 1, Wednesday (3) gives
            // 2^3 = 8, and Saturday (6) gives 64.
            DaysOfTheWeek dotw = (DaysOfTheWeek)(short)(Math.Pow(2, (int)dayOfWeek));
            return dotw;
        }

        /// <summary>Evveries the month.</summary>
        /// <returns></returns>
        private static MonthsOfTheYear EveryMonth()
        {
            return MonthsOfTheYear.January | MonthsOfTheYear.February | MonthsOfTheYear.March
                | MonthsOfTheYear.April | MonthsOfTheYear.May | MonthsOfTheYear.June | MonthsOfTheYear.July | MonthsOfTheYear.August
                | MonthsOfTheYear.September | MonthsOfTheYear.October | MonthsOfTheYear.November | MonthsOfTheYear.December;
        }

        /// <summary>Every3s the months.</summary>
        /// <returns></returns>
        private static MonthsOfTheYear Every3MonthsJanuary()
        {
            // Quarterly set starting in January: every third month, four months in all.
            return MonthsOfTheYear.January | MonthsOfTheYear.April
                | MonthsOfTheYear.July | MonthsOfTheYear.October;
            }

        /// <summary>Every3s the months february.</summary>
        /// <returns></returns>
        private static MonthsOfTheYear Every3MonthsFebruary()
        {
            return MonthsOfTheYear.February | MonthsOfTheYear.May
                | MonthsOfTheYear.August | MonthsOfTheYear.November;
        }

        /// <summary>Every3s the months march.</summary>
        /// <returns></returns>
        private static MonthsOfTheYear Every3MonthsMarch()
        {
            return MonthsOfTheYear.March | MonthsOfTheYear.June
                | MonthsOfTheYear.September | MonthsOfTheYear.December;
        }

        /// <summary>Months_31s the days.</summary>
        /// <returns></returns>
        private static MonthsOfTheYear Months31Days()
        {
            // The seven 31-day months. Together with Months30Days (four months) and Months28Days
            // (February), the three sets cover all twelve months with no overlap.
            return MonthsOfTheYear.January | MonthsOfTheYear.March | MonthsOfTheYear.May | MonthsOfTheYear.July | MonthsOfTheYear.August
                | MonthsOfTheYear.October | MonthsOfTheYear.December;
        }

        /// <summary>Months_30s the days.</summary>
        /// <returns></returns>
        private static MonthsOfTheYear Months30Days()
        {
            return MonthsOfTheYear.April | MonthsOfTheYear.June | MonthsOfTheYear.September | MonthsOfTheYear.November;
        }

        /// <summary>Months_28s the days.</summary>
        /// <returns></returns>
        private static MonthsOfTheYear Months28Days()
        {
            return MonthsOfTheYear.February;
        }

        /// <summary>
        /// Release all the resources.
        /// </summary>
        public void Dispose()
        {
            // The field is set to null so a second Dispose does nothing. Other members must not be
            // used afterwards, since they all go through scheduledTasks.
            if (this.scheduledTasks != null)
            {
                this.scheduledTasks.Dispose();
                this.scheduledTasks = null;
            }
        }
	}
}
