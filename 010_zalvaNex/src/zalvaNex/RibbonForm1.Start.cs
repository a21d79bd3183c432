using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;

using zalvaNex.Common.Biz;
using zalvaNex.Member.Biz;

namespace zalvaNex
{
    /// <summary>
    /// Members of the main window that its code calls and neither version (002, 010) declares.
    /// </summary>
    public partial class RibbonForm1
    {
        bool isDataLoaded = false;

        /// <summary>
        /// The label document ReadUserLabel (002) reads, as the 002 constructor set it.
        /// </summary>
        string currentValue = System.IO.Path.Combine(Application.StartupPath, Global.cmddtl, Global.Databus.CpuLoad);

        /// <summary>
        /// 010 asks the payment check under this name; the check the code has is 002's
        /// CheckLicenseAndPayment, joined here.
        /// </summary>
        bool IsFirstPage()
        {
            return CheckLicenseAndPayment();
        }

        // CheckLicenseAndPayment as written in 002_zalvaNex/src/RibbonForm1.cs. That file stays out
        // of the build (its constructor and HandleFormLoad stand in 010 RibbonForm1.Login.cs).

        /// <summary>
        /// Returns true when the user must sign in again. That happens for the Bless user when
        /// IsAdv holds, when no payment record exists for the client, and on any exception. It
        /// returns false only when a payment record exists, whatever its expiry.
        /// </summary>
        bool CheckLicenseAndPayment()
        {
            try
            {
                isDataLoaded = false;

                // This compares the user ID against Bless. The menu build compares the client name
                // instead.
                if ((zalvaNex.Common.Biz.ClientUserDoc.UserID.Equals(zalvaNex.Common.Biz.ClientDBDoc.Bless) == true))
                {                    
                    if (zalvaNex.Common.Biz.ClientDBDoc.IsAdv())
                    {
                        XtraMessageBox.Show(zalvaNex.Common.Biz.LangDoc.GetLabelMember(Global.Resources.StrMemberOut) + System.Environment.NewLine + zalvaNex.Common.Biz.LangDoc.GetLabelMember(Global.Resources.StrRequestBill), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);                        
                        return (true); 
                    }
                }
                isDataLoaded = false;

                zalvaNex.Common.Biz.Base pBase = new zalvaNex.Common.Biz.Base();
                DateTime dtServerDate = pBase.GetDate();

                zalvaNex.Common.Biz.ClientPaymentDoc pClientPaymentDoc = new zalvaNex.Common.Biz.ClientPaymentDoc();
                // This fetches the client's payment record with the Last status. IsAvailable is
                // false when there is none, meaning an unregistered client.
                pClientPaymentDoc.FindByStatus(zalvaNex.Common.Biz.ClientDBDoc.ClientName, Global.Enum.ClientPaymentStatus.Last);

                //현재 지정된 ClientName에해당하는 Client사용정보가 존재하지 않은 경우 => 미등록인 사용자의 경우 
                if (pClientPaymentDoc.IsAvailable)
                {
                    // The expiry is measured against the server's date, not the local clock. With
                    // ExpireDt 10 days after the server date and IntervalDay 30, 10 <= 30 gives
                    // the warning. An already expired date gives a negative span, so it warns too
                    // and still returns false.
                    if ((pClientPaymentDoc.ExpireDt - dtServerDate).TotalDays <= Global.Default.IntervalDay)
                    {
                        if (XtraMessageBox.Show(zalvaNex.Common.Biz.LangDoc.GetLabelMember(Global.Resources.StrMemberOut) + pClientPaymentDoc.ExpireDt.ToShortDateString() + zalvaNex.Common.Biz.LangDoc.GetLabelMember(Global.Resources.StrRequestTime), this.Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.OK)
                        {
                            zalvaNex.Manager.ClientPaymentSelect sClientPaymentSelect = new zalvaNex.Manager.ClientPaymentSelect();
                            DialogResult rt = sClientPaymentSelect.ShowDialog();
                        }
                    }
                }
                else
                {                    
                    // The choice made in this dialog is ignored, and this path always returns
                    // true, so sign-in is asked for again.
                    if (XtraMessageBox.Show(zalvaNex.Common.Biz.LangDoc.GetLabelMember(Global.Resources.StrBillInformation), this.Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                    {
                        zalvaNex.Manager.ClientPaymentSelect sClientPaymentSelect = new zalvaNex.Manager.ClientPaymentSelect();
                        DialogResult rt = sClientPaymentSelect.ShowDialog();
                    }
                    return (true);
                }

                // This is reached only when a payment record exists, so on the other paths
                // ribbonPage5 keeps whatever visibility it had.
                ribbonPage5.Visible = zalvaNex.Common.Biz.ClientDBDoc.IsPlus;
            }
            catch (Exception e1)
            {
                XtraMessageBox.Show(e1.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);                
                return (true);
            }

            return (false);
        }

        /// <summary>
        /// Saves the explorer page chosen, which RestoreLayout reads back (as 002's OnTabPageChanged
        /// saves it).
        /// </summary>
        void SaveExplorerTab(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            try
            {
                layoutDoc.XmlValue_Explorer = e.Page.Name;
                layoutDoc.WriteXml();
            }
            catch (Exception exc)
            {
                Console.WriteLine(exc.ToString());
            }
        }

        /// <summary>
        /// Fills the explorer pane after sign-in: the course tree, the group tree (last, so its
        /// first group's members show under the 그룹 tab) and the empty member basket (the member
        /// table's columns, which its 문자 button copies).
        /// </summary>
        void paneLoad()
        {
            eduTreeList.DataSource = eduDoc.FindByAll().Tables[0];
            InitDepTree();
            dataSetFive = memberDoc.FindByMemberIDs("0");
            gridControl3.DataSource = dataSetFive.Tables[0];
        }

        /// <summary>
        /// The Alimi page is for PLUS clients, as the payment check sets it.
        /// </summary>
        void showAlimi()
        {
            ribbonPage5.Visible = ClientDBDoc.IsPlus;
        }

        /// <summary>
        /// The group tree in its saved order (RowIndex, written by 그룹 순서 저장).
        /// </summary>
        void InitDepTree()
        {
            DataTable groups = groupDoc.FindByAll().Tables[0];
            groups.DefaultView.Sort = "RowIndex";
            groupTree.DataSource = groups;
        }

        void Reload()
        {
            InitDepTree();
        }

        /// <summary>
        /// The focused tree node chooses the group or course whose members the grids show.
        /// </summary>
        void HandleFocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            try
            {
                if (e.Node == null) return;
                DataRowView row = ((TreeList)sender).GetDataRecordByNode(e.Node) as DataRowView;
                if (row == null) return;
                if (sender == groupTree)
                {
                    groupDoc.Row2Doc(row.Row);
                    groupTabControl.Visible = true;
                    eduTabControl.Visible = false;
                    OpenGroupMemberData(groupDoc.ID);
                }
                else
                {
                    eduDoc.Row2Doc(row.Row);
                    nameEdit.Text = eduDoc.Name;
                    commentEdit.Text = eduDoc.Comment;
                    startDateEdit.Text = eduDoc.Startdt;
                    endDateEdit.Text = eduDoc.Enddt;
                    eduTabControl.Visible = true;
                    groupTabControl.Visible = false;
                    OpenEduMemberData(eduDoc.ID);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The 002 names of the reloads after members are dropped on a group or a course, and of
        /// the course list with no arguments (OnEduMenuClick).
        /// </summary>
        void showMember(int groupId)
        {
            OpenGroupMemberData(groupId);
        }

        void EduRefresh(int eduId)
        {
            OpenEduMemberData(eduId);
        }

        void OpenEduList()
        {
            OpenEduList(this, null);
        }

        /// <summary>
        /// The group's members in the group grid; the set is kept as the one the 문자 button
        /// copies the chosen rows from (SendContactMessage).
        /// </summary>
        void OpenGroupMemberData(int groupId)
        {
            memberGroupLink.GroupID = groupId;
            attendanceDataSet = memberGroupLink.FindMembersByGroupID();
            gridControl.DataSource = attendanceDataSet.Tables[0];
        }

        /// <summary>
        /// The course's members in the course grid, kept for its 문자 button (SendPreachMessage).
        /// </summary>
        void OpenEduMemberData(int eduId)
        {
            member2EduDoc.EduID = eduId;
            contactDataSet = member2EduDoc.FindByEduID();
            gridControl2.DataSource = contactDataSet.Tables[0];
        }

        /// <summary>
        /// The press on the group or course grid that may start dragging its members (the
        /// basket's is OnGridMouseDownCaptureHit).
        /// </summary>
        void CaptureMemberGridHit(object sender, MouseEventArgs e)
        {
            gridHitInfo = ((DevExpress.XtraGrid.Views.Grid.GridView)sender).CalcHitInfo(new Point(e.X, e.Y));
        }

        /// <summary>
        /// Moving away from a row pressed in the group, course or basket grid drags the chosen
        /// rows' MemberIDs, the int[] the group and course trees and the basket take.
        /// </summary>
        void StartMemberDrag(object sender, MouseEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)sender;
            if (e.Button != MouseButtons.Left || gridHitInfo == null || gridHitInfo.View != view || !gridHitInfo.InRow) return;
            Size still = SystemInformation.DragSize;
            if (Math.Abs(e.X - gridHitInfo.HitPoint.X) <= still.Width && Math.Abs(e.Y - gridHitInfo.HitPoint.Y) <= still.Height) return;
            int[] rows = view.GetSelectedRows();
            int[] ids = new int[rows.Length];
            for (int i = 0; i < rows.Length; i++)
                ids[i] = Convert.ToInt32(view.GetDataRow(rows[i])["MemberID"]);
            gridHitInfo = null;
            view.GridControl.DoDragDrop(new DataObject("System.Int32[]", ids), DragDropEffects.Copy | DragDropEffects.Move);
        }

        /// <summary>
        /// Deletes the focused group when it has no members, as DeleteGroupClick does for a course.
        /// </summary>
        void DeleteGroupNode(object sender, EventArgs e)
        {
            try
            {
                if (groupGridView.RowCount > 0)
                {
                    XtraMessageBox.Show("節點包含子節點，您無法將其刪除！", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (MessageBox.Show("確定刪除群組？", this.Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Cancel) return;
                else if (groupDoc.Delete() != (int)ServiceMessEnum.GROUP_DELETE_OK)
                {
                    XtraMessageBox.Show("您無法刪除此節點！", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                groupTree.DeleteNode(groupTree.FocusedNode);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Right-click menus of the explorer (002 names; 010 calls them ShowGroupTreeMenu,
        /// ShowDepartmentTreeMenu and ShowMemberTreeMenu). The group tree: a new group at the top
        /// or under the focused one, the focused group's properties (GroupProperty) and its
        /// deletion (OpenFirstManual).
        /// </summary>
        void contextMenuGroup(Point point)
        {
            ContextMenuStrip menu = new ContextMenuStrip();
            menu.Items.Add("새 그룹", null, delegate { NewGroupNode(0); });
            if (groupTree.FocusedNode != null)
            {
                menu.Items.Add("하위 그룹", null, delegate { NewGroupNode(groupDoc.ID); });
                menu.Items.Add("그룹 속성", null, delegate { ShowGroupProperty(groupDoc); });
                menu.Items.Add("그룹 삭제", null, delegate { OpenFirstManual(groupTree, null); });
            }
            menu.Show(groupTree, point);
        }

        /// <summary>
        /// The course tree: a new course at the top or under the focused one, the focused
        /// course's properties (EduProperty) and its deletion (OpenSecondManual).
        /// </summary>
        void contextMenuFiles(Point point)
        {
            ContextMenuStrip menu = new ContextMenuStrip();
            menu.Items.Add("새 교육", null, delegate { NewEduNode(0); });
            if (eduTreeList.FocusedNode != null)
            {
                menu.Items.Add("하위 교육", null, delegate { NewEduNode(eduDoc.ID); });
                menu.Items.Add("교육 속성", null, delegate { ShowEduProperty(eduDoc); });
                menu.Items.Add("교육 삭제", null, delegate { OpenSecondManual(eduTreeList, null); });
            }
            menu.Show(eduTreeList, point);
        }

        /// <summary>
        /// The focused group's member grid: the member record and the removal from the group.
        /// </summary>
        void contextMenuMember(Point point)
        {
            ContextMenuStrip menu = new ContextMenuStrip();
            menu.Items.Add("교인 정보", null, delegate { OpenMemberFromGrid(gridControl, EventArgs.Empty); });
            menu.Items.Add("그룹에서 삭제", null, delegate { DeleteGroupMembers(gridControl, EventArgs.Empty); });
            menu.Show(gridControl, point);
        }

        void ShowGroupTreeMenu(Point point)
        {
            contextMenuGroup(point);
        }

        void ShowDepartmentTreeMenu(Point point)
        {
            contextMenuFiles(point);
        }

        void ShowMemberTreeMenu(Point point)
        {
            contextMenuMember(point);
        }

        /// <summary>
        /// Makes a group (GroupDoc.Create) under parentId, opens its properties to name it and
        /// shows it focused in the tree.
        /// </summary>
        void NewGroupNode(int parentId)
        {
            try
            {
                GroupDoc doc = new GroupDoc();
                doc.ParentID = parentId;
                doc.Name = "새 그룹";
                doc.Type = GroupTypes.Folder;
                doc.Create();
                ShowGroupProperty(doc);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>The group's properties; the tree is read again after, with the group focused.</summary>
        void ShowGroupProperty(GroupDoc doc)
        {
            GroupProperty dlg = new GroupProperty();
            dlg.GroupDoc = doc;
            dlg.LoadData("그룹 속성");
            dlg.ShowDialog();
            InitDepTree();
            groupTree.FocusedNode = groupTree.FindNodeByKeyID(doc.ID);
        }

        /// <summary>
        /// Makes a course (EduDoc.Create) under parentId, opens its properties to name it and
        /// shows it focused in the tree.
        /// </summary>
        void NewEduNode(int parentId)
        {
            try
            {
                EduDoc doc = new EduDoc();
                doc.ParentID = parentId;
                doc.Name = "새 교육";
                doc.Create();
                ShowEduProperty(doc);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>The course's properties; the course tree is read again after, with the course focused.</summary>
        void ShowEduProperty(EduDoc doc)
        {
            EduProperty dlg = new EduProperty();
            dlg.eduDoc = doc;
            dlg.LoadData("교육 속성");
            dlg.ShowDialog();
            eduTreeList.DataSource = eduDoc.FindByAll().Tables[0];
            eduTreeList.FocusedNode = eduTreeList.FindNodeByKeyID(doc.ID);
        }

        /// <summary>
        /// Reads the search fields into dataSet (ExportSearchFields writes them out).
        /// </summary>
        void OnRefreshClick3(object sender, ItemClickEventArgs e)
        {
            dataSet = searchDoc.SearchFields();
        }

        /// <summary>
        /// Puts the saved skin back (RestoreSkinState).
        /// </summary>
        void OnCommandClick(object sender, ItemClickEventArgs e)
        {
            if (!layoutDoc.XmlValue_Skin.Equals(""))
                DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle(layoutDoc.XmlValue_Skin);
        }

        /// <summary>
        /// Shows the finance report list under the pointer (OnReportMenuShown).
        /// </summary>
        void ShowReportMenu(object sender, EventArgs e)
        {
            ContextMenuStrip menu = new ContextMenuStrip();
            for (int i = 0; i < reportListItem.Strings.Count; i++)
            {
                int index = i;
                menu.Items.Add(reportListItem.Strings[i], null, delegate { OpenReportForms(reportListItem, new ListItemClickEventArgs(reportListItem, index)); });
            }
            menu.Show(Control.MousePosition);
        }
    }
}
