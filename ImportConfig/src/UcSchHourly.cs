/*
 * Edits an hourly schedule stored as "H" followed by an hour count, such as "H01" for every hour.
 * Loading a key through ScheduleKey fills the spin editor. A user edit then rebuilds the key with
 * CreateScheduleString and stores it in the package set by SetPackageReference, except while
 * BeginUpdate calls are outstanding.
 */
using System;
using System.Windows.Forms;

namespace ImportConfig
{
    public partial class UcSchHourly : DevExpress.XtraEditors.XtraUserControl, IPackageSchedule
    {
        private string _scheduleKey;
        private BasePackage _package;
        private int _initCount;



        public UcSchHourly()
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
                // Null, empty, a wrong prefix or a non-numeric remainder all reset the key to one
                // hour.
                if (string.IsNullOrEmpty(value) || !value.StartsWith("H") || !int.TryParse(value.Substring(1), out int _))
                {
                    // Default
                    value = "H01";
                }

                _scheduleKey = value;

                // Populate the UI controls
                int hourValue = int.Parse(_scheduleKey.Substring(1));
                // This assignment can raise EditValueChanged, so a load outside
                // BeginUpdate/EndUpdate writes the rebuilt key back to the package.
                seHours.Value = hourValue;
            }
        }


        public string ScheduleCode
        {
            get
            {
                return "H";
            }
        }


        public void CreateScheduleString()
        {
            int hourCount = Convert.ToInt32(seHours.Value);
            // Pads to at least two digits, so 3 hours becomes "H03". The spin editor's maximum of
            // 99 keeps the count at two digits.
            _scheduleKey = string.Format("H{0:D2}", hourCount);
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
            // Clamped so an extra EndUpdate cannot push the count below zero.
            if (_initCount < 0)
            {
                _initCount = 0;
            }
        }

        private bool IsInitializing()
        {
            return _initCount > 0;
        }

        private void seHours_EditValueChanged(object sender, EventArgs e)
        {
            if (!IsInitializing())
            {
                // User interaction, process the schedule
                CreateScheduleString();
                // _package must have been set by SetPackageReference before the user edits
                // anything.
                _package.PackageSchedule = ScheduleKey;
            }
        }



    }
}
