/*
 * Holds one phone entry as public fields with defaults, filled from a DataRow by Row2Doc;
 * ReadTerms returns a fixed string. Row2Doc copies each known column only when the row's table has
 * that column and its value is not DBNull.
 */
using System;
using System.Data;

namespace zalvaNex.Message
{
	public class MessagePhoneDoc
	{
		public int SmsPhoneID = 0;
		public String Phone = "";
		public int RowNumber = 0;
		public DateTime Createdt = DateTime.Now;
		public string ReturnPhoneID = "";
		public string ReturnPhone = "";
		public int Sort = 0;

		public MessagePhoneDoc()
		{
		}

		/// <summary>
		/// Fields whose column is missing or null keep their current value, so Createdt stays the
		/// construction time unless the row supplies one. There is no null check here, so row must
		/// not be null. A value that Convert cannot turn into the field's type throws.
		/// </summary>
		public void Row2Doc( DataRow row )
		{
			if( row.Table.Columns.Contains( "SmsPhoneID" ) && (!row.IsNull( "SmsPhoneID" )) )
			{
				this.SmsPhoneID = Convert.ToInt32( row[ "SmsPhoneID" ] );
			}

			if( row.Table.Columns.Contains( "RowNumber" ) && (!row.IsNull( "RowNumber" )) )
			{
				this.RowNumber = Convert.ToInt32( row[ "RowNumber" ] );
			}

			if( row.Table.Columns.Contains( "Phone" ) && (!row.IsNull( "Phone" )) )
			{
				this.Phone = Convert.ToString( row[ "Phone" ] );
			}

			if( row.Table.Columns.Contains( "Createdt" ) && (!row.IsNull( "Createdt" )) )
			{
				this.Createdt = Convert.ToDateTime( row[ "Createdt" ] );
			}

			if( row.Table.Columns.Contains( "ReturnPhoneID" ) && (!row.IsNull( "ReturnPhoneID" )) )
			{
				this.ReturnPhoneID = Convert.ToString( row[ "ReturnPhoneID" ] );
			}
			
			if( row.Table.Columns.Contains( "ReturnPhone" ) && (!row.IsNull( "ReturnPhone" )) )
			{
				this.ReturnPhone = Convert.ToString( row[ "ReturnPhone" ] );
			}

			if( row.Table.Columns.Contains( "Sort" ) && (!row.IsNull( "Sort" )) )
			{
				this.Sort = Convert.ToInt32( row[ "Sort" ] );
			}
		}

		public string ReadTerms()
		{
			string m_letters = "";
			try
			{
				m_letters = "时代交通快速路时分公司后华建分公司和规划局分工华建科技";
			}
			catch(Exception ex)
			{
				throw ex;
			}

			return m_letters;
		}
	}
}
