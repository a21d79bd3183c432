/**
 * 此文件由脚本CreateDalCS文件生成
 * 此类继承Base类
 * 方法：Create、Update、Delete、FindByAll、FindById、Row2Doc
 **/
using System;
using System.Data;

namespace zalvaNex.Finance.Biz
{
	/// <summary>
	/// Maps one Church_BankBook row onto public fields. Each data method opens the database,
	/// prepares the inherited Command, runs its SQL and calls CloseDB in finally, so every call
	/// stands alone.
	/// </summary>
	public class BankBookDoc:zalvaNex.Common.Biz.Base
	{
		/// <summary>
		/// Zero until Create or Row2Doc sets it; Update and Delete key their WHERE clause on it.
		/// </summary>
		public int BankBookId;
		public String BankBookName;
		public String BankName;
		public String BankNumber;
		public String BankOwner;
		public decimal InitAmount;
		public String Comment;
		public DateTime Createdt;
		public DateTime Updatedt;
		public String CreateUser;
		public String UpdateUser;
		/// <summary>
		/// Soft-delete flag; Delete sets the column rather than removing the row.
		/// </summary>
		public Boolean Deleted;
		
		public BankBookDoc()
		{
			BankBookId = 0;
			BankBookName = "";
			BankName = "";
			BankNumber = "";
			BankOwner = "";
			InitAmount = 0;
			Comment = "";
			Createdt = DateTime.Now;
			Updatedt = DateTime.Now;
			// Create and Update write ClientUserDoc.UserID as read at call time, not these fields.
			CreateUser = zalvaNex.Common.Biz.ClientUserDoc.UserID;
			UpdateUser = zalvaNex.Common.Biz.ClientUserDoc.UserID;
			Deleted = false;
		}
		
		/// <summary>
		/// 增加新记录
		/// </summary>
		/// <returns>新记录的主键</returns>
		public int Create()
		{
			try
			{
				OpenDB();
				InitSqlCommand();
				
				// BankBookId, Updatedt and Deleted are left out, so the database assigns the key
				// and supplies the other two.
				Command.CommandText = "INSERT INTO [Church_BankBook] "
					+ "([BankBookName], [BankName], [BankNumber], [BankOwner], [InitAmount], [Comment], [Createdt], [CreateUser], [UpdateUser]) "
					+ "VALUES (@BankBookName, @BankName, @BankNumber, @BankOwner, @InitAmount, @Comment, @Createdt, @CreateUser, @UpdateUser)";
				Command.Parameters.AddWithValue("@BankBookName", BankBookName);
				Command.Parameters.AddWithValue("@BankName", BankName);
				Command.Parameters.AddWithValue("@BankNumber", BankNumber);
				Command.Parameters.AddWithValue("@BankOwner", BankOwner);
				Command.Parameters.AddWithValue("@InitAmount", InitAmount);
				Command.Parameters.AddWithValue("@Comment", Comment);
				// The insert stamps the current time rather than the Createdt field, so a Createdt
				// set by the caller is ignored and the field keeps its construction time.
				Command.Parameters.AddWithValue("@Createdt", DateTime.Now);
				Command.Parameters.AddWithValue("@CreateUser", zalvaNex.Common.Biz.ClientUserDoc.UserID);
				Command.Parameters.AddWithValue("@UpdateUser", zalvaNex.Common.Biz.ClientUserDoc.UserID);
				ExecuteNonQuery();
				// Reuses the command before CloseDB; @@IDENTITY gives the last identity value
				// generated in the session, and the insert parameters stay attached but unused.
				Command.CommandText = "SELECT @@IDENTITY";
				BankBookId = Convert.ToInt32(ExecuteScalar());
			}
			catch(Exception e)
			{
				throw e;
			}
			finally
			{
				// Runs after success, an exception or an early return, so CloseDB is reached on
				// every path, including the -3 return in Delete.
				CloseDB();
			}
			return BankBookId;
		}
		/// <summary>
		/// 更新记录
		/// </summary>
		/// <returns>更新记录的主键</returns>
		public int Update()
		{
			int iResult = 0;
			try
			{
				OpenDB();
				InitSqlCommand();
				
				// Createdt, CreateUser and Deleted are not touched, so an update never revives a
				// deleted book.
				Command.CommandText = "UPDATE [Church_BankBook] SET "
					+ "[BankBookName]=@BankBookName, [BankName]=@BankName, [BankNumber]=@BankNumber, [BankOwner]=@BankOwner, [InitAmount]=@InitAmount, [Comment]=@Comment, [UpdateUser]=@UpdateUser, [Updatedt]=@Updatedt "
					+ "WHERE [BankBookId]=@BankBookId";
				Command.Parameters.AddWithValue("@BankBookName", BankBookName);
				Command.Parameters.AddWithValue("@BankName", BankName);
				Command.Parameters.AddWithValue("@BankNumber", BankNumber);
				Command.Parameters.AddWithValue("@BankOwner", BankOwner);
				Command.Parameters.AddWithValue("@InitAmount", InitAmount);
				Command.Parameters.AddWithValue("@Comment", Comment);
				Command.Parameters.AddWithValue("@UpdateUser", zalvaNex.Common.Biz.ClientUserDoc.UserID);
				Command.Parameters.AddWithValue("@Updatedt", DateTime.Now);
				Command.Parameters.AddWithValue("@BankBookId", BankBookId);
				ExecuteNonQuery();
				// The affected-row count is not checked, so an Id matching no row still returns
				// that Id.
				iResult = BankBookId;
			}
			catch(Exception e)
			{
				throw e;
			}
			finally
			{
				CloseDB();
			}
			return iResult;
		}
		
		/// <summary>
		/// 删除记录
		/// </summary>
		/// <returns>删除记录的主键</returns>
		public int Delete()
		{
			int iResult = 0;
			try
			{
				OpenDB();
				InitSqlCommand();
				
				// A book still referenced by any Church_CashBook row may not be deleted.
				Command.CommandText = "SELECT count(*) FROM [Church_CashBook] WHERE ([BankBookId] = @BankBookId);";
				Command.Parameters.Clear();
				Command.Parameters.AddWithValue("@BankBookId", BankBookId);
				// For example, two cash book rows give a count of 2, so the method returns -3 and
				// nothing is updated.
				if (Convert.ToInt32(ExecuteScalar()) > 0)
				{
					return -3;
				}
				
				// Marks the row as deleted instead of removing it, so it still appears in
				// FindByAll and FindById results.
				Command.CommandText = "UPDATE Church_BankBook SET [Deleted] = @Deleted WHERE ([BankBookId] = @BankBookId);";
				Command.Parameters.AddWithValue("@Deleted", 1);
				Command.Parameters.AddWithValue("@BankBookId", BankBookId);
				Command.Parameters.AddWithValue("@UpdateUser", zalvaNex.Common.Biz.ClientUserDoc.UserID);
				ExecuteNonQuery();	
				iResult = BankBookId;
			}
			catch(Exception e)
			{
				throw e;
			}
			finally
			{
				CloseDB();
			}
			return iResult;
		}
		/// <summary>
		/// 查找全部记录
		/// </summary>
		/// <returns>符合查询条件的数据集</returns>
		public DataSet FindByAll()
		{
			DataSet dsResult;
			try
			{
				OpenDB();
				InitSqlCommand();
				
				// DateTime.MinValue is only a lower bound, so just rows with a NULL Updatedt fall
				// out, since a comparison with NULL is never true; deleted rows are returned too.
				Command.CommandText = "SELECT * FROM Church_BankBook WHERE Updatedt>@Updatedt";
				Command.Parameters.AddWithValue("@Updatedt", DateTime.MinValue);
				dsResult = ExecuteDataSet();
				// Turns NULL Deleted values into 0 in the returned DataSet so callers read false;
				// Create omits Deleted, so new rows may hold NULL here.
				for (int i = 0; i < dsResult.Tables[0].Rows.Count; i++)
				{
					if (dsResult.Tables[0].Rows[i]["Deleted"] != null && dsResult.Tables[0].Rows[i]["Deleted"] == DBNull.Value) 
					{
						dsResult.Tables[0].Rows[i]["Deleted"] = 0;
					}
				}
			}
			catch(Exception e)
			{
				throw e;
			}
			finally
			{
				CloseDB();
			}
			return dsResult;
		}
		/// <summary>
		/// 根据记录主键查找并返回唯一记录
		/// </summary>
		/// <returns>如找到记录，返回该记录；否则返回空</returns>
		public DataRow FindById(int id)
		{
			// Stays null when no row matches, which is the caller's not-found signal.
			DataRow rowObj = null;
			DataSet dsResult = null;
			try
			{
				OpenDB();
				InitSqlCommand();
				
				Command.CommandText = "SELECT * FROM [Church_BankBook] WHERE ([BankBookId] = @BankBookId)";
				Command.Parameters.AddWithValue("@BankBookId", id);
				dsResult = ExecuteDataSet();
				if (dsResult.Tables.Count > 0 && dsResult.Tables[0].Rows.Count > 0) 
				{
					rowObj = dsResult.Tables[0].Rows[0];
					
					// Besides returning the row, this loads its values into the current object's
					// fields.
					Row2Doc(rowObj);
				}
			}
			catch(Exception e)
			{
				throw e;
			}
			finally
			{
				CloseDB();
			}
			return rowObj;
		}
		
		/// <summary>
		/// 用数据行的值填充当前对象
		/// </summary>
		public void Row2Doc(DataRow dr)
		{
			//根据数据行的值，填充数据实体对象
			if (dr.Table.Columns.Contains("BankBookId") && !dr.IsNull("BankBookId")) BankBookId = Convert.ToInt32(dr["BankBookId"]);
			// Each field changes only when its column exists and is not NULL; otherwise it keeps
			// its previous value, e.g. a row with only BankBookName leaves BankBookId as it was.
			if (dr.Table.Columns.Contains("BankBookName") && !dr.IsNull("BankBookName")) BankBookName = Convert.ToString(dr["BankBookName"]);
			if (dr.Table.Columns.Contains("BankName") && !dr.IsNull("BankName")) BankName = Convert.ToString(dr["BankName"]);
			if (dr.Table.Columns.Contains("BankNumber") && !dr.IsNull("BankNumber")) BankNumber = Convert.ToString(dr["BankNumber"]);
			if (dr.Table.Columns.Contains("BankOwner") && !dr.IsNull("BankOwner")) BankOwner = Convert.ToString(dr["BankOwner"]);
			if (dr.Table.Columns.Contains("InitAmount") && !dr.IsNull("InitAmount")) InitAmount = Convert.ToDecimal(dr["InitAmount"]);
			if (dr.Table.Columns.Contains("Comment") && !dr.IsNull("Comment")) Comment = Convert.ToString(dr["Comment"]);
			if (dr.Table.Columns.Contains("Createdt") && !dr.IsNull("Createdt")) Createdt = Convert.ToDateTime(dr["Createdt"]);
			if (dr.Table.Columns.Contains("Updatedt") && !dr.IsNull("Updatedt")) Updatedt = Convert.ToDateTime(dr["Updatedt"]);
			if (dr.Table.Columns.Contains("CreateUser") && !dr.IsNull("CreateUser")) CreateUser = dr["CreateUser"].ToString();
			if (dr.Table.Columns.Contains("UpdateUser") && !dr.IsNull("UpdateUser")) UpdateUser = dr["UpdateUser"].ToString();
			// A bit column or a numeric 1 or 0 converts to true or false.
			if (dr.Table.Columns.Contains("Deleted") && !dr.IsNull("Deleted")) Deleted = Convert.ToBoolean(dr["Deleted"]);
		}
	}
}
