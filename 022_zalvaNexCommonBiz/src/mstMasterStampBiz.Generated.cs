/*
 * Keeps a single binary master stamp per client name in mstMasterStamp, using the same Base
 * helpers and the same call pattern as the client stamp class. Set ClientName, and MasterStamp
 * before Create, then call Create, Delete or FindByClientName; lookups fill the fields through
 * Row2Doc.
 */
using System;
using System.Data;
using System.Data.OleDb;
using Newtonsoft.Json;

namespace zalvaNex.Common.Biz
{
	/// <summary>
	/// Master Stamp.
	/// </summary>
	public class MasterStampDoc : Base
	{
		#region Constructors
		public MasterStampDoc()
		{
		}
		#endregion

		#region Attributes
		public string ClientName = "";
		public byte[] MasterStamp = new byte[]{};
		#endregion

		#region Create, Delete, FindByClientName, Row2Doc
		/// <summary>
		/// If a row for ClientName already exists its MasterStamp is replaced, otherwise a new row
		/// is inserted; there is never more than one Create-made row per name.
		/// </summary>
		public void Create()
		{
			try
			{
				OpenDB();
				InitSqlCommand();
				int rowCount = 0;

				this.Command.CommandText = "select count(*) from mstMasterStamp where (ClientName=?)";
				this.Command.Parameters.AddWithValue("ClientName", ClientName);
				rowCount = Convert.ToInt32(this.ExecuteScalar());

				if (rowCount > 0)
				{
					this.Command.CommandText = "update mstMasterStamp set " +
						"MasterStamp=? where (ClientName=?)";
					// The count query's parameter must be removed first, and because OleDb matches
					// ? marks by position, MasterStamp is added before ClientName here.
					this.Command.Parameters.Clear();
					this.Command.Parameters.AddWithValue("MasterStamp", MasterStamp);
					this.Command.Parameters.AddWithValue("ClientName", ClientName);
				}
				else
				{
					this.Command.CommandText = "insert into mstMasterStamp (" +
						"ClientName," +
						"MasterStamp" +
						") values (?,?)";
					this.Command.Parameters.Clear();
					// The insert lists ClientName before MasterStamp, so the parameters follow
					// that order.
					this.Command.Parameters.AddWithValue("ClientName", ClientName);
					this.Command.Parameters.AddWithValue("MasterStamp", MasterStamp);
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

				// Deletes every row with this ClientName.
				this.Command.CommandText = "delete from mstMasterStamp where (ClientName=?)";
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

				this.Command.CommandText = "select * from mstMasterStamp where ClientName=?";
				this.Command.Parameters.AddWithValue("ClientName", ClientName);
				DataSet dsDoc = ExecuteDataSet();
				if (dsDoc.Tables.Count > 0)
				{
					if (dsDoc.Tables[0].Rows.Count > 0)
					{
						// Takes the first row only; when nothing matches, ClientName and
						// MasterStamp are left unchanged.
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
			if (dr.Table.Columns.Contains("ClientName") && dr.IsNull("ClientName") == false) { ClientName = dr["ClientName"].ToString(); }
			// A null or absent MasterStamp column keeps the current array, so a fresh object stays
			// at an empty array rather than null.
			if (dr.Table.Columns.Contains("MasterStamp") && dr.IsNull("MasterStamp") == false) { MasterStamp = (byte[])dr["MasterStamp"]; }
		}
		#endregion
	}
}
