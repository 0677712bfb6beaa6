namespace FinAdmin.UserControls
{
	using System;
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using System.Drawing;
	using System.Drawing.Drawing2D;
	using System.Windows.Forms;
	using DevExpress.Utils;
	using DevExpress.XtraBars;
	using DevExpress.XtraEditors;
	using DevExpress.XtraEditors.Controls;
	using DevExpress.XtraEditors.Repository;
	using DevExpress.XtraGrid;
	using DevExpress.XtraGrid.Columns;
	using DevExpress.XtraGrid.Views.Base;
	using DevExpress.XtraGrid.Views.Grid;

	public partial class ctrlAgreement
	{
		private void InitializeComponentPart3()
		{
			var resources = new ComponentResourceManager(typeof(ctrlAgreement));
			// 
			// labelControl35
			// 
			labelControl35.Text = "Early Payment Bonus";
			// 
			// txtEarlyBonus
			// 
			txtEarlyBonus.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bsLayByAgreement, "DiscountAmount", true));
			txtEarlyBonus.EditValue = 0.0D;
			txtEarlyBonus.Location = new Point(279, 148);
			txtEarlyBonus.Margin = new Padding(3, 2, 3, 2);
			txtEarlyBonus.Name = "txtEarlyBonus";
			txtEarlyBonus.Properties.Appearance.Options.UseTextOptions = true;
			txtEarlyBonus.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
			txtEarlyBonus.Properties.AppearanceDisabled.BackColor = Color.White;
			txtEarlyBonus.Properties.AppearanceDisabled.Options.UseBackColor = true;
			txtEarlyBonus.Properties.AppearanceReadOnly.BackColor = Color.White;
			txtEarlyBonus.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			txtEarlyBonus.Properties.DisplayFormat.FormatString = "{0:N2}";
			txtEarlyBonus.Properties.DisplayFormat.FormatType = FormatType.Numeric;
			txtEarlyBonus.Properties.EditFormat.FormatString = "{0:N2}";
			txtEarlyBonus.Properties.EditFormat.FormatType = FormatType.Numeric;
			txtEarlyBonus.Properties.Mask.EditMask = "n2";
			txtEarlyBonus.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			txtEarlyBonus.Properties.ReadOnly = true;
			txtEarlyBonus.Size = new Size(71, 20);
			txtEarlyBonus.TabIndex = 236;
			// 
			// btnSendMailOnly
			// 
			btnSendMailOnly.ImageOptions.Image = (Image)resources.GetObject("btnSendMailOnly.ImageOptions.Image");
			btnSendMailOnly.Location = new Point(531, 222);
			btnSendMailOnly.Margin = new Padding(3, 2, 3, 2);
			btnSendMailOnly.Name = "btnSendMailOnly";
			btnSendMailOnly.Size = new Size(23, 21);
			btnSendMailOnly.TabIndex = 4;
			btnSendMailOnly.TabStop = false;
			btnSendMailOnly.ToolTip = "Send Simple Mail";
			btnSendMailOnly.Click += new EventHandler(btnSendMailOnly_Click);
			// 
			// textEdit13
			// 
			textEdit13.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bsLayByAgreement, "DealerPaymentRef", true));
			textEdit13.Location = new Point(411, 124);
			textEdit13.Margin = new Padding(3, 2, 3, 2);
			textEdit13.Name = "textEdit13";
			textEdit13.Properties.AppearanceReadOnly.BackColor = Color.White;
			textEdit13.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			textEdit13.Properties.ReadOnly = true;
			textEdit13.Size = new Size(102, 20);
			textEdit13.TabIndex = 233;
			// 
			// labelControl26
			// 
			labelControl26.Location = new Point(345, 127);
			labelControl26.Margin = new Padding(3, 2, 3, 2);
			labelControl26.Name = "labelControl26";
			labelControl26.Size = new Size(61, 13);
			labelControl26.TabIndex = 234;
			labelControl26.Text = "Reference #";
			// 
			// dateEdit10
			// 
			dateEdit10.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bsLayByAgreement, "DealerPaymentDate", true));
			dateEdit10.EditValue = new DateTime(2019, 4, 17, 22, 3, 31, 73);
			dateEdit10.Location = new Point(243, 125);
			dateEdit10.Margin = new Padding(3, 2, 3, 2);
			dateEdit10.Name = "dateEdit10";
			dateEdit10.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
			dateEdit10.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
			dateEdit10.Size = new Size(93, 20);
			dateEdit10.TabIndex = 232;
			// 
			// labelControl38
			// 
			labelControl38.Location = new Point(216, 128);
			labelControl38.Margin = new Padding(3, 2, 3, 2);
			labelControl38.Name = "labelControl38";
			labelControl38.Size = new Size(23, 13);
			labelControl38.TabIndex = 231;
			labelControl38.Text = "Date";
			// 
			// checkEdit5
			// 
			checkEdit5.CausesValidation = false;
			checkEdit5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bsLayByAgreement, "DealerAmountPaid", true));
			checkEdit5.Location = new Point(161, 124);
			checkEdit5.Margin = new Padding(3, 2, 3, 2);
			checkEdit5.Name = "checkEdit5";
			checkEdit5.Properties.Caption = "Paid";
			checkEdit5.Properties.CheckBoxOptions.Style = CheckBoxStyle.SvgCheckBox1;
			checkEdit5.Properties.GlyphAlignment = HorzAlignment.Default;
			checkEdit5.Properties.ReadOnly = true;
			checkEdit5.Size = new Size(49, 20);
			checkEdit5.TabIndex = 230;
			// 
			// textEdit20
			// 
			textEdit20.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bsLayByAgreement, "XFeePaymentRef", true));
			textEdit20.Location = new Point(342, 196);
			textEdit20.Margin = new Padding(3, 2, 3, 2);
			textEdit20.Name = "textEdit20";
			textEdit20.Properties.AppearanceReadOnly.BackColor = Color.White;
			textEdit20.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			textEdit20.Properties.ReadOnly = true;
			textEdit20.Size = new Size(17, 20);
			textEdit20.TabIndex = 228;
			textEdit20.Visible = false;
			// 
			// labelControl40
			// 
			labelControl40.Location = new Point(345, 197);
			labelControl40.Margin = new Padding(3, 2, 3, 2);
			labelControl40.Name = "labelControl40";
			labelControl40.Size = new Size(61, 13);
			labelControl40.TabIndex = 229;
			labelControl40.Text = "Reference #";
			labelControl40.Visible = false;
			// 
			// dateEdit9
			// 
			dateEdit9.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bsLayByAgreement, "XFeePaymentDate", true));
			dateEdit9.EditValue = new DateTime(2019, 4, 17, 22, 3, 31, 73);
			dateEdit9.Location = new Point(243, 196);
			dateEdit9.Margin = new Padding(3, 2, 3, 2);
			dateEdit9.Name = "dateEdit9";
			dateEdit9.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
			dateEdit9.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
			dateEdit9.Size = new Size(93, 20);
			dateEdit9.TabIndex = 227;
			dateEdit9.Visible = false;
			// 
			// labelControl42
			// 
			labelControl42.Location = new Point(216, 198);
			labelControl42.Margin = new Padding(3, 2, 3, 2);
			labelControl42.Name = "labelControl42";
			labelControl42.Size = new Size(23, 13);
			labelControl42.TabIndex = 226;
			labelControl42.Text = "Date";
			labelControl42.Visible = false;
			// 
			// checkEdit3
			// 
			checkEdit3.CausesValidation = false;
			checkEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bsLayByAgreement, "XFeePaid", true));
			checkEdit3.Location = new Point(161, 194);
			checkEdit3.Margin = new Padding(3, 2, 3, 2);
			checkEdit3.Name = "checkEdit3";
			checkEdit3.Properties.Caption = "Paid";
			checkEdit3.Properties.CheckBoxOptions.Style = CheckBoxStyle.SvgCheckBox1;
			checkEdit3.Properties.GlyphAlignment = HorzAlignment.Default;
			checkEdit3.Properties.ReadOnly = true;
			checkEdit3.Size = new Size(49, 20);
			checkEdit3.TabIndex = 225;
			checkEdit3.Visible = false;
			// 
			// labelControl43
			// 
			labelControl43.Location = new Point(49, 197);
			labelControl43.Margin = new Padding(3, 2, 3, 2);
			labelControl43.Name = "labelControl43";
			labelControl43.Size = new Size(24, 13);
			labelControl43.TabIndex = 223;
			labelControl43.Text = "XFee";
			labelControl43.Visible = false;
			// 
			// textEdit21
			// 
			textEdit21.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bsLayByAgreement, "XFeePayable", true));
			textEdit21.EditValue = 0.0D;
			textEdit21.Location = new Point(79, 195);
			textEdit21.Margin = new Padding(3, 2, 3, 2);
			textEdit21.Name = "textEdit21";
			textEdit21.Properties.Appearance.Options.UseTextOptions = true;
			textEdit21.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
			textEdit21.Properties.AppearanceDisabled.BackColor = Color.White;
			textEdit21.Properties.AppearanceDisabled.Options.UseBackColor = true;
			textEdit21.Properties.AppearanceReadOnly.BackColor = Color.White;
			textEdit21.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			textEdit21.Properties.DisplayFormat.FormatString = "{0:N2}";
			textEdit21.Properties.DisplayFormat.FormatType = FormatType.Numeric;
			textEdit21.Properties.EditFormat.FormatString = "{0:N2}";
			textEdit21.Properties.EditFormat.FormatType = FormatType.Numeric;
			textEdit21.Properties.Mask.EditMask = "n2";
			textEdit21.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			textEdit21.Properties.ReadOnly = true;
			textEdit21.Size = new Size(71, 20);
			textEdit21.TabIndex = 224;
			textEdit21.Visible = false;
			// 
			// textEdit16
			// 
			textEdit16.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bsLayByAgreement, "WelmeViaPaymentRef", true));
			textEdit16.Location = new Point(411, 171);
			textEdit16.Margin = new Padding(3, 2, 3, 2);
			textEdit16.Name = "textEdit16";
			textEdit16.Properties.AppearanceReadOnly.BackColor = Color.White;
			textEdit16.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			textEdit16.Properties.ReadOnly = true;
			textEdit16.Size = new Size(43, 20);
			textEdit16.TabIndex = 219;
			// 
			// labelControl34
			// 
			labelControl34.Location = new Point(345, 173);
			labelControl34.Margin = new Padding(3, 2, 3, 2);
			labelControl34.Name = "labelControl34";
			labelControl34.Size = new Size(61, 13);
			labelControl34.TabIndex = 220;
			labelControl34.Text = "Reference #";
			// 
			// labelControl33
			// 
			labelControl33.Location = new Point(216, 174);
			labelControl33.Margin = new Padding(3, 2, 3, 2);
			labelControl33.Name = "labelControl33";
			labelControl33.Size = new Size(23, 13);
			labelControl33.TabIndex = 217;
			labelControl33.Text = "Date";
			// 
			// checkEdit2
			// 
			checkEdit2.CausesValidation = false;
			checkEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bsLayByAgreement, "WelmeViaPaid", true));
			checkEdit2.Location = new Point(161, 171);
			checkEdit2.Margin = new Padding(3, 2, 3, 2);
			checkEdit2.Name = "checkEdit2";
			checkEdit2.Properties.Caption = "Paid";
			checkEdit2.Properties.CheckBoxOptions.Style = CheckBoxStyle.SvgCheckBox1;
			checkEdit2.Properties.GlyphAlignment = HorzAlignment.Default;
			checkEdit2.Properties.ReadOnly = true;
			checkEdit2.Size = new Size(49, 20);
			checkEdit2.TabIndex = 216;
			// 
			// labelControl32
			// 
			labelControl32.Location = new Point(8, 150);
			labelControl32.Margin = new Padding(3, 2, 3, 2);
			labelControl32.Name = "labelControl32";
			labelControl32.Size = new Size(67, 13);
			labelControl32.TabIndex = 214;
			labelControl32.Text = "Loyalty Bonus";
			// 
			// txtLoyatyBonus
			// 
			txtLoyatyBonus.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bsLayByAgreement, "WelmeViaPayable", true));
			txtLoyatyBonus.EditValue = 0.0D;
			txtLoyatyBonus.Location = new Point(79, 148);
			txtLoyatyBonus.Margin = new Padding(3, 2, 3, 2);
			txtLoyatyBonus.Name = "txtLoyatyBonus";
			txtLoyatyBonus.Properties.Appearance.Options.UseTextOptions = true;
			txtLoyatyBonus.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
			txtLoyatyBonus.Properties.AppearanceDisabled.BackColor = Color.White;
			txtLoyatyBonus.Properties.AppearanceDisabled.Options.UseBackColor = true;
			txtLoyatyBonus.Properties.AppearanceReadOnly.BackColor = Color.White;
			txtLoyatyBonus.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			txtLoyatyBonus.Properties.DisplayFormat.FormatString = "{0:N2}";
			txtLoyatyBonus.Properties.DisplayFormat.FormatType = FormatType.Numeric;
			txtLoyatyBonus.Properties.EditFormat.FormatString = "{0:N2}";
			txtLoyatyBonus.Properties.EditFormat.FormatType = FormatType.Numeric;
			txtLoyatyBonus.Properties.Mask.EditMask = "n2";
			txtLoyatyBonus.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			txtLoyatyBonus.Properties.ReadOnly = true;
			txtLoyatyBonus.Size = new Size(71, 20);
			txtLoyatyBonus.TabIndex = 215;
			// 
			// gridControl5
			// 
			gridControl5.DataSource = bsClientLoanAssets;
			gridControl5.EmbeddedNavigator.Margin = new Padding(3, 2, 3, 2);
			gridControl5.Location = new Point(58, 323);
			gridControl5.MainView = gvAssets;
			gridControl5.Margin = new Padding(3, 2, 3, 2);
			gridControl5.Name = "gridControl5";
			gridControl5.RepositoryItems.AddRange(new RepositoryItem[] { repositoryItemComboBox1 });
			gridControl5.Size = new Size(494, 70);
			gridControl5.TabIndex = 212;
			gridControl5.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvAssets });
			// 
			// gvAssets
			// 
			gvAssets.Columns.AddRange(new GridColumn[] { colAssetId, colLoanApplicationId, colAssetType, colAssetDescription, colAssetSerialNumber, colIsSerialItem, colSellingPrice, colPFTransaction2 });
			gvAssets.DetailHeight = 284;
			gvAssets.GridControl = gridControl5;
			gvAssets.Name = "gvAssets";
			gvAssets.OptionsView.ShowGroupPanel = false;
			gvAssets.RowClick += new RowClickEventHandler(gvAssets_RowClick);
			gvAssets.FocusedRowChanged += new FocusedRowChangedEventHandler(gvAssets_FocusedRowChanged);
			gvAssets.MouseUp += new MouseEventHandler(gvAssets_MouseUp);
			// 
			// colAssetId
			// 
			colAssetId.FieldName = "AssetId";
			colAssetId.MinWidth = 21;
			colAssetId.Name = "colAssetId";
			colAssetId.Width = 81;
			// 
			// colLoanApplicationId
			// 
			colLoanApplicationId.FieldName = "LoanApplicationId";
			colLoanApplicationId.MinWidth = 21;
			colLoanApplicationId.Name = "colLoanApplicationId";
			colLoanApplicationId.Width = 81;
			// 
			// colAssetType
			// 
			colAssetType.Caption = "Type";
			colAssetType.ColumnEdit = repositoryItemComboBox1;
			colAssetType.FieldName = "AssetType";
			colAssetType.MinWidth = 21;
			colAssetType.Name = "colAssetType";
			colAssetType.OptionsColumn.AllowEdit = false;
			colAssetType.OptionsColumn.AllowFocus = false;
			colAssetType.OptionsColumn.AllowSize = false;
			colAssetType.OptionsColumn.FixedWidth = true;
			colAssetType.OptionsColumn.ReadOnly = true;
			colAssetType.Visible = true;
			colAssetType.VisibleIndex = 0;
			colAssetType.Width = 43;
			// 
			// repositoryItemComboBox1
			// 
			repositoryItemComboBox1.AutoHeight = false;
			repositoryItemComboBox1.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
			repositoryItemComboBox1.Items.AddRange(new object[] { "Firearm", "Optics", "Other" });
			repositoryItemComboBox1.Name = "repositoryItemComboBox1";
			// 
			// colAssetDescription
			// 
			colAssetDescription.FieldName = "AssetDescription";
			colAssetDescription.MinWidth = 21;
			colAssetDescription.Name = "colAssetDescription";
			colAssetDescription.Visible = true;
			colAssetDescription.VisibleIndex = 1;
			colAssetDescription.Width = 225;
			// 
			// colAssetSerialNumber
			// 
			colAssetSerialNumber.Caption = "Serial#";
			colAssetSerialNumber.FieldName = "AssetSerialNumber";
			colAssetSerialNumber.MinWidth = 21;
			colAssetSerialNumber.Name = "colAssetSerialNumber";
			colAssetSerialNumber.OptionsColumn.AllowEdit = false;
			colAssetSerialNumber.OptionsColumn.AllowFocus = false;
			colAssetSerialNumber.OptionsColumn.AllowSize = false;
			colAssetSerialNumber.OptionsColumn.FixedWidth = true;
			colAssetSerialNumber.OptionsColumn.ReadOnly = true;
			colAssetSerialNumber.Visible = true;
			colAssetSerialNumber.VisibleIndex = 2;
			colAssetSerialNumber.Width = 86;
			// 
			// colIsSerialItem
			// 
			colIsSerialItem.Caption = "Serial";
			colIsSerialItem.FieldName = "IsSerialItem";
			colIsSerialItem.MinWidth = 21;
			colIsSerialItem.Name = "colIsSerialItem";
			colIsSerialItem.OptionsColumn.AllowEdit = false;
			colIsSerialItem.OptionsColumn.AllowFocus = false;
			colIsSerialItem.OptionsColumn.AllowSize = false;
			colIsSerialItem.OptionsColumn.FixedWidth = true;
			colIsSerialItem.OptionsColumn.ReadOnly = true;
			colIsSerialItem.Visible = true;
			colIsSerialItem.VisibleIndex = 3;
			colIsSerialItem.Width = 43;
			// 
			// colSellingPrice
			// 
			colSellingPrice.Caption = "Selling";
			colSellingPrice.DisplayFormat.FormatString = "{0:N2}";
			colSellingPrice.DisplayFormat.FormatType = FormatType.Numeric;
			colSellingPrice.FieldName = "SellingPrice";
			colSellingPrice.MinWidth = 21;
			colSellingPrice.Name = "colSellingPrice";
			colSellingPrice.OptionsColumn.AllowEdit = false;
			colSellingPrice.OptionsColumn.AllowFocus = false;
			colSellingPrice.OptionsColumn.AllowSize = false;
			colSellingPrice.OptionsColumn.FixedWidth = true;
			colSellingPrice.OptionsColumn.ReadOnly = true;
			colSellingPrice.Visible = true;
			colSellingPrice.VisibleIndex = 4;
			colSellingPrice.Width = 69;
			// 
			// colPFTransaction2
			// 
			colPFTransaction2.FieldName = "PFTransaction";
			colPFTransaction2.MinWidth = 21;
			colPFTransaction2.Name = "colPFTransaction2";
			colPFTransaction2.Width = 81;
			// 
			// labelControl24
			// 
			labelControl24.Location = new Point(15, 323);
			labelControl24.Margin = new Padding(3, 2, 3, 2);
			labelControl24.Name = "labelControl24";
			labelControl24.Size = new Size(27, 13);
			labelControl24.TabIndex = 211;
			labelControl24.Text = "Items";
			// 
			// textEdit12
			// 
			textEdit12.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bsBankAccount, "AccountHolder", true));
			textEdit12.Location = new Point(79, 295);
			textEdit12.Margin = new Padding(3, 2, 3, 2);
			textEdit12.Name = "textEdit12";
			textEdit12.Properties.MaxLength = 50;
			textEdit12.Size = new Size(272, 20);
			textEdit12.TabIndex = 208;
			// 
			// labelControl23
			// 
			labelControl23.Location = new Point(42, 297);
			labelControl23.Margin = new Padding(3, 2, 3, 2);
			labelControl23.Name = "labelControl23";
			labelControl23.Size = new Size(31, 13);
			labelControl23.TabIndex = 209;
			labelControl23.Text = "Holder";
			// 
			// textEdit11
			// 
			textEdit11.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bsBankAccount, "AccountNumber", true));
			textEdit11.Location = new Point(262, 272);
			textEdit11.Margin = new Padding(3, 2, 3, 2);
			textEdit11.Name = "textEdit11";
			textEdit11.Properties.MaxLength = 50;
			textEdit11.Size = new Size(184, 20);
			textEdit11.TabIndex = 205;
			// 
			// labelControl21
			// 
			labelControl21.Location = new Point(229, 275);
			labelControl21.Margin = new Padding(3, 2, 3, 2);
			labelControl21.Name = "labelControl21";
			labelControl21.Size = new Size(28, 13);
			labelControl21.TabIndex = 207;
			labelControl21.Text = "Acc #";
			// 
			// labelControl22
			// 
			labelControl22.Location = new Point(51, 275);
			labelControl22.Margin = new Padding(3, 2, 3, 2);
			labelControl22.Name = "labelControl22";
			labelControl22.Size = new Size(23, 13);
			labelControl22.TabIndex = 206;
			labelControl22.Text = "Bank";
			// 
			// labelControl17
			// 
			labelControl17.Location = new Point(444, 82);
			labelControl17.Margin = new Padding(3, 2, 3, 2);
			labelControl17.Name = "labelControl17";
			labelControl17.Size = new Size(31, 13);
			labelControl17.TabIndex = 200;
			labelControl17.Text = "Mup%";
			// 
			// textEdit10
			// 
			textEdit10.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bsLayByAgreement, "VariableMarkupPerc", true));
			textEdit10.EditValue = 0.0D;
			textEdit10.Location = new Point(480, 80);
			textEdit10.Margin = new Padding(3, 2, 3, 2);
			textEdit10.Name = "textEdit10";
			textEdit10.Properties.Appearance.Options.UseTextOptions = true;
			textEdit10.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
			textEdit10.Properties.AppearanceDisabled.BackColor = Color.White;
			textEdit10.Properties.AppearanceDisabled.Options.UseBackColor = true;
			textEdit10.Properties.AppearanceReadOnly.BackColor = Color.White;
			textEdit10.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			textEdit10.Properties.DisplayFormat.FormatString = "{0:N2}";
			textEdit10.Properties.DisplayFormat.FormatType = FormatType.Numeric;
			textEdit10.Properties.EditFormat.FormatString = "{0:N2}";
			textEdit10.Properties.EditFormat.FormatType = FormatType.Numeric;
			textEdit10.Properties.Mask.EditMask = "n2";
			textEdit10.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			textEdit10.Properties.ReadOnly = true;
			textEdit10.Size = new Size(71, 20);
			textEdit10.TabIndex = 201;
			// 
			// labelControl16
			// 
			labelControl16.Location = new Point(162, 105);
			labelControl16.Margin = new Padding(3, 2, 3, 2);
			labelControl16.Name = "labelControl16";
			labelControl16.Size = new Size(20, 13);
			labelControl16.TabIndex = 198;
			labelControl16.Text = "Mup";
			// 
			// textEdit9
			// 
			textEdit9.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bsLayByAgreement, "VariableMarkup", true));
			textEdit9.EditValue = 0.0D;
			textEdit9.Location = new Point(188, 102);
			textEdit9.Margin = new Padding(3, 2, 3, 2);
			textEdit9.Name = "textEdit9";
			textEdit9.Properties.Appearance.Options.UseTextOptions = true;
			textEdit9.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
			textEdit9.Properties.AppearanceDisabled.BackColor = Color.White;
			textEdit9.Properties.AppearanceDisabled.Options.UseBackColor = true;
			textEdit9.Properties.AppearanceReadOnly.BackColor = Color.White;
			textEdit9.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			textEdit9.Properties.DisplayFormat.FormatString = "{0:N2}";
			textEdit9.Properties.DisplayFormat.FormatType = FormatType.Numeric;
			textEdit9.Properties.EditFormat.FormatString = "{0:N2}";
			textEdit9.Properties.EditFormat.FormatType = FormatType.Numeric;
			textEdit9.Properties.Mask.EditMask = "n2";
			textEdit9.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			textEdit9.Properties.ReadOnly = true;
			textEdit9.Size = new Size(87, 20);
			textEdit9.TabIndex = 199;
			// 
			// labelControl15
			// 
			labelControl15.Location = new Point(423, 105);
			labelControl15.Margin = new Padding(3, 2, 3, 2);
			labelControl15.Name = "labelControl15";
			labelControl15.Size = new Size(51, 13);
			labelControl15.TabIndex = 196;
			labelControl15.Text = "Instalment";
			// 
			// textEdit8
			// 
			textEdit8.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bsLayByAgreement, "InstalmentAmount", true));
			textEdit8.EditValue = 0.0D;
			textEdit8.Location = new Point(480, 102);
			textEdit8.Margin = new Padding(3, 2, 3, 2);
			textEdit8.Name = "textEdit8";
			textEdit8.Properties.Appearance.Options.UseTextOptions = true;
			textEdit8.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
			textEdit8.Properties.AppearanceDisabled.BackColor = Color.White;
			textEdit8.Properties.AppearanceDisabled.Options.UseBackColor = true;
			textEdit8.Properties.AppearanceReadOnly.BackColor = Color.White;
			textEdit8.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			textEdit8.Properties.DisplayFormat.FormatString = "{0:N2}";
			textEdit8.Properties.DisplayFormat.FormatType = FormatType.Numeric;
			textEdit8.Properties.EditFormat.FormatString = "{0:N2}";
			textEdit8.Properties.EditFormat.FormatType = FormatType.Numeric;
			textEdit8.Properties.Mask.EditMask = "n2";
			textEdit8.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			textEdit8.Properties.ReadOnly = true;
			textEdit8.Size = new Size(71, 20);
			textEdit8.TabIndex = 197;
			// 
			// labelControl12
			// 
			labelControl12.Location = new Point(36, 105);
			labelControl12.Margin = new Padding(3, 2, 3, 2);
			labelControl12.Name = "labelControl12";
			labelControl12.Size = new Size(38, 13);
			labelControl12.TabIndex = 194;
			labelControl12.Text = "Payable";
			// 
			// textEdit2
			// 
			textEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bsLayByAgreement, "AmountRepayable", true));
			textEdit2.EditValue = 0.0D;
			textEdit2.Location = new Point(79, 102);
			textEdit2.Margin = new Padding(3, 2, 3, 2);
			textEdit2.Name = "textEdit2";
			textEdit2.Properties.Appearance.Options.UseTextOptions = true;
			textEdit2.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
			textEdit2.Properties.AppearanceDisabled.BackColor = Color.White;
			textEdit2.Properties.AppearanceDisabled.Options.UseBackColor = true;
			textEdit2.Properties.AppearanceReadOnly.BackColor = Color.White;
			textEdit2.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			textEdit2.Properties.DisplayFormat.FormatString = "{0:N2}";
			textEdit2.Properties.DisplayFormat.FormatType = FormatType.Numeric;
			textEdit2.Properties.EditFormat.FormatString = "{0:N2}";
			textEdit2.Properties.EditFormat.FormatType = FormatType.Numeric;
			textEdit2.Properties.Mask.EditMask = "n2";
			textEdit2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			textEdit2.Properties.ReadOnly = true;
			textEdit2.Size = new Size(71, 20);
			textEdit2.TabIndex = 195;
			// 
			// labelControl14
			// 
			labelControl14.Location = new Point(21, 128);
			labelControl14.Margin = new Padding(3, 2, 3, 2);
			labelControl14.Name = "labelControl14";
			labelControl14.Size = new Size(52, 13);
			labelControl14.TabIndex = 192;
			labelControl14.Text = "Pay Dealer";
			// 
			// txtDealerPayment
			// 
			txtDealerPayment.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bsLayByAgreement, "DealerAmountPayable", true));
			txtDealerPayment.EditValue = 0.0D;
			txtDealerPayment.Location = new Point(79, 125);
			txtDealerPayment.Margin = new Padding(3, 2, 3, 2);
			txtDealerPayment.Name = "txtDealerPayment";
			txtDealerPayment.Properties.Appearance.Options.UseTextOptions = true;
			txtDealerPayment.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
			txtDealerPayment.Properties.AppearanceDisabled.BackColor = Color.White;
			txtDealerPayment.Properties.AppearanceDisabled.Options.UseBackColor = true;
			txtDealerPayment.Properties.AppearanceReadOnly.BackColor = Color.PaleGreen;
			txtDealerPayment.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			txtDealerPayment.Properties.DisplayFormat.FormatString = "{0:N2}";
			txtDealerPayment.Properties.DisplayFormat.FormatType = FormatType.Numeric;
			txtDealerPayment.Properties.EditFormat.FormatString = "{0:N2}";
			txtDealerPayment.Properties.EditFormat.FormatType = FormatType.Numeric;
			txtDealerPayment.Properties.Mask.EditMask = "n2";
			txtDealerPayment.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			txtDealerPayment.Properties.ReadOnly = true;
			txtDealerPayment.Size = new Size(71, 20);
			txtDealerPayment.TabIndex = 193;
			// 
			// dateEdit3
			// 
			dateEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bsLayByAgreement, "FinalInstallmentDate", true));
			dateEdit3.EditValue = new DateTime(2019, 4, 17, 22, 3, 31, 73);
			dateEdit3.Location = new Point(342, 80);
			dateEdit3.Margin = new Padding(3, 2, 3, 2);
			dateEdit3.Name = "dateEdit3";
			dateEdit3.Properties.AppearanceDisabled.BackColor = Color.White;
			dateEdit3.Properties.AppearanceDisabled.Options.UseBackColor = true;
			dateEdit3.Properties.AppearanceReadOnly.BackColor = Color.White;
			dateEdit3.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			dateEdit3.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
			dateEdit3.Properties.ButtonsStyle = BorderStyles.NoBorder;
			dateEdit3.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
			dateEdit3.Size = new Size(86, 20);
			dateEdit3.TabIndex = 191;
			// 
			// dateEdit2
			// 
			dateEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bsLayByAgreement, "InvoiceDate", true));
			dateEdit2.EditValue = new DateTime(2019, 4, 17, 22, 3, 31, 73);
			dateEdit2.Location = new Point(189, 57);
			dateEdit2.Margin = new Padding(3, 2, 3, 2);
			dateEdit2.Name = "dateEdit2";
			dateEdit2.Properties.AllowFocused = false;
			dateEdit2.Properties.AppearanceDisabled.BackColor = Color.White;
			dateEdit2.Properties.AppearanceDisabled.Options.UseBackColor = true;
			dateEdit2.Properties.AppearanceReadOnly.BackColor = Color.White;
			dateEdit2.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			dateEdit2.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
			dateEdit2.Properties.ButtonsStyle = BorderStyles.NoBorder;
			dateEdit2.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
			dateEdit2.Properties.ReadOnly = true;
			dateEdit2.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
			dateEdit2.Size = new Size(86, 20);
			dateEdit2.TabIndex = 190;
			// 
			// dateEdit1
			// 
			dateEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bsLayByAgreement, "CreateDate", true));
			dateEdit1.EditValue = new DateTime(2019, 4, 17, 22, 3, 31, 73);
			dateEdit1.Location = new Point(189, 34);
			dateEdit1.Margin = new Padding(3, 2, 3, 2);
			dateEdit1.Name = "dateEdit1";
			dateEdit1.Properties.AllowFocused = false;
			dateEdit1.Properties.AppearanceDisabled.BackColor = Color.White;
			dateEdit1.Properties.AppearanceDisabled.Options.UseBackColor = true;
			dateEdit1.Properties.AppearanceReadOnly.BackColor = Color.White;
			dateEdit1.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			dateEdit1.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
			dateEdit1.Properties.ButtonsStyle = BorderStyles.NoBorder;
			dateEdit1.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
			dateEdit1.Properties.ReadOnly = true;
			dateEdit1.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
			dateEdit1.Size = new Size(86, 20);
			dateEdit1.TabIndex = 189;
			// 
			// labelControl11
			// 
			labelControl11.Location = new Point(439, 59);
			labelControl11.Margin = new Padding(3, 2, 3, 2);
			labelControl11.Name = "labelControl11";
			labelControl11.Size = new Size(36, 13);
			labelControl11.TabIndex = 187;
			labelControl11.Text = "Deposit";
			// 
			// txtDeposit
			// 
			txtDeposit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bsLayByAgreement, "Deposit", true));
			txtDeposit.EditValue = 0.0D;
			txtDeposit.Location = new Point(480, 57);
			txtDeposit.Margin = new Padding(3, 2, 3, 2);
			txtDeposit.Name = "txtDeposit";
			txtDeposit.Properties.Appearance.Options.UseTextOptions = true;
			txtDeposit.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
			txtDeposit.Properties.AppearanceDisabled.BackColor = Color.White;
			txtDeposit.Properties.AppearanceDisabled.Options.UseBackColor = true;
			txtDeposit.Properties.AppearanceReadOnly.BackColor = Color.White;
			txtDeposit.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			txtDeposit.Properties.DisplayFormat.FormatString = "{0:N2}";
			txtDeposit.Properties.DisplayFormat.FormatType = FormatType.Numeric;
			txtDeposit.Properties.EditFormat.FormatString = "{0:N2}";
			txtDeposit.Properties.EditFormat.FormatType = FormatType.Numeric;
			txtDeposit.Properties.Mask.EditMask = "n2";
			txtDeposit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			txtDeposit.Properties.ReadOnly = true;
			txtDeposit.Size = new Size(71, 20);
			txtDeposit.TabIndex = 188;
			// 
			// labelControl10
			// 
			labelControl10.Location = new Point(288, 59);
			labelControl10.Margin = new Padding(3, 2, 3, 2);
			labelControl10.Name = "labelControl10";
			labelControl10.Size = new Size(57, 13);
			labelControl10.TabIndex = 185;
			labelControl10.Text = "Invoice Amt";
			// 
			// txtSellingPrice
			// 
			txtSellingPrice.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bsLayByAgreement, "InvoiceAmount", true));
			txtSellingPrice.EditValue = 0.0D;
			txtSellingPrice.Location = new Point(351, 57);
			txtSellingPrice.Margin = new Padding(3, 2, 3, 2);
			txtSellingPrice.Name = "txtSellingPrice";
			txtSellingPrice.Properties.Appearance.Options.UseTextOptions = true;
			txtSellingPrice.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
			txtSellingPrice.Properties.AppearanceDisabled.BackColor = Color.White;
			txtSellingPrice.Properties.AppearanceDisabled.Options.UseBackColor = true;
			txtSellingPrice.Properties.AppearanceReadOnly.BackColor = Color.White;
			txtSellingPrice.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			txtSellingPrice.Properties.DisplayFormat.FormatString = "{0:N2}";
			txtSellingPrice.Properties.DisplayFormat.FormatType = FormatType.Numeric;
			txtSellingPrice.Properties.EditFormat.FormatString = "{0:N2}";
			txtSellingPrice.Properties.EditFormat.FormatType = FormatType.Numeric;
			txtSellingPrice.Properties.Mask.EditMask = "n2";
			txtSellingPrice.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			txtSellingPrice.Properties.ReadOnly = true;
			txtSellingPrice.Size = new Size(77, 20);
			txtSellingPrice.TabIndex = 186;
			// 
			// textEdit5
			// 
			textEdit5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bsLayByAgreement, "InvoiceNumber", true));
			textEdit5.Location = new Point(79, 57);
			textEdit5.Margin = new Padding(3, 2, 3, 2);
			textEdit5.Name = "textEdit5";
			textEdit5.Properties.AppearanceReadOnly.BackColor = Color.White;
			textEdit5.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			textEdit5.Properties.ReadOnly = true;
			textEdit5.Size = new Size(71, 20);
			textEdit5.TabIndex = 181;
			// 
			// labelControl6
			// 
			labelControl6.Location = new Point(162, 59);
			labelControl6.Margin = new Padding(3, 2, 3, 2);
			labelControl6.Name = "labelControl6";
			labelControl6.Size = new Size(23, 13);
			labelControl6.TabIndex = 184;
			labelControl6.Text = "Date";
			// 
			// labelControl9
			// 
			labelControl9.Location = new Point(28, 59);
			labelControl9.Margin = new Padding(3, 2, 3, 2);
			labelControl9.Name = "labelControl9";
			labelControl9.Size = new Size(46, 13);
			labelControl9.TabIndex = 183;
			labelControl9.Text = "Invoice #";
			// 
			// labelControl20
			// 
			labelControl20.Location = new Point(288, 82);
			labelControl20.Margin = new Padding(3, 2, 3, 2);
			labelControl20.Name = "labelControl20";
			labelControl20.Size = new Size(48, 13);
		}
	}
}
