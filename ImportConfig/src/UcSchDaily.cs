/*
 * Edits a daily schedule stored as a nine-character key: "D", a day-type letter, then the run time
 * in brackets, such as "DA[18:00]". The ScheduleKey setter checks a key and loads it into the
 * day-type combo and the time editor. A user change in either control rebuilds the key with
 * CreateScheduleString and writes it to the package, unless BeginUpdate calls are still open.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace ImportConfig
{
    public partial class UcSchDaily : DevExpress.XtraEditors.XtraUserControl, IPackageSchedule
    {
        private string _scheduleKey;
        private BasePackage _package;
        private int _initCount;
        /// <summary>
        /// Indexed in step with the combo items: 'A' is every day, 'D' is weekdays and 'E' is
        /// weekends.
        /// </summary>
        readonly char[] _dayTypes = new char[] { 'A', 'D', 'E' };


        public UcSchDaily()
        {
            InitializeComponent();            
        }


        public string ScheduleKey
        {
            get
            {
                return _scheduleKey;
            }
            set
            {
                // Only the length, prefix and day letter are checked; the brackets are not. Time
                // text that DateTime.Parse rejects throws a FormatException.
                if (string.IsNullOrEmpty(value) || value.Length != 9 || !value.StartsWith("D") || !_dayTypes.Contains(value[1]))
                {
                    // Default
                    value = "DA[18:00]";  // Everyday at 18:00
                }

                _scheduleKey = value;

                // Populate the UI controls
                cbxDailyType.SelectedIndex = Array.IndexOf(_dayTypes, value[1]);
                // Characters 3 to 7, so "DE[06:45]" yields "06:45".
                string timeText = value.Substring(3, 5);   // Time to run at (HH:mm format)
                teTimeToRun.Time = DateTime.Parse(timeText);
            }
        }


        public string ScheduleCode
        {
            get
            {
                return "D";
            }
        }


        public void CreateScheduleString()
        {
            int daySelection = cbxDailyType.SelectedIndex;
            
            // With no item selected SelectedIndex is -1, which falls back to every day.
            if (daySelection < 0)
            {
                daySelection = 0;
            }
            // Example: weekdays (index 1) and a time of 07:30 give "DD[07:30]". The time comes
            // from the editor's text under its HH:mm mask.
            _scheduleKey = string.Format("D{0}[{1}]", _dayTypes[daySelection], teTimeToRun.Text);
        }



        public void ShowUI(bool value)
        {
            if (Visible != value)
            {
                Visible = value;
            }
        }



        public void SetPackageReference(BasePackage package)
        {
            _package = package;
        }

        public void BeginUpdate()
        {
            _initCount++;
        }

        public void EndUpdate()
        {
            _initCount--;
            if (_initCount < 0)
            {
                _initCount = 0;
            }
        }

        private bool IsInitializing()
        {
            return _initCount > 0;
        }

        private void cbxDailyType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!IsInitializing())
            {
                // User interaction, process the schedule
                CreateScheduleString();
                _package.PackageSchedule = ScheduleKey;
            }
        }

        private void teTimeToRun_EditValueChanged(object sender, EventArgs e)
        {
            if (!IsInitializing())
            {
                // User interaction, process the schedule
                CreateScheduleString();
                _package.PackageSchedule = ScheduleKey;
            }
        }

    }
}
