/*
 * Edits a weekly schedule stored as a twelve-character key: "W", a two-digit interval, a
 * two-letter day code and the run time in brackets. For example, "W02fr[09:15]" means "Every 2nd"
 * Friday at 09:15. The ScheduleKey setter parses a key into three controls: the interval combo,
 * the day combo and the time editor. Any user change in one of them rebuilds the whole key from
 * all three and writes it to the package. BeginUpdate and EndUpdate suppress those writes while a
 * caller loads values.
 */
using System;
using System.Windows.Forms;

namespace ImportConfig
{
    public partial class UcSchWeekly : DevExpress.XtraEditors.XtraUserControl, IPackageSchedule
    {
        private int _initCount;
        private string _scheduleKey;
        private BasePackage _package;

        public UcSchWeekly()
        {
            InitializeComponent();
            // Item index i stands for interval i + 1, from 1 to 26. The items must exist before
            // ScheduleKey sets SelectedIndex.
            cbxDayNo.Properties.Items.AddRange(new object[] { "Every", "Every 2nd", "Every 3rd", "Every 4th", "Every 5th", "Every 6th", "Every 7th", "Every 8th",
                                                              "Every 9th", "Every 10th", "Every 11th", "Every 12th", "Every 13th", "Every 14th", "Every 15th", "Every 16th", "Every 17th", "Every 18th",
                                                              "Every 19th", "Every 20th", "Every 21st", "Every 22nd", "Every 23rd", "Every 24th", "Every 25th", "Every 26th"});
        }


        public string ScheduleKey
        {
            get
            {
                return _scheduleKey;
            }
            set
            {
                // Only the length, the prefix and the two interval digits are checked. The day
                // code falls back separately below, while a malformed time makes DateTime.Parse
                // throw.
                if (string.IsNullOrEmpty(value) || value.Length != 12 || !value.StartsWith("W") || !int.TryParse(value.Substring(1,2), out int dayNo))
                {
                    // Default
                    value = "W01mo[18:00]";     // Weekly on the 1st mo at 18:00
                    // The default key's interval must also reach the interval combo below.
                    dayNo = 1;
                }

                _scheduleKey = value;

                // Pupulate the UI controls
                cbxDayNo.SelectedIndex = dayNo - 1;
                // Characters 6 to 10 hold HH:mm, inside the brackets at positions 5 and 11.
                string timeText = value.Substring(6, 5);
                teTimeToRun.Time = DateTime.Parse(timeText);
                // Uses the same day order as cbxDayName's items and the dayCodes in
                // CreateScheduleString. An unknown code selects Monday.
                int daySel = Array.IndexOf(new[] { "mo", "tu", "we", "th", "fr", "sa", "su" }, value.Substring(3, 2));
                if (daySel == -1)
                {
                    daySel = 0;
                }
                cbxDayName.SelectedIndex = daySel;

            }
        }

        public string ScheduleCode
        {
            get
            {
                return "W";
            }
        }


        public void CreateScheduleString()
        {
            string[] dayCodes = new[] { "mo", "tu", "we", "th", "fr", "sa", "su" };
            int dayNoSel = cbxDayNo.SelectedIndex;
            // No selection (-1) is treated as the first entry, "Every". The day below is handled
            // the same way and falls back to Monday.
            if (dayNoSel < 0)
            {
                dayNoSel = 0;
            }
            int daySel = cbxDayName.SelectedIndex;
            if (daySel < 0)
            {
                daySel = 0;
            }
            // The interval index plus one is padded by D2, so index 1 becomes "02". With Friday
            // (index 4) and 09:15 this gives "W02fr[09:15]".
            _scheduleKey = string.Format("W{0:D2}{1}[{2}]", dayNoSel + 1, dayCodes[daySel], teTimeToRun.Text);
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
            // Clamped at zero so an extra EndUpdate cannot leave the counter negative.
            if (_initCount < 0)
            {
                _initCount = 0;
            }
        }

        private bool IsInitializing()
        {
            return _initCount > 0;
        }
        private void cbxDayNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!IsInitializing())
            {
                // User interaction, process the schedule
                CreateScheduleString();
                // Needs SetPackageReference to have run first. All three handlers repeat this same
                // write.
                _package.PackageSchedule = ScheduleKey;
            }
        }

        private void cbxDayName_SelectedIndexChanged(object sender, EventArgs e)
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
