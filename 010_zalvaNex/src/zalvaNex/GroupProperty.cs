/*
 * A modal dialog edits one group record. Assigning GroupDoc loads the record, shows its type and
 * copies six flags into check boxes, and LoadData then fills the name and comment boxes. OK or
 * Enter writes every edited value back and calls Update. The Load handler runs when the form is
 * shown and decides whether the permissions tab is visible and enabled. Any exception in these
 * steps is shown in full in a message box rather than thrown.
 */
#region

using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using zalvaNex.Common.Biz;
using zalvaNex.Member.Biz;
using DevExpress.Utils;

#endregion

namespace zalvaNex
{
  public class GroupProperty : XtraForm
  {
    private SimpleButton btnOk;
    private TextEdit txtName;
    private MemoEdit txtComment;
    private LabelControl lblName;
    private LabelControl lblComment;
    private LabelControl lblTypeCaption;
    private LabelControl lblType;
    private XtraTabControl tabControl;
    private XtraTabPage tabGeneral;
    private XtraTabPage tabPermissions;
    private LabelControl lblPermissionInfo;
    private CheckEdit chkGroup;
    private CheckEdit chkChildren;
    private CheckEdit chkSpouse;
    private CheckEdit chkHolder;
    private CheckEdit chkShow;
    private CheckEdit chkAddress;

    /// <summary>
    /// Replaced by the GroupDoc setter; the form reads from and writes back to whichever record
    /// this holds.
    /// </summary>
    private GroupDoc _m_Doc = new GroupDoc();
    private IContainer components = ConstantTable.ContainerHolder.DefaultContainer;

    #region Functions

    public GroupProperty()
    {
      InitializeComponent();
    }


    #endregion


    #region Fields

    public GroupDoc GroupDoc
    {
      get { return _m_Doc; }
      // Needs InitializeComponent to have run, since it writes to labels, the tab and the check
      // boxes. Type picks the label: "c1" gives Country, a match with the stored string gives
      // Group, and anything else gives Department.
      set
      {
        try
        {
          _m_Doc = value;
          var r = _m_Doc.FindByID();

          if (_m_Doc.Type.Equals("c1"))
          {
            lblType.Text = "Country";
          }

          else if (_m_Doc.Type.Equals(ConstantTable.EmbeddedStringTable.GetString(5430)))
          {
            lblType.Text = "Group";
          }
          else
          {
            lblType.Text = "Department";
          }

          // If the form is shown after this, GroupProperty_Load sets PageEnabled again and its
          // value wins.
          tabPermissions.PageEnabled = (_m_Doc.ParentID == ConstantTable.EmbeddedData.ReadInt32(1448));


          //교적공개여부
          chkShow.Checked = _m_Doc.AlimiShow;
          //가정지도자 교적 확인여부
          chkHolder.Checked = _m_Doc.AlimiFamilyHolder;
          //배우자 교적 확인여부
          chkSpouse.Checked = _m_Doc.AlimiSpouse;
          //자녀 교적 확인여부
          chkChildren.Checked = _m_Doc.AlimiChildren;
          //그룹 교적 확인여부
          chkGroup.Checked = _m_Doc.AlimiGroups;
          //주소 확인여부
          chkAddress.Checked = _m_Doc.AlimiAddress;


        }
        catch (Exception ex)
        {
          XtraMessageBox.Show(ex.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
      }
    }

    /// <summary>
    /// Reads from _m_Doc, so call it after assigning GroupDoc; caption becomes the window title.
    /// </summary>
    public void LoadData(string caption)
    {
      try
      {
        Text = caption;
        txtName.Text = _m_Doc.Name;
        txtComment.Text = _m_Doc.Comment;
        txtName.Focus();
        txtName.SelectAll();
      }
      catch (Exception ex)
      {
        XtraMessageBox.Show(ex.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    #endregion


    #region Events

    /// <summary>
    /// DialogResult is set last, so if Update throws, the dialog stays open with the error shown
    /// and the edits are kept in the controls.
    /// </summary>
    private void btnOk_Click(object sender, EventArgs e)
    {
      try
      {
        _m_Doc.Name = txtName.Text;
        _m_Doc.Comment = txtComment.Text;
        _m_Doc.AlimiShow = chkShow.Checked;
        _m_Doc.AlimiFamilyHolder = chkHolder.Checked;
        _m_Doc.AlimiSpouse = chkSpouse.Checked;
        _m_Doc.AlimiChildren = chkChildren.Checked;
        _m_Doc.AlimiGroups = chkGroup.Checked;
        _m_Doc.AlimiAddress = chkAddress.Checked;
        _m_Doc.Update();
        DialogResult = DialogResult.OK;
      }
      catch (Exception ex)
      {
        XtraMessageBox.Show(ex.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    private void txtName_KeyDown(object sender, KeyEventArgs e)
    {
      // Enter in the name box saves the same way the OK button does.
      if (e.KeyCode == Keys.Enter) btnOk_Click(sender, EventArgs.Empty);
    }

    private void GroupProperty_Load(object sender, EventArgs e)
    {
      txtName.Focus();
      txtName.SelectAll();

      //권한 체크
      var de = new DenyUsersDoc();
      // Visibility follows the p66 check for the current user, and a client name equal to Bless
      // then hides the tab regardless.
      var isallow = de.IsAllow(ClientUserDoc.UserID, "p66");
      tabPermissions.PageVisible = isallow;
      tabPermissions.PageEnabled = isallow;

      if (ClientDBDoc.ClientName.Equals(ClientDBDoc.Bless))
      {
        tabPermissions.PageVisible = false;
        tabPermissions.PageEnabled = false;
      }

      // Overrides both earlier PageEnabled assignments, so the tab is enabled only when ParentID
      // equals the stored number; it stays hidden if the checks above hid it.
      tabPermissions.PageEnabled = (_m_Doc.ParentID == ConstantTable.EmbeddedData.ReadInt32(1492));
    }

    #endregion


    #region Designer

    /// <summary>
    /// Builds the controls with sizes, positions and texts read from ConstantTable. The BeginInit
    /// and SuspendLayout calls pair with the EndInit and ResumeLayout calls at the end so the
    /// settings apply together.
    /// </summary>
    private void InitializeComponent()
    {
      var superToolTip1 = new SuperToolTip();
      var toolTipTitleItem1 = new ToolTipTitleItem();
      var toolTipItem1 = new ToolTipItem();
      var superToolTip2 = new SuperToolTip();
      var toolTipTitleItem2 = new ToolTipTitleItem();
      var toolTipItem2 = new ToolTipItem();
      var superToolTip3 = new SuperToolTip();
      var toolTipTitleItem3 = new ToolTipTitleItem();
      var toolTipItem3 = new ToolTipItem();
      var superToolTip4 = new SuperToolTip();
      var toolTipTitleItem4 = new ToolTipTitleItem();
      var toolTipItem4 = new ToolTipItem();
      btnOk = new SimpleButton();
      txtName = new TextEdit();
      txtComment = new MemoEdit();
      lblName = new LabelControl();
      lblComment = new LabelControl();
      lblTypeCaption = new LabelControl();
      lblType = new LabelControl();
      tabControl = new XtraTabControl();
      tabGeneral = new XtraTabPage();
      tabPermissions = new XtraTabPage();
      lblPermissionInfo = new LabelControl();
      chkGroup = new CheckEdit();
      chkChildren = new CheckEdit();
      chkSpouse = new CheckEdit();
      chkHolder = new CheckEdit();
      chkShow = new CheckEdit();
      chkAddress = new CheckEdit();
      ((ISupportInitialize)txtName.Properties).BeginInit();
      ((ISupportInitialize)txtComment.Properties).BeginInit();
      ((ISupportInitialize)tabControl).BeginInit();
      tabControl.SuspendLayout();
      tabGeneral.SuspendLayout();
      tabPermissions.SuspendLayout();
      ((ISupportInitialize)chkGroup.Properties).BeginInit();
      ((ISupportInitialize)chkChildren.Properties).BeginInit();
      ((ISupportInitialize)chkSpouse.Properties).BeginInit();
      ((ISupportInitialize)chkHolder.Properties).BeginInit();
      ((ISupportInitialize)chkShow.Properties).BeginInit();
      ((ISupportInitialize)chkAddress.Properties).BeginInit();
      SuspendLayout();
      // 
      // btnOk
      // 
      btnOk.Location = new Point(ConstantTable.EmbeddedData.ReadInt32(1500), ConstantTable.EmbeddedData.ReadInt32(1504));
      btnOk.Name = ConstantTable.EmbeddedStringTable.GetString(5520);
      btnOk.Size = new Size(ConstantTable.EmbeddedData.ReadInt32(1508), ConstantTable.EmbeddedData.ReadInt32(1512));
      toolTipTitleItem1.Text = ConstantTable.EmbeddedStringTable.GetString(2014);
      toolTipItem1.Appearance.Options.UseImage = ConstantTable.EmbeddedData.ReadInt32(1516) != 0;
      toolTipItem1.LeftIndent = ConstantTable.EmbeddedData.ReadInt32(1520);
      toolTipItem1.Text = ConstantTable.EmbeddedStringTable.GetString(5541);
      superToolTip1.Items.Add(toolTipTitleItem1);
      superToolTip1.Items.Add(toolTipItem1);
      btnOk.SuperTip = superToolTip1;
      btnOk.TabIndex = ConstantTable.EmbeddedData.ReadInt32(1524);
      btnOk.Text = ConstantTable.EmbeddedStringTable.GetString(2014);
      btnOk.Click += btnOk_Click;
      // 
      // txtName
      // 
      txtName.ImeMode = (ImeMode)ConstantTable.EmbeddedData.ReadInt32(1528);
      txtName.Location = new Point(ConstantTable.EmbeddedData.ReadInt32(1532), ConstantTable.EmbeddedData.ReadInt32(1536));
      txtName.Name = ConstantTable.EmbeddedStringTable.GetString(5592);
      txtName.Size = new Size(ConstantTable.EmbeddedData.ReadInt32(1540), ConstantTable.EmbeddedData.ReadInt32(1544));
      toolTipTitleItem2.Text = ConstantTable.EmbeddedStringTable.GetString(5619);
      toolTipItem2.Appearance.Options.UseImage = ConstantTable.EmbeddedData.ReadInt32(1548) != 0;
      toolTipItem2.LeftIndent = ConstantTable.EmbeddedData.ReadInt32(1552);
      toolTipItem2.Text = ConstantTable.EmbeddedStringTable.GetString(5626);
      superToolTip2.Items.Add(toolTipTitleItem2);
      superToolTip2.Items.Add(toolTipItem2);
      txtName.SuperTip = superToolTip2;
      txtName.TabIndex = ConstantTable.EmbeddedData.ReadInt32(1556);
      txtName.KeyDown += txtName_KeyDown;
      // 
      // txtComment
      // 
      txtComment.ImeMode = (ImeMode)ConstantTable.EmbeddedData.ReadInt32(1560);
      txtComment.Location = new Point(ConstantTable.EmbeddedData.ReadInt32(1564), ConstantTable.EmbeddedData.ReadInt32(1568));
      txtComment.Name = ConstantTable.EmbeddedStringTable.GetString(5651);
      txtComment.Size = new Size(ConstantTable.EmbeddedData.ReadInt32(1572), ConstantTable.EmbeddedData.ReadInt32(1576));
      superToolTip3.AllowHtmlText = (DefaultBoolean)ConstantTable.EmbeddedData.ReadInt32(1580);
      toolTipTitleItem3.Text = ConstantTable.EmbeddedStringTable.GetString(5684);
      toolTipItem3.Appearance.Options.UseImage = ConstantTable.EmbeddedData.ReadInt32(1584) != 0;
      toolTipItem3.LeftIndent = ConstantTable.EmbeddedData.ReadInt32(1588);
      toolTipItem3.Text = ConstantTable.EmbeddedStringTable.GetString(5689);
      superToolTip3.Items.Add(toolTipTitleItem3);
      superToolTip3.Items.Add(toolTipItem3);
      txtComment.SuperTip = superToolTip3;
      txtComment.TabIndex = ConstantTable.EmbeddedData.ReadInt32(1592);
      // 
      // lblName
      // 
      lblName.Location = new Point(ConstantTable.EmbeddedData.ReadInt32(1596), ConstantTable.EmbeddedData.ReadInt32(1600));
      lblName.Name = ConstantTable.EmbeddedStringTable.GetString(2278);
      lblName.Size = new Size(ConstantTable.EmbeddedData.ReadInt32(1604), ConstantTable.EmbeddedData.ReadInt32(1608));
      lblName.TabIndex = ConstantTable.EmbeddedData.ReadInt32(1612);
      lblName.Text = ConstantTable.EmbeddedStringTable.GetString(5847);
      // 
      // lblComment
      // 
      lblComment.Location = new Point(ConstantTable.EmbeddedData.ReadInt32(1616), ConstantTable.EmbeddedData.ReadInt32(1620));
      lblComment.Name = ConstantTable.EmbeddedStringTable.GetString(1572);
      lblComment.Size = new Size(ConstantTable.EmbeddedData.ReadInt32(1624), ConstantTable.EmbeddedData.ReadInt32(1628));
      lblComment.TabIndex = ConstantTable.EmbeddedData.ReadInt32(1632);
      lblComment.Text = ConstantTable.EmbeddedStringTable.GetString(5684);
      // 
      // lblTypeCaption
      // 
      lblTypeCaption.Location = new Point(ConstantTable.EmbeddedData.ReadInt32(1636), ConstantTable.EmbeddedData.ReadInt32(1640));
      lblTypeCaption.Name = ConstantTable.EmbeddedStringTable.GetString(5852);
      lblTypeCaption.Size = new Size(ConstantTable.EmbeddedData.ReadInt32(1644), ConstantTable.EmbeddedData.ReadInt32(1648));
      lblTypeCaption.TabIndex = ConstantTable.EmbeddedData.ReadInt32(1652);
      lblTypeCaption.Text = ConstantTable.EmbeddedStringTable.GetString(5879);
      // 
      // lblType
      // 
      lblType.Appearance.BackColor = SystemColors.Info;
      lblType.Appearance.Options.UseBackColor = ConstantTable.EmbeddedData.ReadInt32(1656) != 0;
      lblType.Location = new Point(ConstantTable.EmbeddedData.ReadInt32(1660), ConstantTable.EmbeddedData.ReadInt32(1664));
      lblType.Name = ConstantTable.EmbeddedStringTable.GetString(5888);
      lblType.Size = new Size(ConstantTable.EmbeddedData.ReadInt32(1668), ConstantTable.EmbeddedData.ReadInt32(1672));
      lblType.TabIndex = ConstantTable.EmbeddedData.ReadInt32(1676);
      // 
      // tabControl
      // 
      tabControl.Location = new Point(ConstantTable.EmbeddedData.ReadInt32(1680), ConstantTable.EmbeddedData.ReadInt32(1684));
      tabControl.Name = ConstantTable.EmbeddedStringTable.GetString(5915);
      tabControl.SelectedTabPage = tabGeneral;
      tabControl.Size = new Size(ConstantTable.EmbeddedData.ReadInt32(1688), ConstantTable.EmbeddedData.ReadInt32(1692));
      tabControl.TabIndex = ConstantTable.EmbeddedData.ReadInt32(1696);
      tabControl.TabPages.AddRange(new XtraTabPage[] { tabGeneral, tabPermissions });
      tabControl.Tag = "";
      // 
      // tabGeneral
      // 
      tabGeneral.Controls.Add(lblTypeCaption);
      tabGeneral.Controls.Add(lblType);
      tabGeneral.Controls.Add(txtComment);
      tabGeneral.Controls.Add(txtName);
      tabGeneral.Controls.Add(lblComment);
      tabGeneral.Controls.Add(lblName);
      tabGeneral.Name = ConstantTable.EmbeddedStringTable.GetString(5932);
      tabGeneral.Size = new Size(ConstantTable.EmbeddedData.ReadInt32(1712), ConstantTable.EmbeddedData.ReadInt32(1716));
      superToolTip4.AllowHtmlText = (DefaultBoolean)ConstantTable.EmbeddedData.ReadInt32(1720);
      toolTipTitleItem4.Text = ConstantTable.EmbeddedStringTable.GetString(5965);
      toolTipItem4.Appearance.Options.UseImage = ConstantTable.EmbeddedData.ReadInt32(1724) != 0;
      toolTipItem4.LeftIndent = ConstantTable.EmbeddedData.ReadInt32(1728);
      toolTipItem4.Text = ConstantTable.EmbeddedStringTable.GetString(5970);
      superToolTip4.Items.Add(toolTipTitleItem4);
      superToolTip4.Items.Add(toolTipItem4);
      tabGeneral.SuperTip = superToolTip4;
      tabGeneral.Text = ConstantTable.EmbeddedStringTable.GetString(5965);
      tabGeneral.TooltipIconType = (ToolTipIconType)ConstantTable.EmbeddedData.ReadInt32(1732);
      tabGeneral.TooltipTitle = ConstantTable.EmbeddedStringTable.GetString(6102);
      // 
      // tabPermissions
      // 
      tabPermissions.Controls.Add(chkAddress);
      tabPermissions.Controls.Add(lblPermissionInfo);
      tabPermissions.Controls.Add(chkGroup);
      tabPermissions.Controls.Add(chkChildren);
      tabPermissions.Controls.Add(chkSpouse);
      tabPermissions.Controls.Add(chkHolder);
      tabPermissions.Controls.Add(chkShow);
      tabPermissions.Name = ConstantTable.EmbeddedStringTable.GetString(6111);
      tabPermissions.Size = new Size(ConstantTable.EmbeddedData.ReadInt32(1736), ConstantTable.EmbeddedData.ReadInt32(1740));
      tabPermissions.Text = ConstantTable.EmbeddedStringTable.GetString(6128);
      // 
      // lblPermissionInfo
      // 
      lblPermissionInfo.Appearance.ForeColor = Color.DimGray;
      lblPermissionInfo.Appearance.Options.UseForeColor = ConstantTable.EmbeddedData.ReadInt32(1744) != 0;
      lblPermissionInfo.Location = new Point(ConstantTable.EmbeddedData.ReadInt32(1748), ConstantTable.EmbeddedData.ReadInt32(1752));
      lblPermissionInfo.Name = ConstantTable.EmbeddedStringTable.GetString(6139);
      lblPermissionInfo.Size = new Size(ConstantTable.EmbeddedData.ReadInt32(1756), ConstantTable.EmbeddedData.ReadInt32(1760));
      lblPermissionInfo.TabIndex = ConstantTable.EmbeddedData.ReadInt32(1764);
      lblPermissionInfo.Text = ConstantTable.EmbeddedStringTable.GetString(6166);
      // 
      // chkGroup
      // 
      chkGroup.Location = new Point(ConstantTable.EmbeddedData.ReadInt32(1768), ConstantTable.EmbeddedData.ReadInt32(1772));
      chkGroup.Name = ConstantTable.EmbeddedStringTable.GetString(6189);
      chkGroup.Properties.Caption = ConstantTable.EmbeddedStringTable.GetString(6222);
      chkGroup.Properties.GlyphAlignment = (HorzAlignment)ConstantTable.EmbeddedData.ReadInt32(1776);
      chkGroup.Size = new Size(ConstantTable.EmbeddedData.ReadInt32(1780), ConstantTable.EmbeddedData.ReadInt32(1784));
      chkGroup.TabIndex = ConstantTable.EmbeddedData.ReadInt32(1788);
      // 
      // chkChildren
      // 
      chkChildren.Location = new Point(ConstantTable.EmbeddedData.ReadInt32(1792), ConstantTable.EmbeddedData.ReadInt32(1796));
      chkChildren.Name = ConstantTable.EmbeddedStringTable.GetString(6237);
      chkChildren.Properties.Caption = ConstantTable.EmbeddedStringTable.GetString(6274);
      chkChildren.Properties.GlyphAlignment = (HorzAlignment)ConstantTable.EmbeddedData.ReadInt32(1800);
      chkChildren.Size = new Size(ConstantTable.EmbeddedData.ReadInt32(1804), ConstantTable.EmbeddedData.ReadInt32(1808));
      chkChildren.TabIndex = ConstantTable.EmbeddedData.ReadInt32(1812);
      // 
      // chkSpouse
      // 
      chkSpouse.Location = new Point(ConstantTable.EmbeddedData.ReadInt32(1816), ConstantTable.EmbeddedData.ReadInt32(1820));
      chkSpouse.Name = ConstantTable.EmbeddedStringTable.GetString(6285);
      chkSpouse.Properties.Caption = ConstantTable.EmbeddedStringTable.GetString(6318);
      chkSpouse.Properties.GlyphAlignment = (HorzAlignment)ConstantTable.EmbeddedData.ReadInt32(1824);
      chkSpouse.Size = new Size(ConstantTable.EmbeddedData.ReadInt32(1828), ConstantTable.EmbeddedData.ReadInt32(1832));
      chkSpouse.TabIndex = ConstantTable.EmbeddedData.ReadInt32(1836);
      // 
      // chkHolder
      // 
      chkHolder.Location = new Point(ConstantTable.EmbeddedData.ReadInt32(1840), ConstantTable.EmbeddedData.ReadInt32(1844));
      chkHolder.Name = ConstantTable.EmbeddedStringTable.GetString(6331);
      chkHolder.Properties.Caption = ConstantTable.EmbeddedStringTable.GetString(6376);
      chkHolder.Properties.GlyphAlignment = (HorzAlignment)ConstantTable.EmbeddedData.ReadInt32(1848);
      chkHolder.Size = new Size(ConstantTable.EmbeddedData.ReadInt32(1852), ConstantTable.EmbeddedData.ReadInt32(1856));
      chkHolder.TabIndex = ConstantTable.EmbeddedData.ReadInt32(1860);
      // 
      // chkShow
      // 
      chkShow.Location = new Point(ConstantTable.EmbeddedData.ReadInt32(1864), ConstantTable.EmbeddedData.ReadInt32(1868));
      chkShow.Name = ConstantTable.EmbeddedStringTable.GetString(6389);
      chkShow.Properties.Caption = ConstantTable.EmbeddedStringTable.GetString(6418);
      chkShow.Properties.GlyphAlignment = (HorzAlignment)ConstantTable.EmbeddedData.ReadInt32(1872);
      chkShow.Size = new Size(ConstantTable.EmbeddedData.ReadInt32(1876), ConstantTable.EmbeddedData.ReadInt32(1880));
      chkShow.TabIndex = ConstantTable.EmbeddedData.ReadInt32(1884);
      // 
      // chkAddress
      // 
      chkAddress.Location = new Point(ConstantTable.EmbeddedData.ReadInt32(1888), ConstantTable.EmbeddedData.ReadInt32(1892));
      chkAddress.Name = ConstantTable.EmbeddedStringTable.GetString(6435);
      chkAddress.Properties.Caption = ConstantTable.EmbeddedStringTable.GetString(6470);
      chkAddress.Properties.GlyphAlignment = (HorzAlignment)ConstantTable.EmbeddedData.ReadInt32(1896);
      chkAddress.Size = new Size(ConstantTable.EmbeddedData.ReadInt32(1900), ConstantTable.EmbeddedData.ReadInt32(1904));
      chkAddress.TabIndex = ConstantTable.EmbeddedData.ReadInt32(1908);
      // 
      // GroupProperty
      // 
      AutoScaleDimensions = new SizeF(ConstantTable.EmbeddedData.ReadSingle(1912), ConstantTable.EmbeddedData.ReadSingle(1916));
      AutoScaleMode = (AutoScaleMode)ConstantTable.EmbeddedData.ReadInt32(1920);
      ClientSize = new Size(ConstantTable.EmbeddedData.ReadInt32(1924), ConstantTable.EmbeddedData.ReadInt32(1928));
      Controls.Add(tabControl);
      Controls.Add(btnOk);
      FormBorderStyle = (FormBorderStyle)ConstantTable.EmbeddedData.ReadInt32(1932);
      Name = ConstantTable.EmbeddedStringTable.GetString(6479);
      StartPosition = (FormStartPosition)ConstantTable.EmbeddedData.ReadInt32(1936);
      Text = ConstantTable.EmbeddedStringTable.GetString(5965);
      Load += GroupProperty_Load;
      ((ISupportInitialize)txtName.Properties).EndInit();
      ((ISupportInitialize)txtComment.Properties).EndInit();
      ((ISupportInitialize)tabControl).EndInit();
      tabControl.ResumeLayout(ConstantTable.EmbeddedData.ReadInt32(1940) != 0);
      tabGeneral.ResumeLayout(ConstantTable.EmbeddedData.ReadInt32(1944) != 0);
      tabGeneral.PerformLayout();
      tabPermissions.ResumeLayout(ConstantTable.EmbeddedData.ReadInt32(1948) != 0);
      tabPermissions.PerformLayout();
      ((ISupportInitialize)chkGroup.Properties).EndInit();
      ((ISupportInitialize)chkChildren.Properties).EndInit();
      ((ISupportInitialize)chkSpouse.Properties).EndInit();
      ((ISupportInitialize)chkHolder.Properties).EndInit();
      ((ISupportInitialize)chkShow.Properties).EndInit();
      ((ISupportInitialize)chkAddress.Properties).EndInit();
      ResumeLayout(ConstantTable.EmbeddedData.ReadInt32(1952) != 0);
    }

    #endregion
  }
}
