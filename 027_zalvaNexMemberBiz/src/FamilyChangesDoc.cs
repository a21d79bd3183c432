/*
 * Reads and writes rows of the 家庭变更记录 table, each a change recorded against a family and a member,
 * through public fields. Create, Update and Delete each open the connection through Base, build a
 * parameterized command, run it and close the connection in finally, so exceptions still reach the
 * caller. FindByID loads the matching row into the fields through Row2Doc. FindByFamilyInfoID
 * returns raw rows and leaves the fields untouched. Church name and user IDs are taken from
 * ClientDBDoc and ClientUserDoc, not from the fields.
 */
using System;
using System.Data;
using System.Data.OleDb;
using zalvaNex.Common.Biz;

namespace zalvaNex.Member.Biz
{
	/// <summary>
	/// 家庭变更记录Class定义
	/// </summary>
	public class FamilyChangesDoc : Base
	{
		#region 定义各个字段

		/// <summary>
		/// Row identity: Create sets it from the database, and Update and Delete act on the row
		/// whose ID equals this value.
		/// </summary>
		public int FamilyChangesID;
		public int FamilyInfoID;
		public int MemberID;
		public string Category;
		public string Comment;
		public string ChangeDate;
		public string CrUserID;
		public string UpUserID;
		public DateTime Createdt;
		public DateTime Updatedt;
		public Boolean Deleted;
		/// <summary>
		/// Create and Update never write this; only Row2Doc fills it, when a query result carries a
		/// MemberName column.
		/// </summary>
		public string MemberName;

		#endregion

		public FamilyChangesDoc()
		{
			FamilyChangesID = 0;
			FamilyInfoID = 0;
			MemberID = 0;
			Category = "";
			Comment = "";
			// Stored as text in the current culture's short date format and sent to the database
			// as a string parameter.
			ChangeDate = DateTime.Today.ToShortDateString();
			CrUserID = "";
			UpUserID = "";
			Createdt = DateTime.Now;
			Updatedt = DateTime.Now;
			Deleted = false;
			MemberName = "";

		}

		public void Create()
		{

			try
			{
				OpenDB();
				InitSqlCommand();

				#region SQL语句

				// Parameters are added below in the same order as the placeholders appear in this
				// SQL, so add or remove them in step with the column list.
				Command.CommandText = (@"INSERT INTO 家庭变更记录(ChurchName, FamilyInfoID, MemberID, 变更种类, 变更详情, 变更日期, CrUserID, UpUserID) 
                VALUES (?CHURCHNAME?, ?FamilyInfoID?, ?MemberID?, ?CATEGORY?, ?COMMENT?, ?CHANGEDATE?, ?CRUSERID?, ?UPUSERID?)");

				Command.Parameters.AddWithValue("?CHURCHNAME?", ClientDBDoc.ClientName);
				Command.Parameters.AddWithValue("?FamilyInfoID?", this.FamilyInfoID);
				Command.Parameters.AddWithValue("?MemberID?", this.MemberID);
				Command.Parameters.AddWithValue("?CATEGORY?", this.Category);
				Command.Parameters.AddWithValue("?COMMENT?", this.Comment);
				Command.Parameters.AddWithValue("?CHANGEDATE?", this.ChangeDate);
				// Creator and updater both come from ClientUserDoc.UserID, not from the CrUserID
				// and UpUserID fields.
				Command.Parameters.AddWithValue("?CRUSERID?", ClientUserDoc.UserID);

				Command.Parameters.AddWithValue("?UPUSERID? ", ClientUserDoc.UserID);
				int result = ExecuteNonQuery();
				// Reuses the command while the connection is still open to read the identity
				// generated by the insert, so this step must stay before CloseDB.
				Command.CommandText = "SELECT @@identity";
				object theChangeID = ExecuteScalar();
				// If the identity comes back null or DBNull, FamilyChangesID is set to 0 and no
				// exception is thrown.
				if (theChangeID != null && theChangeID != DBNull.Value)
					this.FamilyChangesID = Convert.ToInt32(theChangeID);
				else
					this.FamilyChangesID = 0;

				#endregion

			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				// Runs after both success and failure, so the connection is closed either way.
				CloseDB();
			}
		}

		public void Update()
		{

			try
			{
				OpenDB();
				InitSqlCommand();

				#region SQL字符串

				// Rewrites every editable column and UpUserID but leaves CrUserID as Create set
				// it. ChurchName is refreshed from the current client.
				Command.CommandText = (@"UPDATE 家庭变更记录 SET ChurchName = ?CHURCHNAME?,  FamilyInfoID = ?FamilyInfoID?, MemberID = ?MemberID?, 
         变更种类 = ?CATEGORY?, 变更详情 = ?COMMENT?, 变更日期 = ?CHANGEDATE?, UpUserID = ?UPUSERID?  WHERE FamilyChangesID = ?FamilyChangesID?");

				Command.Parameters.AddWithValue("?CHURCHNAME?", ClientDBDoc.ClientName);
				Command.Parameters.AddWithValue("?FamilyInfoID?", this.FamilyInfoID);
				Command.Parameters.AddWithValue("?MemberID?", this.MemberID);
				Command.Parameters.AddWithValue("?CATEGORY?", this.Category);
				Command.Parameters.AddWithValue("?COMMENT?", this.Comment);
				Command.Parameters.AddWithValue("?CHANGEDATE?", this.ChangeDate);

				Command.Parameters.AddWithValue("?UPUSERID? ", ClientUserDoc.UserID);
				// The key is added last because its placeholder comes last in the SQL.
				Command.Parameters.AddWithValue("?FamilyChangesID? ", this.FamilyChangesID);
				ExecuteNonQuery();

				#endregion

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

		public void Delete()
		{

			try
			{
				OpenDB();
				InitSqlCommand();

				#region SQL字符串

				// Removes the row itself rather than setting Deleted. If no row has this
				// FamilyChangesID, nothing is removed.
				Command.CommandText = (@"DELETE * FROM 家庭变更记录 WHERE FamilyChangesID = ?FamilyChangesID?");

				Command.Parameters.AddWithValue("?FamilyChangesID? ", this.FamilyChangesID);
				ExecuteNonQuery();

				#endregion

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

		public System.Data.DataSet FindByFamilyInfoID(int familyInfoID)
		{
			System.Data.DataSet ds = new DataSet();

			try
			{
				OpenDB();
				InitSqlCommand();
				#region SQL语句

				// Returns every change for one family, newest Changedate first, and does not
				// modify this object's fields.
				Command.CommandText = (@"SELECT 家庭变更记录.* FROM 家庭变更记录 WHERE FamilyInfoID=?FamilyInfoID? Order by Changedate Desc");
				Command.Parameters.AddWithValue("?FamilyInfoID?", familyInfoID);

				ds = ExecuteDataSet();
				#endregion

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

		public System.Data.DataRow FindByID(int familyChangesID)
		{
			// Stays null when no row matches, so a null return means nothing was found.
			System.Data.DataRow dr = null;
			System.Data.DataSet ds = new DataSet();
			try
			{
				OpenDB();
				InitSqlCommand();

				#region SQL字符串

				Command.CommandText = (@"SELECT * FROM 家庭变更记录 WHERE FamilyChangesID = ?FamilyChangesID? ");

				Command.Parameters.AddWithValue("?FamilyChangesID? ", familyChangesID);
				ds = ExecuteDataSet();
				// If the result is empty, the method returns null and keeps the current field
				// values.
				if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
				{
					dr = ds.Tables[0].Rows[0];
					Row2Doc(dr);
				}
				#endregion

			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				CloseDB();
			}
			return dr;
		}

		/// <summary>
		/// Copies a column only when the row has it and its value is not DBNull. Fields missing
		/// from a partial result, or null in it, keep their earlier values, such as the
		/// constructor's defaults.
		/// </summary>
		public void Row2Doc(DataRow dr)
		{
			if (dr.Table.Columns.Contains("FamilyChangesID") && dr.IsNull("FamilyChangesID") != true)
				this.FamilyChangesID = Convert.ToInt32(dr["FamilyChangesID"]);
			if (dr.Table.Columns.Contains("FamilyInfoID") && dr.IsNull("FamilyInfoID") != true)
				this.FamilyInfoID = Convert.ToInt32(dr["FamilyInfoID"]);
			if (dr.Table.Columns.Contains("MemberID") && dr.IsNull("MemberID") != true)
				this.MemberID = Convert.ToInt32(dr["MemberID"]);
			if (dr.Table.Columns.Contains("变更种类") && dr.IsNull("变更种类") != true)
				this.Category = dr["变更种类"].ToString();
			if (dr.Table.Columns.Contains("变更详情") && dr.IsNull("变更详情") != true)
				this.Comment = dr["变更详情"].ToString();
			if (dr.Table.Columns.Contains("变更日期") && dr.IsNull("变更日期") != true)
				this.ChangeDate = dr["变更日期"].ToString();
			if (dr.Table.Columns.Contains("MemberName") && dr.IsNull("MemberName") != true)
				this.MemberName = dr["MemberName"].ToString();
			// The timestamps are read from columns named CrDate and UpDate, not Createdt and
			// Updatedt.
			if (dr.Table.Columns.Contains("CrDate") && dr.IsNull("CrDate") != true)
				this.Createdt = Convert.ToDateTime(dr["CrDate"]);
			if (dr.Table.Columns.Contains("UpDate") && dr.IsNull("UpDate") != true)
				this.Updatedt = Convert.ToDateTime(dr["UpDate"]);
			if (dr.Table.Columns.Contains("CrUserID") && dr.IsNull("CrUserID") != true)
				this.CrUserID = dr["CrUserID"].ToString();
			if (dr.Table.Columns.Contains("UpUserID") && dr.IsNull("UpUserID") != true)
				this.UpUserID = dr["UpUserID"].ToString();
			// Convert.ToBoolean accepts a bool or a number, and any non-zero number becomes true.
			if (dr.Table.Columns.Contains("Deleted") && dr.IsNull("Deleted") != true)
				this.Deleted = Convert.ToBoolean(dr["Deleted"]);
		}
	}
}
