/*
 * Edits a one-time run as a key made of "O", the date as yyyy-MM-dd, then the HH:mm time in
 * brackets. Setting ScheduleKey checks the key and loads it into the date and time editors. Edits
 * in either editor rebuild the key and copy it to the package from SetPackageReference, unless
 * BeginUpdate has raised _initCount above zero.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace ImportConfig
{
    public partial class UcSchOneTime : XtraUserControl, IPackageSchedule
    {
        BasePackage _package;
        string _scheduleKey;
        int _initCount = 0;

        public UcSchOneTime()
        {
            InitializeComponent();
        }


        public string ScheduleKey
        {
            get { return _scheduleKey; }
            set
            {
                // When a check fails, or the date or the time does not parse, the key becomes the
                // default and the date editor shows today, matching it.
                DateTime dt = DateTime.Today;
                // The 18 characters are "O", 10 for the date, "[", 5 for the time and "]". The
                // date is read at offset 1 and the time at offset 12; the bracket characters
                // themselves are not checked.
                if (string.IsNullOrEmpty(value) || value.Length != 18 || !value.StartsWith("O") ||
                  !DateTime.TryParse(value.Substring(1, 10), out dt) || !DateTime.TryParse(value.Substring(12, 5), out _))
                {
                    value = String.Format("O{0:yyyy-MM-dd}[18:00]", DateTime.Today);
                    dt = DateTime.Today;
                }
                _scheduleKey = value;
                // Assigning the editors raises their change events; outside a
                // BeginUpdate/EndUpdate pair, the handlers rebuild the key from the editors and
                // write it to the package.
                deOneTimeDate.DateTime = dt;
                string ts = value.Substring(12, 5);
                teTimeToRun.Time = DateTime.Parse(ts);
            }
        }

        public string ScheduleCode
        {
            get { return "O"; }
        }

        public void CreateScheduleString()
        {
            // Built from both editors, so a key read back through ScheduleKey keeps its value only
            // while the time text is five characters long.
            _scheduleKey = string.Format("O{0:yyyy-MM-dd}[{1}]", deOneTimeDate.DateTime, teTimeToRun.Text);
        }

        public void ShowUI(bool value)
        {
            if (this.Visible != value)
            {
                this.Visible = value;
            }
        }

        public void SetPackageReference(BasePackage package)
        {
            _package = package;
        }

        public void BeginUpdate()
        {
            _initCount += 1;
        }

        public void EndUpdate()
        {
            _initCount -= 1;
            // Clamping at zero keeps an extra EndUpdate from cancelling the next BeginUpdate.
            if (_initCount < 0) _initCount = 0;
        }

        private bool IsInitializing()
        {
            return _initCount > 0;
        }

        private void deOneTimeDate_DateTimeChanged(object sender, EventArgs e)
        {
            if (!IsInitializing())
            {
                CreateScheduleString();
                _package.PackageSchedule = this.ScheduleKey;
            }
        }

        private void teTimeToRun_EditValueChanged(object sender, EventArgs e)
        {
            if (!IsInitializing())
            {
                CreateScheduleString();
                _package.PackageSchedule = this.ScheduleKey;
            }
        }
    }
}
