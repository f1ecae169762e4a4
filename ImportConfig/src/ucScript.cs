using System;
using System.IO;
using DevExpress.XtraEditors;

namespace ImportConfig
{
    /// <summary>
    /// Editor for one script file in the common Scripts folder. FrmMain reuses a single instance
    /// for every script row and saves through SaveScriptToDisk when focus leaves the row.
    /// </summary>
    public partial class ucScript : XtraUserControl
    {
        private bool _initializing;

        public ucScript()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Full path of the script file: the script's name in the common Scripts folder.
        /// </summary>
        public string FileName { get; private set; }

        /// <summary>
        /// True for a script added with FrmAddScript that is not yet registered in the settings.
        /// </summary>
        public bool NewScript { get; private set; }

        public bool Modified { get; private set; }

        /// <summary>
        /// Loads the script's file; a missing file shows an empty script.
        /// </summary>
        public void InitializeFromScriptName(string name)
        {
            Initialize(name, false);
        }

        public void InitializeNewScript(string name)
        {
            Initialize(name, true);
        }

        private void Initialize(string name, bool newScript)
        {
            _initializing = true;
            FileName = Path.Combine(Util.OpenDxCommonPath(), "Scripts", Path.GetFileName(name));
            NewScript = newScript;
            Modified = false;
            lblFileName.Text = FileName;
            memoScript.Text = File.Exists(FileName) ? File.ReadAllText(FileName) : string.Empty;
            _initializing = false;
        }

        public void SaveScriptToDisk()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(FileName));
            File.WriteAllText(FileName, memoScript.Text);
            Modified = false;
        }

        private void memoScript_EditValueChanged(object sender, EventArgs e)
        {
            if (!_initializing)
                Modified = true;
        }
    }
}
