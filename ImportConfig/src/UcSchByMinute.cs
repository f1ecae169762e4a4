/*
 * Edits a schedule of the form "N" followed by a minute count, such as "N05" for every 5 minutes.
 * A caller loads a key through ScheduleKey, which fills the spin editor, and passes the package to
 * SetPackageReference. After that, each user edit runs through CreateScheduleString and the new
 * key is written to the package's PackageSchedule. BeginUpdate and EndUpdate bracket programmatic
 * changes so that the change handler does not write back while any update is open.
 */
using System;
using System.Windows.Forms;

namespace ImportConfig
{

    public partial class UcSchByMinute : DevExpress.XtraEditors.XtraUserControl, IPackageSchedule
    {
        private BasePackage _package;
        /// <summary>
        /// Nesting depth of BeginUpdate calls; any value above zero stops writes to the package.
        /// </summary>
        private int _initCount;
        private string _scheduleKey;


        public UcSchByMinute()
        {
            InitializeComponent();
            _package = null;
        }

        public string ScheduleKey
        {
            get
            {
                return _scheduleKey;
            }
            set
            {
                // Accepts "N" followed by anything int.TryParse takes. Anything else, including
                // null, falls back to five minutes.
                if (string.IsNullOrEmpty(value) || !value.StartsWith("N") || !int.TryParse(value.Substring(1), out int _))
                {
                    // Default
                    value = "N05";
                }

                _scheduleKey = value;

                // Populate the UI controls
                int minsVal = int.Parse(_scheduleKey.Substring(1));
                // Assigning the spin value can raise EditValueChanged, which writes to the package
                // unless an update is open.
                seMinutes.Value = minsVal;
            }
        }


        public string ScheduleCode
        {
            get
            {
                return "N";
            }
        }


        public void CreateScheduleString()
        {
            int minCount = Convert.ToInt32(seMinutes.Value);
            // D2 pads to two digits, so a spin value of 7 gives "N07".
            _scheduleKey = string.Format("N{0:D2}", minCount);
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
            // Clamped so that an unmatched EndUpdate does not leave a debt that a later
            // BeginUpdate would have to repay before writes are suppressed.
            if (_initCount < 0)
            {
                _initCount = 0;
            }
        }

        private bool IsInitializing()
        {
            return _initCount > 0;
        }

        private void seMinutes_EditValueChanged(object sender, EventArgs e)
        {
            if (!IsInitializing())
            {
                // User interaction, process the schedule
                CreateScheduleString();
                // _package is null from the constructor until SetPackageReference sets it.
                _package.PackageSchedule = ScheduleKey;
            }
        }

    }
}
