/*
 * Checks how Form1 loads Properties.Settings into Form1.global when it starts and writes them back
 * on exit, that closing only hides the window, and what SettingsForm does with its controls and
 * with the Windows Run key. Form1.global and the saved settings outlive every test, so the tests
 * that depend on them reset them first.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace integritydl.Tests
{
    public class StartAndSettingsTests
    {
        static Form1 start()
        {
            Form1 form = new Form1();
            form.Show();
            Ui.Pump();
            return form;
        }

        [Fact]
        public void StartLoadsTheSettingsAndExitSavesThem()
        {
            // With isRestart false, the exit path saves the settings.
            Form1.global.isRestart = false;
            Properties.Settings.Default.Reset();
            Properties.Settings.Default.redirectLevel = 3;
            Properties.Settings.Default.hashType = Form1.hashEnum.sha1;
            // A folder that does not exist is replaced at start by the user's Documents folder, as
            // the assert below checks.
            Properties.Settings.Default.dlFolder = "/no/such/folder";
            Properties.Settings.Default.Save();

            Form1 form = start();
            Assert.Equal(3, Form1.global.redirectLevel);
            Assert.Equal(Form1.hashEnum.sha1, Form1.global.hashType);
            Assert.Equal(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), Form1.global.dlFolder);

            // The value is changed after loading, so finding 8 in the reloaded settings proves
            // that exit wrote Form1.global back.
            Form1.global.redirectLevel = 8;
            Ui.Get<ToolStripMenuItem>(form, "exitMenu").PerformClick();
            Ui.Pump();

            Properties.Settings.Default.Reload();
            Assert.Equal(8, Properties.Settings.Default.redirectLevel);
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void ExitAfterResetDoesNotSaveOverTheRestoredValues()
        {
            Form1.global.isRestart = false;
            Properties.Settings.Default.Reset();
            Form1 form = start();

            Form1.global.redirectLevel = 9;
            // With isRestart set, exit must skip saving, so the reloaded value is still the
            // default of 5 restored by Reset, not 9.
            Form1.global.isRestart = true;
            Ui.Get<ToolStripMenuItem>(form, "exitMenu").PerformClick();
            Ui.Pump();
            Form1.global.isRestart = false;

            Properties.Settings.Default.Reload();
            Assert.Equal(5, Properties.Settings.Default.redirectLevel);
        }

        [Fact]
        public void ClosingTheWindowHidesItToTheTray()
        {
            Form1 form = start();
            // Close hides the window to the tray instead of disposing it, so the test disposes it
            // itself.
            form.Close();
            Ui.Pump();

            Assert.False(form.Visible);
            Assert.False(form.IsDisposed);
            form.Dispose();
        }

        static void settingsDialog(Form1 main, string tab)
        {
            // The timer is set up before the click because the menu opens the dialog and does not
            // return until it closes; the action runs inside the dialog's loop, and choosing one
            // of the two tabs is what closes it.
            Ui.OnShown<SettingsForm>(settings =>
            {
                Ui.Get<RadioButton>(settings, "rbSHA256").Checked = true;
                Ui.Get<NumericUpDown>(settings, "nudRedirectLevel").Value = 2;
                Ui.Get<NumericUpDown>(settings, "nudDlFormSize").Value = 2;
                Ui.Get<CheckBox>(settings, "cbAutoHide").Checked = true;
                Ui.Get<TabControl>(settings, "tabControl1").SelectedTab = Ui.Get<TabPage>(settings, tab);
            });
            Ui.Get<ToolStripMenuItem>(main, "settingsMenu").PerformClick();
        }

        [Fact]
        public void SaveSettingsTabCopiesTheControlsAndCancelTabDoesNot()
        {
            Properties.Settings.Default.Reset();
            Form1 main = start();
            Form1.global.prevUrl = "http://127.0.0.1/a.zip";

            settingsDialog(main, "tabCancel");
            // After tabCancel the defaults from Reset remain: MD5, a redirect level of 5 and no
            // auto-hide.
            Assert.Equal(Form1.hashEnum.md5, Form1.global.hashType);
            Assert.Equal(5, Form1.global.redirectLevel);
            Assert.False(Form1.global.autohide);

            settingsDialog(main, "tabSaveSettings");
            Assert.Equal(Form1.hashEnum.sha256, Form1.global.hashType);
            Assert.Equal(2, Form1.global.redirectLevel);
            Assert.Equal(1, Form1.global.dlFormSize);
            Assert.True(Form1.global.autohide);
            // A new Redirect Level makes the same link be looked up again.
            Assert.NotEqual("http://127.0.0.1/a.zip", Form1.global.prevUrl);
            main.Dispose();
        }

        [Fact]
        public void AutoStartWritesAndDeletesTheRunValue()
        {
            // The value is named after the program's product name.
            string runKey = @"HKEY_CURRENT_USER\SOFTWARE\Microsoft\Windows\CurrentVersion\Run";
            // Writing the value first lets DeleteValue find it, since DeleteValue throws when the
            // value is missing, so the test always starts with no Run value.
            Registry.SetValue(runKey, "integritydl", "");
            Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run", true).DeleteValue("integritydl");
            Properties.Settings.Default.Reset();
            Form1 main = start();
            SettingsForm settings = new SettingsForm();
            settings.Show();
            Ui.Pump();
            CheckBox autoStart = Ui.Get<CheckBox>(settings, "cbAutoStart");
            Assert.True(autoStart.Enabled);

            autoStart.Checked = true;
            // Checking the box writes the program's path; unchecking it removes the value, so
            // GetValue then returns the null default.
            Assert.Equal(Application.ExecutablePath, Registry.GetValue(runKey, "integritydl", null));
            autoStart.Checked = false;
            Assert.Null(Registry.GetValue(runKey, "integritydl", null));
            settings.Dispose();
            main.Dispose();
        }
    }
}
