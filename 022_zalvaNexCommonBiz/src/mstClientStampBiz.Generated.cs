/*
 * Stores and reads one binary stamp per client name in the mstClientStamp table through the data
 * helpers inherited from Base. Callers set ClientName, and ClientStamp for Create, before calling
 * Create, Delete or FindByClientName, which copies the row back through Row2Doc.
 */
using System;
using System.Data;
using System.Data.OleDb;
using Newtonsoft.Json;

namespace zalvaNex.Common.Biz
{
	/// <summary>
	/// Clients Stamp.
	/// </summary>
	public class ClientStampDoc : Base
	{
		#region Constructors
		public ClientStampDoc()
		{
		}
		#endregion

		#region Attributes
		public string ClientName = "";
		public byte[] ClientStamp = new byte[]{};
		#endregion

		#region Create, Delete, FindByClientName, Row2Doc
		/// <summary>
		/// Works as an upsert: the count query decides between updating the existing stamp and
		/// inserting a new row, so repeating Create for one ClientName overwrites instead of
		/// duplicating.
		/// </summary>
		public void Create()
		{
			try
			{
				OpenDB();
				InitSqlCommand();
				int rowCount = 0;

				this.Command.CommandText = "select count(*) from mstClientStamp where (ClientName=?)";
				this.Command.Parameters.AddWithValue("ClientName", ClientName);
				rowCount = Convert.ToInt32(this.ExecuteScalar());

				if (rowCount > 0)
				{
					this.Command.CommandText = "update mstClientStamp set " +
						"ClientStamp=? where (ClientName=?)";
					// Clearing drops the ClientName parameter left from the count query; OleDb
					// binds ? placeholders by position, so parameters are added stamp first, then
					// name, to match this SQL.
					this.Command.Parameters.Clear();
					this.Command.Parameters.AddWithValue("ClientStamp", ClientStamp);
					this.Command.Parameters.AddWithValue("ClientName", ClientName);
				}
				else
				{
					this.Command.CommandText = "insert into mstClientStamp (" +
						"ClientName," +
						"ClientStamp" +
						") values (?,?)";
					this.Command.Parameters.Clear();
					// Here the order is name then stamp, following the insert column list.
					this.Command.Parameters.AddWithValue("ClientName", ClientName);
					this.Command.Parameters.AddWithValue("ClientStamp", ClientStamp);
				}

				this.ExecuteNonQuery();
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

				this.Command.CommandText = "delete from mstClientStamp where (ClientName=?)";
				this.Command.Parameters.AddWithValue("ClientName", ClientName);

				ExecuteNonQuery();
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

		public void FindByClientName()
		{
			try
			{
				OpenDB();
				InitSqlCommand();

				this.Command.CommandText = "select * from mstClientStamp where ClientName=?";
				this.Command.Parameters.AddWithValue("ClientName", ClientName);
				DataSet dsDoc = ExecuteDataSet();
				if (dsDoc.Tables.Count > 0)
				{
					if (dsDoc.Tables[0].Rows.Count > 0)
					{
						// Only the first matching row is loaded; with no match the fields keep
						// their values from before the call.
						DataRow dr = dsDoc.Tables[0].Rows[0];
						Row2Doc(dr);
					}
				}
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

		public void Row2Doc(DataRow dr)
		{
			// Missing or null columns are skipped, leaving the field as it was, for example the
			// initial empty string or empty array.
			if (dr.Table.Columns.Contains("ClientName") && dr.IsNull("ClientName") == false) { ClientName = dr["ClientName"].ToString(); }
			if (dr.Table.Columns.Contains("ClientStamp") && dr.IsNull("ClientStamp") == false) { ClientStamp = (byte[])dr["ClientStamp"]; }
		}
		#endregion
	}
}
