/*
 * Shows a license-authentication failure dialog whose two links either open a list of licensed
 * systems or fetch the latest authorization XML. The constructor loads a key-to-link table from a
 * pipe-separated file, and both link handlers look up their targets in it. The download handler
 * compares MD5 hashes of the local and downloaded XML. If they differ, it swaps the new file in,
 * sets ShouldReAuthenticate and closes. If they match, it switches the dialog to a message and the
 * licensed-systems link.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using meldanix.apps.diskutilityapp;
using meldanix.controllers;
using meldanix.controllers.actions.utility;
using meldanix.models.properties;
using System.Windows.Forms;

#endregion

namespace meldanix.views.windows.dialogs.carecenter
{
    public class EvritraAuthFailedDialog : Form
    {
        /// <summary>
        /// Filled once in the constructor. The link handlers index it directly, so their keys must
        /// be present in the file.
        /// </summary>
        private Dictionary<string, string> linksDictionary;
        /// <summary>
        /// Public flag set to true only when a differing XML has replaced the local copy; it stays
        /// false when the user closes the dialog any other way.
        /// </summary>
        public bool ShouldReAuthenticate { get; set; }

        public EvritraAuthFailedDialog()
        {
            linksDictionary = new Dictionary<string, string>();
            InitializeComponent();
            // Each line must contain a '|'. Text before the first '|' is the key, and text after
            // it, up to any next '|', is the value; for "a|b|c" the key is "a" and the value "b".
            var pathArray = File.ReadAllLines(Constants.PATH_TO_XMLPATHS);
            string[] strings;
            foreach (var path in pathArray)
            {
                strings = path.Split('|');
                // Indexer assignment, so a repeated key keeps the value from its last line.
                linksDictionary[strings[0]] = strings[1];
            }

            Text = Localization.GetStringPreAuth(Strings.PRE_EVRITRA_FAILED_TO_AUTH_TITLE);
            // Hidden at first; only the matching-hash branch of the download handler shows it.
            viewLicensedSystemsListLink.Visible = false;
            messageLabel.Text = Localization.GetStringPreAuth(Strings.PRE_EVRITRA_FAILED_TO_AUTH_GENERIC_ERROR_MESSAGE);
            connectAndGetLatestLicenseLink.Text =
                Localization.GetStringPreAuth(Strings.PRE_CONNECT_GET_LATEST_LICENSE_BUTTON_TEXT);
            viewLicensedSystemsListLink.Text =
                Localization.GetStringPreAuth(Strings.PRE_VIEW_SYSTEMS_WITH_VALID_LICENSES);
            closeButton.Text = Localization.GetStringPreAuth(Strings.PRE_CLOSE_PROGRAM);
            Icon = Icon.ExtractAssociatedIcon(Application.ExecutablePath);
            // For a non-RTL language the form keeps its existing RightToLeft value.
            RightToLeft = (Localization.IsRTLLanguage) ? RightToLeft.Yes : RightToLeft;
            RightToLeftLayout = Localization.IsRTLLanguage;
        }

        private void viewLicensedSystemsListLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            MainController.Instance.ActionManager.Execute(
                new RunExternalToolAction(linksDictionary[Strings.EVRITRA_AUTHENTICATED_SYSTEMS]));
        }

        private void connectAndGetLatestLicenseLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            var webClient = new WebClient();
            try
            {
                // Downloads to the remote path first so the local file stays untouched until the
                // hashes are compared.
                webClient.DownloadFile(linksDictionary[Strings.EVRITRA_AUTH_XML_URL],
                    Strings.EVRITRA_REMOTE_AUTH_XML_PATH);
            }
            catch (WebException)
            {
                // Only WebException is caught here; the dialog stays open so the user can retry.
                MessageBox.Show(Localization.GetStringPreAuth(Strings.PRE_EVRITRA_NO_INTERNET_CONNECTION_ERROR_MESSAGE));
                return;
            }

            var localMD5 = GetMD5StringFromFile(Strings.EVRITRA_FULL_LOCAL_AUTH_XML_PATH);
            var serverMD5 = GetMD5StringFromFile(Strings.EVRITRA_REMOTE_AUTH_XML_PATH);

            // Both values come from GetMD5StringFromFile, so both are lowercase hex and compare
            // directly.
            if (!localMD5.Equals(serverMD5))
            {
                // The local file is deleted before the move because File.Move does not overwrite
                // an existing target.
                File.Delete(Strings.EVRITRA_FULL_LOCAL_AUTH_XML_PATH);
                File.Move(Strings.EVRITRA_REMOTE_AUTH_XML_PATH, Strings.EVRITRA_FULL_LOCAL_AUTH_XML_PATH);
                ShouldReAuthenticate = true;
                Close();
            }
            else
            {
                // Same hash means the local XML is already current, so the retry link is swapped
                // for the licensed-systems link.
                viewLicensedSystemsListLink.Visible = true;
                connectAndGetLatestLicenseLink.Visible = false;
                messageLabel.Text = Localization.GetStringPreAuth(Strings.PRE_EVRITRA_FAILED_TO_AUTH_UTILITY_VALID_XML_MESSAGE);
            }
        }

        /// <summary>
        /// Hashes the whole file and returns 32 lowercase hex characters, two per digest byte; byte
        /// 0x0A becomes "0a".
        /// </summary>
        public String GetMD5StringFromFile(String file_name)
        {
            var stream = new FileStream(file_name, FileMode.Open);
            byte[] ba = MD5CryptoServiceProvider.Create().ComputeHash(stream);
            stream.Close();
            var hex = new System.Text.StringBuilder();
            for (var i = 0; i < ba.Length; i++)
                hex.Append(ba[i].ToString("x2"));
            return hex.ToString().ToLower();
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            // The base form is disposed even when components is null.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private Label messageLabel;
        private LinkLabel viewLicensedSystemsListLink;
        private LinkLabel connectAndGetLatestLicenseLink;
        private Button closeButton;

        private void InitializeComponent()
        {
            tableLayoutPanel1 = new TableLayoutPanel();
            messageLabel = new Label();
            viewLicensedSystemsListLink = new LinkLabel();
            connectAndGetLatestLicenseLink = new LinkLabel();
            closeButton = new Button();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(messageLabel, 0, 0);
            tableLayoutPanel1.Controls.Add(viewLicensedSystemsListLink, 0, 1);
            tableLayoutPanel1.Controls.Add(connectAndGetLatestLicenseLink, 0, 2);
            tableLayoutPanel1.Controls.Add(closeButton, 0, 3);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 4;
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.Size = new Size(536, 114);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // messageLabel
            // 
            messageLabel.AutoSize = true;
            messageLabel.Location = new Point(3, 0);
            messageLabel.Name = "messageLabel";
            messageLabel.Padding = new Padding(10);
            messageLabel.Size = new Size(372, 33);
            messageLabel.TabIndex = 0;
            messageLabel.Text = "The evritra unauthentictae message";
            // 
            // viewLicensedSystemsListLink
            // 
            viewLicensedSystemsListLink.AutoSize = true;
            viewLicensedSystemsListLink.Location = new Point(20, 33);
            viewLicensedSystemsListLink.Margin = new Padding(20, 0, 3, 0);
            viewLicensedSystemsListLink.Name = "viewLicensedSystemsListLink";
            viewLicensedSystemsListLink.Padding = new Padding(10);
            viewLicensedSystemsListLink.Size = new Size(176, 33);
            viewLicensedSystemsListLink.TabIndex = 1;
            viewLicensedSystemsListLink.TabStop = true;
            viewLicensedSystemsListLink.Text = "View licensed systems list";
            viewLicensedSystemsListLink.LinkClicked += viewLicensedSystemsListLink_LinkClicked;
            // 
            // connectAndGetLatestLicenseLink
            // 
            connectAndGetLatestLicenseLink.AutoSize = true;
            connectAndGetLatestLicenseLink.Location = new Point(20, 66);
            connectAndGetLatestLicenseLink.Margin = new Padding(20, 0, 3, 0);
            connectAndGetLatestLicenseLink.Name = "connectAndGetLatestLicenseLink";
            connectAndGetLatestLicenseLink.Padding = new Padding(10);
            connectAndGetLatestLicenseLink.Size = new Size(256, 33);
            connectAndGetLatestLicenseLink.TabIndex = 2;
            connectAndGetLatestLicenseLink.TabStop = true;
            connectAndGetLatestLicenseLink.Text = "Connect to internet and get latest license";
            connectAndGetLatestLicenseLink.LinkClicked += connectAndGetLatestLicenseLink_LinkClicked;
            // 
            // closeButton
            // 
            closeButton.Anchor = AnchorStyles.Right;
            closeButton.Location = new Point(441, 102);
            closeButton.Margin = new Padding(3, 3, 20, 3);
            closeButton.Name = "closeButton";
            closeButton.Size = new Size(75, 23);
            closeButton.TabIndex = 3;
            closeButton.Text = "Close";
            closeButton.UseVisualStyleBackColor = true;
            closeButton.Click += closeButton_Click;
            // 
            // EvritraAuthFailedDialog
            // 
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(536, 114);
            Controls.Add(tableLayoutPanel1);
            Name = "EvritraAuthFailedDialog";
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Not Authenticated";
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ResumeLayout(false);
        }

        #endregion
    }
}
