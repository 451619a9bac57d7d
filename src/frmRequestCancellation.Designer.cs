namespace BelroRo
{
    partial class frmRequestCancellation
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRequestCancellation));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnRelease = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnTakePayment = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.picAllowed = new DevExpress.XtraEditors.PictureEdit();
            this.picNotAllowed = new DevExpress.XtraEditors.PictureEdit();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.bsLayByCancellation = new System.Windows.Forms.BindingSource();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picAllowed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picNotAllowed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsLayByCancellation)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnRelease);
            this.panelControl1.Controls.Add(this.btnClose);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 196);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Padding = new System.Windows.Forms.Padding(1);
            this.panelControl1.Size = new System.Drawing.Size(306, 34);
            this.panelControl1.TabIndex = 92;
            // 
            // btnRelease
            // 
            this.btnRelease.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnRelease.Image = ((System.Drawing.Image)(resources.GetObject("btnRelease.Image")));
            this.btnRelease.Location = new System.Drawing.Point(154, 3);
            this.btnRelease.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnRelease.Name = "btnRelease";
            this.btnRelease.Size = new System.Drawing.Size(149, 28);
            this.btnRelease.TabIndex = 27;
            this.btnRelease.Text = "Allow Cancellation";
            this.btnRelease.Visible = false;
            this.btnRelease.Click += new System.EventHandler(this.btnRelease_Click);
            // 
            // btnClose
            // 
            this.btnClose.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.Location = new System.Drawing.Point(3, 3);
            this.btnClose.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(87, 28);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnTakePayment
            // 
            this.btnTakePayment.Image = ((System.Drawing.Image)(resources.GetObject("btnTakePayment.Image")));
            this.btnTakePayment.Location = new System.Drawing.Point(88, 160);
            this.btnTakePayment.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnTakePayment.Name = "btnTakePayment";
            this.btnTakePayment.Size = new System.Drawing.Size(193, 28);
            this.btnTakePayment.TabIndex = 125;
            this.btnTakePayment.Text = "Take Cancellation Payment";
            this.btnTakePayment.Visible = false;
            this.btnTakePayment.Click += new System.EventHandler(this.btnTakePayment_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl2.Location = new System.Drawing.Point(39, 82);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(111, 18);
            this.labelControl2.TabIndex = 124;
            this.labelControl2.Text = "Allow Cancellation";
            // 
            // picAllowed
            // 
            this.picAllowed.EditValue = resources.GetObject("picAllowed.EditValue");
            this.picAllowed.Location = new System.Drawing.Point(156, 67);
            this.picAllowed.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.picAllowed.Name = "picAllowed";
            this.picAllowed.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picAllowed.Properties.Appearance.Options.UseBackColor = true;
            this.picAllowed.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picAllowed.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picAllowed.Size = new System.Drawing.Size(47, 49);
            this.picAllowed.TabIndex = 123;
            this.picAllowed.Visible = false;
            // 
            // picNotAllowed
            // 
            this.picNotAllowed.EditValue = resources.GetObject("picNotAllowed.EditValue");
            this.picNotAllowed.Location = new System.Drawing.Point(156, 67);
            this.picNotAllowed.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.picNotAllowed.Name = "picNotAllowed";
            this.picNotAllowed.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picNotAllowed.Properties.Appearance.Options.UseBackColor = true;
            this.picNotAllowed.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picNotAllowed.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picNotAllowed.Size = new System.Drawing.Size(47, 49);
            this.picNotAllowed.TabIndex = 122;
            this.picNotAllowed.Visible = false;
            // 
            // textEdit1
            // 
            this.textEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsLayByCancellation, "CancellationFee", true));
            this.textEdit1.EditValue = "0.00";
            this.textEdit1.Location = new System.Drawing.Point(156, 124);
            this.textEdit1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit1.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.textEdit1.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.textEdit1.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEdit1.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.textEdit1.Properties.DisplayFormat.FormatString = "{0:N2}";
            this.textEdit1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit1.Properties.ReadOnly = true;
            this.textEdit1.Size = new System.Drawing.Size(125, 28);
            this.textEdit1.TabIndex = 120;
            // 
            // bsLayByCancellation
            // 
            this.bsLayByCancellation.DataSource = typeof(RestClasses.LayByCancel);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(28, 131);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(122, 16);
            this.labelControl1.TabIndex = 121;
            this.labelControl1.Text = "Cancellation Amount:";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(28, 23);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(47, 16);
            this.labelControl3.TabIndex = 126;
            this.labelControl3.Text = "Reason:";
            // 
            // frmRequestCancellation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(306, 230);
            this.ControlBox = false;
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.btnTakePayment);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.picAllowed);
            this.Controls.Add(this.picNotAllowed);
            this.Controls.Add(this.textEdit1);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmRequestCancellation";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Request Cancellation";
            this.Load += new System.EventHandler(this.frmRequestCancellation_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picAllowed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picNotAllowed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsLayByCancellation)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        public DevExpress.XtraEditors.SimpleButton btnRelease;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        public DevExpress.XtraEditors.SimpleButton btnTakePayment;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.PictureEdit picAllowed;
        private DevExpress.XtraEditors.PictureEdit picNotAllowed;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.BindingSource bsLayByCancellation;
        private DevExpress.XtraEditors.LabelControl labelControl3;
    }
}
