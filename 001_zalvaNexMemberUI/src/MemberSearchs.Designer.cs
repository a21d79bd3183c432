namespace zalvaNex.Member.UI
{
    public partial class MemberSearchs : System.Windows.Forms.UserControl
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MemberSearchs));
            DevExpress.XtraBars.Alerter.AlertButton alertButton1 = new DevExpress.XtraBars.Alerter.AlertButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup9 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.imageList1 = new DevExpress.Utils.ImageCollection();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.dateMarriageBegin = new DevExpress.XtraEditors.DateEdit();
            this.txtBrithTo = new DevExpress.XtraEditors.TextEdit();
            this.dateMarriageEnd = new DevExpress.XtraEditors.DateEdit();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.txtTicket = new DevExpress.XtraEditors.TextEdit();
            this.txtPersonID = new DevExpress.XtraEditors.TextEdit();
            this.txtNameNew = new DevExpress.XtraEditors.TextEdit();
            this.txtCheta = new DevExpress.XtraEditors.PanelControl();
            this.txtAgeMax = new DevExpress.XtraEditors.TextEdit();
            this.txtAgeMin = new DevExpress.XtraEditors.TextEdit();
            this.txtMailNew = new DevExpress.XtraEditors.TextEdit();
            this.txtAddressNew = new DevExpress.XtraEditors.TextEdit();
            this.txtCheckMale = new DevExpress.XtraEditors.CheckEdit();
            this.txtLeaveTimeTo = new DevExpress.XtraEditors.TextEdit();
            this.txtPhone = new DevExpress.XtraEditors.TextEdit();
            this.cmbState = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtMemberstatus = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtEnterTimeTo = new DevExpress.XtraEditors.TextEdit();
            this.txtChurch = new DevExpress.XtraEditors.TextEdit();
            this.txtTitle = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtQqMsn = new DevExpress.XtraEditors.TextEdit();
            this.txtOtherContactWay = new DevExpress.XtraEditors.TextEdit();
            this.txtDuty = new DevExpress.XtraEditors.TextEdit();
            this.txtContactTel = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtEmail = new DevExpress.XtraEditors.TextEdit();
            this.txtHomeTel = new DevExpress.XtraEditors.TextEdit();
            this.txtFellowName = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutControlCheta = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutControlFellow = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlTitle = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlQQ = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlContact = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlLeaveTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlJob = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlChurch = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlMemberstatus = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlState = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlEnterTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlNewPhone = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlOtherContact = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlHomephone = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlEmail = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemBrithdayTo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlNewMail = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlBrithMonth = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlTicket = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlPersonID = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlNewAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlSearch = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlBrithTo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlSex = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlMarriedStatus = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMarrriageBegin = new DevExpress.XtraLayout.LayoutControlItem();
            this.imageList3 = new DevExpress.Utils.ImageCollection();
            this.layoutControlItem43 = new DevExpress.XtraLayout.LayoutControlItem();
            this.imageList4 = new DevExpress.Utils.ImageCollection();
            this.imageList5 = new DevExpress.Utils.ImageCollection();
            this.cmbMarriedstatus = new DevExpress.XtraEditors.ComboBoxEdit();
            this.alertControl1 = new DevExpress.XtraBars.Alerter.AlertControl();
            this.imageList2 = new DevExpress.Utils.ImageCollection();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageList1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateMarriageBegin.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateMarriageBegin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBrithTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateMarriageEnd.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateMarriageEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTicket.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNameNew.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAgeMax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAgeMin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMailNew.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddressNew.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheckMale.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLeaveTimeTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemberstatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEnterTimeTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChurch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQqMsn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOtherContactWay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDuty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHomeTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFellowName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlCheta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlFellow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlQQ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlContact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlLeaveTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlJob)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlChurch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMemberstatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlEnterTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlNewPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlOtherContact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlHomephone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBrithdayTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlNewMail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBrithMonth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlTicket)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlPersonID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlNewAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBrithTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlSex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMarriedStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMarrriageBegin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageList3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageList4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageList5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMarriedstatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageList2)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "&n&";
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(325, 29);
            this.layoutControlGroup1.Text = "&n&";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "&n&";
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup1";
            this.layoutControlGroup2.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Size = new System.Drawing.Size(325, 29);
            this.layoutControlGroup2.Text = "&n&";
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "&n&";
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup1";
            this.layoutControlGroup3.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup3.Size = new System.Drawing.Size(325, 29);
            this.layoutControlGroup3.Text = "&n&";
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlGroup9
            // 
            this.layoutControlGroup9.CustomizationFormText = "&n&";
            this.layoutControlGroup9.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup9.Name = "layoutControlGroup1";
            this.layoutControlGroup9.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup9.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup9.Size = new System.Drawing.Size(325, 29);
            this.layoutControlGroup9.Text = "&n&";
            this.layoutControlGroup9.TextVisible = false;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.Images.SetKeyName(0, "1.ico");
            this.imageList1.Images.SetKeyName(1, "8.ico");
            this.imageList1.Images.SetKeyName(2, "2.ico");
            this.imageList1.Images.SetKeyName(3, "2.ico");
            this.imageList1.Images.SetKeyName(4, "20.ico");
            this.imageList1.Images.SetKeyName(5, "23.ico");
            this.imageList1.Images.SetKeyName(6, "search.ico");
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.dateMarriageBegin);
            this.layoutControl1.Controls.Add(this.txtBrithTo);
            this.layoutControl1.Controls.Add(this.dateMarriageEnd);
            this.layoutControl1.Controls.Add(this.btnSearch);
            this.layoutControl1.Controls.Add(this.txtTicket);
            this.layoutControl1.Controls.Add(this.txtPersonID);
            this.layoutControl1.Controls.Add(this.txtNameNew);
            this.layoutControl1.Controls.Add(this.txtCheta);
            this.layoutControl1.Controls.Add(this.txtAgeMax);
            this.layoutControl1.Controls.Add(this.txtAgeMin);
            this.layoutControl1.Controls.Add(this.txtMailNew);
            this.layoutControl1.Controls.Add(this.txtAddressNew);
            this.layoutControl1.Controls.Add(this.txtCheckMale);
            this.layoutControl1.Controls.Add(this.txtLeaveTimeTo);
            this.layoutControl1.Controls.Add(this.txtPhone);
            this.layoutControl1.Controls.Add(this.cmbState);
            this.layoutControl1.Controls.Add(this.txtMemberstatus);
            this.layoutControl1.Controls.Add(this.txtEnterTimeTo);
            this.layoutControl1.Controls.Add(this.txtChurch);
            this.layoutControl1.Controls.Add(this.txtTitle);
            this.layoutControl1.Controls.Add(this.txtQqMsn);
            this.layoutControl1.Controls.Add(this.txtOtherContactWay);
            this.layoutControl1.Controls.Add(this.txtDuty);
            this.layoutControl1.Controls.Add(this.txtContactTel);
            this.layoutControl1.Controls.Add(this.txtEmail);
            this.layoutControl1.Controls.Add(this.txtHomeTel);
            this.layoutControl1.Controls.Add(this.txtFellowName);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup4;
            this.layoutControl1.Size = new System.Drawing.Size(332, 446);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // dateMarriageBegin
            // 
            this.dateMarriageBegin.EditValue = new System.DateTime(2012, 11, 7, 15, 19, 19, 322);
            this.dateMarriageBegin.Location = new System.Drawing.Point(92, 194);
            this.dateMarriageBegin.Name = "dateMarriageBegin";
            this.dateMarriageBegin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateMarriageBegin.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateMarriageBegin.Size = new System.Drawing.Size(133, 20);
            this.dateMarriageBegin.StyleController = this.layoutControl1;
            this.dateMarriageBegin.TabIndex = 76;
            // 
            // txtBrithTo
            // 
            this.txtBrithTo.Location = new System.Drawing.Point(20, 38);
            this.txtBrithTo.Name = "txtBrithTo";
            this.txtBrithTo.Size = new System.Drawing.Size(50, 20);
            this.txtBrithTo.StyleController = this.layoutControl1;
            this.txtBrithTo.TabIndex = 64;
            // 
            // dateMarriageEnd
            // 
            this.dateMarriageEnd.EditValue = new System.DateTime(2012, 11, 7, 15, 19, 19, 322);
            this.dateMarriageEnd.Location = new System.Drawing.Point(234, 194);
            this.dateMarriageEnd.Name = "dateMarriageEnd";
            this.dateMarriageEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateMarriageEnd.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateMarriageEnd.Size = new System.Drawing.Size(60, 20);
            this.dateMarriageEnd.StyleController = this.layoutControl1;
            this.dateMarriageEnd.TabIndex = 77;
            // 
            // btnSearch
            // 
            this.btnSearch.ImageIndex = 5;
            this.btnSearch.ImageList = this.imageList1;
            this.btnSearch.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnSearch.Location = new System.Drawing.Point(262, 211);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(46, 18);
            this.btnSearch.StyleController = this.layoutControl1;
            this.btnSearch.TabIndex = 44;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // txtTicket
            // 
            this.txtTicket.Location = new System.Drawing.Point(92, 211);
            this.txtTicket.Name = "txtTicket";
            this.txtTicket.Size = new System.Drawing.Size(133, 20);
            this.txtTicket.StyleController = this.layoutControl1;
            this.txtTicket.TabIndex = 74;
            // 
            // txtPersonID
            // 
            this.txtPersonID.Location = new System.Drawing.Point(92, 120);
            this.txtPersonID.Name = "txtPersonID";
            this.txtPersonID.Size = new System.Drawing.Size(133, 20);
            this.txtPersonID.StyleController = this.layoutControl1;
            this.txtPersonID.TabIndex = 48;
            // 
            // txtNameNew
            // 
            this.txtNameNew.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtNameNew.Location = new System.Drawing.Point(92, 7);
            this.txtNameNew.Name = "txtNameNew";
            this.txtNameNew.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtNameNew.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtNameNew.Properties.Mask.EditMask = "[a-zA-Z0-9×îáíôŠŽšžŸÀÁÂÃÄÅÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóô" +
    "õöøùúûüýþÿ]*";
            this.txtNameNew.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtNameNew.Size = new System.Drawing.Size(228, 20);
            this.txtNameNew.StyleController = this.layoutControl1;
            this.txtNameNew.TabIndex = 52;
            this.txtNameNew.EditValueChanged += new System.EventHandler(this.ValidateName);
            // 
            // txtCheta
            // 
            this.txtCheta.Location = new System.Drawing.Point(0, 318);
            this.txtCheta.Name = "txtCheta";
            this.txtCheta.Size = new System.Drawing.Size(307, 38);
            this.txtCheta.TabIndex = 73;
            // 
            // txtAgeMax
            // 
            this.txtAgeMax.Location = new System.Drawing.Point(166, 38);
            this.txtAgeMax.Name = "txtAgeMax";
            this.txtAgeMax.Size = new System.Drawing.Size(48, 20);
            this.txtAgeMax.StyleController = this.layoutControl1;
            this.txtAgeMax.TabIndex = 66;
            this.txtAgeMax.EditValueChanged += new System.EventHandler(this.txtAgeMax_EditValueChanged);
            // 
            // txtAgeMin
            // 
            this.txtAgeMin.Location = new System.Drawing.Point(92, 38);
            this.txtAgeMin.Name = "txtAgeMin";
            this.txtAgeMin.Size = new System.Drawing.Size(28, 20);
            this.txtAgeMin.StyleController = this.layoutControl1;
            this.txtAgeMin.TabIndex = 65;
            this.txtAgeMin.EditValueChanged += new System.EventHandler(this.txtAgeMin_EditValueChanged);
            // 
            // txtMailNew
            // 
            this.txtMailNew.Location = new System.Drawing.Point(92, 237);
            this.txtMailNew.Name = "txtMailNew";
            this.txtMailNew.Size = new System.Drawing.Size(229, 20);
            this.txtMailNew.StyleController = this.layoutControl1;
            this.txtMailNew.TabIndex = 47;
            this.txtMailNew.EditValueChanged += new System.EventHandler(this.ValidateMail);
            // 
            // txtAddressNew
            // 
            this.txtAddressNew.Location = new System.Drawing.Point(92, 153);
            this.txtAddressNew.Name = "txtAddressNew";
            this.txtAddressNew.Size = new System.Drawing.Size(229, 20);
            this.txtAddressNew.StyleController = this.layoutControl1;
            this.txtAddressNew.TabIndex = 46;
            this.txtAddressNew.EditValueChanged += new System.EventHandler(this.ValidateAddress);
            // 
            // txtCheckMale
            // 
            this.txtCheckMale.Location = new System.Drawing.Point(238, 76);
            this.txtCheckMale.Name = "txtCheckMale";
            this.txtCheckMale.Properties.Caption = "Å®£¡";
            this.txtCheckMale.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtCheckMale.Size = new System.Drawing.Size(82, 19);
            this.txtCheckMale.StyleController = this.layoutControl1;
            this.txtCheckMale.TabIndex = 72;
            this.txtCheckMale.ToolTip = "×öÇø·Ö°ÐÖÈ";
            // 
            // txtLeaveTimeTo
            // 
            this.txtLeaveTimeTo.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtLeaveTimeTo.Location = new System.Drawing.Point(234, 277);
            this.txtLeaveTimeTo.Name = "txtLeaveTimeTo";
            this.txtLeaveTimeTo.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtLeaveTimeTo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtLeaveTimeTo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtLeaveTimeTo.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.InProgress;
            this.txtLeaveTimeTo.Properties.Mask.BeepOnError = true;
            this.txtLeaveTimeTo.Properties.Mask.EditMask = "[a-zA-Z0-9×îáíôŠŽšžŸÀÁÂÃÄÅÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóô" +
    "õöøùúûüýþÿ]*";
            this.txtLeaveTimeTo.Properties.Mask.IgnoreMaskBlank = true;
            this.txtLeaveTimeTo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtLeaveTimeTo.Size = new System.Drawing.Size(60, 20);
            this.txtLeaveTimeTo.StyleController = this.layoutControl1;
            this.txtLeaveTimeTo.TabIndex = 53;
            this.txtLeaveTimeTo.EditValueChanged += new System.EventHandler(this.ValidateLeaveYear);
            // 
            // txtPhone
            // 
            this.txtPhone.Location = new System.Drawing.Point(92, 256);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new System.Drawing.Size(229, 20);
            this.txtPhone.StyleController = this.layoutControl1;
            this.txtPhone.TabIndex = 48;
            this.txtPhone.EditValueChanged += new System.EventHandler(this.ValidatePhone);
            // 
            // cmbState
            // 
            this.cmbState.Location = new System.Drawing.Point(92, 340);
            this.cmbState.Name = "cmbState";
            this.cmbState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbState.Size = new System.Drawing.Size(228, 20);
            this.cmbState.StyleController = this.layoutControl1;
            this.cmbState.TabIndex = 58;
            this.cmbState.SelectedIndexChanged += new System.EventHandler(this.cmbState_SelectedIndexChanged);
            // 
            // txtMemberstatus
            // 
            this.txtMemberstatus.Location = new System.Drawing.Point(234, 232);
            this.txtMemberstatus.Name = "txtMemberstatus";
            this.txtMemberstatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtMemberstatus.Size = new System.Drawing.Size(60, 20);
            this.txtMemberstatus.StyleController = this.layoutControl1;
            this.txtMemberstatus.TabIndex = 71;
            this.txtMemberstatus.SelectedIndexChanged += new System.EventHandler(this.txtMemberstatus_SelectedIndexChanged);
            // 
            // txtEnterTimeTo
            // 
            this.txtEnterTimeTo.Location = new System.Drawing.Point(92, 277);
            this.txtEnterTimeTo.Name = "txtEnterTimeTo";
            this.txtEnterTimeTo.Size = new System.Drawing.Size(84, 20);
            this.txtEnterTimeTo.StyleController = this.layoutControl1;
            this.txtEnterTimeTo.TabIndex = 55;
            this.txtEnterTimeTo.EditValueChanged += new System.EventHandler(this.ValidateEnterYear);
            // 
            // txtChurch
            // 
            this.txtChurch.Location = new System.Drawing.Point(92, 360);
            this.txtChurch.Name = "txtChurch";
            this.txtChurch.Size = new System.Drawing.Size(228, 20);
            this.txtChurch.StyleController = this.layoutControl1;
            this.txtChurch.TabIndex = 56;
            this.txtChurch.EditValueChanged += new System.EventHandler(this.ValidateChurch);
            // 
            // txtTitle
            // 
            this.txtTitle.EditValue = "";
            this.txtTitle.Location = new System.Drawing.Point(92, 29);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtTitle.Properties.Items.AddRange(new object[] {
            "",
            "ÖÖ¶ùÁ·¶ù",
            "Ìí¶ù¶ù",
            "ÃÀ¶ù¶ù"});
            this.txtTitle.Size = new System.Drawing.Size(228, 20);
            this.txtTitle.StyleController = this.layoutControl1;
            this.txtTitle.TabIndex = 69;
            this.txtTitle.SelectedIndexChanged += new System.EventHandler(this.txtTitle_SelectedIndexChanged);
            // 
            // txtQqMsn
            // 
            this.txtQqMsn.Location = new System.Drawing.Point(92, 175);
            this.txtQqMsn.Name = "txtQqMsn";
            this.txtQqMsn.Size = new System.Drawing.Size(229, 20);
            this.txtQqMsn.StyleController = this.layoutControl1;
            this.txtQqMsn.TabIndex = 68;
            this.txtQqMsn.EditValueChanged += new System.EventHandler(this.txtQqMsn_EditValueChanged);
            // 
            // txtOtherContactWay
            // 
            this.txtOtherContactWay.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtOtherContactWay.Location = new System.Drawing.Point(92, 196);
            this.txtOtherContactWay.Name = "txtOtherContactWay";
            this.txtOtherContactWay.Size = new System.Drawing.Size(229, 20);
            this.txtOtherContactWay.StyleController = this.layoutControl1;
            this.txtOtherContactWay.TabIndex = 67;
            this.txtOtherContactWay.EditValueChanged += new System.EventHandler(this.txtOtherContactWay_EditValueChanged);
            // 
            // txtDuty
            // 
            this.txtDuty.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtDuty.Location = new System.Drawing.Point(92, 105);
            this.txtDuty.Name = "txtDuty";
            this.txtDuty.Size = new System.Drawing.Size(228, 20);
            this.txtDuty.StyleController = this.layoutControl1;
            this.txtDuty.TabIndex = 50;
            this.txtDuty.EditValueChanged += new System.EventHandler(this.ValidateDuty);
            // 
            // txtContactTel
            // 
            this.txtContactTel.EditValue = "";
            this.txtContactTel.Location = new System.Drawing.Point(92, 84);
            this.txtContactTel.Name = "txtContactTel";
            this.txtContactTel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtContactTel.Properties.Items.AddRange(new object[] {
            "",
            "×±ÈËµçÑ¶",
            "Ãæ¼û"});
            this.txtContactTel.Size = new System.Drawing.Size(145, 20);
            this.txtContactTel.StyleController = this.layoutControl1;
            this.txtContactTel.TabIndex = 65;
            this.txtContactTel.SelectedIndexChanged += new System.EventHandler(this.txtContactTel_SelectedIndexChanged);
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(92, 216);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(229, 20);
            this.txtEmail.StyleController = this.layoutControl1;
            this.txtEmail.TabIndex = 66;
            this.txtEmail.EditValueChanged += new System.EventHandler(this.txtEmail_EditValueChanged);
            // 
            // txtHomeTel
            // 
            this.txtHomeTel.Location = new System.Drawing.Point(92, 133);
            this.txtHomeTel.Name = "txtHomeTel";
            this.txtHomeTel.Size = new System.Drawing.Size(229, 20);
            this.txtHomeTel.StyleController = this.layoutControl1;
            this.txtHomeTel.TabIndex = 51;
            this.txtHomeTel.EditValueChanged += new System.EventHandler(this.ValidateTel);
            // 
            // txtFellowName
            // 
            this.txtFellowName.Location = new System.Drawing.Point(92, 298);
            this.txtFellowName.Name = "txtFellowName";
            this.txtFellowName.Size = new System.Drawing.Size(228, 20);
            this.txtFellowName.StyleController = this.layoutControl1;
            this.txtFellowName.TabIndex = 60;
            this.txtFellowName.EditValueChanged += new System.EventHandler(this.txtFellowName_EditValueChanged);
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.CustomizationFormText = "Root";
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.simpleSeparator1,
            this.layoutControlCheta,
            this.splitterItem1,
            this.layoutControlFellow,
            this.layoutControlTitle,
            this.layoutControlQQ,
            this.layoutControlContact,
            this.layoutControlLeaveTime,
            this.layoutControlItemName,
            this.layoutControlJob,
            this.layoutControlChurch,
            this.layoutControlMemberstatus,
            this.layoutControlState,
            this.layoutControlEnterTime,
            this.layoutControlNewPhone,
            this.layoutControlOtherContact,
            this.layoutControlHomephone,
            this.layoutControlEmail,
            this.layoutControlItemBrithdayTo,
            this.layoutControlNewMail,
            this.layoutControlBrithMonth,
            this.layoutControlTicket,
            this.layoutControlPersonID,
            this.layoutControlNewAddress,
            this.layoutControlSearch,
            this.layoutControlBrithTo,
            this.layoutControlSex,
            this.layoutControlMarriedStatus,
            this.layoutControlItemMarrriageBegin});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.OptionsCustomization.AllowDrag = DevExpress.XtraLayout.ItemDragDropMode.DenyAll;
            this.layoutControlGroup4.OptionsCustomization.AllowDrop = DevExpress.XtraLayout.ItemDragDropMode.DenyAll;
            this.layoutControlGroup4.Size = new System.Drawing.Size(332, 450);
            this.layoutControlGroup4.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup4.Text = "layoutControlGroup4";
            this.layoutControlGroup4.TextVisible = false;
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.CustomizationFormText = "simpleSeparator1";
            this.simpleSeparator1.Location = new System.Drawing.Point(0, 372);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(307, 3);
            this.simpleSeparator1.Text = "simpleSeparator1";
            // 
            // layoutControlCheta
            // 
            this.layoutControlCheta.Control = this.txtCheta;
            this.layoutControlCheta.CustomizationFormText = "layoutControlItem38";
            this.layoutControlCheta.Location = new System.Drawing.Point(0, 310);
            this.layoutControlCheta.Name = "layoutControlCheta";
            this.layoutControlCheta.Size = new System.Drawing.Size(307, 30);
            this.layoutControlCheta.Text = "layoutControlItem38";
            this.layoutControlCheta.TextSize = new System.Drawing.Size(70, 22);
            this.layoutControlCheta.TextToControlDistance = 10;
            this.layoutControlCheta.TextVisible = true;
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.CustomizationFormText = "splitterItem1";
            this.splitterItem1.Location = new System.Drawing.Point(0, 349);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(307, 11);
            // 
            // layoutControlFellow
            // 
            this.layoutControlFellow.Control = this.txtFellowName;
            this.layoutControlFellow.CustomizationFormText = "Ìå ¹« ÈË";
            this.layoutControlFellow.Location = new System.Drawing.Point(0, 291);
            this.layoutControlFellow.Name = "layoutControlItem7";
            this.layoutControlFellow.OptionsCustomization.AllowDrag = DevExpress.XtraLayout.ItemDragDropMode.DenyAll;
            this.layoutControlFellow.OptionsCustomization.AllowDrop = DevExpress.XtraLayout.ItemDragDropMode.DenyAll;
            this.layoutControlFellow.Size = new System.Drawing.Size(307, 19);
            this.layoutControlFellow.Text = "Ìå ¹« ÈË";
            this.layoutControlFellow.TextSize = new System.Drawing.Size(70, 22);
            // 
            // layoutControlTitle
            // 
            this.layoutControlTitle.Control = this.txtTitle;
            this.layoutControlTitle.CustomizationFormText = "³ÆºôÃûÔê";
            this.layoutControlTitle.Location = new System.Drawing.Point(0, 22);
            this.layoutControlTitle.Name = "layoutControlTitle";
            this.layoutControlTitle.Size = new System.Drawing.Size(307, 24);
            this.layoutControlTitle.Text = "³ÆºôÃûÔê";
            this.layoutControlTitle.TextSize = new System.Drawing.Size(70, 22);
            // 
            // layoutControlQQ
            // 
            this.layoutControlQQ.Control = this.txtQqMsn;
            this.layoutControlQQ.CustomizationFormText = "layoutControlQQ";
            this.layoutControlQQ.Location = new System.Drawing.Point(0, 168);
            this.layoutControlQQ.Name = "layoutControlQQ";
            this.layoutControlQQ.Size = new System.Drawing.Size(307, 21);
            this.layoutControlQQ.Text = "Q    Q";
            this.layoutControlQQ.TextSize = new System.Drawing.Size(70, 22);
            // 
            // layoutControlContact
            // 
            this.layoutControlContact.Control = this.txtContactTel;
            this.layoutControlContact.CustomizationFormText = "ÁªÏµµç»°·½Ê½";
            this.layoutControlContact.Location = new System.Drawing.Point(0, 75);
            this.layoutControlContact.Name = "layoutControlContact";
            this.layoutControlContact.Size = new System.Drawing.Size(226, 24);
            this.layoutControlContact.Text = "ÁªÏµµç»°·½Ê½";
            this.layoutControlContact.TextSize = new System.Drawing.Size(70, 22);
            // 
            // layoutControlLeaveTime
            // 
            this.layoutControlLeaveTime.Control = this.txtLeaveTimeTo;
            this.layoutControlLeaveTime.CustomizationFormText = "layoutControlLeaveTime";
            this.layoutControlLeaveTime.Location = new System.Drawing.Point(142, 270);
            this.layoutControlLeaveTime.Name = "layoutControlLeaveTime";
            this.layoutControlLeaveTime.Size = new System.Drawing.Size(165, 24);
            this.layoutControlLeaveTime.Text = "Àë¿ªÊ±¼ä·¶Î§";
            this.layoutControlLeaveTime.TextSize = new System.Drawing.Size(70, 22);
            // 
            // layoutControlItemName
            // 
            this.layoutControlItemName.Control = this.txtNameNew;
            this.layoutControlItemName.CustomizationFormText = "layoutControlItem29";
            this.layoutControlItemName.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemName.Name = "layoutControlItem29";
            this.layoutControlItemName.Size = new System.Drawing.Size(307, 22);
            this.layoutControlItemName.Text = "ÐÕÃû";
            this.layoutControlItemName.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItemName.TextSize = new System.Drawing.Size(70, 20);
            this.layoutControlItemName.TextToControlDistance = 10;
            // 
            // layoutControlJob
            // 
            this.layoutControlJob.Control = this.txtDuty;
            this.layoutControlJob.CustomizationFormText = "Ö°    Òµ";
            this.layoutControlJob.Location = new System.Drawing.Point(0, 98);
            this.layoutControlJob.Name = "layoutControlItem15";
            this.layoutControlJob.Size = new System.Drawing.Size(307, 22);
            this.layoutControlJob.Text = "Ö°    Òµ";
            this.layoutControlJob.TextSize = new System.Drawing.Size(70, 20);
            // 
            // layoutControlChurch
            // 
            this.layoutControlChurch.Control = this.txtChurch;
            this.layoutControlChurch.CustomizationFormText = "layoutControlChurch";
            this.layoutControlChurch.Location = new System.Drawing.Point(0, 353);
            this.layoutControlChurch.Name = "layoutControlChurch";
            this.layoutControlChurch.Size = new System.Drawing.Size(307, 17);
            this.layoutControlChurch.Text = "ÊôÓÚÄĞÀÏ»á";
            this.layoutControlChurch.TextSize = new System.Drawing.Size(70, 22);
            // 
            // layoutControlMemberstatus
            // 
            this.layoutControlMemberstatus.Control = this.txtMemberstatus;
            this.layoutControlMemberstatus.CustomizationFormText = "»áÔ±×´Ì¬";
            this.layoutControlMemberstatus.Location = new System.Drawing.Point(142, 225);
            this.layoutControlMemberstatus.Name = "layoutControlMemberstatus";
            this.layoutControlMemberstatus.Size = new System.Drawing.Size(165, 24);
            this.layoutControlMemberstatus.Text = "»áÔ±×´Ì¬";
            this.layoutControlMemberstatus.TextSize = new System.Drawing.Size(70, 22);
            // 
            // layoutControlState
            // 
            this.layoutControlState.Control = this.cmbState;
            this.layoutControlState.CustomizationFormText = "ÊôÓÚ¾Í½ü";
            this.layoutControlState.Location = new System.Drawing.Point(0, 322);
            this.layoutControlState.Name = "layoutControlState";
            this.layoutControlState.Size = new System.Drawing.Size(307, 9);
            this.layoutControlState.Text = "ÊôÓÚ¾Í½ü";
            this.layoutControlState.TextSize = new System.Drawing.Size(70, 22);
            // 
            // layoutControlEnterTime
            // 
            this.layoutControlEnterTime.Control = this.txtEnterTimeTo;
            this.layoutControlEnterTime.CustomizationFormText = "½øÈëÊ±¼ä·¶Î§";
            this.layoutControlEnterTime.Location = new System.Drawing.Point(0, 270);
            this.layoutControlEnterTime.Name = "layoutControlItem1";
            this.layoutControlEnterTime.Size = new System.Drawing.Size(142, 20);
            this.layoutControlEnterTime.Text = "½øÈëÊ±¼ä·¶Î§";
            this.layoutControlEnterTime.TextSize = new System.Drawing.Size(70, 22);
            // 
            // layoutControlNewPhone
            // 
            this.layoutControlNewPhone.Control = this.txtPhone;
            this.layoutControlNewPhone.CustomizationFormText = "Òƶ¯µç»°";
            this.layoutControlNewPhone.Location = new System.Drawing.Point(0, 249);
            this.layoutControlNewPhone.Name = "layoutControlItem17";
            this.layoutControlNewPhone.Size = new System.Drawing.Size(307, 21);
            this.layoutControlNewPhone.Text = "Òƶ¯µç»°";
            this.layoutControlNewPhone.TextSize = new System.Drawing.Size(70, 20);
            // 
            // layoutControlOtherContact
            // 
            this.layoutControlOtherContact.Control = this.txtOtherContactWay;
            this.layoutControlOtherContact.CustomizationFormText = "layoutControlOtherContact";
            this.layoutControlOtherContact.Location = new System.Drawing.Point(0, 189);
            this.layoutControlOtherContact.Name = "layoutControlItem4";
            this.layoutControlOtherContact.Size = new System.Drawing.Size(307, 21);
            this.layoutControlOtherContact.Text = "Other contact";
            this.layoutControlOtherContact.TextSize = new System.Drawing.Size(70, 22);
            // 
            // layoutControlHomephone
            // 
            this.layoutControlHomephone.Control = this.txtHomeTel;
            this.layoutControlHomephone.CustomizationFormText = "layoutControlItem3";
            this.layoutControlHomephone.Location = new System.Drawing.Point(0, 128);
            this.layoutControlHomephone.Name = "layoutControlHomephone";
            this.layoutControlHomephone.OptionsCustomization.AllowDrag = DevExpress.XtraLayout.ItemDragDropMode.DenyAll;
            this.layoutControlHomephone.OptionsCustomization.AllowDrop = DevExpress.XtraLayout.ItemDragDropMode.DenyAll;
            this.layoutControlHomephone.Size = new System.Drawing.Size(307, 21);
            this.layoutControlHomephone.Text = "¼Ò Í¥  µç »°";
            this.layoutControlHomephone.TextSize = new System.Drawing.Size(70, 22);
            // 
            // layoutControlEmail
            // 
            this.layoutControlEmail.Control = this.txtEmail;
            this.layoutControlEmail.CustomizationFormText = "layoutControlEmail";
            this.layoutControlEmail.Location = new System.Drawing.Point(0, 209);
            this.layoutControlEmail.Name = "layoutControlEmail";
            this.layoutControlEmail.Size = new System.Drawing.Size(307, 21);
            this.layoutControlEmail.Text = "ÓÊ    Ïä";
            this.layoutControlEmail.TextSize = new System.Drawing.Size(70, 22);
            // 
            // layoutControlItemBrithdayTo
            // 
            this.layoutControlItemBrithdayTo.Control = this.txtAgeMin;
            this.layoutControlItemBrithdayTo.CustomizationFormText = "layoutControlItem31";
            this.layoutControlItemBrithdayTo.Location = new System.Drawing.Point(74, 31);
            this.layoutControlItemBrithdayTo.Name = "layoutControlItemBrithdayTo";
            this.layoutControlItemBrithdayTo.Size = new System.Drawing.Size(44, 24);
            this.layoutControlItemBrithdayTo.Text = "layoutControlItem31";
            this.layoutControlItemBrithdayTo.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlNewMail
            // 
            this.layoutControlNewMail.Control = this.txtMailNew;
            this.layoutControlNewMail.CustomizationFormText = "ÐÂ µç Ó  ÊÊ";
            this.layoutControlNewMail.Location = new System.Drawing.Point(0, 230);
            this.layoutControlNewMail.Name = "layoutControlItem18";
            this.layoutControlNewMail.Size = new System.Drawing.Size(307, 19);
            this.layoutControlNewMail.Text = "ÐÂ µç Ó  ÊÊ";
            this.layoutControlNewMail.TextSize = new System.Drawing.Size(70, 20);
            // 
            // layoutControlBrithMonth
            // 
            this.layoutControlBrithMonth.Control = this.txtAgeMax;
            this.layoutControlBrithMonth.CustomizationFormText = "ÄêÁä ÖÁ";
            this.layoutControlBrithMonth.Location = new System.Drawing.Point(146, 31);
            this.layoutControlBrithMonth.Name = "layoutControlBrithMonth";
            this.layoutControlBrithMonth.Size = new System.Drawing.Size(72, 24);
            this.layoutControlBrithMonth.Text = "ÄêÁä ÖÁ";
            this.layoutControlBrithMonth.TextSize = new System.Drawing.Size(30, 14);
            // 
            // layoutControlTicket
            // 
            this.layoutControlTicket.Control = this.txtTicket;
            this.layoutControlTicket.CustomizationFormText = "ÖÂЧ±àºÅ";
            this.layoutControlTicket.Location = new System.Drawing.Point(0, 204);
            this.layoutControlTicket.Name = "layoutControlTicket";
            this.layoutControlTicket.Size = new System.Drawing.Size(262, 24);
            this.layoutControlTicket.Text = "ÖÂЧ±àºÅ";
            this.layoutControlTicket.TextSize = new System.Drawing.Size(70, 22);
            // 
            // layoutControlPersonID
            // 
            this.layoutControlPersonID.Control = this.txtPersonID;
            this.layoutControlPersonID.CustomizationFormText = "»áÔ±±àºÅ";
            this.layoutControlPersonID.Location = new System.Drawing.Point(0, 0);
            this.layoutControlPersonID.Name = "layoutControlItem13";
            this.layoutControlPersonID.Size = new System.Drawing.Size(226, 22);
            this.layoutControlPersonID.Text = "»áÔ±±àºÅ";
            this.layoutControlPersonID.TextSize = new System.Drawing.Size(70, 20);
            // 
            // layoutControlNewAddress
            // 
            this.layoutControlNewAddress.Control = this.txtAddressNew;
            this.layoutControlNewAddress.CustomizationFormText = "layoutControlItem16";
            this.layoutControlNewAddress.Location = new System.Drawing.Point(0, 146);
            this.layoutControlNewAddress.Name = "layoutControlItem16";
            this.layoutControlNewAddress.Size = new System.Drawing.Size(307, 22);
            this.layoutControlNewAddress.Text = "Í¨¶¯µØÖ·";
            this.layoutControlNewAddress.TextSize = new System.Drawing.Size(70, 20);
            // 
            // layoutControlSearch
            // 
            this.layoutControlSearch.Control = this.btnSearch;
            this.layoutControlSearch.CustomizationFormText = "layoutControlItem46";
            this.layoutControlSearch.Location = new System.Drawing.Point(262, 204);
            this.layoutControlSearch.Name = "layoutControlItem46";
            this.layoutControlSearch.Size = new System.Drawing.Size(47, 23);
            this.layoutControlSearch.Text = "layoutControlItem46";
            this.layoutControlSearch.TextSize = new System.Drawing.Size(70, 20);
            this.layoutControlSearch.TextToControlDistance = 10;
            this.layoutControlSearch.TextVisible = false;
            // 
            // layoutControlBrithTo
            // 
            this.layoutControlBrithTo.Control = this.txtBrithTo;
            this.layoutControlBrithTo.CustomizationFormText = "Äê    ÁäÇø¼ä";
            this.layoutControlBrithTo.Location = new System.Drawing.Point(0, 31);
            this.layoutControlBrithTo.Name = "layoutControlBrithTo";
            this.layoutControlBrithTo.Size = new System.Drawing.Size(110, 24);
            this.layoutControlBrithTo.Text = "Äê    ÁäÇø¼ä";
            this.layoutControlBrithTo.TextSize = new System.Drawing.Size(70, 20);
            // 
            // layoutControlSex
            // 
            this.layoutControlSex.Control = this.txtCheckMale;
            this.layoutControlSex.CustomizationFormText = "layoutControlSex";
            this.layoutControlSex.Location = new System.Drawing.Point(226, 69);
            this.layoutControlSex.Name = "layoutControlSex";
            this.layoutControlSex.Size = new System.Drawing.Size(83, 20);
            this.layoutControlSex.Text = "layoutControlSex";
            this.layoutControlSex.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlSex.TextToControlDistance = 0;
            this.layoutControlSex.TextVisible = false;
            // 
            // layoutControlMarriedStatus
            // 
            this.layoutControlMarriedStatus.Control = this.dateMarriageEnd;
            this.layoutControlMarriedStatus.CustomizationFormText = "layoutControlItem3";
            this.layoutControlMarriedStatus.Location = new System.Drawing.Point(223, 183);
            this.layoutControlMarriedStatus.Name = "layoutControlMarriedStatus";
            this.layoutControlMarriedStatus.Size = new System.Drawing.Size(84, 21);
            this.layoutControlMarriedStatus.Text = "layoutControlItem3";
            this.layoutControlMarriedStatus.TextSize = new System.Drawing.Size(30, 14);
            // 
            // layoutControlItemMarrriageBegin
            // 
            this.layoutControlItemMarrriageBegin.Control = this.dateMarriageBegin;
            this.layoutControlItemMarrriageBegin.CustomizationFormText = "»ééÖÆÇøÓò";
            this.layoutControlItemMarrriageBegin.Location = new System.Drawing.Point(0, 183);
            this.layoutControlItemMarrriageBegin.Name = "layoutControlItem41";
            this.layoutControlItemMarrriageBegin.Size = new System.Drawing.Size(223, 21);
            this.layoutControlItemMarrriageBegin.Text = "»ééÖÆÇøÓò";
            this.layoutControlItemMarrriageBegin.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItemMarrriageBegin.TextSize = new System.Drawing.Size(70, 20);
            this.layoutControlItemMarrriageBegin.TextToControlDistance = 10;
            // 
            // imageList3
            // 
            this.imageList3.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageList3.ImageStream")));
            this.imageList3.Images.SetKeyName(0, "icon01.ico");
            this.imageList3.Images.SetKeyName(1, "icon02.ico");
            this.imageList3.Images.SetKeyName(2, "icon03.ico");
            this.imageList3.Images.SetKeyName(3, "icon04.ico");
            this.imageList3.Images.SetKeyName(4, "icon05.ico");
            this.imageList3.Images.SetKeyName(5, "icon06.ico");
            this.imageList3.Images.SetKeyName(6, "icon07.ico");
            this.imageList3.Images.SetKeyName(7, "icon08.ico");
            this.imageList3.Images.SetKeyName(8, "icon09.ico");
            this.imageList3.Images.SetKeyName(9, "icon10.ico");
            this.imageList3.Images.SetKeyName(10, "icon11.ico");
            this.imageList3.Images.SetKeyName(11, "icon12.ico");
            this.imageList3.Images.SetKeyName(12, "icon13.ico");
            this.imageList3.Images.SetKeyName(13, "icon14.ico");
            this.imageList3.Images.SetKeyName(14, "icon15.ico");
            this.imageList3.Images.SetKeyName(15, "icon16.ico");
            this.imageList3.Images.SetKeyName(16, "icon17.ico");
            this.imageList3.Images.SetKeyName(17, "icon18.ico");
            this.imageList3.Images.SetKeyName(18, "icon19.ico");
            this.imageList3.Images.SetKeyName(19, "icon20.ico");
            this.imageList3.Images.SetKeyName(20, "icon21.ico");
            this.imageList3.Images.SetKeyName(21, "icon22.ico");
            this.imageList3.Images.SetKeyName(22, "icon23.ico");
            this.imageList3.Images.SetKeyName(23, "icon24.ico");
            this.imageList3.Images.SetKeyName(24, "icon25.ico");
            // 
            // layoutControlItem43
            // 
            this.layoutControlItem43.CustomizationFormText = "Ö÷ÄÚ²¿±àºÅ";
            this.layoutControlItem43.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem43.Name = "layoutControlItem43";
            this.layoutControlItem43.Size = new System.Drawing.Size(226, 24);
            this.layoutControlItem43.Text = "Ö÷ÄÚ²¿±àºÅ";
            this.layoutControlItem43.TextSize = new System.Drawing.Size(70, 20);
            this.layoutControlItem43.TextToControlDistance = 10;
            // 
            // imageList4
            // 
            this.imageList4.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList4.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageList4.ImageStream")));
            // 
            // imageList5
            // 
            this.imageList5.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList5.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageList5.ImageStream")));
            // 
            // cmbMarriedstatus
            // 
            this.cmbMarriedstatus.EditValue = "";
            this.cmbMarriedstatus.Location = new System.Drawing.Point(92, 194);
            this.cmbMarriedstatus.Name = "cmbMarriedstatus";
            this.cmbMarriedstatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbMarriedstatus.Size = new System.Drawing.Size(133, 20);
            this.cmbMarriedstatus.StyleController = this.layoutControl1;
            this.cmbMarriedstatus.TabIndex = 75;
            // 
            // alertControl1
            // 
            alertButton1.Hint = "¹Ø±Õ";
            alertButton1.ImageIndex = 0;
            alertButton1.Name = "close";
            this.alertControl1.Buttons.Add(alertButton1);
            this.alertControl1.FormLocation = DevExpress.XtraBars.Alerter.AlertFormLocation.BottomRight;
            this.alertControl1.Images = this.imageList1;
            // 
            // imageList2
            // 
            this.imageList2.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList2.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.Images.SetKeyName(0, "delete.ico");
            // 
            // MemberSearchs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.layoutControl1);
            this.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.Name = "MemberSearchs";
            this.Size = new System.Drawing.Size(332, 446);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageList1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateMarriageBegin.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateMarriageBegin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBrithTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateMarriageEnd.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateMarriageEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTicket.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNameNew.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAgeMax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAgeMin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMailNew.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddressNew.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheckMale.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLeaveTimeTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemberstatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEnterTimeTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChurch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQqMsn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOtherContactWay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDuty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHomeTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFellowName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlCheta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlFellow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlQQ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlContact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlLeaveTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlJob)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlChurch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMemberstatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlEnterTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlNewPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlOtherContact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlHomephone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBrithdayTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlNewMail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBrithMonth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlTicket)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlPersonID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlNewAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBrithTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlSex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMarriedStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMarrriageBegin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageList3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageList4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageList5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMarriedstatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageList2)).EndInit();
            this.ResumeLayout(false);
        }

        public DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        public DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
        private DevExpress.Utils.ImageCollection imageList1;
        public DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.DateEdit dateMarriageBegin;
        private DevExpress.XtraEditors.TextEdit txtBrithTo;
        private DevExpress.XtraEditors.DateEdit dateMarriageEnd;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.TextEdit txtTicket;
        private DevExpress.XtraEditors.TextEdit txtPersonID;
        private DevExpress.XtraEditors.TextEdit txtNameNew;
        private DevExpress.XtraEditors.PanelControl txtCheta;
        private DevExpress.XtraEditors.TextEdit txtAgeMax;
        private DevExpress.XtraEditors.TextEdit txtAgeMin;
        private DevExpress.XtraEditors.TextEdit txtMailNew;
        private DevExpress.XtraEditors.TextEdit txtAddressNew;
        private DevExpress.XtraEditors.CheckEdit txtCheckMale;
        private DevExpress.XtraEditors.TextEdit txtLeaveTimeTo;
        private DevExpress.XtraEditors.TextEdit txtPhone;
        private DevExpress.XtraEditors.ComboBoxEdit cmbState;
        private DevExpress.XtraEditors.ComboBoxEdit txtMemberstatus;
        private DevExpress.XtraEditors.TextEdit txtEnterTimeTo;
        private DevExpress.XtraEditors.TextEdit txtChurch;
        private DevExpress.XtraEditors.ComboBoxEdit txtTitle;
        private DevExpress.XtraEditors.TextEdit txtQqMsn;
        private DevExpress.XtraEditors.TextEdit txtOtherContactWay;
        private DevExpress.XtraEditors.TextEdit txtDuty;
        private DevExpress.XtraEditors.ComboBoxEdit txtContactTel;
        private DevExpress.XtraEditors.TextEdit txtEmail;
        private DevExpress.XtraEditors.TextEdit txtHomeTel;
        private DevExpress.XtraEditors.TextEdit txtFellowName;
        public DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlCheta;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlFellow;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlTitle;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlQQ;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlContact;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlLeaveTime;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlJob;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlChurch;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlMemberstatus;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlState;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlEnterTime;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlNewPhone;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlOtherContact;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlHomephone;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlEmail;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBrithdayTo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlNewMail;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlBrithMonth;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlTicket;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlPersonID;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlNewAddress;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlSearch;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlBrithTo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlSex;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlMarriedStatus;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMarrriageBegin;
        private DevExpress.Utils.ImageCollection imageList3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private DevExpress.Utils.ImageCollection imageList4;
        private DevExpress.Utils.ImageCollection imageList5;
        private DevExpress.XtraEditors.ComboBoxEdit cmbMarriedstatus;
        private DevExpress.XtraBars.Alerter.AlertControl alertControl1;
        private DevExpress.Utils.ImageCollection imageList2;
    }
}
