/*
 * Represents a schedule with no settings: the key is always "C" and the control only shows a fixed
 * label. It implements the same IPackageSchedule members as the other schedule controls so a
 * caller can handle them alike. It has no change handlers and never writes to a package.
 */
namespace ImportConfig
{
    public partial class UcSchContinuous : DevExpress.XtraEditors.XtraUserControl, IPackageSchedule
    {
        private string _scheduleKey;
        private BasePackage _package;
        private int _initCount;



        public UcSchContinuous()
        {
            InitializeComponent();            
        }


        public string ScheduleKey
        {
            // Returns the constant whatever was assigned, so a stored key other than "C" is never
            // read back.
            get
            {
                return "C";
            }
            set
            {
                _scheduleKey = value;
            }
        }



        public string ScheduleCode
        {
            get
            {
                return "C";
            }
        }


        public void CreateScheduleString()
        {
            _scheduleKey = "C";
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

    }
}
