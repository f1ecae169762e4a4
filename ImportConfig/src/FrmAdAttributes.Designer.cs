using System.Windows.Forms;

namespace ImportConfig
{
    partial class FrmAdAttributes
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            lbxAvailable = new DevExpress.XtraEditors.ListBoxControl();
            lbxChosen = new DevExpress.XtraEditors.ListBoxControl();
            btnAdd = new DevExpress.XtraEditors.SimpleButton();
            btnRemove = new DevExpress.XtraEditors.SimpleButton();
            btnOk = new DevExpress.XtraEditors.SimpleButton();
            btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)lbxAvailable).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lbxChosen).BeginInit();
            SuspendLayout();
            // 
            // labelControl1
            // 
            labelControl1.Location = new System.Drawing.Point(12, 12);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(45, 13);
            labelControl1.TabIndex = 0;
            labelControl1.Text = "Available";
            // 
            // labelControl2
            // 
            labelControl2.Location = new System.Drawing.Point(262, 12);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(90, 13);
            labelControl2.TabIndex = 1;
            labelControl2.Text = "Chosen Attributes";
            // 
            // lbxAvailable
            // 
            lbxAvailable.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            lbxAvailable.Location = new System.Drawing.Point(12, 31);
            lbxAvailable.Name = "lbxAvailable";
            lbxAvailable.SelectionMode = SelectionMode.MultiExtended;
            lbxAvailable.Size = new System.Drawing.Size(200, 360);
            lbxAvailable.TabIndex = 2;
            // 
            // lbxChosen
            // 
            lbxChosen.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            lbxChosen.Location = new System.Drawing.Point(262, 31);
            lbxChosen.Name = "lbxChosen";
            lbxChosen.SelectionMode = SelectionMode.MultiExtended;
            lbxChosen.Size = new System.Drawing.Size(200, 360);
            lbxChosen.TabIndex = 5;
            // 
            // btnAdd
            // 
            btnAdd.Location = new System.Drawing.Point(219, 150);
            btnAdd.Name = "btnAdd";
            btnAdd.Size = new System.Drawing.Size(37, 23);
            btnAdd.TabIndex = 3;
            btnAdd.Text = ">";
            btnAdd.Click += btnAdd_Click;
            // 
            // btnRemove
            // 
            btnRemove.Location = new System.Drawing.Point(219, 179);
            btnRemove.Name = "btnRemove";
            btnRemove.Size = new System.Drawing.Size(37, 23);
            btnRemove.TabIndex = 4;
            btnRemove.Text = "<";
            btnRemove.Click += btnRemove_Click;
            // 
            // btnOk
            // 
            btnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnOk.DialogResult = DialogResult.OK;
            btnOk.Location = new System.Drawing.Point(306, 401);
            btnOk.Name = "btnOk";
            btnOk.Size = new System.Drawing.Size(75, 23);
            btnOk.TabIndex = 6;
            btnOk.Text = "OK";
            btnOk.Click += btnOk_Click;
            // 
            // btnCancel
            // 
            btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new System.Drawing.Point(387, 401);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(75, 23);
            btnCancel.TabIndex = 7;
            btnCancel.Text = "Cancel";
            // 
            // FrmAdAttributes
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnCancel;
            ClientSize = new System.Drawing.Size(474, 436);
            Controls.Add(btnCancel);
            Controls.Add(btnOk);
            Controls.Add(btnRemove);
            Controls.Add(btnAdd);
            Controls.Add(lbxChosen);
            Controls.Add(lbxAvailable);
            Controls.Add(labelControl2);
            Controls.Add(labelControl1);
            Name = "FrmAdAttributes";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Active Directory Attributes";
            Load += FrmAdAttributes_Load;
            ((System.ComponentModel.ISupportInitialize)lbxAvailable).EndInit();
            ((System.ComponentModel.ISupportInitialize)lbxChosen).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ListBoxControl lbxAvailable;
        private DevExpress.XtraEditors.ListBoxControl lbxChosen;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnRemove;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
