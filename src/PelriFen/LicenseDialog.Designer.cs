namespace PelriFen
{
    partial class LicenseDialog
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LicenseDialog));
            this.btnAgree = new System.Windows.Forms.Button();
            this.btnDisagree = new System.Windows.Forms.Button();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblForeword = new System.Windows.Forms.Label();
            this.licenceText = new System.Windows.Forms.RichTextBox();
            this.SuspendLayout();
            // 
            // btnAgree
            // 
            resources.ApplyResources(this.btnAgree, "btnAgree");
            this.btnAgree.Name = "btnAgree";
            this.btnAgree.UseVisualStyleBackColor = true;
            this.btnAgree.Click += new System.EventHandler(this.btn_agreeClick);
            // 
            // btnDisagree
            // 
            resources.ApplyResources(this.btnDisagree, "btnDisagree");
            this.btnDisagree.Name = "btnDisagree";
            this.btnDisagree.UseVisualStyleBackColor = true;
            this.btnDisagree.Click += new System.EventHandler(this.btn_disagreeClick);
            // 
            // lblTitle
            // 
            resources.ApplyResources(this.lblTitle, "lblTitle");
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Name = "lblTitle";
            // 
            // lblForeword
            // 
            resources.ApplyResources(this.lblForeword, "lblForeword");
            this.lblForeword.BackColor = System.Drawing.Color.Transparent;
            this.lblForeword.Name = "lblForeword";
            // 
            // licenceText
            // 
            resources.ApplyResources(this.licenceText, "licenceText");
            this.licenceText.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.licenceText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.licenceText.Name = "licenceText";
            this.licenceText.ReadOnly = true;
            this.licenceText.VScroll += new System.EventHandler(this.licenceText_VScroll);
            // 
            // LicenseDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ControlBox = false;
            this.Controls.Add(this.licenceText);
            this.Controls.Add(this.lblForeword);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.btnDisagree);
            this.Controls.Add(this.btnAgree);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "LicenseDialog";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.LicenseDialog_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnAgree;
        private System.Windows.Forms.Button btnDisagree;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblForeword;
        private System.Windows.Forms.RichTextBox licenceText;
    }
}
