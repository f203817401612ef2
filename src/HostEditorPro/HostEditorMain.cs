/*
 * Lets the user view and rewrite the Windows hosts file through a form. On load, the form builds
 * the hosts path from the SystemRoot environment variable and creates a backup folder under the
 * working directory. The load button copies the hosts file into that folder under a timestamped
 * name, shows the copy's text and size, and enables saving. Saving writes the editor text back to
 * the hosts file after a yes/no prompt, then disables editing until the next load.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace HostEditorPro
{
    public partial class HostEditorMain : Form
    {
        /// <summary>
        /// Captured once at construction, and both the backup path and the open-folder button build
        /// on it.
        /// </summary>
        private String currDir = Directory.GetCurrentDirectory();
        private String versionNumber = "v1.0.1";
        private String hostFilePath;
        private String fullCopyToPath;

        public HostEditorMain()
        {
            InitializeComponent();
        }

        // Initilize
        private void HostEditorMain_Load(object sender, EventArgs e)
        {
            versionDisplay.Text = "Version: " + versionNumber;
            saveButton.Enabled = false;

            String sysRoot = Environment.GetEnvironmentVariable("SystemRoot");
            String subPath = Path.DirectorySeparatorChar + Path.Combine("System32", "drivers", "etc");
            String fullPath = sysRoot + subPath;
            hostFilePath = Path.Combine(fullPath, "hosts");
            // The trailing separator lets loadFile_Click add the file name by plain concatenation.
            fullCopyToPath = Path.Combine(currDir, "backup") + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(fullCopyToPath);
            DisplayHostPath.Text = "Root: " + hostFilePath;
        }

        //Button "Load" event, writes data to the editor box
        private void loadFile_Click(object sender, EventArgs e)
        {
            textEditorBox.Enabled = true;
            var stamp = DateTime.Now;
            // Colons, slashes, spaces and backslashes become underscores so the stamp can be used
            // in a file name.
            string formattedStamp = stamp.ToString().Replace(':', '_').Replace('/', '_').Replace(' ', '_').Replace('\\', '_');
            string fullFilePathAndName = fullCopyToPath + "hosts_" + formattedStamp;
            // Overwrite is false, so this throws if a backup with the same stamp already exists.
            File.Copy(hostFilePath, fullFilePathAndName, false);
            FileInfo file = new FileInfo(fullFilePathAndName);
            double file_size = file.Length;
            // Dividing by 1000 turns 2048 bytes into "Size: 2.048 kb".
            sizeDisplay.Text = "Size: " + (file_size / 1000) + " kb";
            loadedDisplay.ForeColor = System.Drawing.Color.LimeGreen;
            loadedDisplay.Text = "LOADED";
            loadedDisplay.Enabled = true;
            textEditorBox.Text = File.ReadAllText(fullFilePathAndName);
            textEditorBox.Enabled = true;
            saveButton.Enabled = true;
            MessageBox.Show("All data has been loaded.", "Loaded", MessageBoxButtons.OK);
        }

        // Button "Save" event, writes data from the editor box and on yes
        // saves it to a file
        private void saveButton_Click(object sender, EventArgs e)
        {
            DialogResult dialogResult = MessageBox.Show("Are you sure you want to write data?", "Warning", MessageBoxButtons.YesNo);

            if (dialogResult == DialogResult.Yes)
            {
                // Replaces the whole hosts file. This is reachable only after a load, because only
                // a load enables the save button.
                File.WriteAllText(hostFilePath, textEditorBox.Text);
                textEditorBox.Enabled = false;
                saveButton.Enabled = false;
                loadedDisplay.ForeColor = System.Drawing.Color.Red;
                loadedDisplay.Text = "SAVED";
                MessageBox.Show("All data has been writed to the file.", "Done", MessageBoxButtons.OK);
            }
            else if (dialogResult == DialogResult.No) { MessageBox.Show("No changes applied.", "Aborted", MessageBoxButtons.OK); }
        }

        private void websiteLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            websiteLink.LinkVisited = true;
            Process.Start("http://www.maker-site.example");
        }

        private void openBackupFolderBtn_Click(object sender, EventArgs e)
        {
            String path = Path.Combine(currDir, "backup") + Path.DirectorySeparatorChar;
            // The quotes keep a path with spaces as a single explorer argument.
            Process.Start("explorer.exe", "\"" + path + "\"");
        }
    }
}
