using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DevExpress.XtraEditors;

namespace ImportConfig
{
    public partial class FrmLogViewer : XtraForm
    {
        public FrmLogViewer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lists the .log files of the log folder, newest first.
        /// </summary>
        private void FrmLogViewer_Load(object sender, EventArgs e)
        {
            var logPath = Util.OpenDxLogPath();
            if (!Directory.Exists(logPath)) return;

            var files = new DirectoryInfo(logPath).GetFiles("*.log").OrderByDescending(f => f.LastWriteTime);
            lbxFiles.Items.AddRange(files.Select(f => (object)f.Name).ToArray());
        }

        /// <summary>
        /// Shows the lines of the chosen file. The file is opened shared, since the service may be
        /// writing it.
        /// </summary>
        private void lbxFiles_SelectedIndexChanged(object sender, EventArgs e)
        {
            lbxLines.BeginUpdate();
            lbxLines.Items.Clear();

            if (lbxFiles.SelectedItem != null)
            {
                var lines = new List<object>();
                using (var stream = new FileStream(Path.Combine(Util.OpenDxLogPath(), lbxFiles.SelectedItem.ToString()),
                           FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                using (var reader = new StreamReader(stream))
                {
                    string line;
                    while ((line = reader.ReadLine()) != null) lines.Add(line);
                }
                lbxLines.Items.AddRange(lines.ToArray());
            }

            lbxLines.EndUpdate();
        }
    }
}
