namespace FinAdmin.UserControls {

    partial class ctrlAgreement {
        private void InitializeComponentPart2() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrlAgreement));
            gridView2.OptionsDetail.ShowDetailTabs = false;
            gridView2.OptionsView.ShowGroupPanel = false;
            colId1.FieldName = "Id";
            colId1.MinWidth = 21;
            colId1.Name = "colId1";
            colId1.Width = 81;
            colLayById.FieldName = "LayById";
            colLayById.MinWidth = 21;
            colLayById.Name = "colLayById";
            colLayById.Width = 81;
            colPromissoryID1.Caption = "Prom ID";
            colPromissoryID1.FieldName = "PromissoryID";
            colPromissoryID1.MinWidth = 21;
            colPromissoryID1.Name = "colPromissoryID1";
            colPromissoryID1.OptionsColumn.AllowEdit = false;
            colPromissoryID1.OptionsColumn.AllowFocus = false;
            colPromissoryID1.OptionsColumn.AllowSize = false;
            colPromissoryID1.OptionsColumn.FixedWidth = true;
            colPromissoryID1.OptionsColumn.ReadOnly = true;
            colPromissoryID1.Visible = true;
            colPromissoryID1.VisibleIndex = 0;
            colPromissoryID1.Width = 81;
            colIsActive.Caption = "Active";
            colIsActive.FieldName = "IsActive";
            colIsActive.MinWidth = 21;
            colIsActive.Name = "colIsActive";
            colIsActive.OptionsColumn.AllowSize = false;
            colIsActive.OptionsColumn.FixedWidth = true;
            colIsActive.Visible = true;
            colIsActive.VisibleIndex = 1;
            colIsActive.Width = 43;
            colLayByAgreement1.FieldName = "LayByAgreement";
            colLayByAgreement1.MinWidth = 21;
            colLayByAgreement1.Name = "colLayByAgreement1";
            colLayByAgreement1.Width = 81;
            // 
            // panelControl26
            // 
            panelControl26.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl26.Controls.Add(checkEdit4);
            panelControl26.Controls.Add(checkEdit9);
            panelControl26.Controls.Add(btnLoadIntecon);
            panelControl26.Dock = System.Windows.Forms.DockStyle.Top;
            panelControl26.Location = new System.Drawing.Point(2, 27);
            panelControl26.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            panelControl26.Name = "panelControl26";
            panelControl26.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            panelControl26.Size = new System.Drawing.Size(558, 24);
            panelControl26.TabIndex = 2;
            // 
            // checkEdit4
            // 
            checkEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bsLayByAgreement, "InteconContractLoaded", true));
            checkEdit4.Dock = System.Windows.Forms.DockStyle.Left;
            checkEdit4.Location = new System.Drawing.Point(109, 2);
            checkEdit4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            checkEdit4.Name = "checkEdit4";
            checkEdit4.Properties.Caption = "Contract Added";
            checkEdit4.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            checkEdit4.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            checkEdit4.Size = new System.Drawing.Size(103, 20);
            checkEdit4.TabIndex = 2;
            // 
            // checkEdit9
            // 
            checkEdit9.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bsLayByAgreement, "InteconClientAdded", true));
            checkEdit9.Dock = System.Windows.Forms.DockStyle.Left;
            checkEdit9.Location = new System.Drawing.Point(4, 2);
            checkEdit9.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            checkEdit9.Name = "checkEdit9";
            checkEdit9.Properties.Caption = "Client Added";
            checkEdit9.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            checkEdit9.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            checkEdit9.Size = new System.Drawing.Size(105, 20);
            checkEdit9.TabIndex = 1;
            // 
            // btnLoadIntecon
            // 
            btnLoadIntecon.Dock = System.Windows.Forms.DockStyle.Right;
            btnLoadIntecon.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnLoadIntecon.ImageOptions.Image");
            btnLoadIntecon.Location = new System.Drawing.Point(473, 2);
            btnLoadIntecon.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            btnLoadIntecon.Name = "btnLoadIntecon";
            btnLoadIntecon.Size = new System.Drawing.Size(81, 20);
            btnLoadIntecon.TabIndex = 2;
            btnLoadIntecon.Text = "Intecon";
            btnLoadIntecon.Click += btnLoadIntecon_Click;
            // 
            // groupControl6
            // 
            groupControl6.Controls.Add(btnAllowPreRelease);
            groupControl6.Controls.Add(checkEdit11);
            groupControl6.Controls.Add(labelControl36);
            groupControl6.Controls.Add(lueInstalmentMethod);
            groupControl6.Controls.Add(btnUpdateStatus);
            groupControl6.Controls.Add(checkEdit8);
            groupControl6.Controls.Add(btnAddNote);
            groupControl6.Controls.Add(dateEdit4);
            groupControl6.Controls.Add(labelControl25);
            groupControl6.Controls.Add(seDiscountAmount);
            groupControl6.Controls.Add(dateEdit5);
            groupControl6.Controls.Add(labelControl29);
            groupControl6.Controls.Add(chkDiscountAfterContract);
            groupControl6.Controls.Add(checkEdit7);
            groupControl6.Controls.Add(dateEdit6);
            groupControl6.Controls.Add(labelControl28);
            groupControl6.Controls.Add(checkEdit6);
            groupControl6.Controls.Add(dateEdit7);
            groupControl6.Controls.Add(labelControl27);
            groupControl6.Controls.Add(checkEdit1);
            groupControl6.Controls.Add(panelControl3);
            groupControl6.Controls.Add(labelControl30);
            groupControl6.Controls.Add(labelControl31);
            groupControl6.Controls.Add(textEdit19);
            groupControl6.Controls.Add(spinEdit2);
            groupControl6.Controls.Add(cmbContractStatus);
            groupControl6.Dock = System.Windows.Forms.DockStyle.Top;
            groupControl6.Location = new System.Drawing.Point(0, 410);
            groupControl6.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            groupControl6.Name = "groupControl6";
            groupControl6.Size = new System.Drawing.Size(562, 257);
            groupControl6.TabIndex = 1;
            groupControl6.Text = "Agreement Processing";
            // 
            // btnAllowPreRelease
            // 
            btnAllowPreRelease.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnAllowPreRelease.ImageOptions.Image");
            btnAllowPreRelease.Location = new System.Drawing.Point(121, 77);
            btnAllowPreRelease.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            btnAllowPreRelease.Name = "btnAllowPreRelease";
            btnAllowPreRelease.Size = new System.Drawing.Size(20, 18);
            btnAllowPreRelease.TabIndex = 179;
            btnAllowPreRelease.ToolTip = "Allow Pre-Release";
            btnAllowPreRelease.Click += btnAllowPreRelease_Click;
            // 
            // checkEdit11
            // 
            checkEdit11.CausesValidation = false;
            checkEdit11.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bsLayByAgreement, "AllowPreRelease", true));
            checkEdit11.Location = new System.Drawing.Point(5, 76);
            checkEdit11.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            checkEdit11.Name = "checkEdit11";
            checkEdit11.Properties.Caption = "Allow Pre-Release";
            checkEdit11.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            checkEdit11.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            checkEdit11.Properties.ReadOnly = true;
            checkEdit11.Size = new System.Drawing.Size(111, 20);
            checkEdit11.TabIndex = 178;
            // 
            // labelControl36
            // 
            labelControl36.Location = new System.Drawing.Point(13, 193);
            labelControl36.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            labelControl36.Name = "labelControl36";
            labelControl36.Size = new System.Drawing.Size(90, 13);
            labelControl36.TabIndex = 177;
            labelControl36.Text = "Instalment Method";
            // 
            // lueInstalmentMethod
            // 
            lueInstalmentMethod.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bsLayByAgreement, "InstalmentMethod", true));
            lueInstalmentMethod.EditValue = 15;
            lueInstalmentMethod.Location = new System.Drawing.Point(116, 191);
            lueInstalmentMethod.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            lueInstalmentMethod.Name = "lueInstalmentMethod";
            lueInstalmentMethod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            lueInstalmentMethod.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "Method") });
            lueInstalmentMethod.Properties.DataSource = bsInstalmentMethod;
            lueInstalmentMethod.Properties.DisplayMember = "Value";
            lueInstalmentMethod.Properties.NullText = "";
            lueInstalmentMethod.Properties.PopupSizeable = false;
            lueInstalmentMethod.Properties.ValueMember = "Index";
            lueInstalmentMethod.Size = new System.Drawing.Size(141, 20);
            lueInstalmentMethod.TabIndex = 176;
            // 
            // bsInstalmentMethod
            // 
            bsInstalmentMethod.DataSource = typeof(FinDataLib.clsEnums.StatusItem);
            // 
            // btnUpdateStatus
            // 
            btnUpdateStatus.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnUpdateStatus.ImageOptions.Image");
            btnUpdateStatus.Location = new System.Drawing.Point(359, 76);
            btnUpdateStatus.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            btnUpdateStatus.Name = "btnUpdateStatus";
            btnUpdateStatus.Size = new System.Drawing.Size(99, 20);
            btnUpdateStatus.TabIndex = 175;
            btnUpdateStatus.Text = "Update Status";
            btnUpdateStatus.Click += btnUpdateStatus_Click;
            // 
            // checkEdit8
            // 
            checkEdit8.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bsLayByAgreement, "NoDORequest", true));
            checkEdit8.Location = new System.Drawing.Point(435, 29);
            checkEdit8.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            checkEdit8.Name = "checkEdit8";
            checkEdit8.Properties.Caption = "No Debit Orders";
            checkEdit8.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            checkEdit8.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            checkEdit8.Size = new System.Drawing.Size(105, 20);
            checkEdit8.TabIndex = 174;
            // 
            // btnAddNote
            // 
            btnAddNote.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnAddNote.ImageOptions.Image");
            btnAddNote.Location = new System.Drawing.Point(467, 188);
            btnAddNote.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            btnAddNote.Name = "btnAddNote";
            btnAddNote.Size = new System.Drawing.Size(81, 24);
            btnAddNote.TabIndex = 173;
            btnAddNote.Text = "Add Note";
            btnAddNote.Click += btnAddNote_Click;
            // 
            // dateEdit4
            // 
            dateEdit4.EditValue = new System.DateTime(2019, 4, 17, 22, 3, 31, 73);
            dateEdit4.Location = new System.Drawing.Point(435, 54);
            dateEdit4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            dateEdit4.Name = "dateEdit4";
            dateEdit4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dateEdit4.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dateEdit4.Size = new System.Drawing.Size(93, 20);
            dateEdit4.TabIndex = 172;
            // 
            // labelControl25
            // 
            labelControl25.Location = new System.Drawing.Point(408, 56);
            labelControl25.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            labelControl25.Name = "labelControl25";
            labelControl25.Size = new System.Drawing.Size(23, 13);
            labelControl25.TabIndex = 171;
            labelControl25.Text = "Date";
            // 
            // seDiscountAmount
            // 
            seDiscountAmount.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bsLayByAgreement, "OptionalAdditionalDiscount", true));
            seDiscountAmount.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            seDiscountAmount.Location = new System.Drawing.Point(325, 53);
            seDiscountAmount.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            seDiscountAmount.Name = "seDiscountAmount";
            seDiscountAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            seDiscountAmount.Properties.DisplayFormat.FormatString = "{0:N2}";
            seDiscountAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            seDiscountAmount.Properties.EditFormat.FormatString = "{0:N2}";
            seDiscountAmount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            seDiscountAmount.Size = new System.Drawing.Size(78, 20);
            seDiscountAmount.TabIndex = 156;
            // 
            // dateEdit5
            // 
            dateEdit5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bsLayByAgreement, "TransItemReleaseDate", true));
            dateEdit5.EditValue = new System.DateTime(2019, 4, 17, 22, 3, 31, 73);
            dateEdit5.Location = new System.Drawing.Point(106, 54);
            dateEdit5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            dateEdit5.Name = "dateEdit5";
            dateEdit5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dateEdit5.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dateEdit5.Size = new System.Drawing.Size(93, 20);
            dateEdit5.TabIndex = 170;
            // 
            // labelControl29
            // 
            labelControl29.Location = new System.Drawing.Point(79, 56);
            labelControl29.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            labelControl29.Name = "labelControl29";
            labelControl29.Size = new System.Drawing.Size(23, 13);
            labelControl29.TabIndex = 169;
            labelControl29.Text = "Date";
            // 
            // chkDiscountAfterContract
            // 
            chkDiscountAfterContract.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bsLayByAgreement, "AllowSpecialDisc", true));
            chkDiscountAfterContract.Location = new System.Drawing.Point(208, 53);
            chkDiscountAfterContract.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            chkDiscountAfterContract.Name = "chkDiscountAfterContract";
            chkDiscountAfterContract.Properties.Caption = "Allow Special Disc";
            chkDiscountAfterContract.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            chkDiscountAfterContract.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            chkDiscountAfterContract.Size = new System.Drawing.Size(111, 20);
            chkDiscountAfterContract.TabIndex = 155;
            // 
            // checkEdit7
            // 
            checkEdit7.CausesValidation = false;
            checkEdit7.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bsLayByAgreement, "TransItemReleased", true));
            checkEdit7.Location = new System.Drawing.Point(5, 53);
            checkEdit7.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            checkEdit7.Name = "checkEdit7";
            checkEdit7.Properties.Caption = "Released";
            checkEdit7.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            checkEdit7.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            checkEdit7.Properties.ReadOnly = true;
            checkEdit7.Size = new System.Drawing.Size(69, 20);
            checkEdit7.TabIndex = 168;
            // 
            // dateEdit6
            // 
            dateEdit6.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bsLayByAgreement, "TransCancelDate", true));
            dateEdit6.EditValue = new System.DateTime(2019, 4, 17, 22, 3, 31, 73);
            dateEdit6.Location = new System.Drawing.Point(106, 30);
            dateEdit6.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            dateEdit6.Name = "dateEdit6";
            dateEdit6.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dateEdit6.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dateEdit6.Size = new System.Drawing.Size(93, 20);
            dateEdit6.TabIndex = 167;
            // 
            // labelControl28
            // 
            labelControl28.Location = new System.Drawing.Point(79, 32);
            labelControl28.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            labelControl28.Name = "labelControl28";
            labelControl28.Size = new System.Drawing.Size(23, 13);
            labelControl28.TabIndex = 166;
            labelControl28.Text = "Date";
            // 
            // checkEdit6
            // 
            checkEdit6.CausesValidation = false;
            checkEdit6.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bsLayByAgreement, "TransCancelled", true));
            checkEdit6.Location = new System.Drawing.Point(5, 29);
            checkEdit6.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            checkEdit6.Name = "checkEdit6";
            checkEdit6.Properties.Caption = "Cancelled";
            checkEdit6.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            checkEdit6.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            checkEdit6.Properties.ReadOnly = true;
            checkEdit6.Size = new System.Drawing.Size(69, 20);
            checkEdit6.TabIndex = 165;
            // 
            // dateEdit7
            // 
            dateEdit7.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bsLayByAgreement, "TransSettleDate", true));
            dateEdit7.EditValue = new System.DateTime(2019, 4, 17, 22, 3, 31, 73);
            dateEdit7.Location = new System.Drawing.Point(325, 30);
            dateEdit7.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            dateEdit7.Name = "dateEdit7";
            dateEdit7.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dateEdit7.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dateEdit7.Size = new System.Drawing.Size(93, 20);
            dateEdit7.TabIndex = 164;
            // 
            // labelControl27
            // 
            labelControl27.Location = new System.Drawing.Point(297, 32);
            labelControl27.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            labelControl27.Name = "labelControl27";
            labelControl27.Size = new System.Drawing.Size(23, 13);
            labelControl27.TabIndex = 163;
            labelControl27.Text = "Date";
            // 
            // checkEdit1
            // 
            checkEdit1.CausesValidation = false;
            checkEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bsLayByAgreement, "TransSettled", true));
            checkEdit1.Location = new System.Drawing.Point(208, 29);
            checkEdit1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            checkEdit1.Name = "checkEdit1";
            checkEdit1.Properties.Caption = "Settled";
            checkEdit1.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            checkEdit1.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            checkEdit1.Properties.ReadOnly = true;
            checkEdit1.Size = new System.Drawing.Size(56, 20);
            checkEdit1.TabIndex = 162;
            // 
            // panelControl3
            // 
            panelControl3.Controls.Add(textEdit23);
            panelControl3.Controls.Add(labelControl45);
            panelControl3.Controls.Add(textEdit22);
            panelControl3.Controls.Add(labelControl44);
            panelControl3.Controls.Add(textEdit17);
            panelControl3.Controls.Add(labelControl37);
            panelControl3.Controls.Add(btnUpdateTransaction);
            panelControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
            panelControl3.Location = new System.Drawing.Point(2, 219);
            panelControl3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            panelControl3.Name = "panelControl3";
            panelControl3.Size = new System.Drawing.Size(558, 36);
            panelControl3.TabIndex = 154;
            // 
            // textEdit23
            // 
            textEdit23.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bsClient, "InteconEmployerCode", true));
            textEdit23.Location = new System.Drawing.Point(351, 8);
            textEdit23.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            textEdit23.Name = "textEdit23";
            textEdit23.Properties.MaxLength = 50;
            textEdit23.Size = new System.Drawing.Size(93, 20);
            textEdit23.TabIndex = 170;
            // 
            // labelControl45
            // 
            labelControl45.Location = new System.Drawing.Point(311, 11);
            labelControl45.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            labelControl45.Name = "labelControl45";
            labelControl45.Size = new System.Drawing.Size(33, 13);
            labelControl45.TabIndex = 171;
            labelControl45.Text = "Empl #";
            // 
            // textEdit22
            // 
            textEdit22.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bsClient, "InteconClientNumber", true));
            textEdit22.Location = new System.Drawing.Point(214, 8);
            textEdit22.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            textEdit22.Name = "textEdit22";
            textEdit22.Properties.MaxLength = 50;
            textEdit22.Size = new System.Drawing.Size(89, 20);
            textEdit22.TabIndex = 168;
            // 
            // labelControl44
            // 
            labelControl44.Location = new System.Drawing.Point(170, 11);
            labelControl44.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            labelControl44.Name = "labelControl44";
            labelControl44.Size = new System.Drawing.Size(38, 13);
            labelControl44.TabIndex = 169;
            labelControl44.Text = "Client #";
            // 
            // textEdit17
            // 
            textEdit17.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bsLayByAgreement, "Reference", true));
            textEdit17.Location = new System.Drawing.Point(69, 8);
            textEdit17.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            textEdit17.Name = "textEdit17";
            textEdit17.Size = new System.Drawing.Size(91, 20);
            textEdit17.TabIndex = 139;
            // 
            // labelControl37
            // 
            labelControl37.Location = new System.Drawing.Point(13, 11);
            labelControl37.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            labelControl37.Name = "labelControl37";
            labelControl37.Size = new System.Drawing.Size(50, 13);
            labelControl37.TabIndex = 140;
            labelControl37.Text = "Reference";
            // 
            // btnUpdateTransaction
            // 
            btnUpdateTransaction.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnUpdateTransaction.ImageOptions.Image");
            btnUpdateTransaction.Location = new System.Drawing.Point(465, 4);
            btnUpdateTransaction.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            btnUpdateTransaction.Name = "btnUpdateTransaction";
            btnUpdateTransaction.Size = new System.Drawing.Size(81, 25);
            btnUpdateTransaction.TabIndex = 138;
            btnUpdateTransaction.Text = "Save";
            btnUpdateTransaction.Click += btnUpdateTransaction_Click;
            // 
            // labelControl30
            // 
            labelControl30.Location = new System.Drawing.Point(478, 82);
            labelControl30.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            labelControl30.Name = "labelControl30";
            labelControl30.Size = new System.Drawing.Size(50, 13);
            labelControl30.TabIndex = 160;
            labelControl30.Text = "Comments";
            // 
            // labelControl31
            // 
            labelControl31.Location = new System.Drawing.Point(161, 80);
            labelControl31.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            labelControl31.Name = "labelControl31";
            labelControl31.Size = new System.Drawing.Size(31, 13);
            labelControl31.TabIndex = 158;
            labelControl31.Text = "Status";
            // 
            // textEdit19
            // 
            textEdit19.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bsLayByAgreement, "Comments", true));
            textEdit19.Location = new System.Drawing.Point(5, 100);
            textEdit19.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            textEdit19.Name = "textEdit19";
            textEdit19.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            textEdit19.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            textEdit19.Properties.ReadOnly = true;
            textEdit19.Size = new System.Drawing.Size(525, 83);
            textEdit19.TabIndex = 159;
            // 
            // spinEdit2
            // 
            spinEdit2.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            spinEdit2.Location = new System.Drawing.Point(230, 141);
            spinEdit2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            spinEdit2.Name = "spinEdit2";
            spinEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            spinEdit2.Properties.MaxValue = new decimal(new int[] { 13, 0, 0, 0 });
            spinEdit2.Size = new System.Drawing.Size(9, 20);
            spinEdit2.TabIndex = 161;
            // 
            // cmbContractStatus
            // 
            cmbContractStatus.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bsLayByAgreement, "LayByStatusId", true));
            cmbContractStatus.Location = new System.Drawing.Point(198, 77);
            cmbContractStatus.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            cmbContractStatus.Name = "cmbContractStatus";
            cmbContractStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cmbContractStatus.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "Status") });
            cmbContractStatus.Properties.DataSource = bsAGSstatusItem;
            cmbContractStatus.Properties.DisplayFormat.FormatString = "d";
            cmbContractStatus.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            cmbContractStatus.Properties.DisplayMember = "Value";
            cmbContractStatus.Properties.NullText = "";
            cmbContractStatus.Properties.PopupSizeable = false;
            cmbContractStatus.Properties.ValueMember = "Index";
            cmbContractStatus.Size = new System.Drawing.Size(150, 20);
            cmbContractStatus.TabIndex = 157;
            // 
            // groupControl4
            // 
            groupControl4.Controls.Add(btnAddAdditionalBonus);
            groupControl4.Controls.Add(btnSMSHistory);
            groupControl4.Controls.Add(btnSendSMS);
            groupControl4.Controls.Add(btnGetDebtorJournals);
            groupControl4.Controls.Add(checkEdit10);
            groupControl4.Controls.Add(textEdit25);
            groupControl4.Controls.Add(labelControl46);
            groupControl4.Controls.Add(labelControl39);
            groupControl4.Controls.Add(txtTotalBonus);
            groupControl4.Controls.Add(labelControl35);
            groupControl4.Controls.Add(txtEarlyBonus);
            groupControl4.Controls.Add(btnSendMailOnly);
            groupControl4.Controls.Add(textEdit13);
            groupControl4.Controls.Add(labelControl26);
            groupControl4.Controls.Add(dateEdit10);
            groupControl4.Controls.Add(labelControl38);
            groupControl4.Controls.Add(checkEdit5);
            groupControl4.Controls.Add(textEdit20);
            groupControl4.Controls.Add(labelControl40);
            groupControl4.Controls.Add(dateEdit9);
            groupControl4.Controls.Add(labelControl42);
            groupControl4.Controls.Add(checkEdit3);
            groupControl4.Controls.Add(labelControl43);
            groupControl4.Controls.Add(textEdit21);
            groupControl4.Controls.Add(textEdit16);
            groupControl4.Controls.Add(labelControl34);
            groupControl4.Controls.Add(labelControl33);
            groupControl4.Controls.Add(checkEdit2);
            groupControl4.Controls.Add(labelControl32);
            groupControl4.Controls.Add(txtLoyatyBonus);
            groupControl4.Controls.Add(gridControl5);
            groupControl4.Controls.Add(labelControl24);
            groupControl4.Controls.Add(textEdit12);
            groupControl4.Controls.Add(labelControl23);
            groupControl4.Controls.Add(textEdit11);
            groupControl4.Controls.Add(labelControl21);
            groupControl4.Controls.Add(labelControl22);
            groupControl4.Controls.Add(labelControl17);
            groupControl4.Controls.Add(textEdit10);
            groupControl4.Controls.Add(labelControl16);
            groupControl4.Controls.Add(textEdit9);
            groupControl4.Controls.Add(labelControl15);
            groupControl4.Controls.Add(textEdit8);
            groupControl4.Controls.Add(labelControl12);
            groupControl4.Controls.Add(textEdit2);
            groupControl4.Controls.Add(labelControl14);
            groupControl4.Controls.Add(txtDealerPayment);
            groupControl4.Controls.Add(dateEdit3);
            groupControl4.Controls.Add(dateEdit2);
            groupControl4.Controls.Add(dateEdit1);
            groupControl4.Controls.Add(labelControl11);
            groupControl4.Controls.Add(txtDeposit);
            groupControl4.Controls.Add(labelControl10);
            groupControl4.Controls.Add(txtSellingPrice);
            groupControl4.Controls.Add(textEdit5);
            groupControl4.Controls.Add(labelControl6);
            groupControl4.Controls.Add(labelControl9);
            groupControl4.Controls.Add(labelControl20);
            groupControl4.Controls.Add(deFirstDate);
            groupControl4.Controls.Add(labelControl19);
            groupControl4.Controls.Add(labelControl18);
            groupControl4.Controls.Add(textEdit14);
            groupControl4.Controls.Add(comboBoxEdit2);
            groupControl4.Controls.Add(labelControl41);
            groupControl4.Controls.Add(btnPayDealerManual);
            groupControl4.Controls.Add(textEdit6);
            groupControl4.Controls.Add(labelControl5);
            groupControl4.Controls.Add(labelControl7);
            groupControl4.Controls.Add(textEdit4);
            groupControl4.Controls.Add(txtEMailAddress);
            groupControl4.Controls.Add(textEdit3);
            groupControl4.Controls.Add(labelControl13);
            groupControl4.Controls.Add(labelControl4);
            groupControl4.Controls.Add(txtTelCellNum);
            groupControl4.Controls.Add(labelControl8);
            groupControl4.Controls.Add(lookUpEdit1);
            groupControl4.Controls.Add(textEdit1);
            groupControl4.Controls.Add(labelControl1);
            groupControl4.Controls.Add(labelControl3);
            groupControl4.Controls.Add(labelControl2);
            groupControl4.Controls.Add(luBankInfo);
            groupControl4.Controls.Add(separatorControl1);
            groupControl4.Controls.Add(separatorControl2);
            groupControl4.Controls.Add(separatorControl3);
            groupControl4.Controls.Add(separatorControl4);
            groupControl4.Controls.Add(dateEdit8);
            groupControl4.Dock = System.Windows.Forms.DockStyle.Top;
            groupControl4.Location = new System.Drawing.Point(0, 0);
            groupControl4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            groupControl4.Name = "groupControl4";
            groupControl4.Size = new System.Drawing.Size(562, 410);
            groupControl4.TabIndex = 0;
            groupControl4.TabStop = true;
            groupControl4.Text = "Agreement Detail";
            // 
            // btnAddAdditionalBonus
            // 
            btnAddAdditionalBonus.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnAddAdditionalBonus.ImageOptions.Image");
            btnAddAdditionalBonus.Location = new System.Drawing.Point(412, 195);
            btnAddAdditionalBonus.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            btnAddAdditionalBonus.Name = "btnAddAdditionalBonus";
            btnAddAdditionalBonus.Size = new System.Drawing.Size(139, 19);
            btnAddAdditionalBonus.TabIndex = 245;
            btnAddAdditionalBonus.Text = "Add Additional Bonus";
            btnAddAdditionalBonus.Visible = false;
            btnAddAdditionalBonus.Click += btnAddAdditionalBonus_Click;
            // 
            // btnSMSHistory
            // 
            btnSMSHistory.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnSMSHistory.ImageOptions.Image");
            btnSMSHistory.Location = new System.Drawing.Point(459, 271);
            btnSMSHistory.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            btnSMSHistory.Name = "btnSMSHistory";
            btnSMSHistory.Size = new System.Drawing.Size(95, 19);
            btnSMSHistory.TabIndex = 244;
            btnSMSHistory.Text = "SMS History";
            btnSMSHistory.Click += btnSMSHistory_Click;
            // 
            // btnSendSMS
            // 
            btnSendSMS.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnSendSMS.ImageOptions.Image");
            btnSendSMS.Location = new System.Drawing.Point(531, 245);
            btnSendSMS.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            btnSendSMS.Name = "btnSendSMS";
            btnSendSMS.Size = new System.Drawing.Size(23, 21);
            btnSendSMS.TabIndex = 243;
            btnSendSMS.TabStop = false;
            btnSendSMS.ToolTip = "Send SMS";
            btnSendSMS.Click += btnSendSMS_Click;
            // 
            // btnGetDebtorJournals
            // 
            btnGetDebtorJournals.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnGetDebtorJournals.ImageOptions.Image");
            btnGetDebtorJournals.Location = new System.Drawing.Point(459, 171);
            btnGetDebtorJournals.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            btnGetDebtorJournals.Name = "btnGetDebtorJournals";
            btnGetDebtorJournals.Size = new System.Drawing.Size(92, 19);
            btnGetDebtorJournals.TabIndex = 242;
            btnGetDebtorJournals.Text = "Get Journals";
            btnGetDebtorJournals.Click += btnGetDebtorJournals_Click;
            // 
            // checkEdit10
            // 
            checkEdit10.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bsBankAccount, "BusinessAccount", true));
            checkEdit10.Location = new System.Drawing.Point(357, 294);
            checkEdit10.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            checkEdit10.Name = "checkEdit10";
            checkEdit10.Properties.Caption = "Business Bank Account";
            checkEdit10.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            checkEdit10.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            checkEdit10.Size = new System.Drawing.Size(140, 20);
            checkEdit10.TabIndex = 241;
            // 
            // textEdit25
            // 
            textEdit25.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bsLayByAgreement, "WMMoolahPaymentMethod", true));
            textEdit25.Location = new System.Drawing.Point(79, 171);
            textEdit25.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            textEdit25.Name = "textEdit25";
            textEdit25.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            textEdit25.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            textEdit25.Properties.ReadOnly = true;
            textEdit25.Size = new System.Drawing.Size(71, 20);
            textEdit25.TabIndex = 239;
            // 
            // labelControl46
            // 
            labelControl46.Location = new System.Drawing.Point(39, 173);
            labelControl46.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            labelControl46.Name = "labelControl46";
            labelControl46.Size = new System.Drawing.Size(36, 13);
            labelControl46.TabIndex = 240;
            labelControl46.Text = "Method";
            // 
            // labelControl39
            // 
            labelControl39.Location = new System.Drawing.Point(373, 150);
            labelControl39.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            labelControl39.Name = "labelControl39";
            labelControl39.Size = new System.Drawing.Size(99, 13);
            labelControl39.TabIndex = 237;
            labelControl39.Text = "Total Bonus  Amount";
            // 
            // txtTotalBonus
            // 
            txtTotalBonus.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bsLayByAgreement, "BonusAmount", true));
            txtTotalBonus.EditValue = 0.0D;
            txtTotalBonus.Location = new System.Drawing.Point(480, 148);
            txtTotalBonus.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            txtTotalBonus.Name = "txtTotalBonus";
            txtTotalBonus.Properties.Appearance.Options.UseTextOptions = true;
            txtTotalBonus.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txtTotalBonus.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            txtTotalBonus.Properties.AppearanceDisabled.Options.UseBackColor = true;
            txtTotalBonus.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            txtTotalBonus.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txtTotalBonus.Properties.DisplayFormat.FormatString = "{0:N2}";
            txtTotalBonus.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txtTotalBonus.Properties.EditFormat.FormatString = "{0:N2}";
            txtTotalBonus.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txtTotalBonus.Properties.Mask.EditMask = "n2";
            txtTotalBonus.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txtTotalBonus.Properties.ReadOnly = true;
            txtTotalBonus.Size = new System.Drawing.Size(71, 20);
            txtTotalBonus.TabIndex = 238;
            // 
            // labelControl35
            // 
            labelControl35.Location = new System.Drawing.Point(172, 150);
            labelControl35.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            labelControl35.Name = "labelControl35";
            labelControl35.Size = new System.Drawing.Size(101, 13);
            labelControl35.TabIndex = 235;
        }
    }
}
