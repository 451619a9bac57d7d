namespace BelroRo
{
    partial class frmRequestSettlement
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRequestSettlement));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnAccept = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.txtLoanAppID = new DevExpress.XtraEditors.TextEdit();
            this.bsGetLayBySettlementRequest = new System.Windows.Forms.BindingSource(this.components);
            this.textEdit12 = new DevExpress.XtraEditors.TextEdit();
            this.bsLayBySettlement = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnGetSettlement = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.dePaymentDate = new DevExpress.XtraEditors.DateEdit();
            this.chkBonusToClient = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLoanAppID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsGetLayBySettlementRequest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsLayBySettlement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dePaymentDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dePaymentDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBonusToClient.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnAccept);
            this.panelControl1.Controls.Add(this.btnClose);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 196);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Padding = new System.Windows.Forms.Padding(1);
            this.panelControl1.Size = new System.Drawing.Size(257, 28);
            this.panelControl1.TabIndex = 90;
            // 
            // btnAccept
            // 
            this.btnAccept.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnAccept.Image = ((System.Drawing.Image)(resources.GetObject("btnAccept.Image")));
            this.btnAccept.Location = new System.Drawing.Point(118, 3);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(136, 22);
            this.btnAccept.TabIndex = 27;
            this.btnAccept.Text = "Accept Settlement";
            this.btnAccept.Visible = false;
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // btnClose
            // 
            this.btnClose.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.Location = new System.Drawing.Point(3, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 22);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(69, 13);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(42, 13);
            this.labelControl21.TabIndex = 94;
            this.labelControl21.Text = "LayBy Id";
            // 
            // txtLoanAppID
            // 
            this.txtLoanAppID.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGetLayBySettlementRequest, "LayById", true));
            this.txtLoanAppID.EditValue = "";
            this.txtLoanAppID.Location = new System.Drawing.Point(115, 10);
            this.txtLoanAppID.Name = "txtLoanAppID";
            this.txtLoanAppID.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLoanAppID.Properties.Appearance.Options.UseFont = true;
            this.txtLoanAppID.Properties.Appearance.Options.UseTextOptions = true;
            this.txtLoanAppID.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtLoanAppID.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtLoanAppID.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtLoanAppID.Size = new System.Drawing.Size(84, 20);
            this.txtLoanAppID.TabIndex = 93;
            // 
            // bsGetLayBySettlementRequest
            // 
            this.bsGetLayBySettlementRequest.DataSource = typeof(RestClasses.GetLayBySettlementRequest);
            // 
            // textEdit12
            // 
            this.textEdit12.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsLayBySettlement, "Moolah", true));
            this.textEdit12.EditValue = "0.00";
            this.textEdit12.Location = new System.Drawing.Point(115, 36);
            this.textEdit12.Name = "textEdit12";
            this.textEdit12.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit12.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit12.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.textEdit12.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.textEdit12.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEdit12.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.textEdit12.Properties.DisplayFormat.FormatString = "{0:N2}";
            this.textEdit12.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit12.Properties.ReadOnly = true;
            this.textEdit12.Size = new System.Drawing.Size(128, 22);
            this.textEdit12.TabIndex = 97;
            // 
            // bsLayBySettlement
            // 
            this.bsLayBySettlement.DataSource = typeof(RestClasses.LayBySettlement);
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(39, 41);
            this.labelControl11.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(71, 13);
            this.labelControl11.TabIndex = 98;
            this.labelControl11.Text = "Loyalty Bonus:";
            // 
            // textEdit1
            // 
            this.textEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsLayBySettlement, "TotalRepay", true));
            this.textEdit1.EditValue = "0.00";
            this.textEdit1.Location = new System.Drawing.Point(115, 65);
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
            this.textEdit1.Size = new System.Drawing.Size(128, 22);
            this.textEdit1.TabIndex = 101;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(7, 71);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(101, 13);
            this.labelControl1.TabIndex = 102;
            this.labelControl1.Text = "Settlement Payment:";
            // 
            // btnGetSettlement
            // 
            this.btnGetSettlement.Image = ((System.Drawing.Image)(resources.GetObject("btnGetSettlement.Image")));
            this.btnGetSettlement.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnGetSettlement.Location = new System.Drawing.Point(115, 94);
            this.btnGetSettlement.Name = "btnGetSettlement";
            this.btnGetSettlement.Size = new System.Drawing.Size(128, 29);
            this.btnGetSettlement.TabIndex = 103;
            this.btnGetSettlement.Text = "Get Settlement";
            this.btnGetSettlement.Click += new System.EventHandler(this.btnGetSettlement_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(44, 142);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(68, 13);
            this.labelControl2.TabIndex = 105;
            this.labelControl2.Text = "Payment Date";
            // 
            // dePaymentDate
            // 
            this.dePaymentDate.EditValue = null;
            this.dePaymentDate.Location = new System.Drawing.Point(115, 140);
            this.dePaymentDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dePaymentDate.Name = "dePaymentDate";
            this.dePaymentDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dePaymentDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dePaymentDate.Size = new System.Drawing.Size(128, 20);
            this.dePaymentDate.TabIndex = 104;
            // 
            // chkBonusToClient
            // 
            this.chkBonusToClient.Location = new System.Drawing.Point(115, 167);
            this.chkBonusToClient.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkBonusToClient.Name = "chkBonusToClient";
            this.chkBonusToClient.Properties.Caption = "Credit Bonus to Client";
            this.chkBonusToClient.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkBonusToClient.Size = new System.Drawing.Size(128, 19);
            this.chkBonusToClient.TabIndex = 106;
            // 
            // frmRequestSettlement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(257, 224);
            this.ControlBox = false;
            this.Controls.Add(this.chkBonusToClient);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.dePaymentDate);
            this.Controls.Add(this.btnGetSettlement);
            this.Controls.Add(this.textEdit1);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.textEdit12);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.labelControl21);
            this.Controls.Add(this.txtLoanAppID);
            this.Controls.Add(this.panelControl1);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "frmRequestSettlement";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Request Settlement";
            this.Load += new System.EventHandler(this.frmRequestSettlement_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtLoanAppID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsGetLayBySettlementRequest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsLayBySettlement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dePaymentDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dePaymentDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBonusToClient.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        public DevExpress.XtraEditors.SimpleButton btnAccept;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.TextEdit txtLoanAppID;
        private DevExpress.XtraEditors.TextEdit textEdit12;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.BindingSource bsGetLayBySettlementRequest;
        private System.Windows.Forms.BindingSource bsLayBySettlement;
        private DevExpress.XtraEditors.SimpleButton btnGetSettlement;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit dePaymentDate;
        private DevExpress.XtraEditors.CheckEdit chkBonusToClient;
    }
}
