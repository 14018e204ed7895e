namespace meldanix.views.windows.errorreportform
{
    using System.IO;
    using System.Text;
    using System.Windows.Forms;
    using log4net;
    using log4net.Appender;

    /// <summary>
    /// The error report: the text of the program's log files (those its file appenders write), to
    /// read or copy for a report.
    /// </summary>
    public class ErrorReportForm : Form
    {
        private readonly TextBox reportText = new TextBox();

        public ErrorReportForm()
        {
            reportText.Multiline = true;
            reportText.ReadOnly = true;
            reportText.ScrollBars = ScrollBars.Both;
            reportText.Dock = DockStyle.Fill;
            reportText.Text = LogText();
            Controls.Add(reportText);
            Width = 640;
            Height = 480;
            StartPosition = FormStartPosition.CenterParent;
        }

        private static string LogText()
        {
            StringBuilder text = new StringBuilder();
            foreach (IAppender appender in LogManager.GetRepository().GetAppenders())
            {
                FileAppender fileAppender = appender as FileAppender;
                if (fileAppender != null && File.Exists(fileAppender.File))
                {
                    using (FileStream stream = new FileStream(fileAppender.File, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                    using (StreamReader reader = new StreamReader(stream))
                    {
                        text.AppendLine(fileAppender.File);
                        text.AppendLine(reader.ReadToEnd());
                    }
                }
            }
            return text.ToString();
        }
    }
}
