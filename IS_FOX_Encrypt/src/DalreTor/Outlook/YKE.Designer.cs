namespace DalreTor.Outlook
{
    using System;
    using System.Windows.Forms;

    partial class YKE
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.detailsPanel = new System.Windows.Forms.Panel();
            this.btnEnterLicense = new System.Windows.Forms.Button();
            this.btnWebsite = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.labelTitle = new System.Windows.Forms.Label();
            this.labelInfo = new System.Windows.Forms.Label();
            this.labelHint = new System.Windows.Forms.Label();
            this.labelStatus = new System.Windows.Forms.Label();
            this.statusPanel = new System.Windows.Forms.Panel();
            this.labelContact = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.licensePanel = new System.Windows.Forms.Panel();
            this.btnRequest = new System.Windows.Forms.Button();
            this.labelError = new System.Windows.Forms.Label();
            this.btnBack = new System.Windows.Forms.Button();
            this.btnApply = new System.Windows.Forms.Button();
            this.btnPaste = new System.Windows.Forms.Button();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.textLicense = new System.Windows.Forms.TextBox();
            this.labelLicense = new System.Windows.Forms.Label();
            this.successPanel = new System.Windows.Forms.Panel();
            this.btnClose = new System.Windows.Forms.Button();
            this.labelDetails = new System.Windows.Forms.Label();
            this.labelSuccess = new System.Windows.Forms.Label();
            this.requestPanel = new System.Windows.Forms.Panel();
            this.btnRequestBack = new System.Windows.Forms.Button();
            this.btnCopy = new System.Windows.Forms.Button();
            this.textRequest = new System.Windows.Forms.TextBox();
            this.labelRequest = new System.Windows.Forms.Label();
            this.statusPanel.SuspendLayout();
            this.licensePanel.SuspendLayout();
            this.successPanel.SuspendLayout();
            this.requestPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // detailsPanel
            // 
            this.detailsPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.detailsPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.detailsPanel.Location = new System.Drawing.Point(0, 0);
            this.detailsPanel.Name = "detailsPanel";
            this.detailsPanel.Size = new System.Drawing.Size(200, 280);
            this.detailsPanel.TabIndex = 0;
            // 
            // btnEnterLicense
            // 
            this.btnEnterLicense.Location = new System.Drawing.Point(16, 240);
            this.btnEnterLicense.Name = "btnEnterLicense";
            this.btnEnterLicense.Size = new System.Drawing.Size(104, 24);
            this.btnEnterLicense.TabIndex = 5;
            this.btnEnterLicense.Text = "Enter license...";
            this.btnEnterLicense.Click += new System.EventHandler(this.btnEnterLicense_Click);
            // 
            // btnWebsite
            // 
            this.btnWebsite.Location = new System.Drawing.Point(128, 240);
            this.btnWebsite.Name = "btnWebsite";
            this.btnWebsite.Size = new System.Drawing.Size(104, 24);
            this.btnWebsite.TabIndex = 6;
            this.btnWebsite.Text = "Info / help";
            this.btnWebsite.Click += new System.EventHandler(this.btnWebsite_Click);
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(320, 240);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(72, 24);
            this.btnOK.TabIndex = 8;
            this.btnOK.Text = "OK";
            // 
            // labelTitle
            // 
            this.labelTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTitle.Location = new System.Drawing.Point(16, 16);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(368, 24);
            this.labelTitle.TabIndex = 0;
            this.labelTitle.Text = "License information";
            // 
            // labelInfo
            // 
            this.labelInfo.Location = new System.Drawing.Point(16, 48);
            this.labelInfo.Name = "labelInfo";
            this.labelInfo.Size = new System.Drawing.Size(368, 40);
            this.labelInfo.TabIndex = 1;
            this.labelInfo.Text = "label";
            this.labelInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelHint
            // 
            this.labelHint.Location = new System.Drawing.Point(16, 96);
            this.labelHint.Name = "labelHint";
            this.labelHint.Size = new System.Drawing.Size(368, 32);
            this.labelHint.TabIndex = 2;
            this.labelHint.Text = "label";
            this.labelHint.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelStatus
            // 
            this.labelStatus.Location = new System.Drawing.Point(16, 136);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(368, 40);
            this.labelStatus.TabIndex = 3;
            this.labelStatus.Text = "Status";
            this.labelStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // statusPanel
            // 
            this.statusPanel.Controls.Add(this.labelTitle);
            this.statusPanel.Controls.Add(this.labelStatus);
            this.statusPanel.Controls.Add(this.btnEnterLicense);
            this.statusPanel.Controls.Add(this.labelContact);
            this.statusPanel.Controls.Add(this.labelHint);
            this.statusPanel.Controls.Add(this.btnCancel);
            this.statusPanel.Controls.Add(this.btnWebsite);
            this.statusPanel.Controls.Add(this.labelInfo);
            this.statusPanel.Controls.Add(this.btnOK);
            this.statusPanel.Location = new System.Drawing.Point(200, 0);
            this.statusPanel.Name = "statusPanel";
            this.statusPanel.Size = new System.Drawing.Size(400, 280);
            this.statusPanel.TabIndex = 1;
            // 
            // labelContact
            // 
            this.labelContact.Location = new System.Drawing.Point(16, 184);
            this.labelContact.Name = "labelContact";
            this.labelContact.Size = new System.Drawing.Size(368, 32);
            this.labelContact.TabIndex = 4;
            this.labelContact.Text = "label";
            this.labelContact.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(240, 240);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 24);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // licensePanel
            // 
            this.licensePanel.Controls.Add(this.btnRequest);
            this.licensePanel.Controls.Add(this.labelError);
            this.licensePanel.Controls.Add(this.btnBack);
            this.licensePanel.Controls.Add(this.btnApply);
            this.licensePanel.Controls.Add(this.btnPaste);
            this.licensePanel.Controls.Add(this.btnBrowse);
            this.licensePanel.Controls.Add(this.textLicense);
            this.licensePanel.Controls.Add(this.labelLicense);
            this.licensePanel.Location = new System.Drawing.Point(200, 0);
            this.licensePanel.Name = "licensePanel";
            this.licensePanel.Size = new System.Drawing.Size(400, 280);
            this.licensePanel.TabIndex = 2;
            // 
            // btnRequest
            // 
            this.btnRequest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnRequest.Location = new System.Drawing.Point(112, 244);
            this.btnRequest.Name = "btnRequest";
            this.btnRequest.Size = new System.Drawing.Size(120, 24);
            this.btnRequest.TabIndex = 6;
            this.btnRequest.Text = "Request license...";
            this.btnRequest.Click += new System.EventHandler(this.btnRequest_Click);
            // 
            // labelError
            // 
            this.labelError.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelError.ForeColor = System.Drawing.Color.Red;
            this.labelError.Location = new System.Drawing.Point(16, 212);
            this.labelError.Name = "labelError";
            this.labelError.Size = new System.Drawing.Size(368, 24);
            this.labelError.TabIndex = 4;
            this.labelError.Text = "Error";
            // 
            // btnBack
            // 
            this.btnBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnBack.Location = new System.Drawing.Point(16, 244);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(88, 24);
            this.btnBack.TabIndex = 5;
            this.btnBack.Text = "< Back";
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnApply
            // 
            this.btnApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnApply.Location = new System.Drawing.Point(304, 244);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(88, 24);
            this.btnApply.TabIndex = 7;
            this.btnApply.Text = "Apply";
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // btnPaste
            // 
            this.btnPaste.Location = new System.Drawing.Point(112, 184);
            this.btnPaste.Name = "btnPaste";
            this.btnPaste.Size = new System.Drawing.Size(88, 24);
            this.btnPaste.TabIndex = 3;
            this.btnPaste.Text = "Paste";
            this.btnPaste.Click += new System.EventHandler(this.btnPaste_Click);
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(16, 184);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(88, 24);
            this.btnBrowse.TabIndex = 2;
            this.btnBrowse.Text = "Browse...";
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // textLicense
            // 
            this.textLicense.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textLicense.Location = new System.Drawing.Point(16, 40);
            this.textLicense.Multiline = true;
            this.textLicense.Name = "textLicense";
            this.textLicense.Size = new System.Drawing.Size(368, 136);
            this.textLicense.TabIndex = 1;
            // 
            // labelLicense
            // 
            this.labelLicense.Location = new System.Drawing.Point(16, 16);
            this.labelLicense.Name = "labelLicense";
            this.labelLicense.Size = new System.Drawing.Size(368, 20);
            this.labelLicense.TabIndex = 0;
            this.labelLicense.Text = "Paste the license text or load it from a file:";
            // 
            // successPanel
            // 
            this.successPanel.Controls.Add(this.btnClose);
            this.successPanel.Controls.Add(this.labelDetails);
            this.successPanel.Controls.Add(this.labelSuccess);
            this.successPanel.Location = new System.Drawing.Point(200, 0);
            this.successPanel.Name = "successPanel";
            this.successPanel.Size = new System.Drawing.Size(400, 280);
            this.successPanel.TabIndex = 3;
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnClose.Location = new System.Drawing.Point(312, 244);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 24);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // labelDetails
            // 
            this.labelDetails.Location = new System.Drawing.Point(16, 72);
            this.labelDetails.Name = "labelDetails";
            this.labelDetails.Size = new System.Drawing.Size(368, 40);
            this.labelDetails.TabIndex = 1;
            this.labelDetails.Text = "Detailed information:";
            // 
            // labelSuccess
            // 
            this.labelSuccess.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSuccess.Location = new System.Drawing.Point(16, 16);
            this.labelSuccess.Name = "labelSuccess";
            this.labelSuccess.Size = new System.Drawing.Size(368, 48);
            this.labelSuccess.TabIndex = 0;
            this.labelSuccess.Text = "License information";
            this.labelSuccess.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // requestPanel
            // 
            this.requestPanel.Controls.Add(this.btnRequestBack);
            this.requestPanel.Controls.Add(this.btnCopy);
            this.requestPanel.Controls.Add(this.textRequest);
            this.requestPanel.Controls.Add(this.labelRequest);
            this.requestPanel.Location = new System.Drawing.Point(200, 0);
            this.requestPanel.Name = "requestPanel";
            this.requestPanel.Size = new System.Drawing.Size(400, 280);
            this.requestPanel.TabIndex = 4;
            // 
            // btnRequestBack
            // 
            this.btnRequestBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnRequestBack.Location = new System.Drawing.Point(16, 244);
            this.btnRequestBack.Name = "btnRequestBack";
            this.btnRequestBack.Size = new System.Drawing.Size(88, 24);
            this.btnRequestBack.TabIndex = 2;
            this.btnRequestBack.Text = "< Back";
            this.btnRequestBack.Click += new System.EventHandler(this.btnRequestBack_Click);
            // 
            // btnCopy
            // 
            this.btnCopy.Location = new System.Drawing.Point(256, 244);
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(136, 24);
            this.btnCopy.TabIndex = 3;
            this.btnCopy.Text = "Copy to clipboard";
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // textRequest
            // 
            this.textRequest.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textRequest.Location = new System.Drawing.Point(16, 40);
            this.textRequest.Name = "textRequest";
            this.textRequest.ReadOnly = true;
            this.textRequest.Size = new System.Drawing.Size(368, 192);
            this.textRequest.TabIndex = 1;
            // 
            // labelRequest
            // 
            this.labelRequest.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelRequest.Location = new System.Drawing.Point(16, 16);
            this.labelRequest.Name = "labelRequest";
            this.labelRequest.Size = new System.Drawing.Size(368, 20);
            this.labelRequest.TabIndex = 0;
            this.labelRequest.Text = "Send the following license request to your vendor:";
            // 
            // YKE
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(600, 280);
            this.Controls.Add(this.requestPanel);
            this.Controls.Add(this.statusPanel);
            this.Controls.Add(this.licensePanel);
            this.Controls.Add(this.successPanel);
            this.Controls.Add(this.detailsPanel);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "YKE";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "DalreTor Email Encryption";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.YKE_Load);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.YKE_Closing);
            this.statusPanel.ResumeLayout(false);
            this.licensePanel.ResumeLayout(false);
            this.licensePanel.PerformLayout();
            this.successPanel.ResumeLayout(false);
            this.requestPanel.ResumeLayout(false);
            this.requestPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        private Panel detailsPanel;
        private Button btnEnterLicense;
        private Button btnWebsite;
        internal Button btnOK;

        private Label labelTitle;
        private Label labelInfo;
        private Label labelHint;
        private Label labelStatus;

        private Panel statusPanel;
        private Panel licensePanel;

        private Button btnBack;
        private Button btnApply;
        private Button btnPaste;
        private Button btnBrowse;
        private TextBox textLicense;
        private Label labelLicense;
        private Button btnRequest;
        private Label labelError;

        private Panel successPanel;
        private Label labelDetails;
        private Label labelSuccess;
        internal Button btnClose;

        private Label labelContact;
        private Button btnCancel;

        private Panel requestPanel;
        private Label labelRequest;
        private Button btnRequestBack;
        private Button btnCopy;
        private TextBox textRequest;
    }
}
