using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Pelmeto.Utils;
using DevExpress.XtraEditors;

/// <summary>
/// partial class NotificationTemplateForm
/// </summary>
public sealed partial class NotificationTemplateForm
{
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean all resources/usage
    /// </summary>
    /// <param name="disposing">true if managed 'dispose'</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {components.Dispose();}
        base.Dispose(disposing);
    }
    #region kod Windows Form Designer
    /// <summary>
    /// InitializeComponent 
    /// </summary>
    private void InitializeComponent()
    {
        // Instances
        this.components = new System.ComponentModel.Container();
        this.EmailTemplateLabel = new DevExpress.XtraEditors.LabelControl();
        this.lkeEmailSzablon = new DevExpress.XtraEditors.LookUpEdit();
        this.SmsTemplateLabel = new DevExpress.XtraEditors.LabelControl();
        this.lkeSmsSzablon = new DevExpress.XtraEditors.LookUpEdit();
        this.cheWysylajSms = new DevExpress.XtraEditors.CheckEdit();
        this.cheWysylajEmail = new DevExpress.XtraEditors.CheckEdit();
        this.NameEdit = new DevExpress.XtraEditors.TextEdit();
        this.NameLabel = new DevExpress.XtraEditors.LabelControl();
        this.dxVal = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
        this.EventLabel = new DevExpress.XtraEditors.LabelControl();
        this.EventEdit = new DevExpress.XtraEditors.ImageComboBoxEdit();
        ((System.ComponentModel.ISupportInitialize)(this.lkeEmailSzablon.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lkeSmsSzablon.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cheWysylajSms.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cheWysylajEmail.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.NameEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dxVal)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.EventEdit.Properties)).BeginInit();
        this.SuspendLayout();
        // 
        // btnOk
        // 
        this.btnOk.Location = new System.Drawing.Point(156, 191);            
        // 
        // btnCancel
        // 
        this.btnCancel.Location = new System.Drawing.Point(239, 191);            
        // 
        // EmailTemplateLabel
        // 
        this.EmailTemplateLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.EmailTemplateLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;                                          
        this.EmailTemplateLabel.Location = new System.Drawing.Point(-1, 66);
        this.EmailTemplateLabel.Name = "lchZdarzenie";            
        this.EmailTemplateLabel.Size = new System.Drawing.Size(88, 13);
        this.EmailTemplateLabel.TabIndex = 536;
        this.EmailTemplateLabel.Text = "Zdarzenie:";            
        // 
        // lkeEmailSzablon
        // 
        this.lkeEmailSzablon.Location = new System.Drawing.Point(93, 63);
        this.lkeEmailSzablon.Name = "lkeEmailSzablon";
        this.lkeEmailSzablon.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
        this.lkeEmailSzablon.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;            
        this.lkeEmailSzablon.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.lkeEmailSzablon.Properties.DropDownRows = 13;
        this.lkeEmailSzablon.Properties.NullText = "(brak)";
        this.lkeEmailSzablon.Properties.PopupSizeable = false;
        this.lkeEmailSzablon.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;            
        this.lkeEmailSzablon.Properties.ShowFooter = false;
        this.lkeEmailSzablon.Properties.ShowHeader = false;
        this.lkeEmailSzablon.Size = new System.Drawing.Size(220, 20);
        this.lkeEmailSzablon.TabIndex = 537;            
        // 
        // SmsTemplateLabel
        // 
        this.SmsTemplateLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.SmsTemplateLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
        this.SmsTemplateLabel.Location = new System.Drawing.Point(-1, 119);
        this.SmsTemplateLabel.Name = "lchEmailSzablon";
        this.SmsTemplateLabel.Size = new System.Drawing.Size(88, 13);
        this.SmsTemplateLabel.TabIndex = 538;
        this.SmsTemplateLabel.Text = "Szablon Email:";            
        // 
        // lkeSmsSzablon
        // 
        this.lkeSmsSzablon.Location = new System.Drawing.Point(93, 116);
        this.lkeSmsSzablon.Name = "lkeSmsSzablon";
        this.lkeSmsSzablon.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
        this.lkeSmsSzablon.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
        this.lkeSmsSzablon.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.lkeSmsSzablon.Properties.DropDownRows = 13;
        this.lkeSmsSzablon.Properties.NullText = "(brak)";
        this.lkeSmsSzablon.Properties.PopupSizeable = false;
        this.lkeSmsSzablon.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
        this.lkeSmsSzablon.Properties.ShowFooter = false;
        this.lkeSmsSzablon.Properties.ShowHeader = false;
        this.lkeSmsSzablon.Size = new System.Drawing.Size(220, 20);
        this.lkeSmsSzablon.TabIndex = 539;            
        // 
        // cheWysylajSms
        // 
        this.cheWysylajSms.Location = new System.Drawing.Point(91, 91);
        this.cheWysylajSms.Name = "cheWysylajSms";
        this.cheWysylajSms.Properties.Caption = "wysyłaj sms";            
        this.cheWysylajSms.Size = new System.Drawing.Size(170, 19);
        this.cheWysylajSms.TabIndex = 542;
        // 
        // cheWysylajEmail
        // 
        this.cheWysylajEmail.Location = new System.Drawing.Point(91, 38);
        this.cheWysylajEmail.Name = "cheWysylajEmail";
        this.cheWysylajEmail.Properties.Caption = "wysyłaj email";            
        this.cheWysylajEmail.Size = new System.Drawing.Size(170, 19);
        this.cheWysylajEmail.TabIndex = 543;
        // 
        // NameEdit
        // 
        this.NameEdit.Location = new System.Drawing.Point(93, 12);
        this.NameEdit.Name = "txtNazwa";
        this.NameEdit.Properties.MaxLength = 100;
        this.NameEdit.Size = new System.Drawing.Size(220, 20);
        this.NameEdit.TabIndex = 545;
        // 
        // NameLabel
        // 
        this.NameLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.NameLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
        this.NameLabel.Location = new System.Drawing.Point(-15, 15);
        this.NameLabel.Name = "lchNazwa";
        this.NameLabel.Size = new System.Drawing.Size(102, 13);
        this.NameLabel.TabIndex = 544;
        this.NameLabel.Text = "Nazwa:";            
        // 
        // EventLabel
        // 
        this.EventLabel.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
        this.EventLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.EventLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
        this.EventLabel.Location = new System.Drawing.Point(-19, 145);
        this.EventLabel.Name = "lChOpis1";
        this.EventLabel.Size = new System.Drawing.Size(106, 13);
        this.EventLabel.TabIndex = 764;
        this.EventLabel.Text = "ID głownej zdażenia:";
        // 
        // EventEdit
        // 
        this.EventEdit.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
        this.EventEdit.Location = new System.Drawing.Point(93, 142);
        this.EventEdit.Name = "EventEdit";
        this.EventEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});                        
        this.EventEdit.Size = new System.Drawing.Size(220, 20);
        this.EventEdit.TabIndex = 763;
        // 
        // NotificationTemplateForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(327, 227);
        this.Controls.Add(this.EventLabel);
        this.Controls.Add(this.EventEdit);
        this.Controls.Add(this.NameEdit);
        this.Controls.Add(this.NameLabel);
        this.Controls.Add(this.cheWysylajSms);
        this.Controls.Add(this.cheWysylajEmail);
        this.Controls.Add(this.SmsTemplateLabel);
        this.Controls.Add(this.lkeSmsSzablon);
        this.Controls.Add(this.EmailTemplateLabel);
        this.Controls.Add(this.lkeEmailSzablon);
        this.Name = "xefStatus";
        this.ShowIcon = true;
        this.Text = "xefStatus";
        this.Load += new System.EventHandler(this.NotificationTemplateForm_Load);
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.NotificationTemplateForm_FormClosing);
        this.Controls.SetChildIndex(this.btnOk, 0);
        this.Controls.SetChildIndex(this.btnCancel, 0);
        this.Controls.SetChildIndex(this.lkeEmailSzablon, 0);
        this.Controls.SetChildIndex(this.EmailTemplateLabel, 0);
        this.Controls.SetChildIndex(this.lkeSmsSzablon, 0);
        this.Controls.SetChildIndex(this.SmsTemplateLabel, 0);
        this.Controls.SetChildIndex(this.cheWysylajEmail, 0);
        this.Controls.SetChildIndex(this.cheWysylajSms, 0);
        this.Controls.SetChildIndex(this.NameLabel, 0);
        this.Controls.SetChildIndex(this.NameEdit, 0);
        this.Controls.SetChildIndex(this.EventEdit, 0);
        this.Controls.SetChildIndex(this.EventLabel, 0);
        ((System.ComponentModel.ISupportInitialize)(this.lkeEmailSzablon.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lkeSmsSzablon.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cheWysylajSms.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cheWysylajEmail.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.NameEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dxVal)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.EventEdit.Properties)).EndInit();
        this.ResumeLayout(false);
    }
    #endregion

    #region Wklepane Validacje
    
    public sealed class NameUniqueRule : DevExpress.XtraEditors.DXErrorProvider.ValidationRule
    {
        private string currentId = "-1";
        public NameUniqueRule(string pErrorText, string pIDAktualny)
        {
            this.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Default;                
            this.ErrorText = pErrorText;
            currentId = pIDAktualny;
        }
        // sprawdzenie unikalności
        public override bool Validate(Control control, object value)
        {
            string unitSql = String.Concat("SELECT ", ColumnNames.StatusEventColumns.SsId, " FROM ", Settings.Zzzqa_Srw_SlZlStatus, " PW WHERE PW.", ColumnNames.StatusEventColumns.SsNazwa, "=", SqlEscape.s(control.Text), " AND ", ColumnNames.StatusEventColumns.SsId, "!=", currentId);
            System.Data.DataTable validdataTable = Pelmeto.Utils.MsSqlU.ExeComToDataTable(unitSql);
            return ((validdataTable.Rows.Count == 0) ? true : false);//zwraca: true jeżeli nie istnieje rekord
        }
    }
    public sealed class RequiredLookUpRule : DevExpress.XtraEditors.DXErrorProvider.ValidationRule
    {
        private CheckEdit checkBox = null;
        public RequiredLookUpRule(string pErrorText, DevExpress.XtraEditors.CheckEdit pCheckEdit)
        {
            this.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Default;                
            this.ErrorText = pErrorText;
            checkBox = pCheckEdit;
        }
        public override bool Validate(Control control, object value)
        {
            if (checkBox.Checked)
                if (((DevExpress.XtraEditors.LookUpEdit)control).ItemIndex > 0) return true;
                else return false;
            else return true;
        }
    }
    #endregion        
}
