using System.Collections.Generic;
using System.Windows.Forms;
using meldanix.controllers;
using meldanix.helpers.externalinterfaces;

namespace meldanix.views.windows.dialogs
{
    /// <summary>
    /// The result of a scheduled maintenance run: its message, and either an OK button or two
    /// buttons that each run their actions, in order, through the action manager and close the
    /// form.
    /// </summary>
    public class ScheduledMaintenanceResultForm : Form
    {
        public static void Show(string message, string title)
        {
            MessageBox.Show(message, title);
        }

        public static void Show(string message, string title, string firstButton, List<IAction> firstActions, string secondButton, List<IAction> secondActions)
        {
            using (ScheduledMaintenanceResultForm form = new ScheduledMaintenanceResultForm(message, title))
            {
                form.AddButton(secondButton, secondActions);
                form.AddButton(firstButton, firstActions);
                form.ShowDialog();
            }
        }

        private FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };

        private ScheduledMaintenanceResultForm(string message, string title)
        {
            Text = title;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            Controls.Add(new Label { Text = message, Dock = DockStyle.Fill, AutoSize = true, MaximumSize = new System.Drawing.Size(400, 0), Padding = new Padding(10) });
            Controls.Add(buttons);
        }

        /// <summary>Buttons flow from the right, so the one added last stands first.</summary>
        private void AddButton(string text, List<IAction> actions)
        {
            Button button = new Button { Text = text, AutoSize = true };
            button.Click += delegate
            {
                Close();
                foreach (IAction action in actions)
                {
                    MainController.Instance.ActionManager.Execute(action);
                }
            };
            buttons.Controls.Add(button);
        }
    }
}
