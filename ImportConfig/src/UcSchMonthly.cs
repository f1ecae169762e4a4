/*
 * Lets the user pick a monthly run rule and keeps it as a key string: either "MD" with a two-digit
 * day, or "MX" with a week digit and a two-letter day code, each followed by the time in brackets.
 * Setting ScheduleKey checks the key, falls back to a default if needed, and pushes it into the
 * combos through ConfigureUiElements. Each user edit goes the other way: CreateScheduleString
 * rebuilds the key and it is copied to the package given by SetPackageReference. The _initCount
 * counter, raised by BeginUpdate and lowered by EndUpdate, stops those handlers while the controls
 * are being set in code.
 */
using System;
using DevExpress.XtraEditors;
using System.Linq;
using System.Windows.Forms;

namespace ImportConfig
{
    public partial class UcSchMonthly : XtraUserControl, IPackageSchedule
    {
        /// <summary>
        /// Nesting depth of BeginUpdate calls; while it is above zero, the change handlers neither
        /// rebuild the key nor write to the package.
        /// </summary>
        int _initCount = 0;
        string _scheduleKey;
        BasePackage _package;
        public UcSchMonthly()
        {
            InitializeComponent();
            // Start in the "Day of the Month" layout.
            cbxDayOfMonth.Visible = true;
            lblDayOfTheMonth.Visible = true;
            cbxWeekOfMonth.Visible = false;
            cbxDayName.Visible = false;
            // The week combo takes the day-of-month combo's spot and the label takes the day-name
            // combo's spot, so each pair shares one place and only the pair for the selected type
            // is shown.
            cbxWeekOfMonth.Location = cbxDayOfMonth.Location;
            lblDayOfTheMonth.Location = new System.Drawing.Point() { X = cbxDayName.Location.X, Y = cbxDayName.Location.Y };
        }

        public string ScheduleKey
        {
            get { return _scheduleKey; }
            set
            {
                // Valid Scheduele keys for monthly schedule
                // MD {dayOfMonth} [hh:mm]     (eg. MD01[22:00] - on the 1st of each month)
                // OR 
                // MX{weekNro}{dayCode}[hh:mm]  (eg. MX1mo[23:00] on the 1st monday of each month; weekNro = 1-4 or n for last; dayCode = mo/tu/we/th/fr/sa/su)
                if (!IsValidMonthlyScheduleKey(value))
                {
                    // An invalid key, including null or empty, becomes "MD01[18:00]", because
                    // CreateDefaultScheduleKey is called with its default index 0.
                    value = CreateDefaultScheduleKey();
                }

                _scheduleKey = value;
                // ConfigureUiElements sets control values, which raises their change events;
                // unless BeginUpdate is in effect, those handlers rebuild the key and write it to
                // the package.
                ConfigureUiElements();
            }
        }

        public string ScheduleCode
        {
            get { return "M"; }
        }

        private bool IsValidMonthlyScheduleKey(string scheduleKey)
        {
            char[] exCode = { 'D', 'X' };
            bool isMX = !String.IsNullOrEmpty(scheduleKey) && scheduleKey.StartsWith("MX");
            bool isMD = !String.IsNullOrEmpty(scheduleKey) && scheduleKey.StartsWith("MD");
            if (!String.IsNullOrEmpty(scheduleKey) && (isMD || isMX))
            {
                // Only the prefix and total length are checked: "MD01[22:00]" has 11 characters
                // and "MX1mo[23:00]" has 12. The digits, day code and time are not checked here.
                if ((isMD && scheduleKey.Length != 11) || (isMX && scheduleKey.Length != 12)) return false;
                if (!exCode.Contains(scheduleKey[1])) return false;
            }
            else
            {
                return false;
            }
            return true;
        }

        public void CreateScheduleString()
        {
            // MD01[22:00] - on the 1st of each month; MD17[22:00] - on the 17th of each month
            char[] exCode = { 'D', 'X' };
            // MD Day of the month; MX eXtended 
            string dy, dn;
            if (cbxMonthlyType.SelectedIndex == 0)
            {//"Day of the Month"
                // Item index plus one, zero-padded: "17th" at index 16 gives "17", and "Last" at
                // index 31 gives "32", which ConfigureUiElements maps back to "Last".
                dy = string.Format("{0:D2}", cbxDayOfMonth.SelectedIndex + 1);
                dn = "";
            }
            else
            {//"Day of the Week"
                // Indexes 0 to 3 give the week digits "1" to "4"; the "Last" item at index 4 is
                // written as "n".
                if (cbxWeekOfMonth.SelectedIndex < 4)
                {
                    dy = string.Format("{0}", cbxWeekOfMonth.SelectedIndex + 1);
                }
                else
                {
                    dy = "n"; // n - Last 
                }
                // With no day chosen, the day code falls back to Monday, "mo".
                int dayIndex = cbxDayName.SelectedIndex < 0 ? 0 : cbxDayName.SelectedIndex;
                string[] cDayCodes = new string[] { "mo", "tu", "we", "th", "fr", "sa", "su" };
                dn = cDayCodes[dayIndex];
            }
            // The type index picks 'D' or 'X', and the time editor's HH:mm text goes in brackets,
            // e.g. "M" + 'X' + "n" + "fr" + "[23:00]" gives "MXnfr[23:00]" for the last Friday.
            _scheduleKey = "M" + exCode[cbxMonthlyType.SelectedIndex] + dy + dn + "[" + teTimeToRun.Text + "]";
        }

        public void ShowUI(bool value)
        {
            if (this.Visible != value)
            {
                this.Visible = value;
            }
        }

        /// <summary>
        /// Index 0 yields the day-of-month default; any other index yields the first-Monday
        /// default. Both run at 18:00.
        /// </summary>
        private string CreateDefaultScheduleKey(int selectIndex = 0)
        {
            // return MD01[18:00]|MX1mo[18:00] - on the 1st of each month
            if (selectIndex == 0)
            {
                return "MD01[18:00]";
            }
            else
            {
                return "MX1mo[18:00]";
            }
        }

        private void ConfigureUiElements()
        {
            char[] exCode = { 'D', 'X' };
            // Setting the type first runs its change handler, which switches which combos are
            // visible.
            cbxMonthlyType.SelectedIndex = Array.IndexOf(exCode, ScheduleKey[1]);
            // The time starts at index 5, after "MDdd[", e.g. "22:00" in "MD01[22:00]"; an MX key
            // has one more character before the bracket.
            int tix = 5;
            if (_scheduleKey.StartsWith("MX"))
            {
                tix += 1; // time part starts one position later
                int weekNo;
                // A non-digit, such as the "n" of a last-week key, becomes 5, so the index lands
                // on "Last" (4).
                if (!int.TryParse(_scheduleKey.Substring(2, 1), out weekNo)) weekNo = 5;
                cbxWeekOfMonth.SelectedIndex = weekNo - 1;
                string[] dayCodes = new string[] { "mo", "tu", "we", "th", "fr", "sa", "su" };
                int dayIdx = Array.IndexOf(dayCodes, ScheduleKey.Substring(3, 2));
                // An unknown day code shows Monday.
                if (dayIdx == -1) dayIdx = 0;
                cbxDayName.SelectedIndex = dayIdx;
            }
            else
            {
                // "MD17" gives index 16, the "17th" item; "MD32" gives 31, "Last".
                cbxDayOfMonth.SelectedIndex = int.Parse(_scheduleKey.Substring(2, 2)) - 1;
            }
            string ts = ScheduleKey.Substring(tix, 5);
            teTimeToRun.Time = DateTime.Parse(ts);
        }

        private void cbxDayOfMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            string dayOfMonth = cbxDayOfMonth.Text;
            // The label text is refreshed even during updates, e.g. "17th day of the month",
            // though it is only visible in day-of-month mode.
            lblDayOfTheMonth.Text = dayOfMonth + " day of the month";
            if (!this.IsInitializing())
            {
                CreateScheduleString();
                _package.PackageSchedule = this.ScheduleKey;
            }
        }

        private void cbxMonthlyType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 shows the day-of-month combo and its label; index 1 shows the week and
            // day-name combos; any other index hides all four.
            cbxDayOfMonth.Visible = cbxMonthlyType.SelectedIndex == 0;
            lblDayOfTheMonth.Visible = cbxMonthlyType.SelectedIndex == 0;
            cbxWeekOfMonth.Visible = cbxMonthlyType.SelectedIndex == 1;
            cbxDayName.Visible = cbxMonthlyType.SelectedIndex == 1;
            if (!IsInitializing())
            {
                // Switching type discards the previous choice and loads that type's default key.
                // The controls are set without rebuilding the key from their half-set state, and
                // the package then takes the key even when no other control changed with it.
                BeginUpdate();
                this.ScheduleKey = CreateDefaultScheduleKey(cbxMonthlyType.SelectedIndex);
                EndUpdate();
                _package.PackageSchedule = this.ScheduleKey;
            }
        }

        public void SetPackageReference(BasePackage package)
        {
            _package = package;
        }

        private void cbxWeekOfMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!IsInitializing())
            {
                CreateScheduleString();
                _package.PackageSchedule = this.ScheduleKey;
            }
        }

        private void cbxDayName_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!IsInitializing())
            {
                CreateScheduleString();
                _package.PackageSchedule = this.ScheduleKey;
            }
        }

        public void BeginUpdate()
        {
            _initCount += 1;
        }

        public void EndUpdate()
        {
            _initCount -= 1;
            // Clamping at zero keeps an unmatched EndUpdate from leaving a negative count that a
            // later single BeginUpdate would not lift.
            if (_initCount < 0) _initCount = 0;
        }

        private bool IsInitializing()
        {
            return _initCount > 0;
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
