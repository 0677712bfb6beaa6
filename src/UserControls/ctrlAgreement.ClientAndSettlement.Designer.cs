/*
 * Sets up the layout, data bindings and read-only number formats for the agreement, client, bank
 * and settlement editors; the payments grid shows the current agreement's LayByPayments list
 * through bsSettlementPayment.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using RestClasses;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraSpreadsheet.Commands;

namespace FinAdmin.UserControls
{
    public partial class ctrlAgreement : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// The two format rules tint whole grid rows by the Mapped value: green when true, red when
        /// false.
        /// </summary>
        private void InitializeComponentPart4()
        {
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression1 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule2 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression2 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrlAgreement));
            this.labelControl20.TabIndex = 179;
            this.labelControl20.Text = "Final Date";
            // 
            // deFirstDate
            // 
            this.deFirstDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsLayByAgreement, "FirstInstallmentDate", true));
            this.deFirstDate.EditValue = new System.DateTime(2019, 4, 17, 22, 3, 31, 73);
            this.deFirstDate.Location = new System.Drawing.Point(189, 80);
            this.deFirstDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.deFirstDate.Name = "deFirstDate";
            this.deFirstDate.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.deFirstDate.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.deFirstDate.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.deFirstDate.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.deFirstDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deFirstDate.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.deFirstDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deFirstDate.Size = new System.Drawing.Size(86, 20);
            this.deFirstDate.TabIndex = 178;
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(137, 82);
            this.labelControl19.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(47, 13);
            this.labelControl19.TabIndex = 177;
            this.labelControl19.Text = "First Date";
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(43, 82);
            this.labelControl18.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(29, 13);
            this.labelControl18.TabIndex = 175;
            this.labelControl18.Text = "Terms";
            // 
            // textEdit14
            // 
            this.textEdit14.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsLayByAgreement, "Terms", true));
            this.textEdit14.EditValue = "0";
            this.textEdit14.Location = new System.Drawing.Point(79, 80);
            this.textEdit14.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit14.Name = "textEdit14";
            this.textEdit14.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit14.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit14.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.textEdit14.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEdit14.Properties.DisplayFormat.FormatString = "{0:0}";
            this.textEdit14.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit14.Properties.EditFormat.FormatString = "{0:0}";
            this.textEdit14.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit14.Properties.Mask.EditMask = "n0";
            this.textEdit14.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit14.Properties.ReadOnly = true;
            this.textEdit14.Size = new System.Drawing.Size(33, 20);
            this.textEdit14.TabIndex = 176;
            // 
            // comboBoxEdit2
            // 
            this.comboBoxEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsClient, "Title", true));
            this.comboBoxEdit2.EditValue = "Mr";
            this.comboBoxEdit2.Location = new System.Drawing.Point(81, 223);
            this.comboBoxEdit2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBoxEdit2.Name = "comboBoxEdit2";
            this.comboBoxEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit2.Properties.Items.AddRange(new object[] {
            "Mr",
            "Me",
            "Miss",
            "Mrs",
            "Dr",
            "Prof",
            "Ds",
            "Past",
            "Rev"});
            this.comboBoxEdit2.Size = new System.Drawing.Size(53, 20);
            this.comboBoxEdit2.TabIndex = 173;
            // 
            // labelControl41
            // 
            this.labelControl41.Location = new System.Drawing.Point(51, 226);
            this.labelControl41.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl41.Name = "labelControl41";
            this.labelControl41.Size = new System.Drawing.Size(20, 13);
            this.labelControl41.TabIndex = 174;
            this.labelControl41.Text = "Title";
            // 
            // btnPayDealerManual
            // 
            this.btnPayDealerManual.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPayDealerManual.ImageOptions.Image")));
            this.btnPayDealerManual.Location = new System.Drawing.Point(520, 124);
            this.btnPayDealerManual.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnPayDealerManual.Name = "btnPayDealerManual";
            this.btnPayDealerManual.Size = new System.Drawing.Size(20, 18);
            this.btnPayDealerManual.TabIndex = 172;
            this.btnPayDealerManual.ToolTip = "Check Dealer Payment";
            this.btnPayDealerManual.Visible = false;
            this.btnPayDealerManual.Click += new System.EventHandler(this.btnPayDealerManual_Click);
            // 
            // textEdit6
            // 
            this.textEdit6.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsClient, "FirstName", true));
            this.textEdit6.Location = new System.Drawing.Point(201, 223);
            this.textEdit6.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit6.Name = "textEdit6";
            this.textEdit6.Properties.MaxLength = 50;
            this.textEdit6.Size = new System.Drawing.Size(99, 20);
            this.textEdit6.TabIndex = 162;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(22, 249);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(51, 13);
            this.labelControl5.TabIndex = 171;
            this.labelControl5.Text = "ID Number";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(168, 226);
            this.labelControl7.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(27, 13);
            this.labelControl7.TabIndex = 167;
            this.labelControl7.Text = "Client";
            // 
            // textEdit4
            // 
            this.textEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsClient, "IdNumber", true));
            this.textEdit4.EditValue = "";
            this.textEdit4.Location = new System.Drawing.Point(81, 247);
            this.textEdit4.Name = "textEdit4";
            this.textEdit4.Properties.Mask.BeepOnError = true;
            this.textEdit4.Properties.Mask.EditMask = "\\d{13}";
            this.textEdit4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEdit4.Properties.MaxLength = 13;
            this.textEdit4.Size = new System.Drawing.Size(93, 20);
            this.textEdit4.TabIndex = 164;
            // 
            // txtEMailAddress
            // 
            this.txtEMailAddress.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsClient, "EmailName", true));
            this.txtEMailAddress.EditValue = "Name";
            this.txtEMailAddress.Location = new System.Drawing.Point(320, 247);
            this.txtEMailAddress.Name = "txtEMailAddress";
            this.txtEMailAddress.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtEMailAddress.Properties.Appearance.Options.UseBackColor = true;
            this.txtEMailAddress.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtEMailAddress.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtEMailAddress.Properties.Mask.BeepOnError = true;
            this.txtEMailAddress.Properties.Mask.EditMask = "([0-9a-zA-Z]([\\+\\-_\\.][0-9a-zA-Z]+)*)++@\\w+([-.]\\w+)*\\.\\w+([-.]\\w+)*";
            this.txtEMailAddress.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtEMailAddress.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtEMailAddress.Properties.MaxLength = 100;
            this.txtEMailAddress.Properties.NullText = "Required";
            this.txtEMailAddress.Properties.ValidateOnEnterKey = true;
            this.txtEMailAddress.Size = new System.Drawing.Size(203, 20);
            this.txtEMailAddress.TabIndex = 166;
            // 
            // textEdit3
            // 
            this.textEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsClient, "LastName", true));
            this.textEdit3.Location = new System.Drawing.Point(353, 223);
            this.textEdit3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit3.Name = "textEdit3";
            this.textEdit3.Properties.MaxLength = 50;
            this.textEdit3.Size = new System.Drawing.Size(170, 20);
            this.textEdit3.TabIndex = 163;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(289, 249);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(24, 13);
            this.labelControl13.TabIndex = 168;
            this.labelControl13.Text = "EMail";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(303, 226);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(42, 13);
            this.labelControl4.TabIndex = 170;
            this.labelControl4.Text = "Surname";
            // 
            // txtTelCellNum
            // 
            this.txtTelCellNum.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsClient, "CellPhone", true));
            this.txtTelCellNum.EditValue = "";
            this.txtTelCellNum.Location = new System.Drawing.Point(201, 247);
            this.txtTelCellNum.Name = "txtTelCellNum";
            this.txtTelCellNum.Properties.Mask.EditMask = "\\d{10}";
            this.txtTelCellNum.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtTelCellNum.Properties.MaxLength = 10;
            this.txtTelCellNum.Size = new System.Drawing.Size(83, 20);
            this.txtTelCellNum.TabIndex = 165;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(177, 249);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(17, 13);
            this.labelControl8.TabIndex = 169;
            this.labelControl8.Text = "Cell";
            // 
            // lookUpEdit1
            // 
            this.lookUpEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsLayByAgreement, "DealerId", true));
            this.lookUpEdit1.EditValue = 0;
            this.lookUpEdit1.Location = new System.Drawing.Point(325, 34);
            this.lookUpEdit1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit1.Name = "lookUpEdit1";
            this.lookUpEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit1.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TradingName", "Dealer")});
            this.lookUpEdit1.Properties.DataSource = this.bsDealerList;
            this.lookUpEdit1.Properties.DisplayMember = "TradingName";
            this.lookUpEdit1.Properties.NullText = "All";
            this.lookUpEdit1.Properties.ValueMember = "DealerId";
            this.lookUpEdit1.Size = new System.Drawing.Size(226, 20);
            this.lookUpEdit1.TabIndex = 161;
            // 
            // textEdit1
            // 
            this.textEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsLayByAgreement, "AgreementNumber", true));
            this.textEdit1.Location = new System.Drawing.Point(79, 34);
            this.textEdit1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.textEdit1.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEdit1.Properties.ReadOnly = true;
            this.textEdit1.Size = new System.Drawing.Size(71, 20);
            this.textEdit1.TabIndex = 7;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(288, 37);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(31, 13);
            this.labelControl1.TabIndex = 6;
            this.labelControl1.Text = "Dealer";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(162, 37);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(23, 13);
            this.labelControl3.TabIndex = 11;
            this.labelControl3.Text = "Date";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(9, 37);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(64, 13);
            this.labelControl2.TabIndex = 10;
            this.labelControl2.Text = "Agreement #";
            // 
            // luBankInfo
            // 
            this.luBankInfo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsBankAccount, "Bank", true));
            this.luBankInfo.EditValue = "Absa";
            this.luBankInfo.Location = new System.Drawing.Point(81, 272);
            this.luBankInfo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.luBankInfo.Name = "luBankInfo";
            this.luBankInfo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luBankInfo.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("BankName", "Bank")});
            this.luBankInfo.Properties.DataSource = this.bsBankInfo;
            this.luBankInfo.Properties.DisplayMember = "BankName";
            this.luBankInfo.Properties.NullText = "";
            this.luBankInfo.Properties.PopupSizeable = false;
            this.luBankInfo.Properties.ValueMember = "BankIndex";
            this.luBankInfo.Size = new System.Drawing.Size(143, 20);
            this.luBankInfo.TabIndex = 204;
            // 
            // separatorControl1
            // 
            this.separatorControl1.Location = new System.Drawing.Point(1, 212);
            this.separatorControl1.Margin = new System.Windows.Forms.Padding(0);
            this.separatorControl1.Name = "separatorControl1";
            this.separatorControl1.Padding = new System.Windows.Forms.Padding(2);
            this.separatorControl1.Size = new System.Drawing.Size(550, 15);
            this.separatorControl1.TabIndex = 202;
            // 
            // separatorControl2
            // 
            this.separatorControl2.Location = new System.Drawing.Point(0, 262);
            this.separatorControl2.Margin = new System.Windows.Forms.Padding(0);
            this.separatorControl2.Name = "separatorControl2";
            this.separatorControl2.Padding = new System.Windows.Forms.Padding(2);
            this.separatorControl2.Size = new System.Drawing.Size(551, 15);
            this.separatorControl2.TabIndex = 203;
            // 
            // separatorControl3
            // 
            this.separatorControl3.Location = new System.Drawing.Point(2, 311);
            this.separatorControl3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.separatorControl3.Name = "separatorControl3";
            this.separatorControl3.Padding = new System.Windows.Forms.Padding(2);
            this.separatorControl3.Size = new System.Drawing.Size(550, 15);
            this.separatorControl3.TabIndex = 210;
            // 
            // separatorControl4
            // 
            this.separatorControl4.Location = new System.Drawing.Point(2, 390);
            this.separatorControl4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.separatorControl4.Name = "separatorControl4";
            this.separatorControl4.Padding = new System.Windows.Forms.Padding(2);
            this.separatorControl4.Size = new System.Drawing.Size(550, 15);
            this.separatorControl4.TabIndex = 213;
            // 
            // dateEdit8
            // 
            this.dateEdit8.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsLayByAgreement, "WMMoolahPaymentDate", true));
            this.dateEdit8.EditValue = new System.DateTime(2019, 4, 17, 22, 3, 31, 73);
            this.dateEdit8.Location = new System.Drawing.Point(243, 171);
            this.dateEdit8.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit8.Name = "dateEdit8";
            this.dateEdit8.Properties.DisplayFormat.FormatString = "d";
            this.dateEdit8.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit8.Properties.EditFormat.FormatString = "d";
            this.dateEdit8.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit8.Properties.Mask.EditMask = "d";
            this.dateEdit8.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.dateEdit8.Size = new System.Drawing.Size(93, 20);
            this.dateEdit8.TabIndex = 218;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.panelControl7);
            this.groupControl1.Controls.Add(this.panelControl2);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupControl1.Location = new System.Drawing.Point(579, 639);
            this.groupControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(402, 92);
            this.groupControl1.TabIndex = 9;
            this.groupControl1.Text = "Summary";
            // 
            // panelControl7
            // 
            this.panelControl7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl7.Controls.Add(this.btnGetInstalmentHistory);
            this.panelControl7.Controls.Add(this.btnGetSettlement);
            this.panelControl7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl7.Location = new System.Drawing.Point(2, 55);
            this.panelControl7.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl7.Name = "panelControl7";
            this.panelControl7.Padding = new System.Windows.Forms.Padding(1);
            this.panelControl7.Size = new System.Drawing.Size(398, 28);
            this.panelControl7.TabIndex = 2;
            // 
            // btnGetInstalmentHistory
            // 
            this.btnGetInstalmentHistory.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnGetInstalmentHistory.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnGetInstalmentHistory.ImageOptions.Image")));
            this.btnGetInstalmentHistory.Location = new System.Drawing.Point(114, 1);
            this.btnGetInstalmentHistory.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnGetInstalmentHistory.Name = "btnGetInstalmentHistory";
            this.btnGetInstalmentHistory.Size = new System.Drawing.Size(115, 26);
            this.btnGetInstalmentHistory.TabIndex = 1;
            this.btnGetInstalmentHistory.Text = "Get History Detail ";
            this.btnGetInstalmentHistory.Visible = false;
            this.btnGetInstalmentHistory.Click += new System.EventHandler(this.btnGetInstalmentHistory_Click);
            // 
            // btnGetSettlement
            // 
            this.btnGetSettlement.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnGetSettlement.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnGetSettlement.ImageOptions.Image")));
            this.btnGetSettlement.Location = new System.Drawing.Point(1, 1);
            this.btnGetSettlement.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnGetSettlement.Name = "btnGetSettlement";
            this.btnGetSettlement.Size = new System.Drawing.Size(113, 26);
            this.btnGetSettlement.TabIndex = 2;
            this.btnGetSettlement.Text = "Get Settlement";
            this.btnGetSettlement.Click += new System.EventHandler(this.btnGetSettlement_Click);
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.btnPrintSettlement);
            this.panelControl2.Controls.Add(this.btnMailSettlement);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(2, 27);
            this.panelControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Padding = new System.Windows.Forms.Padding(1);
            this.panelControl2.Size = new System.Drawing.Size(398, 28);
            this.panelControl2.TabIndex = 1;
            // 
            // btnPrintSettlement
            // 
            this.btnPrintSettlement.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnPrintSettlement.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPrintSettlement.ImageOptions.Image")));
            this.btnPrintSettlement.Location = new System.Drawing.Point(1, 1);
            this.btnPrintSettlement.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnPrintSettlement.Name = "btnPrintSettlement";
            this.btnPrintSettlement.Size = new System.Drawing.Size(113, 26);
            this.btnPrintSettlement.TabIndex = 2;
            this.btnPrintSettlement.Text = "Print Statement";
            this.btnPrintSettlement.Click += new System.EventHandler(this.btnPrintSettlement_Click);
            // 
            // btnMailSettlement
            // 
            this.btnMailSettlement.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnMailSettlement.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnMailSettlement.ImageOptions.Image")));
            this.btnMailSettlement.Location = new System.Drawing.Point(280, 1);
            this.btnMailSettlement.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnMailSettlement.Name = "btnMailSettlement";
            this.btnMailSettlement.Size = new System.Drawing.Size(117, 26);
            this.btnMailSettlement.TabIndex = 3;
            this.btnMailSettlement.Text = "Send Statement";
            this.btnMailSettlement.Visible = false;
            this.btnMailSettlement.Click += new System.EventHandler(this.btnMailSettlement_Click);
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.xtraScrollableControl2);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(0, 0);
            this.groupControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(402, 639);
            this.groupControl2.TabIndex = 10;
            this.groupControl2.Text = "Payment Information";
            // 
            // xtraScrollableControl2
            // 
            this.xtraScrollableControl2.Controls.Add(this.groupControl3);
            this.xtraScrollableControl2.Controls.Add(this.grpSettlements);
            this.xtraScrollableControl2.Controls.Add(this.grpBankPayments);
            this.xtraScrollableControl2.Controls.Add(this.groupControl8);
            this.xtraScrollableControl2.Controls.Add(this.groupControl5);
            this.xtraScrollableControl2.Controls.Add(this.grpInteconTransactions);
            this.xtraScrollableControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl2.Location = new System.Drawing.Point(2, 27);
            this.xtraScrollableControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.xtraScrollableControl2.Name = "xtraScrollableControl2";
            this.xtraScrollableControl2.Size = new System.Drawing.Size(398, 610);
            this.xtraScrollableControl2.TabIndex = 0;
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.labelControl54);
            this.groupControl3.Controls.Add(this.textEdit29);
            this.groupControl3.Controls.Add(this.labelControl53);
            this.groupControl3.Controls.Add(this.textEdit28);
            this.groupControl3.Controls.Add(this.labelControl52);
            this.groupControl3.Controls.Add(this.textEdit27);
            this.groupControl3.Controls.Add(this.labelControl49);
            this.groupControl3.Controls.Add(this.labelControl50);
            this.groupControl3.Controls.Add(this.labelControl51);
            this.groupControl3.Controls.Add(this.textEdit18);
            this.groupControl3.Controls.Add(this.textEdit24);
            this.groupControl3.Controls.Add(this.textEdit26);
            this.groupControl3.Controls.Add(this.labelControl47);
            this.groupControl3.Controls.Add(this.labelControl48);
            this.groupControl3.Controls.Add(this.textEdit7);
            this.groupControl3.Controls.Add(this.textEdit15);
            this.groupControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl3.Location = new System.Drawing.Point(0, 751);
            this.groupControl3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(381, 156);
            this.groupControl3.TabIndex = 6;
            this.groupControl3.Text = "Payment Status";
            // 
            // labelControl54
            // 
            this.labelControl54.Location = new System.Drawing.Point(163, 55);
            this.labelControl54.Name = "labelControl54";
            this.labelControl54.Size = new System.Drawing.Size(65, 13);
            this.labelControl54.TabIndex = 240;
            this.labelControl54.Text = "DO Penalties:";
            // 
            // textEdit29
            // 
            this.textEdit29.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsLayBySettlement, "Penalties", true));
            this.textEdit29.EditValue = 0D;
            this.textEdit29.Location = new System.Drawing.Point(236, 52);
            this.textEdit29.Name = "textEdit29";
            this.textEdit29.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit29.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit29.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textEdit29.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textEdit29.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.textEdit29.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEdit29.Properties.DisplayFormat.FormatString = "{0:N2}";
            this.textEdit29.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit29.Properties.EditFormat.FormatString = "{0:N2}";
            this.textEdit29.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit29.Properties.Mask.EditMask = "n2";
            this.textEdit29.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit29.Properties.ReadOnly = true;
            this.textEdit29.Size = new System.Drawing.Size(55, 20);
            this.textEdit29.TabIndex = 239;
            // 
            // bsLayBySettlement
            // 
            this.bsLayBySettlement.DataSource = typeof(RestClasses.LayBySettlement);
            // 
            // labelControl53
            // 
            this.labelControl53.Location = new System.Drawing.Point(155, 105);
            this.labelControl53.Name = "labelControl53";
            this.labelControl53.Size = new System.Drawing.Size(65, 13);
            this.labelControl53.TabIndex = 237;
            this.labelControl53.Text = "Terms To Pay";
            // 
            // textEdit28
            // 
            this.textEdit28.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsLayBySettlement, "TermsToPay", true));
            this.textEdit28.EditValue = "0.0";
            this.textEdit28.Location = new System.Drawing.Point(250, 103);
            this.textEdit28.Name = "textEdit28";
            this.textEdit28.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit28.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit28.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.textEdit28.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEdit28.Properties.DisplayFormat.FormatString = "{0:N1}";
            this.textEdit28.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit28.Properties.EditFormat.FormatString = "{0:N1}";
            this.textEdit28.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit28.Properties.Mask.EditMask = "n1";
            this.textEdit28.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit28.Properties.ReadOnly = true;
            this.textEdit28.Size = new System.Drawing.Size(41, 20);
            this.textEdit28.TabIndex = 238;
            // 
            // labelControl52
            // 
            this.labelControl52.Location = new System.Drawing.Point(9, 105);
            this.labelControl52.Name = "labelControl52";
            this.labelControl52.Size = new System.Drawing.Size(71, 13);
            this.labelControl52.TabIndex = 235;
            this.labelControl52.Text = "Paid in Full Trm";
            // 
            // textEdit27
            // 
            this.textEdit27.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsLayBySettlement, "PaidInFullTerms", true));
            this.textEdit27.EditValue = "0.0";
            this.textEdit27.Location = new System.Drawing.Point(93, 103);
            this.textEdit27.Name = "textEdit27";
            this.textEdit27.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEdit27.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit27.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit27.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit27.Properties.DisplayFormat.FormatString = "{0:N1}";
            this.textEdit27.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit27.Properties.EditFormat.FormatString = "{0:N1}";
            this.textEdit27.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit27.Properties.Mask.EditMask = "n1";
            this.textEdit27.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit27.Properties.ReadOnly = true;
            this.textEdit27.Size = new System.Drawing.Size(41, 20);
            this.textEdit27.TabIndex = 236;
            // 
            // labelControl49
            // 
            this.labelControl49.Location = new System.Drawing.Point(22, 129);
            this.labelControl49.Name = "labelControl49";
            this.labelControl49.Size = new System.Drawing.Size(101, 13);
            this.labelControl49.TabIndex = 234;
            this.labelControl49.Text = "Settlement Payment:";
            // 
            // labelControl50
            // 
            this.labelControl50.Location = new System.Drawing.Point(157, 81);
            this.labelControl50.Name = "labelControl50";
            this.labelControl50.Size = new System.Drawing.Size(51, 13);
            this.labelControl50.TabIndex = 233;
            this.labelControl50.Text = "Lty Bonus:";
            // 
            // labelControl51
            // 
            this.labelControl51.Location = new System.Drawing.Point(6, 81);
            this.labelControl51.Name = "labelControl51";
            this.labelControl51.Size = new System.Drawing.Size(64, 13);
            this.labelControl51.TabIndex = 232;
            this.labelControl51.Text = "Setmt Bonus:";
            // 
            // textEdit18
            // 
            this.textEdit18.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsLayBySettlement, "TotalRepay", true));
            this.textEdit18.EditValue = 0D;
            this.textEdit18.Location = new System.Drawing.Point(131, 126);
            this.textEdit18.Name = "textEdit18";
            this.textEdit18.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit18.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit18.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textEdit18.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textEdit18.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.textEdit18.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEdit18.Properties.DisplayFormat.FormatString = "{0:N2}";
            this.textEdit18.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit18.Properties.EditFormat.FormatString = "{0:N2}";
            this.textEdit18.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit18.Properties.Mask.EditMask = "n2";
            this.textEdit18.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit18.Properties.ReadOnly = true;
            this.textEdit18.Size = new System.Drawing.Size(77, 20);
            this.textEdit18.TabIndex = 231;
            // 
            // textEdit24
            // 
            this.textEdit24.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsLayBySettlement, "Moolah", true));
            this.textEdit24.EditValue = 0D;
            this.textEdit24.Location = new System.Drawing.Point(214, 78);
            this.textEdit24.Name = "textEdit24";
            this.textEdit24.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit24.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit24.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textEdit24.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textEdit24.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.textEdit24.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEdit24.Properties.DisplayFormat.FormatString = "{0:N2}";
            this.textEdit24.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit24.Properties.EditFormat.FormatString = "{0:N2}";
            this.textEdit24.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit24.Properties.Mask.EditMask = "n2";
            this.textEdit24.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit24.Properties.ReadOnly = true;
            this.textEdit24.Size = new System.Drawing.Size(77, 20);
            this.textEdit24.TabIndex = 230;
            // 
            // textEdit26
            // 
            this.textEdit26.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsLayBySettlement, "Discount", true));
            this.textEdit26.EditValue = 0D;
            this.textEdit26.Location = new System.Drawing.Point(79, 78);
            this.textEdit26.Name = "textEdit26";
            this.textEdit26.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit26.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit26.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textEdit26.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textEdit26.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.textEdit26.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEdit26.Properties.DisplayFormat.FormatString = "{0:N2}";
            this.textEdit26.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit26.Properties.EditFormat.FormatString = "{0:N2}";
            this.textEdit26.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit26.Properties.Mask.EditMask = "n2";
            this.textEdit26.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit26.Properties.ReadOnly = true;
            this.textEdit26.Size = new System.Drawing.Size(55, 20);
            this.textEdit26.TabIndex = 229;
            // 
            // labelControl47
            // 
            this.labelControl47.Location = new System.Drawing.Point(13, 54);
            this.labelControl47.Name = "labelControl47";
            this.labelControl47.Size = new System.Drawing.Size(59, 13);
            this.labelControl47.TabIndex = 228;
            this.labelControl47.Text = "Outs Capital";
            // 
            // labelControl48
            // 
            this.labelControl48.Location = new System.Drawing.Point(16, 28);
            this.labelControl48.Name = "labelControl48";
            this.labelControl48.Size = new System.Drawing.Size(52, 13);
            this.labelControl48.TabIndex = 226;
            this.labelControl48.Text = "Terms Paid";
            // 
            // textEdit7
            // 
            this.textEdit7.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsLayBySettlement, "TermsPaid", true));
            this.textEdit7.EditValue = "0.0";
            this.textEdit7.Location = new System.Drawing.Point(79, 26);
            this.textEdit7.Name = "textEdit7";
            this.textEdit7.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit7.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit7.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.textEdit7.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEdit7.Properties.DisplayFormat.FormatString = "{0:N1}";
            this.textEdit7.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit7.Properties.EditFormat.FormatString = "{0:N1}";
            this.textEdit7.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit7.Properties.Mask.EditMask = "n1";
            this.textEdit7.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit7.Properties.ReadOnly = true;
            this.textEdit7.Size = new System.Drawing.Size(55, 20);
            this.textEdit7.TabIndex = 227;
            // 
            // textEdit15
            // 
            this.textEdit15.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsLayBySettlement, "CapitalOutstanding", true));
            this.textEdit15.EditValue = 0D;
            this.textEdit15.Location = new System.Drawing.Point(79, 52);
            this.textEdit15.Name = "textEdit15";
            this.textEdit15.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit15.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit15.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textEdit15.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textEdit15.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.textEdit15.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEdit15.Properties.DisplayFormat.FormatString = "{0:N2}";
            this.textEdit15.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit15.Properties.EditFormat.FormatString = "{0:N2}";
            this.textEdit15.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit15.Properties.Mask.EditMask = "n2";
            this.textEdit15.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit15.Properties.ReadOnly = true;
            this.textEdit15.Size = new System.Drawing.Size(77, 20);
            this.textEdit15.TabIndex = 225;
            // 
            // grpSettlements
            // 
            this.grpSettlements.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpSettlements.Controls.Add(this.gridControl6);
            this.grpSettlements.Controls.Add(this.panelControl11);
            this.grpSettlements.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpSettlements.Location = new System.Drawing.Point(0, 562);
            this.grpSettlements.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grpSettlements.MinimumSize = new System.Drawing.Size(0, 101);
            this.grpSettlements.Name = "grpSettlements";
            this.grpSettlements.Size = new System.Drawing.Size(381, 189);
            this.grpSettlements.TabIndex = 5;
            this.grpSettlements.Text = "Branch  Payments Received";
            // 
            // gridControl6
            // 
            this.gridControl6.DataSource = this.bsSettlementPayment;
            this.gridControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl6.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControl6.Location = new System.Drawing.Point(2, 51);
            this.gridControl6.MainView = this.gvSettlementPayments;
            this.gridControl6.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControl6.Name = "gridControl6";
            this.gridControl6.Size = new System.Drawing.Size(377, 136);
            this.gridControl6.TabIndex = 4;
            this.gridControl6.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSettlementPayments});
            // 
            // bsSettlementPayment
            // 
            this.bsSettlementPayment.DataMember = "LayByPayments";
            this.bsSettlementPayment.DataSource = this.bsLayByAgreement;
            // 
            // gvSettlementPayments
            // 
            this.gvSettlementPayments.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn7,
            this.gridColumn8,
            this.Branch,
            this.colContractNumber,
            this.gridColumn9,
            this.colPFDatePaid,
            this.colPaidToFinProvider,
            this.colBankStatementID,
            this.colRecordID,
            this.colMapped1,
            this.colBranchRecon,
            this.colreconBalance,
            this.colReconMapped});
            this.gvSettlementPayments.DetailHeight = 284;
            this.gvSettlementPayments.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            gridFormatRule1.ApplyToRow = true;
            gridFormatRule1.Column = this.colMapped1;
            gridFormatRule1.Name = "Mapped";
            formatConditionRuleExpression1.Appearance.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            formatConditionRuleExpression1.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression1.Expression = "[Mapped] = True";
            gridFormatRule1.Rule = formatConditionRuleExpression1;
            gridFormatRule2.ApplyToRow = true;
            gridFormatRule2.Column = this.colMapped1;
            gridFormatRule2.Name = "UnMapped";
            formatConditionRuleExpression2.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            formatConditionRuleExpression2.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression2.Expression = "[Mapped] = False";
            gridFormatRule2.Rule = formatConditionRuleExpression2;
            this.gvSettlementPayments.FormatRules.Add(gridFormatRule1);
            this.gvSettlementPayments.FormatRules.Add(gridFormatRule2);
        }
    }
}
