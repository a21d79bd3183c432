/*
 * Reads and writes Member2Group rows, which link a member to a group with a folder duty, a sort
 * index and Etc1-3 values, and which are soft-deleted through a Deleted flag. Each method uses the
 * shared Command inherited from Base in the same order: OpenDB, InitSqlCommand, set CommandText
 * and positional parameters, execute, then CloseDB in a finally block. Queries take their keys
 * from the instance fields MemberID and GroupID or from arguments, so callers set those first.
 * Row2Doc fills the fields back from a result row. Create adds many members to one group at once,
 * reviving deleted links before inserting new ones.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.OleDb;
using zalvaNex.Common.Biz;

namespace zalvaNex.Member.Biz
{
    /// <summary>
    /// One instance holds a single membership row; its public fields are both the query keys and
    /// the values that Update and Delete write.
    /// </summary>
    public class Member2GroupDoc : Base
    {
        /// <summary>
        /// MemberID and GroupID are the keys of a link; most finders and writers read them from
        /// these fields rather than from arguments.
        /// </summary>
        public int MemberID;
        public int GroupID;
        public String FolderDuty;
        /// <summary>
        /// The three timestamps default to the construction time and change only through Row2Doc;
        /// no statement here sends them, since the SQL uses GetDate() instead.
        /// </summary>
        public DateTime Includedt = DateTime.Now;
        public DateTime Createdt = DateTime.Now;
        public DateTime Updatedt = DateTime.Now;
        public int CrWorkerMemberID = 0;
        public String CrUserID = "";
        public int UpWorkerMemberID = 0;
        public String UpUserID = "";
        public bool Deleted = false;
        public int RowIndex = 0;
        public String Etc1 = "";
        public String Etc2 = "";
        public String Etc3 = "";
        /// <summary>
        /// Set only from a Modify column in Row2Doc; no query here reads or writes it.
        /// </summary>
        public String Modify = "";

        /// <summary>
        /// Constructor
        /// </summary>
        public Member2GroupDoc()
        {
            MemberID = 0;
            GroupID = 0;
            FolderDuty = "";
        }

        /// <summary>
        /// 교회별 소속부서 구성원을 ID 순으로 가져오기
        /// </summary>
        /// <returns></returns>
        public DataSet FindByGroupID()
        {
            DataSet ds;
            try
            {
                // OpenDB and InitSqlCommand must run before CommandText is set, and CloseDB in the
                // finally block runs even when the query throws.
                base.OpenDB();
                base.InitSqlCommand();

                // The two branches differ in schema: the IsKorea query orders by the department
                // Priority and adds SimpleName, while the other reads GROUPINFO, orders by OrderNo
                // and drops groups whose Etc4 is '1' or '3', a null Etc4 counting as '0'. Both
                // break ties by RowIndex.
                if (ClientDBDoc.IsKorea)
                {
                    // FAMILYINFO is left-joined on undeleted rows, so a member without family info
                    // still appears, with FAMILYINFOID and FAMILYID null; GroupID is an int
                    // formatted into the text.
                    base.Command.CommandText = String.Format("SELECT a.Id, a.Name, a.status, a.sex, a.Position, a.duty, a.Job, b.FolderDuty, a.PhotoData, c.ID AS FAMILYINFOID, c.FAMILYID, a.SimpleName FROM dbo.MEMBER AS a LEFT OUTER JOIN dbo.FAMILYINFO AS c ON a.ID = c.MEMBERID AND c.DELETED = 0 INNER JOIN (( dbo.Member2Group AS b INNER JOIN dbo.Sangzoo_Group_Department AS SGD ON b.GroupID = SGD.GroupID )) ON a.ID = b.MemberID WHERE (b.Deleted = 0) AND (b.GroupID = {0}) ORDER BY SGD.Priority, b.RowIndex", this.GroupID);
                }
                else
                {
                    base.Command.CommandText = String.Format("SELECT a.Id, a.Name, a.status, a.sex, a.Position, a.duty, a.Job, b.FolderDuty, a.PhotoData, c.ID AS FAMILYINFOID, c.FAMILYID FROM dbo.MEMBER AS a INNER JOIN dbo.Member2Group AS b ON a.ID = b.MemberID INNER JOIN dbo.GROUPINFO as SGD ON b.GroupID = SGD.ID LEFT OUTER JOIN dbo.FAMILYINFO AS c ON a.ID = c.MEMBERID AND c.DELETED = 0 WHERE (b.Deleted = 0) AND (b.GroupID = {0} AND isnull(SGD.Etc4,'0') not in ('1','3')) ORDER BY SGD.OrderNo, b.RowIndex", this.GroupID);
                }



                ds = base.ExecuteDataSet();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                base.CloseDB();
            }

            return ds;
        }
        /// <summary>
        /// 체육 포지션 지정 화면에서 사진을 가져오지 않음
        /// </summary>
        /// <returns></returns>
        public DataSet FindByGroupIDNoPhoto()
        {
            DataSet ds;
            try
            {
                base.OpenDB();
                base.InitSqlCommand();

                // Unlike FindByGroupID, this leaves out PhotoData and the family join, keeps only
                // members whose Status is 0 or more, and orders by RowIndex alone.
                base.Command.CommandText = String.Format(@"SELECT  a.Id, a.Name, a.status, a.sex, a.Position, a.duty, a.Job, b.FolderDuty
                                                        FROM    dbo.MEMBER AS a INNER JOIN dbo.Member2Group AS b ON a.ID = b.MemberID
                                                        WHERE   ( b.Deleted = 0 ) AND ( b.GroupID = {0} ) AND (a.[Status] >= 0)
                                                        ORDER BY b.RowIndex", this.GroupID);

                ds = base.ExecuteDataSet();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                base.CloseDB();
            }

            return ds;
        }

        /// <summary>
        /// The group's member rows as the main window's group grid reads them back: the
        /// Member2Group row (GroupID, MemberID, FolderDuty, RowIndex, Etc1-3, for Row2Doc and the
        /// row moves) with the member's name and mobile phone (for the message screen).
        /// </summary>
        public DataSet FindMembersByGroupID()
        {
            DataSet ds;
            try
            {
                base.OpenDB();
                base.InitSqlCommand();
                // Reads name and phone from B003_Member rather than MEMBER and needs both the
                // member and the link undeleted; equal RowIndex values are ordered by name.
                base.Command.CommandText = "SELECT b.GroupID, b.MemberID, a.MemberName, a.MobilePhone, a.Duty, b.FolderDuty, b.RowIndex, b.Etc1, b.Etc2, b.Etc3 " +
                                           "FROM B003_Member AS a INNER JOIN Member2Group AS b ON a.MemberID = b.MemberID " +
                                           "WHERE b.Deleted = 0 AND a.Deleted = 0 AND b.GroupID = ? ORDER BY b.RowIndex, a.MemberName";
                // OleDb binds ? markers by position, so the @GroupID name plays no part in
                // matching; with no catch block, errors reach the caller after CloseDB.
                base.Command.Parameters.AddWithValue("@GroupID", GroupID);
                ds = base.ExecuteDataSet();
            }
            finally
            {
                base.CloseDB();
            }
            return ds;
        }

        public DataSet FindByMemberID()
        {
            DataSet ds;
            try
            {
                base.OpenDB();
                base.InitSqlCommand();

                // Returns every live link of MemberID, one row per group, in a DataSet table named
                // GroupInfo.
                base.Command.CommandText = @"select * from Member2Group where MemberID = ? and Deleted = 0";
                base.Command.Parameters.AddWithValue("?", this.MemberID);

                ds = base.ExecuteDataSet("GroupInfo");
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                base.CloseDB();
            }

            return ds;

        }

        public DataSet FindByFamilyInfoID(int familyInfoID)
        {
            DataSet ds;
            try
            {
                base.OpenDB();
                base.InitSqlCommand();

                // The family info ID is mapped to its member through FamilyInfo; both the link and
                // the family row must be undeleted, and select * returns the columns of both
                // tables.
                base.Command.CommandText = @"select * from Member2Group as M2G join FamilyInfo as F on M2G.MemberID = F.MemberID where F.ID = ? and M2G.Deleted = 0 and F.Deleted = 0";
                base.Command.Parameters.AddWithValue("?", familyInfoID);

                ds = base.ExecuteDataSet();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                base.CloseDB();
            }

            return ds;

        }
        /// <summary>
        /// 사이즈 데이터시 GroupID가 있는 사진만 가져옴
        /// </summary>
        /// <returns></returns>
        public DataSet FindByPhotoGroupID()
        {
            DataSet ds;
            try
            {
                base.OpenDB();
                base.InitSqlCommand();

                // Lists photos tagged to members within GroupID, keeping only undeleted links and
                // photos whose AlbumDate is 0, sorted by full path.
                base.Command.CommandText = "SELECT Photo2Member.MemberID, Photo2Member.GroupID, Photo2Member.PhotoID, PHOTO.PhotoIDFullPath FROM Photo2Member INNER JOIN PHOTO ON Photo2Member.PhotoID=PHOTO.ID WHERE (Photo2Member.Deleted=0) AND (PHOTO.Deleted=0) AND (PHOTO.AlbumDate=0) AND (Photo2Member.GroupID = ?) ORDER BY PHOTO.PhotoIDFullPath";
                base.Command.Parameters.AddWithValue("?", this.GroupID);

                ds = base.ExecuteDataSet();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                base.CloseDB();
            }

            return ds;
        }

        /// <summary>
        /// 폴더구성원 등록하기
        /// </summary>
        /// <param name="memberIDs"></param>
        public void Create(int[] memberIDs)
        {
            try
            {
                // The group is looked up by GroupID; the doc's ID, RootID, Type and Path then
                // steer every statement below.
                GroupDoc doc = new GroupDoc();
                doc.ID = GroupID;

                DataRow dr = doc.FindByID();

                base.OpenDB();
                base.InitSqlCommand();

                // 입력대상 구성원id를 ,로 구분한 문자열 얻어오기
                String memberIDListS = ""; ArrayList memberIDList = new ArrayList();
                // Builds memberIDListS as a comma list of all requested IDs, for example 5,7,9,
                // and memberIDList as their string forms, from which already linked members are
                // dropped.
                for (int i = 0; i < memberIDs.Length; i++)
                {
                    if (i > 0) memberIDListS += ",";
                    memberIDListS += memberIDs[i];

                    memberIDList.Add(memberIDs[i].ToString());
                }

                // 입력대상 값으로 지정하기
                base.Command.CommandText = "SELECT MemberID FROM Member2Group WHERE (Deleted = 0) AND (GroupID = " + GroupID + ") AND (MemberID IN (" + memberIDListS + "))";

                DataSet memberDS = base.ExecuteDataSet();

                // 입력대상 목록에서 비교대상(이미 폴더에 등록된 memberIDs) 빼기
                for (int i = 0; i < memberDS.Tables[0].Rows.Count; i++)
                {
                    // Members already live in this group are removed from the pending list, so
                    // with 7 already linked the list becomes 5 and 9.
                    if (memberIDList.Contains(memberDS.Tables[0].Rows[i]["MemberID"].ToString()))
                    {
                        memberIDList.Remove(memberDS.Tables[0].Rows[i]["MemberID"].ToString());
                    }
                }

                // 입력대상 구성원id를 ,로 구분한 문자열 얻어오기
                String newIDList = ""; 
                
                // newIDList rebuilds the remaining IDs as a comma list; the separator depends on
                // whether the text is blank rather than on an index, because items were removed.
                foreach (var newId in memberIDList)
                {
                    if (!String.IsNullOrWhiteSpace(newIDList)) newIDList += ",";
                    newIDList += newId;
                }

                // Workers are read from WorkingGroup by the root group's ID, not by GroupID, so
                // every group under one root gets the same worker list.
                base.Command.CommandText = String.Format("SELECT MemberID FROM WorkingGroup WHERE (Deleted = 0) AND (GroupID = {0})", doc.RootID);

                DataSet workingDS = base.ExecuteDataSet();

                String workerMemberIDList = "";
                for (int i = 0; i < workingDS.Tables[0].Rows.Count; i++)
                {
                    if (i > 0) workerMemberIDList += ",";
                    workerMemberIDList += workingDS.Tables[0].Rows[i]["MemberID"];
                }
                // An empty list becomes ',0'. Wrapped as ',' + list + ',' in the CHARINDEX tests
                // below, ',0' turns into ',,0,', which matches only an ID of 0, so with no new
                // members the revive and insert steps reach only a row whose ID is 0.
                if (String.IsNullOrWhiteSpace(workerMemberIDList)) workerMemberIDList = ",0";
                if (String.IsNullOrWhiteSpace(newIDList)) newIDList = ",0";

                // For a group of Type A, a member stays in only one group of the same root: links
                // of the requested members in sibling groups under RootID are soft-deleted before
                // this group's links are revived.
                if (doc.Type.Equals("A"))
                {
                    base.Command.Parameters.Clear();
                    base.Command.CommandText = "UPDATE Member2Group SET Deleted = 1, UPDATEDT = GetDate(), UPDATER_ID = ? WHERE (Deleted = 0) AND (GroupID IN (SELECT ID FROM GROUPINFO WHERE RootID = " + doc.RootID + " AND ID <> " + GroupID + ")) AND (MemberID IN (" + memberIDListS + "))";
                    base.Command.Parameters.AddWithValue("?", ClientUserDoc.UserID);

                    int v = base.ExecuteNonQuery();

                    base.Command.Parameters.Clear();
                    base.Command.CommandText = "UPDATE Member2Group SET WorkerMemberIDList = '" + workerMemberIDList + "' WHERE (GroupID = " + GroupID + ") AND (MemberID IN (" + memberIDListS + "))";

                    int a = base.ExecuteNonQuery();

                    base.Command.Parameters.Clear();
                    // Revives deleted links in this group for the IDs in newIDList. CHARINDEX
                    // looks for ',' + MemberID + ',' inside ',' + newIDList + ',', so ID 5 matches
                    // ',5,9,' while ID 59 does not. The two ? bind the creator and updater, both
                    // the current user.
                    base.Command.CommandText = "UPDATE Member2Group SET Deleted = 0, GroupID = " + doc.ID + ", UPDATEDT = GetDate(), CRWORKER_MEMBERID = " + this.CrWorkerMemberID + ", CreateR_ID = ?, UPDATEWORKER_MEMBERID = " + this.UpWorkerMemberID + ", UPDATER_ID = ? WHERE (Deleted = 1) AND (GroupID = " + doc.ID + ") AND (CHARINDEX(',' + CAST(MemberID AS varchar(20)) + ',', '," + newIDList + ",') > 0)"; //수정 
                    base.Command.Parameters.AddWithValue("?", ClientUserDoc.UserID);
                    base.Command.Parameters.AddWithValue("?", ClientUserDoc.UserID);

                    int u = base.ExecuteNonQuery();
                }
                else
                {
                    // Other group types skip the sibling cleanup and only revive deleted links.
                    base.Command.Parameters.Clear();
                    base.Command.CommandText = "UPDATE Member2Group SET Deleted = 0, GroupID = " + doc.ID + ", UPDATEDT = GetDate(), CRWORKER_MEMBERID = " + this.CrWorkerMemberID + ", CreateR_ID = ?, UPDATEWORKER_MEMBERID = " + this.UpWorkerMemberID + ", UPDATER_ID = ? WHERE (Deleted = 1) AND (GroupID = " + doc.ID + ") AND (CHARINDEX(',' + CAST(MemberID AS varchar(20)) + ',', '," + newIDList + ",') > 0)"; //수정 
                    base.Command.Parameters.AddWithValue("?", ClientUserDoc.UserID);
                    base.Command.Parameters.AddWithValue("?", ClientUserDoc.UserID);

                    int o = base.ExecuteNonQuery();
                }

                base.Command.Parameters.Clear();
                // Inserts a live link for each undeleted MEMBER in newIDList that has no row at
                // all in this group, live or deleted, so links revived above are not inserted
                // twice. The EXISTS clause inserts nothing unless group GroupID still has the Path
                // read into doc; the three ? bind creator, updater and Path in that order.
                base.Command.CommandText = "INSERT INTO Member2Group (GroupID, MemberID, Createdt, Updatedt, CRWORKER_MEMBERID, CreateR_ID, UPDATEWORKER_MEMBERID, UpdateR_ID, Deleted) SELECT " + doc.ID + ", ID, GetDate(), GetDate(), " + this.CrWorkerMemberID + ", ?, " + this.UpWorkerMemberID + ", ?, 0 FROM MEMBER WHERE (Deleted = 0) AND (ID NOT IN (SELECT MemberID FROM Member2Group WHERE GroupID = " + doc.ID + ")) AND EXISTS (SELECT ID FROM GROUPINFO WHERE Path = ? AND ID = " + GroupID + ") AND (CHARINDEX(',' + CAST(ID AS varchar(20)) + ',', '," + newIDList + ",') > 0)";
                base.Command.Parameters.AddWithValue("?", ClientUserDoc.UserID);
                base.Command.Parameters.AddWithValue("?", ClientUserDoc.UserID);
                base.Command.Parameters.AddWithValue("?", doc.Path);

                int dv = base.ExecuteNonQuery();

                base.Command.Parameters.Clear();
                // Runs after the insert so new links also get the worker list; it covers every
                // requested member, including those that were already linked.
                base.Command.CommandText = "UPDATE Member2Group SET WorkerMemberIDList = '" + workerMemberIDList + "' WHERE (GroupID = " + GroupID + ") AND (MemberID IN (" + memberIDListS + "))";

                int wv = base.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                base.CloseDB();
            }
        }
        /// <summary>
        /// 폴더구성원 수정하기
        /// </summary>
        public void Update()
        {
            try
            {
                base.OpenDB();
                base.InitSqlCommand();

                // Matches on GroupID and MemberID without a Deleted test, so a soft-deleted link
                // is rewritten too; UPDATEDT and UPDATER_ID are left as they were. The eight
                // AddWithValue calls must keep the order of the ? markers.
                base.Command.CommandText = @"update Member2Group set FolderDuty = ? , RowIndex = ? , Etc1 = ? , Etc2 = ? , Etc3 = ? , UPDATEWORKER_MEMBERID = ? where GroupID = ? and MemberID = ?"; //수정 
                base.Command.Parameters.AddWithValue("?", this.FolderDuty);
                base.Command.Parameters.AddWithValue("?", this.RowIndex);
                base.Command.Parameters.AddWithValue("?", this.Etc1);
                base.Command.Parameters.AddWithValue("?", this.Etc2);
                base.Command.Parameters.AddWithValue("?", this.Etc3);
                base.Command.Parameters.AddWithValue("?", this.UpWorkerMemberID);
                base.Command.Parameters.AddWithValue("?", this.GroupID);
                base.Command.Parameters.AddWithValue("?", this.MemberID);

                int im = base.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                base.CloseDB();
            }

        }

        /// <summary>
        /// 구성원 삭제(컬럼딜리트)
        /// </summary>
        public void Delete()
        {

            try
            {
                base.OpenDB();
                base.InitSqlCommand();

                // Soft delete: the row stays, with Deleted set to 1 and the time and worker
                // recorded; parameters bind in marker order: worker, user, member, group.
                base.Command.CommandText = "update Member2Group set Deleted = 1 , UPDATEDT = GetDate() , UPDATEWORKER_MEMBERID = ? , UPDATER_ID = ? where MemberID = ? and GroupID = ?"; //수정

                base.Command.Parameters.AddWithValue("?", this.UpWorkerMemberID);
                base.Command.Parameters.AddWithValue("?", ClientUserDoc.UserID);
                base.Command.Parameters.AddWithValue("?", this.MemberID);
                base.Command.Parameters.AddWithValue("?", this.GroupID);

                int im = base.ExecuteNonQuery();

                // 어차피 1번 나온다!!
                base.Command.CommandText = "update Member2Group set " + "MemberIDList = Right(MemberIDList,(len(MemberIDList)-(instr(MemberIDList," + this.MemberID + "))-1))" + " where GroupID = " + this.GroupID;

                int j = base.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                base.CloseDB();
            }
        }

        /// <summary>
        /// 정렬순서 업데이트
        /// </summary>
        /// <param name="groupID"></param>
        /// <param name="datas"></param>
        public void RowIndexUpdate(int groupID, String datas)
        {
            try
            {
                base.OpenDB();
                base.InitSqlCommand();

                // datas is split on '$' and only even positions are read, as values of the ID
                // column; each row's RowIndex becomes its position in the split list, so
                // '12$x$15$y' sets row 12 to 0 and row 15 to 2. groupID is not used in the SQL.
                String[] list = datas.Split('$');
                for (int i = 0; i < list.Length; i += 2)
                {
                    // Parameters are cleared on each pass because the same Command is reused for
                    // every row.
                    base.Command.Parameters.Clear();
                    base.Command.CommandText = string.Format("update Member2Group set RowIndex = {0} where ID = ?", i); //수정
                    base.Command.Parameters.AddWithValue("?", list[i]);
                    int im = base.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                base.CloseDB();
            }
        }

        /// <summary>
        /// 정렬순서 업데이트
        /// </summary>
        /// <param name="groupID"></param>
        /// <param name="rowIndex"></param>
        public void UpdateBySort(int memberId, int groupID, int rowIndex)
        {
            try
            {
                base.OpenDB();
                base.InitSqlCommand();

                // Sets one link's RowIndex by member and group and records the time and user; it
                // does not test Deleted.
                base.Command.CommandText = "UPDATE [Member2Group] SET [RowIndex] = ?, [UPDateDt] = GetDate(), [UPDateR_ID] = ? WHERE (([MemberID] = ?) AND ([GroupID] = ?))"; //수정
                base.Command.Parameters.AddWithValue("?", rowIndex);
                base.Command.Parameters.AddWithValue("?", ClientUserDoc.UserID);
                base.Command.Parameters.AddWithValue("?", memberId);
                base.Command.Parameters.AddWithValue("?", groupID);
                
                int im = base.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                base.CloseDB();
            }
        }
        /// <summary>
        /// 멤버 아이디로 최종 소속 부서 가져오기
        /// </summary>
        /// <param name="memberId"></param>
        /// <returns></returns>
        public int FindByTopGroupId(int memberId)
        {
            int res = 1;

            try
            {
                base.OpenDB();
                base.InitSqlCommand();

                // Reads the RowIndex of the first link of this member whose group belongs to the
                // current client and whose FolderDuty is P or C, groups ordered by DEPARTMENTTYPE
                // and then OrderNo; Deleted is not tested.
                base.Command.CommandText = "SELECT [RowIndex] FROM [Member2Group] INNER JOIN [GROUPINFO]  ON [Member2Group].GroupID = [GROUPINFO].ID WHERE " + "(([GROUPINFO].[ClientName] = ?) AND ([MemberID] = ?) AND ([FolderDuty] = 'P' OR [FolderDuty] = 'C')) ORDER BY [DEPARTMENTTYPE], [OrderNo]";

                base.Command.Parameters.AddWithValue("?", ClientDBDoc.ClientName);
                base.Command.Parameters.AddWithValue("?", memberId);

                var rowObj = base.ExecuteScalar();

                int rowIdx = 1;

                // If no value or a null comes back, the method returns 0 at once; otherwise the
                // result is RowIndex + 1, so a stored 3 gives 4.
                if ( rowObj != null && !rowObj.Equals(DBNull.Value))
                    rowIdx = Convert.ToInt32(rowObj) + 1;

                else
                    return 0;

                /** 소속조직 기준 순서 변경 **/
                base.Command.Parameters.Clear();
                // Touches UpdateDt on every row of this member whose RowIndex equals the value
                // read, in any group; the +1 value is returned only if at least one row was
                // updated, and 0 otherwise.
                base.Command.CommandText = "UPDATE [Member2Group] SET [UPDateDt] = GetDate() WHERE (([MemberID] = " + memberId + ") AND ([RowIndex] = " + rowObj + "))";
                
                int rowObj2 = base.ExecuteNonQuery();

                if (rowObj2 > 0)
                    res = rowIdx;

                else
                    return 0;               
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                base.CloseDB();
            }

            return res;
        }

        public DataSet FindBySmart()
        {
            DataSet ds;
            try
            {
                base.OpenDB();
                base.InitSqlCommand();

                // Reads a fixed set of member and group IDs written into the SQL; UpdateBySmart
                // targets the same pairs.
                base.Command.CommandText = @"SELECT MemberID, GroupID FROM Member2Group WHERE (Deleted = 0) AND (GroupID IN (9375, 10781, 15729)) AND (MemberID IN (316, 485, 147, 478))";

                ds = base.ExecuteDataSet();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                base.CloseDB();
            }

            return ds;
        }

        public void UpdateBySmart()
        {
            try
            {
                base.OpenDB();
                base.InitSqlCommand();

                // Sets LeaderDuty on the same fixed member and group pairs that FindBySmart reads,
                // live links only.
                base.Command.CommandText = @"UPDATE Member2Group SET LeaderDuty = '리더' WHERE (Deleted = 0) AND (GroupID IN (9375, 10781, 15729)) AND (MemberID IN (316, 485, 147, 478))";

                int im = base.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                base.CloseDB();
            }

        }

        public void Row2Doc(DataRow dr)
        {
            // Each field is copied only when the row has the column and its value is not null, so
            // missing or null columns keep the current value. Column name lookups ignore case
            // unless two columns differ only by case, which lets the test use GroupID and the read
            // use GROUPID. Rows from FindMembersByGroupID fill GroupID, MemberID, FolderDuty,
            // RowIndex and Etc1-3.
            if (dr.Table.Columns.Contains("GroupID") && !dr.IsNull("GROUPID")) this.GroupID = Convert.ToInt32(dr["GROUPID"]);
            if (dr.Table.Columns.Contains("MemberID") && !dr.IsNull("MEMBERID")) this.MemberID = Convert.ToInt32(dr["MEMBERID"]);
            if (dr.Table.Columns.Contains("FolderDuty") && !dr.IsNull("FOLDERDUTY")) this.FolderDuty = dr["FOLDERDUTY"].ToString();
            if (dr.Table.Columns.Contains("Etc1") && !dr.IsNull("Etc1")) this.Etc1 = dr["Etc1"].ToString();
            if (dr.Table.Columns.Contains("Etc2") && !dr.IsNull("Etc2")) this.Etc2 = dr["Etc2"].ToString();
            if (dr.Table.Columns.Contains("Etc3") && !dr.IsNull("Etc3")) this.Etc3 = dr["Etc3"].ToString();
            if (dr.Table.Columns.Contains("Includedt") && !dr.IsNull("INCLUDEDT")) this.Includedt = Convert.ToDateTime(dr["INCLUDEDT"]);
            if (dr.Table.Columns.Contains("Createdt") && !dr.IsNull("CREATEDT")) this.Createdt = Convert.ToDateTime(dr["CREATEDT"]);
            if (dr.Table.Columns.Contains("Updatedt") && !dr.IsNull("UPDATEDT")) this.Updatedt = Convert.ToDateTime(dr["UPDATEDT"]);
            if (dr.Table.Columns.Contains("CRWORKER_MEMBERID") && !dr.IsNull("CRWORKER_MEMBERID")) this.CrWorkerMemberID = Convert.ToInt32(dr["CRWORKER_MEMBERID"]);
            if (dr.Table.Columns.Contains("CreateR_ID") && !dr.IsNull("CreateR_ID")) this.CrUserID = dr["CreateR_ID"].ToString();
            if (dr.Table.Columns.Contains("UPDATEWORKER_MEMBERID") && !dr.IsNull("UPDATEWORKER_MEMBERID")) this.UpWorkerMemberID = Convert.ToInt32(dr["UPDATEWORKER_MEMBERID"]);
            if (dr.Table.Columns.Contains("UpdateR_ID") && !dr.IsNull("UpdateR_ID")) this.UpUserID = dr["UpdateR_ID"].ToString();
            // Convert.ToBoolean accepts the stored flag as a bool or as a number, where any
            // nonzero value means true.
            if (dr.Table.Columns.Contains("Deleted") && !dr.IsNull("Deleted")) this.Deleted = Convert.ToBoolean(dr["Deleted"]);
            if (dr.Table.Columns.Contains("RowIndex") && !dr.IsNull("RowIndex")) this.RowIndex = Convert.ToInt32(dr["RowIndex"]);
            if (dr.Table.Columns.Contains("Modify") && !dr.IsNull("Modify")) this.Modify = Convert.ToString(dr["Modify"]);

        }
    }
}
