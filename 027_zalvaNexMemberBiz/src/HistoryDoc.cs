/*
 * Writes and reads rows of the 家庭历史记录 table, which link a member and a family to earlier family
 * details, using the connection lifecycle from Base. CreateByFamilyInfo runs two statements on one
 * open connection. It first looks up the previous family's 家长姓名 in FamilyInfo, then inserts the
 * history row that includes that name. Each finder runs one filtered SELECT ordered by ChangeDate,
 * newest first, and returns the DataSet. The finders differ in how rows are matched and which
 * columns come back.
 */
using System;
using System.Data.OleDb;
using zalvaNex.Common.Biz;

namespace zalvaNex.Member.Biz
{
	public class HistoryDoc : Base
	{
		public HistoryDoc()
		{
		}

		public void CreateByFamilyInfo(int familyInfoId, int prevFamilyInfoID, string prevFamilyRelation, string prevFamilyHolder, int memberID, string comment)
		{
			try
			{
				OpenDB();
				InitSqlCommand();

				// Defaults to empty, so the insert still runs when the previous family has no row
				// or its 家长姓名 is null.
				string prevFamilyName = "";

				Command.CommandText = "select 家长姓名 from FamilyInfo where ID=?ID?";
				Command.Parameters.AddWithValue("?ID?", prevFamilyInfoID);
				object familyName = ExecuteScalar();

				if (familyName != null && familyName != DBNull.Value)
				{
					prevFamilyName = Convert.ToString(familyName);
				}

				// Clears the lookup's ?ID? value so that only the insert's values are bound to the
				// new SQL, in placeholder order.
				Command.Parameters.Clear();
				Command.CommandText = (@"INSERT INTO 家庭历史记录
										(ChurchName, MemberID, FamilyInfoID, PrevFamilyInfoID, PrevFamilyRelation, PrevFamilyHolder, ChangeComment, PrevFamilyName,CrUserID_ID ) 
										VALUES (?CHURCHNAME?, ?MEMBERID?, ?FAMILYINFOID?, ?PREVFAMILYINFOID?, ?PREVFAMILYRELATION?, ?PREVFAMILYHOLDER?, ?COMMENT?, ?PREVFAMILYNAME?, ?CRUSERID? )");

				Command.Parameters.AddWithValue("?CHURCHNAME?", ClientDBDoc.ClientName);
				Command.Parameters.AddWithValue("?MEMBERID?", memberID);
				Command.Parameters.AddWithValue("?FAMILYINFOID?", familyInfoId);
				Command.Parameters.AddWithValue("?PREVFAMILYINFOID?", prevFamilyInfoID);
				Command.Parameters.AddWithValue("?PREVFAMILYRELATION?", prevFamilyRelation);
				Command.Parameters.AddWithValue("?PREVFAMILYHOLDER?", prevFamilyHolder);
				Command.Parameters.AddWithValue("?COMMENT?", comment);
				Command.Parameters.AddWithValue("?PREVFAMILYNAME?", prevFamilyName);
				// The creating user comes from ClientUserDoc.UserID and is written to the
				// CrUserID_ID column.
				Command.Parameters.AddWithValue("?CRUSERID?", ClientUserDoc.UserID);

				// Runs the insert; any value it returns is discarded.
				ExecuteScalar();
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				CloseDB();
			}
		}

		/// <summary>
		/// Returns history rows for every family that 家庭成员信息 links to the given member, matching on
		/// both ChurchName and FamilyInfoID.
		/// </summary>
		public System.Data.DataSet FindByGroup(int memberID)
		{
			System.Data.DataSet ds = new System.Data.DataSet();

			try
			{
				OpenDB();
				InitSqlCommand();

				Command.CommandText = (@"SELECT 家庭历史记录.ID, 家庭历史记录.ChangeDate, 家庭历史记录.PrevEmail, 家庭历史记录.PrevHomePhone, 家庭历史记录.PrevMobilePhone, 
                                家庭历史记录.PrevOfficePhone1,家庭历史记录.ChurchName 
                                FROM 家庭历史记录 INNER JOIN (select * from 家庭成员信息 where MemberID=?MEMBERID?) 家庭成员信息
                                ON 家庭历史记录.ChurchName = 家庭成员信息.ChurchName AND 家庭历史记录.FamilyInfoID = 家庭成员信息.FamilyInfoID 
                                WHERE (家庭成员信息.MemberID = ?MEMBERID?) ORDER BY ChangeDate Desc ");

				// Added twice because the placeholder occurs twice in the SQL, once in the
				// subquery and once in the WHERE clause. Values are matched to placeholders by
				// their order.
				Command.Parameters.AddWithValue("?MEMBERID?", memberID);
				Command.Parameters.AddWithValue("?MEMBERID?", memberID);

				ds = ExecuteDataSet();
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				CloseDB();
			}

			return ds;

		}

		/// <summary>
		/// Returns a fixed subset of columns for one family, newest first, where FindByAddress
		/// returns every column.
		/// </summary>
		public System.Data.DataSet FindByFamilyInfoID(int familyInfoID)
		{
			System.Data.DataSet ds = new System.Data.DataSet();
			try
			{
				OpenDB();
				InitSqlCommand();

				Command.CommandText = @"SELECT 家庭历史记录.MemberID, 家庭历史记录.FamilyInfoID, 家庭历史记录.ChangeDate, 家庭历史记录.PrevEmail, 家庭历史记录.PrevHomePhone, 家庭历史记录.PrevEmail, 家庭历史记录.PrevMobilePhone, 
                                                家庭历史记录.PrevOfficePhone1, 家庭历史记录.ChurchName 
                                                FROM 家庭历史记录 WHERE 家庭历史记录.FamilyInfoID = ?FamilyInfoID? ORDER BY ChangeDate Desc ";

				Command.Parameters.AddWithValue("?FamilyInfoID?", familyInfoID);

				ds = ExecuteDataSet();
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				CloseDB();
			}
			return ds;
		}

		/// <summary>
		/// Uses the same filter and order as FindByFamilyInfoID but returns every column of the
		/// history table.
		/// </summary>
		public System.Data.DataSet FindByAddress(int familyinfoID)
		{
			System.Data.DataSet ds = new System.Data.DataSet();
			try
			{
				OpenDB();
				InitSqlCommand();

				Command.CommandText = (@"SELECT * FROM 家庭历史记录 WHERE FamilyInfoID=?FAMILYINFOID? ORDER BY ChangeDate Desc");
				Command.Parameters.AddWithValue("?FAMILYINFOID?", familyinfoID);

				ds = ExecuteDataSet();
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				CloseDB();
			}
			return ds;
		}
	}
}
