using System.Reflection;
using DevExpress.XtraEditors;

namespace ImportConfig
{
    public partial class FrmAbout : XtraForm
    {
        /// <summary>
        /// Name and version are those of this program's assembly.
        /// </summary>
        public FrmAbout()
        {
            InitializeComponent();

            var assembly = Assembly.GetExecutingAssembly();
            lblName.Text = assembly.GetCustomAttribute<AssemblyTitleAttribute>()?.Title ?? assembly.GetName().Name;
            lblVersion.Text = $"Version {assembly.GetName().Version}";
        }
    }
}
