/*
 * Shows the importer's general and email settings in editors and writes each edit straight back to
 * ImportSettings.Instance. ucSettings_Load fills every editor from the general section under the
 * _initializing flag, so the change events it fires are ignored. After that, each edit reaches
 * SettingsValuesChanged, which picks the settings key from the sender's control Name, stores the
 * value and calls the optional refresh callback. The email password is decrypted on load and
 * encrypted on every save, and the import button only sets editor values, which then save through
 * that same handler.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace ImportConfig
{
    public partial class ucSettings : DevExpress.XtraEditors.XtraUserControl
    {
        
        /// <summary>
        /// Used without a refresh callback, so _refreshUiAction stays null and edits are saved
        /// without notifying anyone.
        /// </summary>
        public ucSettings()
        {
            InitializeComponent();
        }

        /// <summary>
        /// True only during ucSettings_Load; SettingsValuesChanged returns at once while it is set,
        /// so loading values does not write them back.
        /// </summary>
        private bool _initializing = false;

        /// <summary>
        /// Called with true after each user edit; may be null.
        /// </summary>
        private readonly Action<bool> _refreshUiAction;

        /// <summary>
        /// Chains to the parameterless constructor so the editors exist before the callback is
        /// stored.
        /// </summary>
        public ucSettings(Action<bool> uiRefshAction)
            : this()
        {
            _refreshUiAction = uiRefshAction;
        }

        private void ucSettings_Load(object sender, EventArgs e)
        {
            // Must be set before the first assignment below, because every editor here already has
            // its change event wired to SettingsValuesChanged.
            _initializing = true;

            txtPhotoPath.Text = ImportSettings.Instance.ReadGeneralSection<string>("PhotoPath", "");
            // Spin editors are loaded as text but saved as decimal from Value; a missing key gives
            // 10 here, 30 and 90 for the two durations, and 25 for the port.
            seScanDelay.Text = ImportSettings.Instance.ReadGeneralSection<string>("ScanDelay", "10");
            txtDateFormat.Text = ImportSettings.Instance.ReadGeneralSection<string>("DateFormat", "");
            seAppLogDuration.Text = ImportSettings.Instance.ReadGeneralSection<string>("AppLogDuration", "30");
            seChgLogDuration.Text = ImportSettings.Instance.ReadGeneralSection<string>("ChgLogDuration", "90");
            chkFilterCardAudits.Checked = ImportSettings.Instance.ReadGeneralSection<bool>("FilterCardAudits", false);
            chkAllowAudits.Checked = ImportSettings.Instance.ReadGeneralSection<bool>("AllowAudits", true);
            chkAllowDefaultAccessLevels.Checked = ImportSettings.Instance.ReadGeneralSection<bool>("AllowDefaultLevels", false);
            chkLogToDb.Checked = ImportSettings.Instance.ReadGeneralSection<bool>("LogToDB", false);
            chkVerboseLogging.Checked = ImportSettings.Instance.ReadGeneralSection<bool>("VerboseLogging", false);

            txtEmailServer.Text = ImportSettings.Instance.ReadGeneralSection<string>("EmailServer", "");
            txtPort.Text = ImportSettings.Instance.ReadGeneralSection<string>("EmailPort", "25");
            chkUseSsl.Checked = ImportSettings.Instance.ReadGeneralSection<bool>("EmailUseSSL", false);

            chkUseAuthentication.Checked = ImportSettings.Instance.ReadGeneralSection<bool>("EmailUseAuth", false);
            txtUserName.Text = ImportSettings.Instance.ReadGeneralSection<string>("EmailUserName", "");
            var encryptedPassword = ImportSettings.Instance.ReadGeneralSection<string>("EmailPassword", "");
            // The stored password is encrypted, so it is decrypted before display; the txtPassword
            // branch of SettingsValuesChanged encrypts it again on save.
            txtPassword.Text = Util.DecryptUsingLb(encryptedPassword);
            txtEmailAddress.Text = ImportSettings.Instance.ReadGeneralSection<string>("EmailAddress", "");
            txtReturnAddress.Text = ImportSettings.Instance.ReadGeneralSection<string>("EmailReturnAddr", "");
            chkSendDailyDeactivationList.Checked = ImportSettings.Instance.ReadGeneralSection<bool>("EmailSendDeactList", false);
            chkSendDailyCardAdditions.Checked = ImportSettings.Instance.ReadGeneralSection<bool>("EmailSendAdditions", false);

            // Enabling here is needed because the CheckedChanged handler that normally does it
            // runs during load as well, but only once the check box is actually toggled.
            txtUserName.Enabled = chkUseAuthentication.Checked;
            txtPassword.Enabled = chkUseAuthentication.Checked;

            // Subscribed only after the loaded value is in place, so persisting EmailUseAuth
            // starts with user changes; the designer wires this check box's CheckedChanged only to
            // chkUseAuthentication_CheckedChanged.
            chkUseAuthentication.EditValueChanged += SettingsValuesChanged;
            _initializing = false;
        }

        /// <summary>
        /// Each editor maps to one settings key through its Name string, so renaming a control
        /// breaks its save silently: no case matches and nothing is stored.
        /// </summary>
        private void SettingsValuesChanged(object sender, EventArgs e)
        {
            if (_initializing)
                return;

            // The callback runs before the save and for every sender, including any whose name
            // matches no case.
            if (_refreshUiAction != null)
            {
                _refreshUiAction(true);
            }


            // The three type tests are separate ifs, not else-if; a sender is saved only by the
            // switch that lists its Name, and unlisted names fall through with no effect.
            if (sender is TextEdit txt)
            {
                switch (txt.Name)
                {
                    case "txtEmailServer":
                        ImportSettings.Instance.SetGeneralKey<string>("EmailServer", txt.Text);
                        break;
                    case "txtPort":
                        ImportSettings.Instance.SetGeneralKey<string>("EmailPort", txt.Text);
                        break;
                    case "txtUserName":
                        ImportSettings.Instance.SetGeneralKey<string>("EmailUserName", txt.Text);
                        break;
                    case "txtPassword":
                        // Reads txtPassword directly, the same control as txt here, and stores
                        // only the encrypted form.
                        var pwd = Util.EncryptUsingLb(txtPassword.Text);
                        ImportSettings.Instance.SetGeneralKey<string>("EmailPassword", pwd);
                        break;
                    case "txtEmailAddress":
                        ImportSettings.Instance.SetGeneralKey<string>("EmailAddress", txt.Text);
                        break;
                    case "txtReturnAddress":
                        ImportSettings.Instance.SetGeneralKey<string>("EmailReturnAddr", txt.Text);
                        break;
                    case "txtPhotoPath":
                        ImportSettings.Instance.SetGeneralKey<string>("PhotoPath", txt.Text);
                        break;
                    case "txtDateFormat":
                        ImportSettings.Instance.SetGeneralKey<string>("DateFormat", txt.Text);
                        break;

                }
            }

            if (sender is SpinEdit se)
            {
                switch (se.Name)
                {
                    case "seScanDelay":
                        // Stored as decimal from Value, while Load reads these keys back as
                        // strings into Text.
                        ImportSettings.Instance.SetGeneralKey<decimal>("ScanDelay", se.Value);
                        break;
                    case "seAppLogDuration":
                        ImportSettings.Instance.SetGeneralKey<decimal>("AppLogDuration", se.Value);
                        break;
                    case "seChgLogDuration":
                        ImportSettings.Instance.SetGeneralKey<decimal>("ChgLogDuration", se.Value);
                        break;

                }
            }

            if (sender is CheckEdit cb)
            {
                switch (cb.Name)
                {
                    case "chkUseSsl":
                        ImportSettings.Instance.SetGeneralKey<bool>("EmailUseSSL", cb.Checked);
                        break;
                    case "chkSendDailyDeactivationList":
                        ImportSettings.Instance.SetGeneralKey<bool>("EmailSendDeactList", cb.Checked);
                        break;
                    case "chkSendDailyCardAdditions":
                        ImportSettings.Instance.SetGeneralKey<bool>("EmailSendAdditions", cb.Checked);
                        break;
                    case "chkAllowAudits":
                        ImportSettings.Instance.SetGeneralKey<bool>("AllowAudits", cb.Checked);
                        break;
                    case "chkAllowDefaultAccessLevels":
                        ImportSettings.Instance.SetGeneralKey<bool>("AllowDefaultLevels", cb.Checked);
                        break;
                    case "chkFilterCardAudits":
                        ImportSettings.Instance.SetGeneralKey<bool>("FilterCardAudits", cb.Checked);
                        break;
                    case "chkLogToDb":
                        ImportSettings.Instance.SetGeneralKey<bool>("LogToDB", cb.Checked);
                        // The key is saved first, so it stays true even if creating the table
                        // below fails.
                        if (cb.Checked)
                        {
                            try
                            {
                                NOBJ32Lib.TopLevelObject dna = new NOBJ32Lib.TopLevelObject();

                                // The IF NOT EXISTS guard makes this safe to run on every check,
                                // so toggling the box repeatedly creates the table at most once.
                                dna.ExecuteDnaSQL(@"IF NOT EXISTS (SELECT * FROM dbo.sysobjects
                                                        WHERE id = OBJECT_ID(N'[dbo].[DNAImport_Change]') AND OBJECTPROPERTY(id, N'IsUserTable') = 1)
                                                        BEGIN
                                                          CREATE TABLE [dbo].[DNAImport_Change](
	                                                       [id] [int] IDENTITY(1,1) NOT NULL,
	                                                       [TimeStamp] [datetime] NOT NULL,
	                                                       [EmpNumber] [nvarchar](50) NULL,
	                                                       [FieldName] [nvarchar](50) NULL,
	                                                       [OldValue] [nvarchar](255) NULL,
	                                                       [NewValue] [nvarchar](255) NULL
                                                        ) ON [PRIMARY]
                                                        END");
                            }
                            catch (Exception ex)
                            {
                                // The error is only shown; the check box stays checked and no
                                // retry happens until it is checked again.
                                DevExpress.XtraEditors.XtraMessageBox.Show("Error creating DNAImport_Change Table:\r\n" + ex.Message, "Error",
                          MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        break;
                    case "chkVerboseLogging":
                        ImportSettings.Instance.SetGeneralKey<bool>("VerboseLogging", cb.Checked);
                        break;

                    case "chkUseAuthentication":
                        // Only reached via the EditValueChanged subscription added at the end of
                        // Load.
                        ImportSettings.Instance.SetGeneralKey<bool>("EmailUseAuth", cb.Checked);
                        break;
                }
            }
        }

        /// <summary>
        /// Enables the credential fields only while authentication is on; their stored values are
        /// kept when disabled.
        /// </summary>
        private void chkUseAuthentication_CheckedChanged(object sender, EventArgs e)
        {
            txtUserName.Enabled = chkUseAuthentication.Checked;
            txtPassword.Enabled = chkUseAuthentication.Checked;
        }

        /// <summary>
        /// Copies server settings from dnaSmtpSettings into the editors; nothing is written here
        /// directly, since each assignment fires the editor's change event and
        /// SettingsValuesChanged saves it.
        /// </summary>
        private void btnImportSMTPSettings_Click(object sender, EventArgs e)
        {
            var smtp = new dnaSmtpSettings();
            txtEmailServer.Text = smtp.ServerName;
            txtPort.Text = smtp.Port.ToString();
            txtUserName.Text = smtp.UserName;
            // Assigned as plain text; the txtPassword save path encrypts it before storing.
            txtPassword.Text = smtp.Password;
            // Authentication is inferred from the user name: any non-empty name turns it on, an
            // empty or null one turns it off, which also toggles the credential fields.
            chkUseAuthentication.Checked = !string.IsNullOrEmpty(smtp.UserName);
            chkUseSsl.Checked = smtp.UseTLS;
        }

    }
}
