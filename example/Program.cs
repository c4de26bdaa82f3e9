/*
 * Builds a small host window whose settings button opens EncryptionSettingsForm as a modal dialog,
 * while a disabled Encrypt button and a status label live inside the shared EncryptionSettings so
 * the dialog can change them. The same Settings object is passed to every dialog, so keys kept by
 * one opening are shown when the dialog opens again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace App.Encryption {
    // Plays the SELVIVIA program's part: its Encrypt button and status label, and a button that opens the dialog.
    public class ExampleForm : Form {
        public EncryptionSettings Settings = new EncryptionSettings();

        public ExampleForm() {
            Button settingsButton = new Button();
            settingsButton.Text = "暗号化設定";
            settingsButton.Location = new Point(12, 12);
            settingsButton.AutoSize = true;
            settingsButton.Click += new EventHandler(this.GUI_settings);
            // The Encrypt button and status label are stored in Settings rather than in fields of
            // this form, because the dialog reaches them only through that object.
            this.Settings.EncryptButton = new Button();
            this.Settings.EncryptButton.Text = "暗号化";
            this.Settings.EncryptButton.Location = new Point(120, 12);
            this.Settings.EncryptButton.AutoSize = true;
            // Starts disabled; per the tests, only a successful OK in the dialog enables it.
            this.Settings.EncryptButton.Enabled = false;
            this.Settings.StatusLabel = new ToolStripStatusLabel();
            StatusStrip statusStrip = new StatusStrip();
            statusStrip.Items.Add(this.Settings.StatusLabel);
            this.Controls.Add(settingsButton);
            this.Controls.Add(this.Settings.EncryptButton);
            this.Controls.Add(statusStrip);
            this.ClientSize = new Size(320, 80);
            this.Text = "SELVIVIA";
        }

        private void GUI_settings(object sender, EventArgs e) {
            using(EncryptionSettingsForm form = new EncryptionSettingsForm()) {
                // Settings must be assigned before ShowDialog, because the form fills its controls
                // from it when it loads.
                form.Settings = this.Settings;
                form.ShowDialog(this);
            }
        }

        /// <summary>
        /// WinForms needs a single-threaded apartment on the UI thread.
        /// </summary>
        [STAThread]
        public static void Main() {
            Application.Run(new ExampleForm());
        }
    }
}
