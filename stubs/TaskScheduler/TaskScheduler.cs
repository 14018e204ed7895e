// Stand-in for the managed wrapper of the Windows Task Scheduler (namespace TaskScheduler), which
// does not exist on Linux. It is a stand-in, not that wrapper: only the members that 011's
// MeldanixTask calls. Tasks are kept as files, one "<name>.job" (XML) a task, in the folder
// $TASKS_DIR (default: the user's local application data folder, "Tasks"). Nothing runs a task:
// MostRecentRunTime stays DateTime.MinValue; NextRunTime is the next time the enabled triggers
// name, or DateTime.MinValue for a disabled task or one with no time left.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace TaskScheduler
{
    [Flags]
    public enum TaskFlags
    {
        Disabled = 0x4,
        RunOnlyIfIdle = 0x10,
        KillOnIdleEnd = 0x20,
        DontStartIfOnBatteries = 0x40,
        Hidden = 0x200,
        RestartOnIdleResume = 0x800,
        SystemRequired = 0x1000,
        RunOnlyIfLoggedOn = 0x2000,
        KillIfGoesOverExecutionTimeLimit = 0x4000,
        EndOnDurationTimeLimit = 0x8000,
        StopOnIdleEnd = 0x10000
    }

    [Flags]
    public enum DaysOfTheWeek : short
    {
        Sunday = 0x1, Monday = 0x2, Tuesday = 0x4, Wednesday = 0x8, Thursday = 0x10, Friday = 0x20, Saturday = 0x40
    }

    [Flags]
    public enum MonthsOfTheYear : short
    {
        January = 0x1, February = 0x2, March = 0x4, April = 0x8, May = 0x10, June = 0x20,
        July = 0x40, August = 0x80, September = 0x100, October = 0x200, November = 0x400, December = 0x800
    }

    /// <summary>
    /// When a task runs: from BeginDate on, as the kind of trigger says.
    /// </summary>
    [XmlInclude(typeof(DailyTrigger)), XmlInclude(typeof(WeeklyTrigger)), XmlInclude(typeof(MonthlyTrigger)), XmlInclude(typeof(RunOnceTrigger))]
    public abstract class Trigger
    {
        public DateTime BeginDate = DateTime.Now;
        public bool Disabled;
        public int DurationMinutes;
        public int IntervalMinutes;

        /// <summary>
        /// The first run at or after from, or DateTime.MinValue when there is none.
        /// </summary>
        internal abstract DateTime NextRun(DateTime from);
    }

    public class DailyTrigger : Trigger
    {
        public short DaysInterval = 1;

        internal override DateTime NextRun(DateTime from)
        {
            return Step(BeginDate, from, TimeSpan.FromDays(Math.Max((short)1, DaysInterval)));
        }

        /// <summary>
        /// begin plus the fewest whole steps that reach from.
        /// </summary>
        internal static DateTime Step(DateTime begin, DateTime from, TimeSpan step)
        {
            if (begin >= from)
            {
                return begin;
            }
            long steps = (from - begin).Ticks / step.Ticks;
            DateTime next = begin.AddTicks(steps * step.Ticks);
            return next < from ? next + step : next;
        }
    }

    public class WeeklyTrigger : Trigger
    {
        public short WeeksInterval = 1;

        internal override DateTime NextRun(DateTime from)
        {
            return DailyTrigger.Step(BeginDate, from, TimeSpan.FromDays(7 * Math.Max((short)1, WeeksInterval)));
        }
    }

    public class MonthlyTrigger : Trigger
    {
        public int[] Days = new int[] { 1 };
        public MonthsOfTheYear Months;

        internal override DateTime NextRun(DateTime from)
        {
            DateTime start = BeginDate > from ? BeginDate : from;
            DateTime month = new DateTime(start.Year, start.Month, 1);
            // Two years hold every month of the year twice.
            for (int i = 0; i < 24; i++, month = month.AddMonths(1))
            {
                if ((Months & (MonthsOfTheYear)(1 << (month.Month - 1))) == 0)
                {
                    continue;
                }
                List<int> days = new List<int>(Days);
                days.Sort();
                foreach (int day in days)
                {
                    if (day < 1 || day > DateTime.DaysInMonth(month.Year, month.Month))
                    {
                        continue;
                    }
                    DateTime run = new DateTime(month.Year, month.Month, day).Add(BeginDate.TimeOfDay);
                    if (run >= start)
                    {
                        return run;
                    }
                }
            }
            return DateTime.MinValue;
        }
    }

    public class RunOnceTrigger : Trigger
    {
        internal override DateTime NextRun(DateTime from)
        {
            return BeginDate >= from ? BeginDate : DateTime.MinValue;
        }
    }

    /// <summary>
    /// A task's triggers, in the order they were added.
    /// </summary>
    public class TriggerList : IEnumerable<Trigger>
    {
        private readonly List<Trigger> triggers;

        internal TriggerList(List<Trigger> triggers)
        {
            this.triggers = triggers;
        }

        public int Count { get { return triggers.Count; } }

        public Trigger this[int index] { get { return triggers[index]; } }

        /// <summary>
        /// Adds the trigger and returns its index.
        /// </summary>
        public int Add(Trigger trigger)
        {
            triggers.Add(trigger);
            return triggers.Count - 1;
        }

        public void Clear()
        {
            triggers.Clear();
        }

        public IEnumerator<Trigger> GetEnumerator() { return triggers.GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return triggers.GetEnumerator(); }
    }

    /// <summary>
    /// What a task file holds.
    /// </summary>
    public class TaskData
    {
        public string ApplicationName = "";
        public string Parameters = "";
        public string WorkingDirectory = "";
        public string Creator = "";
        public string AccountName = "";
        public TaskFlags Flags;
        public short IdleWaitMinutes;
        public short IdleWaitDeadlineMinutes;
        public List<Trigger> Triggers = new List<Trigger>();
    }

    /// <summary>
    /// One task, read from its file; Save writes it back.
    /// </summary>
    public class Task : IDisposable
    {
        private static readonly XmlSerializer serializer = new XmlSerializer(typeof(TaskData));
        private readonly string path;
        private readonly TaskData data;

        internal Task(string name, string path, TaskData data)
        {
            Name = name;
            this.path = path;
            this.data = data;
            Triggers = new TriggerList(data.Triggers);
        }

        internal static Task Load(string name, string path)
        {
            using (FileStream stream = File.OpenRead(path))
            {
                return new Task(name, path, (TaskData)serializer.Deserialize(stream));
            }
        }

        public string Name { get; private set; }
        public string ApplicationName { get { return data.ApplicationName; } set { data.ApplicationName = value; } }
        public string Parameters { get { return data.Parameters; } set { data.Parameters = value; } }
        public string WorkingDirectory { get { return data.WorkingDirectory; } set { data.WorkingDirectory = value; } }
        public string Creator { get { return data.Creator; } set { data.Creator = value; } }
        public TaskFlags Flags { get { return data.Flags; } set { data.Flags = value; } }
        public short IdleWaitMinutes { get { return data.IdleWaitMinutes; } set { data.IdleWaitMinutes = value; } }
        public short IdleWaitDeadlineMinutes { get { return data.IdleWaitDeadlineMinutes; } set { data.IdleWaitDeadlineMinutes = value; } }
        public TriggerList Triggers { get; private set; }

        /// <summary>
        /// No task runs here.
        /// </summary>
        public DateTime MostRecentRunTime { get { return DateTime.MinValue; } }

        public DateTime NextRunTime
        {
            get
            {
                if ((Flags & TaskFlags.Disabled) != 0)
                {
                    return DateTime.MinValue;
                }
                DateTime now = DateTime.Now;
                DateTime next = DateTime.MinValue;
                foreach (Trigger trigger in data.Triggers)
                {
                    DateTime run = trigger.Disabled ? DateTime.MinValue : trigger.NextRun(now);
                    if (run != DateTime.MinValue && (next == DateTime.MinValue || run < next))
                    {
                        next = run;
                    }
                }
                return next;
            }
        }

        /// <summary>
        /// Keeps the account name; the password is not stored.
        /// </summary>
        public void SetAccountInformation(string accountName, string password)
        {
            data.AccountName = accountName;
        }

        public void Save()
        {
            using (FileStream stream = File.Create(path))
            {
                serializer.Serialize(stream, data);
            }
        }

        public void Dispose()
        {
        }
    }

    /// <summary>
    /// The scheduled tasks of this machine: the task files of the tasks folder.
    /// </summary>
    public class ScheduledTasks : IDisposable
    {
        private const string EXTENSION = ".job";
        private readonly string folder;

        public ScheduledTasks()
        {
            folder = Environment.GetEnvironmentVariable("TASKS_DIR");
            if (string.IsNullOrEmpty(folder))
            {
                folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Tasks");
            }
        }

        private string PathOf(string name)
        {
            return Path.Combine(folder, name + EXTENSION);
        }

        public string[] GetTaskNames()
        {
            if (!Directory.Exists(folder))
            {
                return new string[0];
            }
            return Array.ConvertAll(Directory.GetFiles(folder, "*" + EXTENSION), file => Path.GetFileNameWithoutExtension(file));
        }

        /// <summary>
        /// The task of that name, or null when there is none or its file can't be read.
        /// </summary>
        public Task OpenTask(string name)
        {
            string path = PathOf(name);
            if (!File.Exists(path))
            {
                return null;
            }
            try
            {
                return Task.Load(name, path);
            }
            catch (InvalidOperationException)
            {
                return null;
            }
        }

        /// <summary>
        /// A new, empty task; it is written on Save. Throws when the name is taken.
        /// </summary>
        public Task CreateTask(string name)
        {
            if (File.Exists(PathOf(name)))
            {
                throw new ArgumentException("A task named " + name + " already exists.");
            }
            Directory.CreateDirectory(folder);
            return new Task(name, PathOf(name), new TaskData());
        }

        /// <summary>
        /// False when there is no task of that name.
        /// </summary>
        public bool DeleteTask(string name)
        {
            string path = PathOf(name);
            if (!File.Exists(path))
            {
                return false;
            }
            File.Delete(path);
            return true;
        }

        public void Dispose()
        {
        }
    }
}
