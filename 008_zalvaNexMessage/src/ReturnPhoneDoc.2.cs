/*
 * Maps a return phone record between a DataRow and public fields, and runs named database commands
 * through members inherited from Base. Each data method follows the same order: OpenDB,
 * InitProcCommand with a command name, add parameters to Command, execute, then CloseDB in a
 * finally block, so the connection is closed on success or exception. Create, Update and
 * UpdateBySort send the current field values, so the fields must be set before calling them. The
 * Find methods return the DataSet unchanged, and Row2Doc can load one of its rows.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using zalvaNex.Common.Biz;

namespace zalvaNex.Message
{
	public class ReturnPhoneDoc : Base
	{
		public int ReturnPhoneId;
		public string UserId;
		public string Status;
		public string UserName;
		public string ReturnPhone;
		public DateTime Createdt;
		public DateTime Updatedt;
		public bool Deleted;
		public int Sort;
		public bool IsMaster; // 是否主要

		/// <summary>
		/// These defaults use empty strings rather than null, so ReturnPhoneNumber and the string
		/// parameters have values on a fresh instance. Both timestamps take the construction time.
		/// </summary>
		public ReturnPhoneDoc()
		{
			ReturnPhoneId = 0;
			UserId = "";
			Status = "";
			UserName = "";
			ReturnPhone = "";
			Createdt = DateTime.Now;
			Updatedt = DateTime.Now;
			Deleted = false;
			Sort = 0;
			IsMaster = false;
		}

		/// <summary>
		/// Removes only complete CRLF pairs: "12345\r\n" gives "12345", but a lone \r or \n is
		/// kept. Throws if ReturnPhone has been set to null.
		/// </summary>
		public String ReturnPhoneNumber
		{
			get
			{
				return this.ReturnPhone.Replace( "\r\n", "" );
			}
		}

		/// <summary>
		/// 查找Phone
		/// </summary>
		/// <returns>DataSet</returns>
		public DataSet FindByIsMaster( string userId )
		{
			// OpenDB is called before the try, so CloseDB in finally runs only after OpenDB has
			// returned; FindByAll, FindByUserID and Delete do the same.
			this.OpenDB();
			try
			{
				this.InitProcCommand( "SmsReturnPhoneByIsMaster_Find" );
				SqlParameter prmuserId = this.Command.Parameters.AddWithValue( "@UserID", userId );
				return this.ExecuteDataSet();
			}
			catch(System.Exception ex)
			{
				throw ex;
			}
			finally
			{
				this.CloseDB();
			}
			
		}

		/// <summary>
		/// 把数据行放入文档
		/// </summary>
		/// <param name="dr">数据行</param>
		public void Row2Doc(DataRow dr)
		{
			// A null row is ignored and leaves every field unchanged.
			if( dr == null )
			{
				return;
			}

			// Absent or null columns keep their earlier values, so reusing one instance for
			// several rows can mix data from two rows. Deleted and IsMaster go through
			// Convert.ToBoolean, where a number gives true unless it is 0.
			if( dr.Table.Columns.Contains( "ReturnPhoneId" ) && (!dr.IsNull( "ReturnPhoneId" )) )
			{
				this.ReturnPhoneId = Convert.ToInt32( dr[ "ReturnPhoneId" ] );
			}

			if( dr.Table.Columns.Contains( "UserId" ) && (!dr.IsNull( "UserId" )) )
			{
				this.UserId = Convert.ToString( dr[ "UserId" ] );
			}

			if( dr.Table.Columns.Contains( "UserName" ) && (!dr.IsNull( "UserName" )) )
			{
				this.UserName = Convert.ToString( dr[ "UserName" ] );
			}

			if( dr.Table.Columns.Contains( "Status" ) && (!dr.IsNull( "Status" )) )
			{
				this.Status = Convert.ToString( dr[ "Status" ] );
			}
			
			if( dr.Table.Columns.Contains( "ReturnPhone" ) && (!dr.IsNull( "ReturnPhone" )) )
			{
				this.ReturnPhone = Convert.ToString( dr[ "ReturnPhone" ] );
			}
			
			if( dr.Table.Columns.Contains( "Deleted" ) && (!dr.IsNull( "Deleted" )) )
			{
				this.Deleted = Convert.ToBoolean( dr[ "Deleted" ] );
			}
			
			if( dr.Table.Columns.Contains( "Createdt" ) && (!dr.IsNull( "Createdt" )) )
			{
				this.Createdt = Convert.ToDateTime( dr[ "Createdt" ] );
			}
			
			if( dr.Table.Columns.Contains( "Updatedt" ) && (!dr.IsNull( "Updatedt" )) )
			{
				this.Updatedt = Convert.ToDateTime( dr[ "Updatedt" ] );
			}

			if( dr.Table.Columns.Contains( "Sort" ) && (!dr.IsNull( "Sort" )) )
			{
				this.Sort = Convert.ToInt32( dr[ "Sort" ] );
			}

			if( dr.Table.Columns.Contains( "IsMaster" ) && (!dr.IsNull( "IsMaster" )) )
			{
				this.IsMaster = Convert.ToBoolean( dr[ "IsMaster" ] );
			}
		}

		/// <summary>
		/// 查找Phone
		/// </summary>
		/// <returns>DataSet</returns>
		public DataSet FindByAll()
		{
			this.OpenDB();
			try
			{
				this.InitProcCommand( "SmsReturnPhoneByAll_Find" );
				return this.ExecuteDataSet();
			}
			catch(System.Exception ex)
			{
				throw ex;
			}
			finally
			{
				this.CloseDB();
			}
		}

		/// <summary>
		/// 查找Phone
		/// </summary>
		/// <returns>DataSet</returns>
		public DataSet FindByUserID( string userId )
		{
			this.OpenDB();
			try
			{
				this.InitProcCommand( "SmsReturnPhoneByUserID_Find" );
				SqlParameter prmuserId = this.Command.Parameters.AddWithValue( "@UserID", userId );
				return this.ExecuteDataSet();
			}
			catch(System.Exception ex)
			{
				throw ex;
			}
			finally
			{
				this.CloseDB();
			}
			
		}

		/// <summary>
		/// 插入Phone
		/// </summary>
		public int Create()
		{
			try
			{
				this.OpenDB();
				this.InitProcCommand( "SmsReturnPhone_Insert" );
				SqlParameter prmUserId = this.Command.Parameters.AddWithValue( "@UserID", this.UserId );
				SqlParameter prmStatus = this.Command.Parameters.AddWithValue( "@Status", this.Status );
				SqlParameter prmReturnPhone = this.Command.Parameters.AddWithValue( "@ReturnPhone", this.ReturnPhone );
				SqlParameter prmSort = this.Command.Parameters.AddWithValue( "@Sort", this.Sort );
				SqlParameter prmIsMaster = this.Command.Parameters.AddWithValue( "@IsMaster", this.IsMaster );
				// The first returned value is stored in ReturnPhoneId, so a result of 7 sets it to
				// 7. A null or DBNull result sets it to 0, which is also what the method returns.
				object res = this.ExecuteScalar();
				if( (res != null) && (!Convert.IsDBNull( res )) )
				{
					this.ReturnPhoneId = Convert.ToInt32( res );
				}
				else
				{
					this.ReturnPhoneId = 0;
				}
			}
			catch(System.Exception ex)
			{
				throw ex;
			}
			finally
			{
				this.CloseDB();
			}
			
			return this.ReturnPhoneId;
		}

		/// <summary>
		/// 修改
		/// </summary>
		public int Update()
		{
			int res = 0;

			try
			{
				this.OpenDB();
				this.InitProcCommand( "SmsReturnPhone_Update" );
				// Sends ReturnPhoneId with all the editable fields, so it must be set beforehand,
				// for example by Create or Row2Doc. A default of 0 is passed as is.
				SqlParameter prmReturnPhoneId = this.Command.Parameters.AddWithValue( "@ReturnPhoneId", this.ReturnPhoneId );
				SqlParameter prmUserId = this.Command.Parameters.AddWithValue( "@UserID", this.UserId );
				SqlParameter prmStatus = this.Command.Parameters.AddWithValue( "@Status", this.Status );
				SqlParameter prmReturnPhone = this.Command.Parameters.AddWithValue( "@ReturnPhone", this.ReturnPhone );
				SqlParameter prmSort = this.Command.Parameters.AddWithValue( "@Sort", this.Sort );
				SqlParameter prmIsMaster = this.Command.Parameters.AddWithValue( "@IsMaster", this.IsMaster );
				// The scalar result is returned as an int, with null or DBNull mapped to 0; a
				// non-numeric result throws from Convert.ToInt32.
				object prmRes = this.ExecuteScalar();
				if( (prmRes != null) && (!Convert.IsDBNull( prmRes )) )
				{
					res = Convert.ToInt32( prmRes );
				}
				else
				{
					res = 0;
				}
			}
			catch(System.Exception ex)
			{
				throw ex;
			}
			finally
			{
				this.CloseDB();
			}

			return res;
		}

		/// <summary>
		/// 删除
		/// </summary>
		public void Delete( int returnPhoneId, String userID )
		{
			this.OpenDB();
			try
			{
				this.InitProcCommand( "SmsReturnPhone_Delete" );
				// Takes the id and user from its arguments, not from the fields, so it works on an
				// instance that was never loaded. The ExecuteNonQuery result is discarded.
				SqlParameter prmreturnPhoneId = this.Command.Parameters.AddWithValue( "@ReturnPhoneId", returnPhoneId );
				SqlParameter prmuserID = this.Command.Parameters.AddWithValue( "@UserID", userID );
				int res = this.ExecuteNonQuery();
			}
			catch(System.Exception ex)
			{
				throw ex;
			}
			finally
			{
				this.CloseDB();
			}
		}

		/// <summary>
		/// 修改排序号
		/// </summary>
		public void UpdateBySort()
		{
			try
			{
				this.OpenDB();
				// Sends only ReturnPhoneId, Sort and UserId, and discards the scalar result, so
				// the caller learns of a failure only through an exception.
				this.InitProcCommand( "SmsReturnPhoneBySort_Update" );
				SqlParameter prmReturnPhoneId = this.Command.Parameters.AddWithValue( "@ReturnPhoneId", this.ReturnPhoneId );
				SqlParameter prmSort = this.Command.Parameters.AddWithValue( "@Sort", this.Sort );
				SqlParameter prmUserId = this.Command.Parameters.AddWithValue( "@UserID", this.UserId );
				object prmRes = this.ExecuteScalar();
			}
			catch(System.Exception ex)
			{
				throw ex;
			}
			finally
			{
				this.CloseDB();
			}
		}

	}
}
