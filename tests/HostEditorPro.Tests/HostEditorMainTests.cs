/*
 * NUnit tests that run the real HostEditorMain form against a hosts file inside a fresh temp
 * folder. SetUp points SystemRoot at that folder and makes it the current directory, so both the
 * hosts file and the backup folder stay inside the sandbox. The Click helper then presses buttons
 * while a WinForms timer answers each modal box that opens and records its caption. The tests
 * check the form's labels, the hosts file and the backup copies after load and save, and the
 * argument passed to a stub explorer.exe.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;

namespace HostEditorPro.Tests
{
    // Drives the real form as Program does, on a hosts file in a temp folder
    [TestFixture]
    public class HostEditorMainTests
    {
        private const String HostsText = "127.0.0.1 localhost\n::1 localhost\n";
        private String oldDir;
        private String oldPath;
        private String tempDir;
        private String hostsPath;
        private HostEditorMain form;

        [SetUp]
        public void SetUp()
        {
            oldDir = Environment.CurrentDirectory;
            oldPath = Environment.GetEnvironmentVariable("PATH");
            // A random folder name gives each test its own sandbox.
            tempDir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            // This copies the Windows layout under the fake SystemRoot, so the form shows
            // hostsPath as its root.
            String etc = Path.Combine(tempDir, "Windows", "System32", "drivers", "etc");
            Directory.CreateDirectory(etc);
            hostsPath = Path.Combine(etc, "hosts");
            File.WriteAllText(hostsPath, HostsText);
            // The backup folder is built from the current directory, so this puts it inside
            // tempDir, where TearDown deletes it.
            Environment.CurrentDirectory = tempDir;
            Environment.SetEnvironmentVariable("SystemRoot", Path.Combine(tempDir, "Windows"));
            // The form is built only after the environment is set, because the start test expects
            // the root path and the backup folder to exist as soon as it opens.
            form = new HostEditorMain();
            form.Show();
        }

        [TearDown]
        public void TearDown()
        {
            form.Dispose();
            Environment.SetEnvironmentVariable("PATH", oldPath);
            Environment.CurrentDirectory = oldDir;
            // The recursive delete removes the hosts file, the backups and any stub binaries.
            Directory.Delete(tempDir, true);
        }

        // Clicks a button, answers every message box with the given answer
        // and returns the boxes' captions
        private List<String> Click(String name, DialogResult answer)
        {
            List<String> captions = new List<String>();
            Form answered = null;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 50;
            // A modal box runs its own message loop inside PerformClick, which is why this timer
            // still ticks while the box is open. Keeping `answered` stops the same box from being
            // recorded twice while it is still closing.
            timer.Tick += delegate
            {
                foreach (Form open in Application.OpenForms)
                {
                    if (open.Modal && open != answered)
                    {
                        answered = open;
                        captions.Add(open.Text);
                        open.DialogResult = answer;
                        break;
                    }
                }
            };
            timer.Start();
            ((Button)form.Controls[name]).PerformClick();
            // A click that opens no box returns an empty list.
            timer.Dispose();
            return captions;
        }

        private String BackupFolder()
        {
            return Path.Combine(Directory.GetCurrentDirectory(), "backup") + Path.DirectorySeparatorChar;
        }

        [Test]
        public void StartShowsVersionAndRootAndMakesBackupFolder()
        {
            Assert.AreEqual("Version: v1.0.1", form.Controls["versionDisplay"].Text);
            Assert.AreEqual("Root: " + hostsPath, form.Controls["DisplayHostPath"].Text);
            Assert.IsFalse(form.Controls["saveButton"].Enabled);
            Assert.IsTrue(Directory.Exists(BackupFolder()));
        }

        [Test]
        public void LoadCopiesHostsToBackupAndFillsEditor()
        {
            Assert.AreEqual(new[] { "Loaded" }, Click("loadFile", DialogResult.OK));
            Assert.AreEqual(HostsText, form.Controls["textEditorBox"].Text);
            Assert.IsTrue(form.Controls["textEditorBox"].Enabled);
            String[] backups = Directory.GetFiles(BackupFolder());
            Assert.AreEqual(1, backups.Length);
            StringAssert.StartsWith("hosts_", Path.GetFileName(backups[0]));
            Assert.AreEqual(HostsText, File.ReadAllText(backups[0]));
            Assert.AreEqual("LOADED", form.Controls["loadedDisplay"].Text);
            // The hosts text is 34 characters, so the label should read "Size: 0.034 kb".
            Assert.AreEqual("Size: " + (HostsText.Length / 1000.0) + " kb", form.Controls["sizeDisplay"].Text);
            Assert.IsTrue(form.Controls["saveButton"].Enabled);
        }

        // A failed copy leaves SAVE off, so the placeholder can't be written
        [Test]
        public void LoadThatCannotCopyLeavesSaveDisabled()
        {
            File.Delete(hostsPath);
            Assert.Throws<FileNotFoundException>(() => ((Button)form.Controls["loadFile"]).PerformClick());
            Assert.IsFalse(form.Controls["saveButton"].Enabled);
        }

        [Test]
        public void SaveAnsweredYesWritesEditorText()
        {
            Click("loadFile", DialogResult.OK);
            form.Controls["textEditorBox"].Text = "10.0.0.5 devbox";
            // Yes answers both the confirmation box and the box that follows it, so the caption
            // order is checked as well.
            Assert.AreEqual(new[] { "Warning", "Done" }, Click("saveButton", DialogResult.Yes));
            Assert.AreEqual("10.0.0.5 devbox", File.ReadAllText(hostsPath));
            Assert.AreEqual("SAVED", form.Controls["loadedDisplay"].Text);
            Assert.IsFalse(form.Controls["saveButton"].Enabled);
        }

        [Test]
        public void SaveAnsweredNoWritesNothing()
        {
            Click("loadFile", DialogResult.OK);
            form.Controls["textEditorBox"].Text = "10.0.0.5 devbox";
            Assert.AreEqual(new[] { "Warning", "Aborted" }, Click("saveButton", DialogResult.No));
            Assert.AreEqual(HostsText, File.ReadAllText(hostsPath));
            Assert.AreEqual("LOADED", form.Controls["loadedDisplay"].Text);
            Assert.IsTrue(form.Controls["saveButton"].Enabled);
        }

        [Test]
        public void OpenBackupFolderHandsItToExplorer()
        {
            Click("loadFile", DialogResult.OK);
            String bin = Path.Combine(tempDir, "bin");
            Directory.CreateDirectory(bin);
            String explorer = Path.Combine(bin, "explorer.exe");
            String argFile = Path.Combine(bin, "arg");
            // A shell stub writes its first argument to a scratch file and then renames it, so
            // argFile appears only once its content is complete.
            File.WriteAllText(explorer, "#!/bin/sh\necho \"$1\" > \"" + argFile + ".new\" && mv \"" + argFile + ".new\" \"" + argFile + "\"\n");
            Process.Start("chmod", "+x \"" + explorer + "\"").WaitForExit();
            // Putting bin first on PATH makes the form start the stub instead of any real
            // explorer.
            Environment.SetEnvironmentVariable("PATH", bin + Path.PathSeparator + oldPath);
            Click("openBackupFolderBtn", DialogResult.OK);
            // The loop polls for up to five seconds, in 100 ms steps, for the stub to finish.
            for (int i = 0; i < 50 && !File.Exists(argFile); i++)
            {
                Thread.Sleep(100);
            }
            Assert.AreEqual(BackupFolder(), File.ReadAllText(argFile).TrimEnd('\n'));
        }
    }
}
