/*
 * Builds the control's text editors, stamp pictures, buttons and layout groups from IntConstants
 * and StringResources lookups, and wires their change handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using App.Utilities;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraLayout;

namespace zalvaNex.Manager
{
    public partial class ClientInfoControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Properties are set between BeginInit/SuspendLayout and EndInit/ResumeLayout, so layout
        /// is computed once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(Type.GetTypeFromHandle(TypeHandleSource.GetHandle()));
            this.layoutControl = new LayoutControl();
            this.denominationCombo = new ComboBoxEdit();
            this.hideConversionCheck = new CheckEdit();
            this.address2Edit = new TextEdit();
            this.clientNumber2Edit = new TextEdit();
            this.clientFirmNameEdit = new TextEdit();
            this.clientNumberEdit = new TextEdit();
            this.masterStampPicture = new PictureEdit();
            this.clientStampPicture = new PictureEdit();
            this.cancelButton = new SimpleButton();
            this.imageCollection = new DevExpress.Utils.ImageCollection();
            this.saveButton = new SimpleButton();
            this.addrBunjiEdit = new TextEdit();
            this.browseStampButton = new SimpleButton();
            this.clearStampButton = new SimpleButton();
            this.addrDongEdit = new TextEdit();
            this.addrZipEdit = new TextEdit();
            this.masterNameEdit = new TextEdit();
            this.firmNameEdit = new TextEdit();
            this.associationEdit = new TextEdit();
            this.clientNameEdit = new TextEdit();
            this.rootGroup = new LayoutControlGroup();
            this.spacerItemOne = new EmptySpaceItem();
            this.spacerItemTwo = new EmptySpaceItem();
            this.spacerItemThree = new EmptySpaceItem();
            this.addrDongItem = new LayoutControlItem();
            this.denominationItem = new LayoutControlItem();
            this.spacerItemFour = new EmptySpaceItem();
            this.addrBunjiItem = new LayoutControlItem();
            this.hideConversionItem = new LayoutControlItem();
            this.spacerItemFive = new EmptySpaceItem();
            this.spacerItemSix = new EmptySpaceItem();
            this.spacerItemSeven = new EmptySpaceItem();
            this.masterStampItem = new LayoutControlItem();
            this.clientStampItem = new LayoutControlItem();
            this.firmGroup = new LayoutControlGroup();
            this.masterNameItem = new LayoutControlItem();
            this.clientNumberTwoItem = new LayoutControlItem();
            this.associationItem = new LayoutControlItem();
            this.stampButtonsItem = new LayoutControlItem();
            this.addrZipItem = new LayoutControlItem();
            this.clientNumberItem = new LayoutControlItem();
            this.firmNameItem = new LayoutControlItem();
            this.clientNameItem = new LayoutControlItem();
            this.hideConversionCheckItem = new LayoutControlItem();
            this.denominationComboItem = new LayoutControlItem();
            this.stampGroup = new LayoutControlGroup();
            this.firmNameTwoItem = new LayoutControlItem();
            this.address2Item = new LayoutControlItem();
            this.clientNumberTwoRowItem = new LayoutControlItem();
            this.imageDialog = new OpenFileDialog();
            this.selectDenominationButton = new SimpleButton();
            this.clearStampItem = new LayoutControlItem();
            this.spacerItemEight = new EmptySpaceItem();
            ((ISupportInitialize)this.layoutControl).BeginInit();
            this.layoutControl.SuspendLayout();
            ((ISupportInitialize)this.denominationCombo.Properties).BeginInit();
            ((ISupportInitialize)this.hideConversionCheck.Properties).BeginInit();
            ((ISupportInitialize)this.address2Edit.Properties).BeginInit();
            ((ISupportInitialize)this.clientNumber2Edit.Properties).BeginInit();
            ((ISupportInitialize)this.clientFirmNameEdit.Properties).BeginInit();
            ((ISupportInitialize)this.clientNumberEdit.Properties).BeginInit();
            ((ISupportInitialize)this.masterStampPicture.Properties).BeginInit();
            ((ISupportInitialize)this.clientStampPicture.Properties).BeginInit();
            ((ISupportInitialize)this.imageCollection).BeginInit();
            ((ISupportInitialize)this.addrBunjiEdit.Properties).BeginInit();
            ((ISupportInitialize)this.addrDongEdit.Properties).BeginInit();
            ((ISupportInitialize)this.addrZipEdit.Properties).BeginInit();
            ((ISupportInitialize)this.masterNameEdit.Properties).BeginInit();
            ((ISupportInitialize)this.firmNameEdit.Properties).BeginInit();
            ((ISupportInitialize)this.associationEdit.Properties).BeginInit();
            ((ISupportInitialize)this.clientNameEdit.Properties).BeginInit();
            ((ISupportInitialize)this.rootGroup).BeginInit();
            ((ISupportInitialize)this.spacerItemOne).BeginInit();
            ((ISupportInitialize)this.spacerItemTwo).BeginInit();
            ((ISupportInitialize)this.spacerItemThree).BeginInit();
            ((ISupportInitialize)this.addrDongItem).BeginInit();
            ((ISupportInitialize)this.denominationItem).BeginInit();
            ((ISupportInitialize)this.spacerItemFour).BeginInit();
            ((ISupportInitialize)this.addrBunjiItem).BeginInit();
            ((ISupportInitialize)this.hideConversionItem).BeginInit();
            ((ISupportInitialize)this.spacerItemFive).BeginInit();
            ((ISupportInitialize)this.spacerItemSix).BeginInit();
            ((ISupportInitialize)this.spacerItemSeven).BeginInit();
            ((ISupportInitialize)this.masterStampItem).BeginInit();
            ((ISupportInitialize)this.clientStampItem).BeginInit();
            ((ISupportInitialize)this.firmGroup).BeginInit();
            ((ISupportInitialize)this.masterNameItem).BeginInit();
            ((ISupportInitialize)this.clientNumberTwoItem).BeginInit();
            ((ISupportInitialize)this.associationItem).BeginInit();
            ((ISupportInitialize)this.stampButtonsItem).BeginInit();
            ((ISupportInitialize)this.addrZipItem).BeginInit();
            ((ISupportInitialize)this.clientNumberItem).BeginInit();
            ((ISupportInitialize)this.firmNameItem).BeginInit();
            ((ISupportInitialize)this.clientNameItem).BeginInit();
            ((ISupportInitialize)this.hideConversionCheckItem).BeginInit();
            ((ISupportInitialize)this.denominationComboItem).BeginInit();
            ((ISupportInitialize)this.stampGroup).BeginInit();
            ((ISupportInitialize)this.firmNameTwoItem).BeginInit();
            ((ISupportInitialize)this.address2Item).BeginInit();
            ((ISupportInitialize)this.clientNumberTwoRowItem).BeginInit();
            ((ISupportInitialize)this.clearStampItem).BeginInit();
            ((ISupportInitialize)this.spacerItemEight).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl
            // 
            this.layoutControl.BackColor = SystemColors.Window;
            this.layoutControl.Controls.Add(this.selectDenominationButton);
            this.layoutControl.Controls.Add(this.denominationCombo);
            this.layoutControl.Controls.Add(this.hideConversionCheck);
            this.layoutControl.Controls.Add(this.address2Edit);
            this.layoutControl.Controls.Add(this.clientNumber2Edit);
            this.layoutControl.Controls.Add(this.clientFirmNameEdit);
            this.layoutControl.Controls.Add(this.clientNumberEdit);
            this.layoutControl.Controls.Add(this.masterStampPicture);
            this.layoutControl.Controls.Add(this.clientStampPicture);
            this.layoutControl.Controls.Add(this.cancelButton);
            this.layoutControl.Controls.Add(this.saveButton);
            this.layoutControl.Controls.Add(this.addrBunjiEdit);
            this.layoutControl.Controls.Add(this.browseStampButton);
            this.layoutControl.Controls.Add(this.clearStampButton);
            this.layoutControl.Controls.Add(this.addrDongEdit);
            this.layoutControl.Controls.Add(this.addrZipEdit);
            this.layoutControl.Controls.Add(this.masterNameEdit);
            this.layoutControl.Controls.Add(this.firmNameEdit);
            this.layoutControl.Controls.Add(this.associationEdit);
            this.layoutControl.Controls.Add(this.clientNameEdit);
            this.layoutControl.Dock = (DockStyle)IntConstants.GetInt(15676);
            this.layoutControl.Location = new Point(IntConstants.GetInt(15680), IntConstants.GetInt(15684));
            this.layoutControl.Name = StringResources.Get(837);
            this.layoutControl.Root = this.rootGroup;
            this.layoutControl.Size = new Size(IntConstants.GetInt(15688), IntConstants.GetInt(15692));
            this.layoutControl.TabIndex = IntConstants.GetInt(15696);
            this.layoutControl.Text = StringResources.Get(837);
            // 
            // denominationCombo
            // 
            this.denominationCombo.EditValue = StringResources.Get(751);
            this.denominationCombo.Location = new Point(IntConstants.GetInt(15700), IntConstants.GetInt(15704));
            this.denominationCombo.Name = StringResources.Get(904);
            DevExpress.XtraEditors.Controls.EditorButton[] comboButtons = ButtonArrayFactory.CreateArray(IntConstants.GetInt(15708));
            comboButtons[IntConstants.GetInt(15712)] = new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)IntConstants.GetInt(15716));
            this.denominationCombo.Properties.Buttons.AddRange(comboButtons);
            object[] denominations = ObjectArrayFactory.CreateArray(IntConstants.GetInt(15720));
            denominations[IntConstants.GetInt(15724)] = StringResources.Get(751);
            denominations[IntConstants.GetInt(15728)] = StringResources.Get(762);
            denominations[IntConstants.GetInt(15732)] = StringResources.Get(939);
            denominations[IntConstants.GetInt(15736)] = StringResources.Get(952);
            denominations[IntConstants.GetInt(15740)] = StringResources.Get(967);
            denominations[IntConstants.GetInt(15744)] = StringResources.Get(982);
            denominations[IntConstants.GetInt(15748)] = StringResources.Get(1009);
            denominations[IntConstants.GetInt(15752)] = StringResources.Get(1044);
            denominations[IntConstants.GetInt(15756)] = StringResources.Get(1059);
            denominations[IntConstants.GetInt(15760)] = StringResources.Get(1072);
            denominations[IntConstants.GetInt(15764)] = StringResources.Get(1089);
            denominations[IntConstants.GetInt(15768)] = StringResources.Get(1108);
            denominations[IntConstants.GetInt(15772)] = StringResources.Get(1123);
            denominations[IntConstants.GetInt(15776)] = StringResources.Get(1138);
            denominations[IntConstants.GetInt(15780)] = StringResources.Get(1149);
            denominations[IntConstants.GetInt(15784)] = StringResources.Get(1168);
            denominations[IntConstants.GetInt(15788)] = StringResources.Get(1183);
            denominations[IntConstants.GetInt(15792)] = StringResources.Get(1204);
            denominations[IntConstants.GetInt(15796)] = StringResources.Get(1223);
            denominations[IntConstants.GetInt(15800)] = StringResources.Get(1238);
            denominations[IntConstants.GetInt(15804)] = StringResources.Get(1253);
            denominations[IntConstants.GetInt(15808)] = StringResources.Get(1276);
            denominations[IntConstants.GetInt(15812)] = StringResources.Get(1297);
            denominations[IntConstants.GetInt(15816)] = StringResources.Get(1314);
            denominations[IntConstants.GetInt(15820)] = StringResources.Get(1329);
            denominations[IntConstants.GetInt(15824)] = StringResources.Get(1342);
            denominations[IntConstants.GetInt(15828)] = StringResources.Get(1353);
            denominations[IntConstants.GetInt(15832)] = StringResources.Get(1368);
            denominations[IntConstants.GetInt(15836)] = StringResources.Get(1381);
            denominations[IntConstants.GetInt(15840)] = StringResources.Get(1396);
            denominations[IntConstants.GetInt(15844)] = StringResources.Get(1409);
            denominations[IntConstants.GetInt(15848)] = StringResources.Get(1426);
            denominations[IntConstants.GetInt(15852)] = StringResources.Get(1439);
            denominations[IntConstants.GetInt(15856)] = StringResources.Get(1472);
            denominations[IntConstants.GetInt(15860)] = StringResources.Get(1489);
            denominations[IntConstants.GetInt(15864)] = StringResources.Get(1506);
            denominations[IntConstants.GetInt(15868)] = StringResources.Get(1523);
            denominations[IntConstants.GetInt(15872)] = StringResources.Get(1536);
            denominations[IntConstants.GetInt(15876)] = StringResources.Get(1555);
            denominations[IntConstants.GetInt(15880)] = StringResources.Get(1574);
            denominations[IntConstants.GetInt(15884)] = StringResources.Get(1593);
            denominations[IntConstants.GetInt(15888)] = StringResources.Get(1630);
            denominations[IntConstants.GetInt(15892)] = StringResources.Get(1641);
            denominations[IntConstants.GetInt(15896)] = StringResources.Get(1658);
            denominations[IntConstants.GetInt(15900)] = StringResources.Get(1669);
            denominations[IntConstants.GetInt(15904)] = StringResources.Get(1694);
            denominations[IntConstants.GetInt(15908)] = StringResources.Get(1711);
            denominations[IntConstants.GetInt(15912)] = StringResources.Get(1728);
            denominations[IntConstants.GetInt(15916)] = StringResources.Get(1749);
            denominations[IntConstants.GetInt(15920)] = StringResources.Get(1768);
            denominations[IntConstants.GetInt(15924)] = StringResources.Get(1783);
            denominations[IntConstants.GetInt(15928)] = StringResources.Get(1802);
            denominations[IntConstants.GetInt(15932)] = StringResources.Get(1817);
            denominations[IntConstants.GetInt(15936)] = StringResources.Get(1826);
            denominations[IntConstants.GetInt(15940)] = StringResources.Get(1839);
            denominations[IntConstants.GetInt(15944)] = StringResources.Get(1854);
            denominations[IntConstants.GetInt(15948)] = StringResources.Get(1871);
            denominations[IntConstants.GetInt(15952)] = StringResources.Get(1894);
            denominations[IntConstants.GetInt(15956)] = StringResources.Get(1921);
            denominations[IntConstants.GetInt(15960)] = StringResources.Get(1936);
            denominations[IntConstants.GetInt(15964)] = StringResources.Get(1947);
            denominations[IntConstants.GetInt(15968)] = StringResources.Get(1968);
            denominations[IntConstants.GetInt(15972)] = StringResources.Get(2001);
            denominations[IntConstants.GetInt(15976)] = StringResources.Get(2016);
            denominations[IntConstants.GetInt(15980)] = StringResources.Get(2031);
            denominations[IntConstants.GetInt(15984)] = StringResources.Get(2048);
            denominations[IntConstants.GetInt(15988)] = StringResources.Get(2071);
            denominations[IntConstants.GetInt(15992)] = StringResources.Get(2086);
            denominations[IntConstants.GetInt(15996)] = StringResources.Get(2099);
            denominations[IntConstants.GetInt(16000)] = StringResources.Get(2124);
            denominations[IntConstants.GetInt(16004)] = StringResources.Get(2137);
            denominations[IntConstants.GetInt(16008)] = StringResources.Get(2152);
            denominations[IntConstants.GetInt(16012)] = StringResources.Get(2167);
            denominations[IntConstants.GetInt(16016)] = StringResources.Get(2178);
            denominations[IntConstants.GetInt(16020)] = StringResources.Get(2197);
            denominations[IntConstants.GetInt(16024)] = StringResources.Get(2210);
            denominations[IntConstants.GetInt(16028)] = StringResources.Get(2229);
            denominations[IntConstants.GetInt(16032)] = StringResources.Get(2244);
            denominations[IntConstants.GetInt(16036)] = StringResources.Get(2265);
            denominations[IntConstants.GetInt(16040)] = StringResources.Get(2274);
            denominations[IntConstants.GetInt(16044)] = StringResources.Get(2293);
            denominations[IntConstants.GetInt(16048)] = StringResources.Get(2314);
            denominations[IntConstants.GetInt(16052)] = StringResources.Get(2327);
            denominations[IntConstants.GetInt(16056)] = StringResources.Get(2338);
            denominations[IntConstants.GetInt(16060)] = StringResources.Get(2351);
            denominations[IntConstants.GetInt(16064)] = StringResources.Get(2368);
            denominations[IntConstants.GetInt(16068)] = StringResources.Get(2385);
            denominations[IntConstants.GetInt(16072)] = StringResources.Get(2400);
            denominations[IntConstants.GetInt(16076)] = StringResources.Get(2415);
            denominations[IntConstants.GetInt(16080)] = StringResources.Get(2426);
            denominations[IntConstants.GetInt(16084)] = StringResources.Get(2445);
            denominations[IntConstants.GetInt(16088)] = StringResources.Get(2454);
            denominations[IntConstants.GetInt(16092)] = StringResources.Get(2463);
            denominations[IntConstants.GetInt(16096)] = StringResources.Get(2478);
            denominations[IntConstants.GetInt(16100)] = StringResources.Get(2491);
            denominations[IntConstants.GetInt(16104)] = StringResources.Get(2502);
            denominations[IntConstants.GetInt(16108)] = StringResources.Get(2523);
            denominations[IntConstants.GetInt(16112)] = StringResources.Get(2534);
            denominations[IntConstants.GetInt(16116)] = StringResources.Get(2547);
            denominations[IntConstants.GetInt(16120)] = StringResources.Get(2568);
            denominations[IntConstants.GetInt(16124)] = StringResources.Get(2579);
            denominations[IntConstants.GetInt(16128)] = StringResources.Get(2596);
            denominations[IntConstants.GetInt(16132)] = StringResources.Get(2609);
            denominations[IntConstants.GetInt(16136)] = StringResources.Get(2630);
            denominations[IntConstants.GetInt(16140)] = StringResources.Get(2643);
            denominations[IntConstants.GetInt(16144)] = StringResources.Get(2658);
            denominations[IntConstants.GetInt(16148)] = StringResources.Get(2673);
            denominations[IntConstants.GetInt(16152)] = StringResources.Get(2684);
            denominations[IntConstants.GetInt(16156)] = StringResources.Get(2711);
            denominations[IntConstants.GetInt(16160)] = StringResources.Get(2730);
            denominations[IntConstants.GetInt(16164)] = StringResources.Get(2751);
            denominations[IntConstants.GetInt(16168)] = StringResources.Get(2762);
            denominations[IntConstants.GetInt(16172)] = StringResources.Get(2781);
            denominations[IntConstants.GetInt(16176)] = StringResources.Get(2802);
            denominations[IntConstants.GetInt(16180)] = StringResources.Get(2819);
            denominations[IntConstants.GetInt(16184)] = StringResources.Get(2836);
            denominations[IntConstants.GetInt(16188)] = StringResources.Get(2845);
            denominations[IntConstants.GetInt(16192)] = StringResources.Get(2856);
            denominations[IntConstants.GetInt(16196)] = StringResources.Get(2879);
            denominations[IntConstants.GetInt(16200)] = StringResources.Get(2900);
            denominations[IntConstants.GetInt(16204)] = StringResources.Get(2923);
            denominations[IntConstants.GetInt(16208)] = StringResources.Get(2944);
            denominations[IntConstants.GetInt(16212)] = StringResources.Get(2957);
            denominations[IntConstants.GetInt(16216)] = StringResources.Get(2978);
            denominations[IntConstants.GetInt(16220)] = StringResources.Get(2993);
            denominations[IntConstants.GetInt(16224)] = StringResources.Get(3006);
            denominations[IntConstants.GetInt(16228)] = StringResources.Get(3023);
            denominations[IntConstants.GetInt(16232)] = StringResources.Get(3046);
            denominations[IntConstants.GetInt(16236)] = StringResources.Get(3061);
            denominations[IntConstants.GetInt(16240)] = StringResources.Get(3082);
            denominations[IntConstants.GetInt(16244)] = StringResources.Get(3097);
            denominations[IntConstants.GetInt(16248)] = StringResources.Get(3112);
            denominations[IntConstants.GetInt(16252)] = StringResources.Get(3123);
            denominations[IntConstants.GetInt(16256)] = StringResources.Get(3134);
            denominations[IntConstants.GetInt(16260)] = StringResources.Get(3157);
            denominations[IntConstants.GetInt(16264)] = StringResources.Get(3196);
            denominations[IntConstants.GetInt(16268)] = StringResources.Get(3221);
            denominations[IntConstants.GetInt(16272)] = StringResources.Get(3242);
            denominations[IntConstants.GetInt(16276)] = StringResources.Get(3261);
            denominations[IntConstants.GetInt(16280)] = StringResources.Get(3272);
            denominations[IntConstants.GetInt(16284)] = StringResources.Get(3287);
            denominations[IntConstants.GetInt(16288)] = StringResources.Get(3296);
            denominations[IntConstants.GetInt(16292)] = StringResources.Get(3309);
            denominations[IntConstants.GetInt(16296)] = StringResources.Get(3318);
            denominations[IntConstants.GetInt(16300)] = StringResources.Get(3343);
            denominations[IntConstants.GetInt(16304)] = StringResources.Get(3360);
            denominations[IntConstants.GetInt(16308)] = StringResources.Get(3373);
            denominations[IntConstants.GetInt(16312)] = StringResources.Get(3402);
            denominations[IntConstants.GetInt(16316)] = StringResources.Get(3419);
            denominations[IntConstants.GetInt(16320)] = StringResources.Get(3442);
            denominations[IntConstants.GetInt(16324)] = StringResources.Get(3455);
            denominations[IntConstants.GetInt(16328)] = StringResources.Get(3472);
            denominations[IntConstants.GetInt(16332)] = StringResources.Get(3493);
            denominations[IntConstants.GetInt(16336)] = StringResources.Get(3514);
            denominations[IntConstants.GetInt(16340)] = StringResources.Get(3529);
            denominations[IntConstants.GetInt(16344)] = StringResources.Get(3542);
            denominations[IntConstants.GetInt(16348)] = StringResources.Get(3555);
            denominations[IntConstants.GetInt(16352)] = StringResources.Get(3568);
            denominations[IntConstants.GetInt(16356)] = StringResources.Get(3587);
            denominations[IntConstants.GetInt(16360)] = StringResources.Get(3620);
            denominations[IntConstants.GetInt(16364)] = StringResources.Get(3643);
            denominations[IntConstants.GetInt(16368)] = StringResources.Get(3658);
            denominations[IntConstants.GetInt(16372)] = StringResources.Get(3679);
            denominations[IntConstants.GetInt(16376)] = StringResources.Get(3702);
            denominations[IntConstants.GetInt(16380)] = StringResources.Get(3721);
            denominations[IntConstants.GetInt(16384)] = StringResources.Get(3738);
            denominations[IntConstants.GetInt(16388)] = StringResources.Get(3755);
            denominations[IntConstants.GetInt(16392)] = StringResources.Get(3776);
            denominations[IntConstants.GetInt(16396)] = StringResources.Get(3791);
            denominations[IntConstants.GetInt(16400)] = StringResources.Get(3814);
            denominations[IntConstants.GetInt(16404)] = StringResources.Get(3825);
            denominations[IntConstants.GetInt(16408)] = StringResources.Get(3844);
            denominations[IntConstants.GetInt(16412)] = StringResources.Get(3863);
            denominations[IntConstants.GetInt(16416)] = StringResources.Get(3892);
            denominations[IntConstants.GetInt(16420)] = StringResources.Get(3909);
            denominations[IntConstants.GetInt(16424)] = StringResources.Get(3944);
            denominations[IntConstants.GetInt(16428)] = StringResources.Get(3965);
            denominations[IntConstants.GetInt(16432)] = StringResources.Get(3976);
            denominations[IntConstants.GetInt(16436)] = StringResources.Get(3993);
            denominations[IntConstants.GetInt(16440)] = StringResources.Get(4012);
            denominations[IntConstants.GetInt(16444)] = StringResources.Get(4025);
            denominations[IntConstants.GetInt(16448)] = StringResources.Get(4048);
            denominations[IntConstants.GetInt(16452)] = StringResources.Get(4059);
            denominations[IntConstants.GetInt(16456)] = StringResources.Get(4072);
            denominations[IntConstants.GetInt(16460)] = StringResources.Get(4093);
            denominations[IntConstants.GetInt(16464)] = StringResources.Get(4110);
            denominations[IntConstants.GetInt(16468)] = StringResources.Get(4127);
            denominations[IntConstants.GetInt(16472)] = StringResources.Get(4136);
            denominations[IntConstants.GetInt(16476)] = StringResources.Get(4153);
            denominations[IntConstants.GetInt(16480)] = StringResources.Get(4182);
            denominations[IntConstants.GetInt(16484)] = StringResources.Get(4195);
            denominations[IntConstants.GetInt(16488)] = StringResources.Get(4220);
            denominations[IntConstants.GetInt(16492)] = StringResources.Get(4251);
            denominations[IntConstants.GetInt(16496)] = StringResources.Get(4264);
            denominations[IntConstants.GetInt(16500)] = StringResources.Get(4277);
            denominations[IntConstants.GetInt(16504)] = StringResources.Get(4290);
            denominations[IntConstants.GetInt(16508)] = StringResources.Get(4305);
            denominations[IntConstants.GetInt(16512)] = StringResources.Get(4332);
            denominations[IntConstants.GetInt(16516)] = StringResources.Get(4353);
            denominations[IntConstants.GetInt(16520)] = StringResources.Get(4368);
            denominations[IntConstants.GetInt(16524)] = StringResources.Get(4391);
            denominations[IntConstants.GetInt(16528)] = StringResources.Get(4410);
            denominations[IntConstants.GetInt(16532)] = StringResources.Get(4425);
            denominations[IntConstants.GetInt(16536)] = StringResources.Get(4452);
            denominations[IntConstants.GetInt(16540)] = StringResources.Get(4477);
            denominations[IntConstants.GetInt(16544)] = StringResources.Get(4486);
            denominations[IntConstants.GetInt(16548)] = StringResources.Get(4497);
            denominations[IntConstants.GetInt(16552)] = StringResources.Get(4510);
            this.denominationCombo.Properties.Items.AddRange(denominations);
            this.denominationCombo.Properties.ReadOnly = IntConstants.GetInt(16556) != 0;
            this.denominationCombo.Properties.TextEditStyle = (DevExpress.XtraEditors.Controls.TextEditStyles)IntConstants.GetInt(16560);
            this.denominationCombo.Size = new Size(IntConstants.GetInt(16564), IntConstants.GetInt(16568));
            this.denominationCombo.StyleController = this.layoutControl;
            this.denominationCombo.TabIndex = IntConstants.GetInt(16572);
            this.denominationCombo.SelectedIndexChanged += new EventHandler(this.HandleNoOp);
            this.denominationCombo.EditValueChanged += new EventHandler(this.OnDenominationChanged);
            // 
            // hideConversionCheck
            // 
            this.hideConversionCheck.Location = new Point(IntConstants.GetInt(16576), IntConstants.GetInt(16580));
            this.hideConversionCheck.Name = StringResources.Get(29204);
            this.hideConversionCheck.Properties.Caption = "";
            this.hideConversionCheck.Size = new Size(IntConstants.GetInt(16584), IntConstants.GetInt(16588));
            this.hideConversionCheck.StyleController = this.layoutControl;
            this.hideConversionCheck.TabIndex = IntConstants.GetInt(16592);
            // 
            // address2Edit
            // 
            this.address2Edit.Location = new Point(IntConstants.GetInt(16596), IntConstants.GetInt(16600));
            this.address2Edit.Name = StringResources.Get(29243);
            this.address2Edit.Size = new Size(IntConstants.GetInt(16604), IntConstants.GetInt(16608));
            this.address2Edit.StyleController = this.layoutControl;
            this.address2Edit.TabIndex = IntConstants.GetInt(16612);
            this.address2Edit.EditValueChanged += new EventHandler(this.OnClientAddressChanged);
            // 
            // clientNumber2Edit
            // 
            this.clientNumber2Edit.Location = new Point(IntConstants.GetInt(16616), IntConstants.GetInt(16620));
            this.clientNumber2Edit.Name = StringResources.Get(29280);
            this.clientNumber2Edit.Size = new Size(IntConstants.GetInt(16624), IntConstants.GetInt(16628));
            this.clientNumber2Edit.StyleController = this.layoutControl;
            this.clientNumber2Edit.TabIndex = IntConstants.GetInt(16632);
            this.clientNumber2Edit.EditValueChanged += new EventHandler(this.OnClientNumberChanged);
            // 
            // clientFirmNameEdit
            // 
            this.clientFirmNameEdit.Location = new Point(IntConstants.GetInt(16636), IntConstants.GetInt(16640));
            this.clientFirmNameEdit.Name = StringResources.Get(29315);
            this.clientFirmNameEdit.Size = new Size(IntConstants.GetInt(16644), IntConstants.GetInt(16648));
            this.clientFirmNameEdit.StyleController = this.layoutControl;
            this.clientFirmNameEdit.TabIndex = IntConstants.GetInt(16652);
            this.clientFirmNameEdit.EditValueChanged += new EventHandler(this.OnClientFirmNameChanged);
            // 
            // clientNumberEdit
            // 
            this.clientNumberEdit.Location = new Point(IntConstants.GetInt(16656), IntConstants.GetInt(16660));
            this.clientNumberEdit.Name = StringResources.Get(29354);
            this.clientNumberEdit.Size = new Size(IntConstants.GetInt(16664), IntConstants.GetInt(16668));
            this.clientNumberEdit.StyleController = this.layoutControl;
            this.clientNumberEdit.TabIndex = IntConstants.GetInt(16672);
            this.clientNumberEdit.EditValueChanged += new EventHandler(this.OnClientNumberChanged2);
            // 
            // masterStampPicture
            // 
            this.masterStampPicture.Cursor = Cursors.Default;
            this.masterStampPicture.Location = new Point(IntConstants.GetInt(16676), IntConstants.GetInt(16680));
            this.masterStampPicture.Name = StringResources.Get(29387);
            this.masterStampPicture.Properties.NullText = StringResources.Get(599);
            this.masterStampPicture.Properties.SizeMode = (DevExpress.XtraEditors.Controls.PictureSizeMode)IntConstants.GetInt(16684);
            this.masterStampPicture.Properties.ZoomAccelerationFactor = IntConstants.GetDouble(16688);
            this.masterStampPicture.Size = new Size(IntConstants.GetInt(16696), IntConstants.GetInt(16700));
            this.masterStampPicture.StyleController = this.layoutControl;
            this.masterStampPicture.TabIndex = IntConstants.GetInt(16704);
            this.masterStampPicture.EditValueChanged += new EventHandler(this.OnMasterStampChanged);
            // 
            // clientStampPicture
            // 
            this.clientStampPicture.Cursor = Cursors.Default;
            this.clientStampPicture.Location = new Point(IntConstants.GetInt(16708), IntConstants.GetInt(16712));
            this.clientStampPicture.Name = StringResources.Get(29424);
            this.clientStampPicture.Properties.NullText = StringResources.Get(599);
            this.clientStampPicture.Properties.SizeMode = (DevExpress.XtraEditors.Controls.PictureSizeMode)IntConstants.GetInt(16716);
            this.clientStampPicture.Properties.ZoomAccelerationFactor = IntConstants.GetDouble(16720);
            this.clientStampPicture.Size = new Size(IntConstants.GetInt(16728), IntConstants.GetInt(16732));
            this.clientStampPicture.StyleController = this.layoutControl;
            this.clientStampPicture.TabIndex = IntConstants.GetInt(16736);
            this.clientStampPicture.EditValueChanged += new EventHandler(this.OnClientStampChanged);
            // 
            // cancelButton
            // 
            this.cancelButton.ImageIndex = IntConstants.GetInt(16740);
            this.cancelButton.ImageList = this.imageCollection;
            this.cancelButton.ImageLocation = (ImageLocation)IntConstants.GetInt(16744);
            this.cancelButton.Location = new Point(IntConstants.GetInt(16748), IntConstants.GetInt(16752));
            this.cancelButton.Name = StringResources.Get(29461);
            this.cancelButton.Size = new Size(IntConstants.GetInt(16756), IntConstants.GetInt(16760));
            this.cancelButton.StyleController = this.layoutControl;
            this.cancelButton.TabIndex = IntConstants.GetInt(16764);
            this.cancelButton.ToolTip = StringResources.Get(29498);
            this.cancelButton.Click += new EventHandler(this.BrowsePicture);
            // 
            // imageCollection
            // 
            this.imageCollection.ImageStream = ImageStreamFactory.Create(resources.GetObject(StringResources.Get(5948)));
            this.imageCollection.Images.SetKeyName(IntConstants.GetInt(16768), StringResources.Get(6005));
            this.imageCollection.Images.SetKeyName(IntConstants.GetInt(16772), StringResources.Get(6040));
            this.imageCollection.Images.SetKeyName(IntConstants.GetInt(16776), StringResources.Get(6077));
            this.imageCollection.Images.SetKeyName(IntConstants.GetInt(16780), StringResources.Get(6100));
            this.imageCollection.Images.SetKeyName(IntConstants.GetInt(16784), StringResources.Get(6139));
            this.imageCollection.Images.SetKeyName(IntConstants.GetInt(16788), StringResources.Get(6168));
            this.imageCollection.Images.SetKeyName(IntConstants.GetInt(16792), StringResources.Get(6193));
            this.imageCollection.Images.SetKeyName(IntConstants.GetInt(16796), StringResources.Get(6226));
            this.imageCollection.Images.SetKeyName(IntConstants.GetInt(16800), StringResources.Get(6251));
            this.imageCollection.Images.SetKeyName(IntConstants.GetInt(16804), StringResources.Get(6284));
            this.imageCollection.Images.SetKeyName(IntConstants.GetInt(16808), StringResources.Get(6305));
            this.imageCollection.Images.SetKeyName(IntConstants.GetInt(16812), StringResources.Get(6326));
            this.imageCollection.Images.SetKeyName(IntConstants.GetInt(16816), StringResources.Get(6339));
            this.imageCollection.Images.SetKeyName(IntConstants.GetInt(16820), StringResources.Get(6352));
            this.imageCollection.Images.SetKeyName(IntConstants.GetInt(16824), StringResources.Get(6365));
            this.imageCollection.Images.SetKeyName(IntConstants.GetInt(16828), StringResources.Get(6378));
            this.imageCollection.Images.SetKeyName(IntConstants.GetInt(16832), StringResources.Get(6427));
            this.imageCollection.Images.SetKeyName(IntConstants.GetInt(16836), StringResources.Get(6450));
            this.imageCollection.Images.SetKeyName(IntConstants.GetInt(16840), StringResources.Get(6477));
            this.imageCollection.Images.SetKeyName(IntConstants.GetInt(16844), StringResources.Get(6494));
            this.imageCollection.Images.SetKeyName(IntConstants.GetInt(16848), StringResources.Get(6515));
            this.imageCollection.Images.SetKeyName(IntConstants.GetInt(16852), StringResources.Get(6542));
            this.imageCollection.Images.SetKeyName(IntConstants.GetInt(16856), StringResources.Get(6571));
            // 
            // saveButton
            // 
            this.saveButton.ImageIndex = IntConstants.GetInt(16860);
            this.saveButton.ImageList = this.imageCollection;
            this.saveButton.ImageLocation = (ImageLocation)IntConstants.GetInt(16864);
            this.saveButton.Location = new Point(IntConstants.GetInt(16868), IntConstants.GetInt(16872));
            this.saveButton.Name = StringResources.Get(29513);
            this.saveButton.Size = new Size(IntConstants.GetInt(16876), IntConstants.GetInt(16880));
            this.saveButton.StyleController = this.layoutControl;
            this.saveButton.TabIndex = IntConstants.GetInt(16884);
            this.saveButton.ToolTip = StringResources.Get(29554);
            this.saveButton.Click += new EventHandler(this.ShowDefaultPicture);
            // 
            // addrBunjiEdit
            // 
            this.addrBunjiEdit.Location = new Point(IntConstants.GetInt(16888), IntConstants.GetInt(16892));
            this.addrBunjiEdit.Name = StringResources.Get(4727);
            this.addrBunjiEdit.Size = new Size(IntConstants.GetInt(16896), IntConstants.GetInt(16900));
            this.addrBunjiEdit.StyleController = this.layoutControl;
            this.addrBunjiEdit.TabIndex = IntConstants.GetInt(16904);
            this.addrBunjiEdit.EditValueChanged += new EventHandler(this.OnAddrBunjiChanged);
            // 
            // browseStampButton
            // 
            this.browseStampButton.ImageIndex = IntConstants.GetInt(16908);
            this.browseStampButton.ImageList = this.imageCollection;
            this.browseStampButton.ImageLocation = (ImageLocation)IntConstants.GetInt(16912);
            this.browseStampButton.Location = new Point(IntConstants.GetInt(16916), IntConstants.GetInt(16920));
            this.browseStampButton.Name = StringResources.Get(29569);
            this.browseStampButton.Size = new Size(IntConstants.GetInt(16924), IntConstants.GetInt(16928));
            this.browseStampButton.StyleController = this.layoutControl;
            this.browseStampButton.TabIndex = IntConstants.GetInt(16932);
            this.browseStampButton.ToolTip = StringResources.Get(29554);
            this.browseStampButton.Click += new EventHandler(this.OnClearStampClick);
            // 
            // clearStampButton
            // 
            this.clearStampButton.ImageIndex = IntConstants.GetInt(16936);
            this.clearStampButton.ImageList = this.imageCollection;
            this.clearStampButton.ImageLocation = (ImageLocation)IntConstants.GetInt(16940);
            this.clearStampButton.Location = new Point(IntConstants.GetInt(16944), IntConstants.GetInt(16948));
            this.clearStampButton.Name = StringResources.Get(29610);
            this.clearStampButton.Size = new Size(IntConstants.GetInt(16952), IntConstants.GetInt(16956));
            this.clearStampButton.StyleController = this.layoutControl;
            this.clearStampButton.TabIndex = IntConstants.GetInt(16960);
            this.clearStampButton.ToolTip = StringResources.Get(29498);
            this.clearStampButton.Click += new EventHandler(this.OnBrowseStampClick);
            // 
            // addrDongEdit
            // 
            this.addrDongEdit.Location = new Point(IntConstants.GetInt(16964), IntConstants.GetInt(16968));
            this.addrDongEdit.Name = StringResources.Get(4766);
            this.addrDongEdit.Size = new Size(IntConstants.GetInt(16972), IntConstants.GetInt(16976));
            this.addrDongEdit.StyleController = this.layoutControl;
            this.addrDongEdit.TabIndex = IntConstants.GetInt(16980);
            this.addrDongEdit.EditValueChanged += new EventHandler(this.OnAddrDongChanged);
            // 
            // addrZipEdit
            // 
            this.addrZipEdit.Location = new Point(IntConstants.GetInt(16984), IntConstants.GetInt(16988));
            this.addrZipEdit.Name = StringResources.Get(4803);
            this.addrZipEdit.Size = new Size(IntConstants.GetInt(16992), IntConstants.GetInt(16996));
            this.addrZipEdit.StyleController = this.layoutControl;
            this.addrZipEdit.TabIndex = IntConstants.GetInt(17000);
            this.addrZipEdit.EditValueChanged += new EventHandler(this.OnAddrZipChanged);
            this.addrZipEdit.KeyDown += new KeyEventHandler(this.OnDenominationKeyDown);
            // 
            // masterNameEdit
            // 
            this.masterNameEdit.Location = new Point(IntConstants.GetInt(17004), IntConstants.GetInt(17008));
            this.masterNameEdit.Name = StringResources.Get(4838);
            this.masterNameEdit.Size = new Size(IntConstants.GetInt(17012), IntConstants.GetInt(17016));
            this.masterNameEdit.StyleController = this.layoutControl;
            this.masterNameEdit.TabIndex = IntConstants.GetInt(17020);
            this.masterNameEdit.EditValueChanged += new EventHandler(this.OnMasterNameChanged);
            // 
            // firmNameEdit
            // 
            this.firmNameEdit.Location = new Point(IntConstants.GetInt(17024), IntConstants.GetInt(17028));
            this.firmNameEdit.Name = StringResources.Get(4867);
            this.firmNameEdit.Size = new Size(IntConstants.GetInt(17032), IntConstants.GetInt(17036));
            this.firmNameEdit.StyleController = this.layoutControl;
            this.firmNameEdit.TabIndex = IntConstants.GetInt(17040);
            this.firmNameEdit.EditValueChanged += new EventHandler(this.OnFirmNameChanged);
            // 
            // associationEdit
            // 
            this.associationEdit.Location = new Point(IntConstants.GetInt(17044), IntConstants.GetInt(17048));
            this.associationEdit.Name = StringResources.Get(4904);
            this.associationEdit.Size = new Size(IntConstants.GetInt(17052), IntConstants.GetInt(17056));
            this.associationEdit.StyleController = this.layoutControl;
            this.associationEdit.TabIndex = IntConstants.GetInt(17060);
            this.associationEdit.EditValueChanged += new EventHandler(this.OnAssociationChanged);
            // 
            // clientNameEdit
            // 
            this.clientNameEdit.ImeMode = (ImeMode)IntConstants.GetInt(17064);
            this.clientNameEdit.Location = new Point(IntConstants.GetInt(17068), IntConstants.GetInt(17072));
            this.clientNameEdit.Name = StringResources.Get(4952);
            this.clientNameEdit.Properties.MaxLength = IntConstants.GetInt(17076);
            this.clientNameEdit.Properties.ReadOnly = IntConstants.GetInt(17080) != 0;
            this.clientNameEdit.Size = new Size(IntConstants.GetInt(17084), IntConstants.GetInt(17088));
            this.clientNameEdit.StyleController = this.layoutControl;
            this.clientNameEdit.TabIndex = IntConstants.GetInt(17092);
            this.clientNameEdit.EditValueChanged += new EventHandler(this.HandleUnusedEvent);
            this.clientNameEdit.KeyDown += new KeyEventHandler(this.HandleKeyDown);
            // 
            // rootGroup
            // 
            this.rootGroup.CustomizationFormText = StringResources.Get(4981);
            this.rootGroup.EnableIndentsWithoutBorders = (DevExpress.Utils.DefaultBoolean)IntConstants.GetInt(17096);
            this.rootGroup.GroupBordersVisible = IntConstants.GetInt(17100) != 0;
            BaseLayoutItem[] rootItems = LayoutItemArrays.CreateArray(IntConstants.GetInt(17104));
            rootItems[IntConstants.GetInt(17108)] = this.spacerItemOne;
            rootItems[IntConstants.GetInt(17112)] = this.spacerItemTwo;
            rootItems[IntConstants.GetInt(17116)] = this.spacerItemThree;
            rootItems[IntConstants.GetInt(17120)] = this.addrDongItem;
            rootItems[IntConstants.GetInt(17124)] = this.denominationItem;
            rootItems[IntConstants.GetInt(17128)] = this.spacerItemFour;
            rootItems[IntConstants.GetInt(17132)] = this.addrBunjiItem;
            rootItems[IntConstants.GetInt(17136)] = this.hideConversionItem;
            rootItems[IntConstants.GetInt(17140)] = this.spacerItemFive;
            rootItems[IntConstants.GetInt(17144)] = this.spacerItemSix;
            rootItems[IntConstants.GetInt(17148)] = this.spacerItemSeven;
            rootItems[IntConstants.GetInt(17152)] = this.masterStampItem;
            rootItems[IntConstants.GetInt(17156)] = this.clientStampItem;
            rootItems[IntConstants.GetInt(17160)] = this.firmGroup;
            rootItems[IntConstants.GetInt(17164)] = this.stampGroup;
            this.rootGroup.Items.AddRange(rootItems);
            this.rootGroup.Location = new Point(IntConstants.GetInt(17168), IntConstants.GetInt(17172));
            this.rootGroup.Name = StringResources.Get(4981);
            this.rootGroup.Size = new Size(IntConstants.GetInt(17176), IntConstants.GetInt(17180));
            this.rootGroup.TextVisible = IntConstants.GetInt(17184) != 0;
            // 
            // spacerItemOne
            // 
            this.spacerItemOne.AllowHotTrack = IntConstants.GetInt(17188) != 0;
            this.spacerItemOne.CustomizationFormText = StringResources.Get(22960);
            this.spacerItemOne.Location = new Point(IntConstants.GetInt(17192), IntConstants.GetInt(17196));
            this.spacerItemOne.Name = StringResources.Get(22960);
            this.spacerItemOne.Size = new Size(IntConstants.GetInt(17200), IntConstants.GetInt(17204));
            this.spacerItemOne.TextSize = new Size(IntConstants.GetInt(17208), IntConstants.GetInt(17212));
            // 
            // spacerItemTwo
            // 
            this.spacerItemTwo.AllowHotTrack = IntConstants.GetInt(17216) != 0;
            this.spacerItemTwo.CustomizationFormText = StringResources.Get(29647);
            this.spacerItemTwo.Location = new Point(IntConstants.GetInt(17220), IntConstants.GetInt(17224));
            this.spacerItemTwo.Name = StringResources.Get(29647);
            this.spacerItemTwo.Size = new Size(IntConstants.GetInt(17228), IntConstants.GetInt(17232));
            this.spacerItemTwo.TextSize = new Size(IntConstants.GetInt(17236), IntConstants.GetInt(17240));
            // 
            // spacerItemThree
            // 
            this.spacerItemThree.AllowHotTrack = IntConstants.GetInt(17244) != 0;
            this.spacerItemThree.CustomizationFormText = StringResources.Get(29678);
            this.spacerItemThree.Location = new Point(IntConstants.GetInt(17248), IntConstants.GetInt(17252));
            this.spacerItemThree.Name = StringResources.Get(29678);
            this.spacerItemThree.Size = new Size(IntConstants.GetInt(17256), IntConstants.GetInt(17260));
            this.spacerItemThree.TextSize = new Size(IntConstants.GetInt(17264), IntConstants.GetInt(17268));
            // 
            // addrDongItem
            // 
            this.addrDongItem.Control = this.clearStampButton;
            this.addrDongItem.CustomizationFormText = StringResources.Get(5850);
            this.addrDongItem.Location = new Point(IntConstants.GetInt(17272), IntConstants.GetInt(17276));
            this.addrDongItem.Name = StringResources.Get(5850);
            this.addrDongItem.Size = new Size(IntConstants.GetInt(17280), IntConstants.GetInt(17284));
            this.addrDongItem.TextSize = new Size(IntConstants.GetInt(17288), IntConstants.GetInt(17292));
            this.addrDongItem.TextVisible = IntConstants.GetInt(17296) != 0;
            // 
            // denominationItem
            // 
            this.denominationItem.Control = this.cancelButton;
            this.denominationItem.CustomizationFormText = StringResources.Get(22921);
            this.denominationItem.Location = new Point(IntConstants.GetInt(17300), IntConstants.GetInt(17304));
            this.denominationItem.Name = StringResources.Get(22921);
            this.denominationItem.Size = new Size(IntConstants.GetInt(17308), IntConstants.GetInt(17312));
            this.denominationItem.TextSize = new Size(IntConstants.GetInt(17316), IntConstants.GetInt(17320));
            this.denominationItem.TextVisible = IntConstants.GetInt(17324) != 0;
            // 
            // spacerItemFour
            // 
            this.spacerItemFour.AllowHotTrack = IntConstants.GetInt(17328) != 0;
            this.spacerItemFour.CustomizationFormText = StringResources.Get(29709);
            this.spacerItemFour.Location = new Point(IntConstants.GetInt(17332), IntConstants.GetInt(17336));
            this.spacerItemFour.Name = StringResources.Get(29709);
            this.spacerItemFour.Size = new Size(IntConstants.GetInt(17340), IntConstants.GetInt(17344));
            this.spacerItemFour.TextSize = new Size(IntConstants.GetInt(17348), IntConstants.GetInt(17352));
            // 
            // addrBunjiItem
            // 
            this.addrBunjiItem.Control = this.browseStampButton;
            this.addrBunjiItem.CustomizationFormText = StringResources.Get(22991);
            this.addrBunjiItem.Location = new Point(IntConstants.GetInt(17356), IntConstants.GetInt(17360));
            this.addrBunjiItem.Name = StringResources.Get(22991);
            this.addrBunjiItem.Size = new Size(IntConstants.GetInt(17364), IntConstants.GetInt(17368));
            this.addrBunjiItem.TextSize = new Size(IntConstants.GetInt(17372), IntConstants.GetInt(17376));
            this.addrBunjiItem.TextVisible = IntConstants.GetInt(17380) != 0;
            // 
            // hideConversionItem
            // 
            this.hideConversionItem.Control = this.saveButton;
            this.hideConversionItem.CustomizationFormText = StringResources.Get(29740);
            this.hideConversionItem.Location = new Point(IntConstants.GetInt(17384), IntConstants.GetInt(17388));
            this.hideConversionItem.Name = StringResources.Get(29740);
            this.hideConversionItem.Size = new Size(IntConstants.GetInt(17392), IntConstants.GetInt(17396));
            this.hideConversionItem.TextSize = new Size(IntConstants.GetInt(17400), IntConstants.GetInt(17404));
            this.hideConversionItem.TextVisible = IntConstants.GetInt(17408) != 0;
            // 
            // spacerItemFive
            // 
            this.spacerItemFive.AllowHotTrack = IntConstants.GetInt(17412) != 0;
            this.spacerItemFive.CustomizationFormText = StringResources.Get(29779);
            this.spacerItemFive.Location = new Point(IntConstants.GetInt(17416), IntConstants.GetInt(17420));
            this.spacerItemFive.Name = StringResources.Get(29779);
            this.spacerItemFive.Size = new Size(IntConstants.GetInt(17424), IntConstants.GetInt(17428));
            this.spacerItemFive.TextSize = new Size(IntConstants.GetInt(17432), IntConstants.GetInt(17436));
            // 
            // spacerItemSix
            // 
            this.spacerItemSix.AllowHotTrack = IntConstants.GetInt(17440) != 0;
            this.spacerItemSix.CustomizationFormText = StringResources.Get(29810);
            this.spacerItemSix.Location = new Point(IntConstants.GetInt(17444), IntConstants.GetInt(17448));
            this.spacerItemSix.Name = StringResources.Get(29810);
            this.spacerItemSix.Size = new Size(IntConstants.GetInt(17452), IntConstants.GetInt(17456));
            this.spacerItemSix.TextSize = new Size(IntConstants.GetInt(17460), IntConstants.GetInt(17464));
            // 
            // spacerItemSeven
            // 
            this.spacerItemSeven.AllowHotTrack = IntConstants.GetInt(17468) != 0;
            this.spacerItemSeven.CustomizationFormText = StringResources.Get(29841);
            this.spacerItemSeven.Location = new Point(IntConstants.GetInt(17472), IntConstants.GetInt(17476));
            this.spacerItemSeven.Name = StringResources.Get(29841);
            this.spacerItemSeven.Size = new Size(IntConstants.GetInt(17480), IntConstants.GetInt(17484));
            this.spacerItemSeven.TextSize = new Size(IntConstants.GetInt(17488), IntConstants.GetInt(17492));
            // 
            // masterStampItem
            // 
            this.masterStampItem.Control = this.clientStampPicture;
            this.masterStampItem.CustomizationFormText = StringResources.Get(29872);
            this.masterStampItem.Location = new Point(IntConstants.GetInt(17496), IntConstants.GetInt(17500));
            this.masterStampItem.Name = StringResources.Get(22843);
            this.masterStampItem.Size = new Size(IntConstants.GetInt(17504), IntConstants.GetInt(17508));
            this.masterStampItem.Text = StringResources.Get(29872);
            this.masterStampItem.TextSize = new Size(IntConstants.GetInt(17512), IntConstants.GetInt(17516));
            // 
            // clientStampItem
            // 
            this.clientStampItem.Control = this.masterStampPicture;
            this.clientStampItem.CustomizationFormText = StringResources.Get(29881);
            this.clientStampItem.Location = new Point(IntConstants.GetInt(17520), IntConstants.GetInt(17524));
            this.clientStampItem.Name = StringResources.Get(22882);
            this.clientStampItem.Size = new Size(IntConstants.GetInt(17528), IntConstants.GetInt(17532));
            this.clientStampItem.Text = StringResources.Get(29881);
            this.clientStampItem.TextSize = new Size(IntConstants.GetInt(17536), IntConstants.GetInt(17540));
            // 
            // firmGroup
            // 
            this.firmGroup.CustomizationFormText = StringResources.Get(29894);
            BaseLayoutItem[] firmItems = LayoutItemArrays.CreateArray(IntConstants.GetInt(17544));
            firmItems[IntConstants.GetInt(17548)] = this.masterNameItem;
            firmItems[IntConstants.GetInt(17552)] = this.clientNumberTwoItem;
            firmItems[IntConstants.GetInt(17556)] = this.associationItem;
            firmItems[IntConstants.GetInt(17560)] = this.stampButtonsItem;
            firmItems[IntConstants.GetInt(17564)] = this.addrZipItem;
            firmItems[IntConstants.GetInt(17568)] = this.clientNumberItem;
            firmItems[IntConstants.GetInt(17572)] = this.firmNameItem;
            firmItems[IntConstants.GetInt(17576)] = this.clientNameItem;
            firmItems[IntConstants.GetInt(17580)] = this.hideConversionCheckItem;
            firmItems[IntConstants.GetInt(17584)] = this.denominationComboItem;
            firmItems[IntConstants.GetInt(17588)] = this.clearStampItem;
            firmItems[IntConstants.GetInt(17592)] = this.spacerItemEight;
            this.firmGroup.Items.AddRange(firmItems);
            this.firmGroup.Location = new Point(IntConstants.GetInt(17596), IntConstants.GetInt(17600));
            this.firmGroup.Name = StringResources.Get(29923);
            this.firmGroup.Size = new Size(IntConstants.GetInt(17604), IntConstants.GetInt(17608));
            this.firmGroup.Text = StringResources.Get(29894);
            // 
            // masterNameItem
            // 
            this.masterNameItem.Control = this.associationEdit;
            this.masterNameItem.CustomizationFormText = StringResources.Get(5713);
            this.masterNameItem.Location = new Point(IntConstants.GetInt(17612), IntConstants.GetInt(17616));
            this.masterNameItem.Name = StringResources.Get(5720);
            this.masterNameItem.Size = new Size(IntConstants.GetInt(17620), IntConstants.GetInt(17624));
            this.masterNameItem.Text = StringResources.Get(5713);
            this.masterNameItem.TextSize = new Size(IntConstants.GetInt(17628), IntConstants.GetInt(17632));
            // 
            // clientNumberTwoItem
            // 
            this.clientNumberTwoItem.Control = this.clientNumberEdit;
            this.clientNumberTwoItem.CustomizationFormText = StringResources.Get(29962);
            this.clientNumberTwoItem.Location = new Point(IntConstants.GetInt(17636), IntConstants.GetInt(17640));
            this.clientNumberTwoItem.Name = StringResources.Get(5317);
            this.clientNumberTwoItem.Size = new Size(IntConstants.GetInt(17644), IntConstants.GetInt(17648));
            this.clientNumberTwoItem.Text = StringResources.Get(29962);
            this.clientNumberTwoItem.TextAlignMode = (TextAlignModeItem)IntConstants.GetInt(17652);
            this.clientNumberTwoItem.TextSize = new Size(IntConstants.GetInt(17656), IntConstants.GetInt(17660));
            this.clientNumberTwoItem.TextToControlDistance = IntConstants.GetInt(17664);
            // 
            // associationItem
            // 
            this.associationItem.Control = this.masterNameEdit;
            this.associationItem.CustomizationFormText = StringResources.Get(5623);
            this.associationItem.Location = new Point(IntConstants.GetInt(17668), IntConstants.GetInt(17672));
            this.associationItem.Name = StringResources.Get(5632);
            this.associationItem.Size = new Size(IntConstants.GetInt(17676), IntConstants.GetInt(17680));
            this.associationItem.Text = StringResources.Get(5623);
            this.associationItem.TextAlignMode = (TextAlignModeItem)IntConstants.GetInt(17684);
            this.associationItem.TextSize = new Size(IntConstants.GetInt(17688), IntConstants.GetInt(17692));
            this.associationItem.TextToControlDistance = IntConstants.GetInt(17696);
            // 
            // stampButtonsItem
            // 
            this.stampButtonsItem.Control = this.addrBunjiEdit;
            this.stampButtonsItem.CustomizationFormText = StringResources.Get(5584);
            this.stampButtonsItem.Location = new Point(IntConstants.GetInt(17700), IntConstants.GetInt(17704));
            this.stampButtonsItem.Name = StringResources.Get(5584);
            this.stampButtonsItem.Size = new Size(IntConstants.GetInt(17708), IntConstants.GetInt(17712));
            this.stampButtonsItem.TextSize = new Size(IntConstants.GetInt(17716), IntConstants.GetInt(17720));
            this.stampButtonsItem.TextVisible = IntConstants.GetInt(17724) != 0;
            // 
            // addrZipItem
            // 
            this.addrZipItem.Control = this.addrDongEdit;
            this.addrZipItem.CustomizationFormText = StringResources.Get(5494);
            this.addrZipItem.Location = new Point(IntConstants.GetInt(17728), IntConstants.GetInt(17732));
            this.addrZipItem.Name = StringResources.Get(5494);
            this.addrZipItem.Size = new Size(IntConstants.GetInt(17736), IntConstants.GetInt(17740));
            this.addrZipItem.Text = StringResources.Get(5533);
            this.addrZipItem.TextSize = new Size(IntConstants.GetInt(17744), IntConstants.GetInt(17748));
            // 
            // clientNumberItem
            // 
            this.clientNumberItem.Control = this.addrZipEdit;
            this.clientNumberItem.CustomizationFormText = StringResources.Get(5538);
            this.clientNumberItem.Location = new Point(IntConstants.GetInt(17752), IntConstants.GetInt(17756));
            this.clientNumberItem.Name = StringResources.Get(5547);
            this.clientNumberItem.Size = new Size(IntConstants.GetInt(17760), IntConstants.GetInt(17764));
            this.clientNumberItem.Text = StringResources.Get(5538);
            this.clientNumberItem.TextSize = new Size(IntConstants.GetInt(17768), IntConstants.GetInt(17772));
            // 
            // firmNameItem
            // 
            this.firmNameItem.Control = this.firmNameEdit;
            this.firmNameItem.CustomizationFormText = StringResources.Get(5669);
            this.firmNameItem.Location = new Point(IntConstants.GetInt(17776), IntConstants.GetInt(17780));
            this.firmNameItem.Name = StringResources.Get(5676);
            this.firmNameItem.Size = new Size(IntConstants.GetInt(17784), IntConstants.GetInt(17788));
            this.firmNameItem.Text = StringResources.Get(5669);
            this.firmNameItem.TextSize = new Size(IntConstants.GetInt(17792), IntConstants.GetInt(17796));
            // 
            // clientNameItem
            // 
            this.clientNameItem.Control = this.clientNameEdit;
            this.clientNameItem.CustomizationFormText = StringResources.Get(5757);
            this.clientNameItem.Location = new Point(IntConstants.GetInt(17800), IntConstants.GetInt(17804));
            this.clientNameItem.Name = StringResources.Get(5768);
            this.clientNameItem.Size = new Size(IntConstants.GetInt(17808), IntConstants.GetInt(17812));
            this.clientNameItem.Text = StringResources.Get(5757);
            this.clientNameItem.TextSize = new Size(IntConstants.GetInt(17816), IntConstants.GetInt(17820));
            // 
            // hideConversionCheckItem
            // 
            this.hideConversionCheckItem.Control = this.hideConversionCheck;
            this.hideConversionCheckItem.Location = new Point(IntConstants.GetInt(17824), IntConstants.GetInt(17828));
            this.hideConversionCheckItem.Name = StringResources.Get(26396);
            this.hideConversionCheckItem.Size = new Size(IntConstants.GetInt(17832), IntConstants.GetInt(17836));
            this.hideConversionCheckItem.Text = StringResources.Get(29971);
            this.hideConversionCheckItem.TextSize = new Size(IntConstants.GetInt(17840), IntConstants.GetInt(17844));
            // 
            // denominationComboItem
            // 
            this.denominationComboItem.Control = this.denominationCombo;
            this.denominationComboItem.Location = new Point(IntConstants.GetInt(17848), IntConstants.GetInt(17852));
            this.denominationComboItem.Name = StringResources.Get(5092);
            this.denominationComboItem.Size = new Size(IntConstants.GetInt(17856), IntConstants.GetInt(17860));
            this.denominationComboItem.Text = StringResources.Get(27241);
            this.denominationComboItem.TextSize = new Size(IntConstants.GetInt(17864), IntConstants.GetInt(17868));
            // 
            // stampGroup
            // 
            this.stampGroup.CustomizationFormText = StringResources.Get(29988);
            BaseLayoutItem[] stampItems = LayoutItemArrays.CreateArray(IntConstants.GetInt(17872));
            stampItems[IntConstants.GetInt(17876)] = this.firmNameTwoItem;
            stampItems[IntConstants.GetInt(17880)] = this.address2Item;
            stampItems[IntConstants.GetInt(17884)] = this.clientNumberTwoRowItem;
            this.stampGroup.Items.AddRange(stampItems);
            this.stampGroup.Location = new Point(IntConstants.GetInt(17888), IntConstants.GetInt(17892));
            this.stampGroup.Name = StringResources.Get(5446);
            this.stampGroup.Size = new Size(IntConstants.GetInt(17896), IntConstants.GetInt(17900));
            this.stampGroup.Text = StringResources.Get(29988);
            // 
            // firmNameTwoItem
            // 
            this.firmNameTwoItem.Control = this.clientFirmNameEdit;
            this.firmNameTwoItem.CustomizationFormText = StringResources.Get(30015);
            this.firmNameTwoItem.Location = new Point(IntConstants.GetInt(17904), IntConstants.GetInt(17908));
            this.firmNameTwoItem.Name = StringResources.Get(5273);
            this.firmNameTwoItem.Size = new Size(IntConstants.GetInt(17912), IntConstants.GetInt(17916));
            this.firmNameTwoItem.Text = StringResources.Get(30015);
            this.firmNameTwoItem.TextSize = new Size(IntConstants.GetInt(17920), IntConstants.GetInt(17924));
            // 
            // address2Item
            // 
            this.address2Item.Control = this.clientNumber2Edit;
            this.address2Item.CustomizationFormText = StringResources.Get(30022);
            this.address2Item.Location = new Point(IntConstants.GetInt(17928), IntConstants.GetInt(17932));
            this.address2Item.Name = StringResources.Get(6718);
            this.address2Item.Size = new Size(IntConstants.GetInt(17936), IntConstants.GetInt(17940));
            this.address2Item.Text = StringResources.Get(30022);
            this.address2Item.TextSize = new Size(IntConstants.GetInt(17944), IntConstants.GetInt(17948));
            // 
            // clientNumberTwoRowItem
            // 
            this.clientNumberTwoRowItem.Control = this.address2Edit;
            this.clientNumberTwoRowItem.CustomizationFormText = StringResources.Get(30033);
            this.clientNumberTwoRowItem.Location = new Point(IntConstants.GetInt(17952), IntConstants.GetInt(17956));
            this.clientNumberTwoRowItem.Name = StringResources.Get(5359);
            this.clientNumberTwoRowItem.Size = new Size(IntConstants.GetInt(17960), IntConstants.GetInt(17964));
            this.clientNumberTwoRowItem.Text = StringResources.Get(30033);
            this.clientNumberTwoRowItem.TextSize = new Size(IntConstants.GetInt(17968), IntConstants.GetInt(17972));
            // 
            // imageDialog
            // 
            this.imageDialog.FileName = StringResources.Get(6598);
            this.imageDialog.Filter = StringResources.Get(6629);
            // 
            // selectDenominationButton
            // 
            this.selectDenominationButton.Location = new Point(IntConstants.GetInt(17976), IntConstants.GetInt(17980));
            this.selectDenominationButton.Name = StringResources.Get(866);
            this.selectDenominationButton.Size = new Size(IntConstants.GetInt(17984), IntConstants.GetInt(17988));
            this.selectDenominationButton.StyleController = this.layoutControl;
            this.selectDenominationButton.TabIndex = IntConstants.GetInt(17992);
            this.selectDenominationButton.Text = StringResources.Get(895);
            this.selectDenominationButton.Click += new EventHandler(this.OnDenominationSelected);
            // 
            // clearStampItem
            // 
            this.clearStampItem.Control = this.selectDenominationButton;
            this.clearStampItem.Location = new Point(IntConstants.GetInt(17996), IntConstants.GetInt(18000));
            this.clearStampItem.Name = StringResources.Get(5227);
            this.clearStampItem.Size = new Size(IntConstants.GetInt(18004), IntConstants.GetInt(18008));
            this.clearStampItem.TextSize = new Size(IntConstants.GetInt(18012), IntConstants.GetInt(18016));
            this.clearStampItem.TextVisible = IntConstants.GetInt(18020) != 0;
            // 
            // spacerItemEight
            // 
            this.spacerItemEight.AllowHotTrack = IntConstants.GetInt(18024) != 0;
            this.spacerItemEight.Location = new Point(IntConstants.GetInt(18028), IntConstants.GetInt(18032));
            this.spacerItemEight.Name = StringResources.Get(5917);
            this.spacerItemEight.Size = new Size(IntConstants.GetInt(18036), IntConstants.GetInt(18040));
            this.spacerItemEight.TextSize = new Size(IntConstants.GetInt(18044), IntConstants.GetInt(18048));
            // 
            // ClientInfoControl
            // 
            this.AutoScaleDimensions = new SizeF(IntConstants.GetFloat(18052), IntConstants.GetFloat(18056));
            this.AutoScaleMode = (AutoScaleMode)IntConstants.GetInt(18060);
            this.Controls.Add(this.layoutControl);
            this.ImeMode = (ImeMode)IntConstants.GetInt(18064);
            this.Name = StringResources.Get(30040);
            this.Size = new Size(IntConstants.GetInt(18068), IntConstants.GetInt(18072));
            ((ISupportInitialize)this.layoutControl).EndInit();
            this.layoutControl.ResumeLayout(IntConstants.GetInt(18076) != 0);
            ((ISupportInitialize)this.denominationCombo.Properties).EndInit();
            ((ISupportInitialize)this.hideConversionCheck.Properties).EndInit();
            ((ISupportInitialize)this.address2Edit.Properties).EndInit();
            ((ISupportInitialize)this.clientNumber2Edit.Properties).EndInit();
            ((ISupportInitialize)this.clientFirmNameEdit.Properties).EndInit();
            ((ISupportInitialize)this.clientNumberEdit.Properties).EndInit();
            ((ISupportInitialize)this.masterStampPicture.Properties).EndInit();
            ((ISupportInitialize)this.clientStampPicture.Properties).EndInit();
            ((ISupportInitialize)this.imageCollection).EndInit();
            ((ISupportInitialize)this.addrBunjiEdit.Properties).EndInit();
            ((ISupportInitialize)this.addrDongEdit.Properties).EndInit();
            ((ISupportInitialize)this.addrZipEdit.Properties).EndInit();
            ((ISupportInitialize)this.masterNameEdit.Properties).EndInit();
            ((ISupportInitialize)this.firmNameEdit.Properties).EndInit();
            ((ISupportInitialize)this.associationEdit.Properties).EndInit();
            ((ISupportInitialize)this.clientNameEdit.Properties).EndInit();
            ((ISupportInitialize)this.rootGroup).EndInit();
            ((ISupportInitialize)this.spacerItemOne).EndInit();
            ((ISupportInitialize)this.spacerItemTwo).EndInit();
            ((ISupportInitialize)this.spacerItemThree).EndInit();
            ((ISupportInitialize)this.addrDongItem).EndInit();
            ((ISupportInitialize)this.denominationItem).EndInit();
            ((ISupportInitialize)this.spacerItemFour).EndInit();
            ((ISupportInitialize)this.addrBunjiItem).EndInit();
            ((ISupportInitialize)this.hideConversionItem).EndInit();
            ((ISupportInitialize)this.spacerItemFive).EndInit();
            ((ISupportInitialize)this.spacerItemSix).EndInit();
            ((ISupportInitialize)this.spacerItemSeven).EndInit();
            ((ISupportInitialize)this.masterStampItem).EndInit();
            ((ISupportInitialize)this.clientStampItem).EndInit();
            ((ISupportInitialize)this.firmGroup).EndInit();
            ((ISupportInitialize)this.masterNameItem).EndInit();
            ((ISupportInitialize)this.clientNumberTwoItem).EndInit();
            ((ISupportInitialize)this.associationItem).EndInit();
            ((ISupportInitialize)this.stampButtonsItem).EndInit();
            ((ISupportInitialize)this.addrZipItem).EndInit();
            ((ISupportInitialize)this.clientNumberItem).EndInit();
            ((ISupportInitialize)this.firmNameItem).EndInit();
            ((ISupportInitialize)this.clientNameItem).EndInit();
            ((ISupportInitialize)this.hideConversionCheckItem).EndInit();
            ((ISupportInitialize)this.denominationComboItem).EndInit();
            ((ISupportInitialize)this.stampGroup).EndInit();
            ((ISupportInitialize)this.firmNameTwoItem).EndInit();
            ((ISupportInitialize)this.address2Item).EndInit();
            ((ISupportInitialize)this.clientNumberTwoRowItem).EndInit();
            ((ISupportInitialize)this.clearStampItem).EndInit();
            ((ISupportInitialize)this.spacerItemEight).EndInit();
            this.ResumeLayout(IntConstants.GetInt(18080) != 0);
        }
    }
}
