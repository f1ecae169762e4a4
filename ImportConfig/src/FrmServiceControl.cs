/*
 * Shows the install path and live state of the DNAImport Windows service and lets the user start,
 * continue or stop it. Load resolves the path from the registry, creates the controller only when
 * the service key exists, and then starts the timer. Each tick refreshes the status and sets both
 * _srvAction and the button, and the click handler carries out that action. Closing the form stops
 * the timer and releases the controller.
 */
using System;
using System.ServiceProcess;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Microsoft.Win32;

namespace ImportConfig
{
    public partial class FrmServiceControl : XtraForm
    {
        /// <summary>
        /// Null when the service's registry key is missing; every handler checks it before use.
        /// </summary>
        private ServiceController _sc;

        // Used to see what action will be performed on button press.

        private ServiceAction _srvAction = ServiceAction.Ignore;

        public FrmServiceControl()
        {
            InitializeComponent();

        }

        /// <summary>
        /// Runs every 500 ms once Load enables the timer. Each tick starts from Ignore with the
        /// button disabled, so a status other than Running, Stopped or Paused, such as
        /// StartPending, shows its name but offers no action until a later tick sees a settled
        /// state.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            var actionEnabled = false;
            _srvAction = ServiceAction.Ignore;

            if (_sc != null)
            {
                // ServiceController caches Status, so without Refresh the label would keep showing
                // the state from the first read.
                _sc.Refresh();

                lblServiceState.Text = _sc.Status.ToString();

                switch (_sc.Status)
                {
                    case ServiceControllerStatus.Running:
                        actionEnabled = true;
                        btnControl.Text = @"Stop";
                        _srvAction = ServiceAction.Stop;
                        break;
                    case ServiceControllerStatus.Stopped:
                    case ServiceControllerStatus.Paused:
                        actionEnabled = true;
                        btnControl.Text = @"Start";
                        _srvAction = ServiceAction.Start;
                        break;
                }
            }

            btnControl.Enabled = actionEnabled;
        }

        private void FrmServiceControl_Load(object sender, EventArgs e)
        {
            lblAdmin.Visible = !Util.IsRunningAsAdmin();

            lblServiceLocation.Text = GetServicePath("DNAImport");

            // A service without its key is not installed: it gets no controller, and the timer only
            // keeps the button disabled.
            if (lblServiceLocation.Text != "") _sc = new ServiceController("DNAImport");

            timer1.Enabled = true;
        }

        /// <summary>
        /// Start, Continue and Stop return without waiting for the service to finish, and the next
        /// timer tick shows the pending and final states. Failures, for example from missing
        /// rights, are shown in a message box.
        /// </summary>
        private void btnControl_Click(object sender, EventArgs e)
        {
            if (_sc == null) return;

            try
            {
                switch (_srvAction)
                {
                    case ServiceAction.Start :
                        // A paused service is already started, so it continues.
                        if (_sc.Status == ServiceControllerStatus.Paused) _sc.Continue();
                        else _sc.Start();
                        break;
                    case ServiceAction.Stop :
                        _sc.Stop();
                        break;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(@"Unable to complete action: " + ex.Message, @"Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            
        }

        /// <summary>
        /// Returns the service's ImagePath with environment variables expanded and every double
        /// quote removed, or an empty string when the key does not exist. For example,
        /// "%ProgramFiles%\App\svc.exe" -x, with ProgramFiles set to C:\Program Files, becomes
        /// C:\Program Files\App\svc.exe -x.
        /// </summary>
        private string GetServicePath(string serviceName)
        {
            var keyLocation = @"SYSTEM\CurrentControlSet\Services\" + serviceName;
            var serviceKey = Registry.LocalMachine.OpenSubKey(keyLocation);
            if (serviceKey == null) return "";

            var servicePath = serviceKey.GetValue("ImagePath").ToString();
            serviceKey.Close();

            return Environment.ExpandEnvironmentVariables(servicePath).Replace("\"", "");
        }

        /// <summary>
        /// The timer is stopped before the controller is closed, so no later tick reads a closed
        /// controller.
        /// </summary>
        private void FrmServiceControl_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (timer1.Enabled) timer1.Stop();
            _sc?.Close();
        }
    }
}
