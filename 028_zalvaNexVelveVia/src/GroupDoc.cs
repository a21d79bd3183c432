/*
 * Holds one grouping record in public fields and fills them from the database. FindByID runs a
 * stored procedure keyed on the ID field and hands the first returned row to Row2Doc. Row2Doc
 * copies each column that is present and non-null into the field of the same name, so every other
 * field keeps its constructor default or whatever value it held before. Set ID before calling
 * FindByID. The connection and command helpers come from Base.
 */
using System;
using System.Runtime.CompilerServices;
using System.Data;
using System.Data.SqlClient;

using A = net.netplus;

using zalvaNex.VelveVia;

namespace zalvaNex.VelveVia
{
	////------------------------------------------------------------
	/// <summary>
	///  Grouping을 컨트롤하는 Class 입니다. 
	/// </summary>
	////------------------------------------------------------------
    public class GroupDoc : Base
	{           
		////------------------------------------------------------------
		/// <summary>
		///  Grouping ID
		/// </summary>
		////------------------------------------------------------------
		public int ID;

		////------------------------------------------------------------
		/// <summary>
		///  상위 ID
		/// </summary>
		////------------------------------------------------------------
		public int ParentID;

		////------------------------------------------------------------
		/// <summary>
		///  명칭
		/// </summary>
		////------------------------------------------------------------
        public string Name;
      

		////------------------------------------------------------------
		/// <summary>
		///  행 차례
		/// </summary>
		////------------------------------------------------------------
		public int RowIndex;

		////------------------------------------------------------------
		/// <summary>
		///  설명
		/// </summary>
		////------------------------------------------------------------
        public string Comment;
    
		
		////------------------------------------------------------------
		/// <summary>
		///  생성일
		/// </summary>
		////------------------------------------------------------------
		public DateTime Createdt;

		////------------------------------------------------------------
		/// <summary>
		///  수정일
		/// </summary>
		////------------------------------------------------------------
		public DateTime Updatedt;

		////------------------------------------------------------------
		/// <summary>
		///  Grouping 유형  - 다음 4개 중 하나
		///  1vs1     : 1개의 그룹으로 분류됨
		///  1vsN     : N개의 그룹으로 분류됨
		///  1vsT     : 1개의 일정으로 분류됨
		///  1vsH     : 1개의 가정으로 분류됨
		/// </summary>
		////------------------------------------------------------------
		public string Type;

		////------------------------------------------------------------
		/// <summary>
		///  최상위  ID
		/// </summary>
		////------------------------------------------------------------
		public int RootID;		    

		////------------------------------------------------------------
		/// <summary>
		///  생성자
		/// </summary>
		////------------------------------------------------------------
		public int CrWorkerMemberID;   
		/// <summary>
		/// Filled together with CrWorkerMemberID from same-named columns, with no check that the
		/// two agree.
		/// </summary>
		public string CrUserID;

		////------------------------------------------------------------
		/// <summary>
		///  수정자
		/// </summary>
		////------------------------------------------------------------
		public int UpWorkerMemberID;
		/// <summary>
		/// Filled together with UpWorkerMemberID in the same way, each only when its own column is
		/// present and non-null.
		/// </summary>
		public string UpUserID;

		////------------------------------------------------------------
		/// <summary>
		///  삭제 여부
		/// </summary>
		////------------------------------------------------------------
		public bool Deleted;

		////------------------------------------------------------------
		/// <summary>
		///  Grouping 유형의 정의
		/// </summary>
		////------------------------------------------------------------
        static public string Type_1vs1 = "1vs1";
        /// <summary>
        /// Row2Doc stores the Type text exactly as read and never compares it with these values.
        /// </summary>
        static public string Type_1vsN = "1vsN";
        static public string Type_1vsT = "1vsT";
        static public string Type_1vsH = "1vsH";


		////------------------------------------------------------------
		/// <summary>
		///  상위 Grouping의 경로   (ex. /11/29/34/)
		/// </summary>
		////------------------------------------------------------------
		public string Path;

		/// <summary>
		/// Like every field here, these stay 0 and "" unless the row carries non-null columns with
		/// exactly these names.
		/// </summary>
		public int ManagerID1;
		public string ManagerName1;
				
		public int JangroID1;
		public string JangroName1;
				
		////------------------------------------------------------------
		///  
		/// <summary>
		///  Routine Constructor
		/// </summary>
		////------------------------------------------------------------
        public GroupDoc()
        {
			// These defaults are what Row2Doc leaves in place for any column that is missing or
			// null. Strings start as "" rather than null, so callers can read them without a null
			// check.
			ID = 0;
			ParentID = 0;
			Name = "";
			RowIndex = 0;
			Comment = "";
			// Both timestamps start as the local time at construction, so an unloaded document
			// still carries dates. A row replaces them only when it holds non-null values.
			Createdt = System.DateTime.Now;
			Updatedt = System.DateTime.Now;
			Type = "";
			RootID = 0;
			CrWorkerMemberID = 0;
			CrUserID = "";
			UpWorkerMemberID = 0;
			UpUserID = "";
			Deleted = false;

			Path = "";
    
			ManagerID1 = 0;
			ManagerName1 = "";
    				
			JangroID1 = 0;
			JangroName1 = "";
		}

        
		/// <summary>
		/// Returns the first row of the first result table, or CSqlDatabase.EmptyRow when nothing
		/// matches. In the empty case no field is changed, so the caller cannot tell a miss from
		/// the fields alone.
		/// </summary>
		public DataRow FindByID()
		{
			DataRow dr = net.netplus.CSqlDatabase.EmptyRow;
			DataSet ds = net.netplus.CSqlDatabase.EmptyDataSet;
			try
			{
				OpenDB();
    
    
				// The procedure receives only @ID, taken from this.ID. An ID left at 0 is sent as
				// 0.
				InitProcCommand("Grouping_Group_Select_ByID");
				SqlParameter p1 = Command.Parameters.AddWithValue("@ID", this.ID);
    
				ds = ExecuteDataSet();
    
                // Both counts are checked so that a procedure returning no table, or a table with
                // zero rows, leaves dr as EmptyRow instead of throwing. Only Rows[0] is used, and
                // any further rows are ignored.
                if ((ds.Tables.Count > 0) && (ds.Tables[0].Rows.Count > 0))
                {
                    dr = ds.Tables[0].Rows[0];
                    // Loading happens before the connection closes, but it reads only the detached
                    // DataSet.
                    Row2Doc(dr);
                }
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				// Runs on success and on exception alike, so the connection opened above is closed
				// either way.
				CloseDB();
			}
			return dr;
		}

		/// <summary>
		/// Copies fields one column at a time and accepts rows from any query, not only from
		/// FindByID. For example, a row with only ID = 7 and Name = "A" sets those two fields and
		/// leaves the rest as they were.
		/// </summary>
		public void Row2Doc(DataRow dr)
		{
			// ClientName is not declared in this class. It is written only when the row has that
			// column.
			if (dr.Table.Columns.Contains("ClientName")) 
			{
				if (dr.IsNull("ClientName") == false )
				{
					this.ClientName = dr["ClientName"].ToString();
				}
			}            

            
			if (dr.Table.Columns.Contains("ID")) 
			{
				if (dr.IsNull("ID") == false )
				{
					// Convert.ToInt32 throws for a value it cannot convert, such as non-numeric
					// text, and the exception leaves the earlier fields already set.
					this.ID = Convert.ToInt32(dr["ID"]);
				}
			}

            
            if (dr.Table.Columns.Contains("ParentID"))
            {
                if (dr.IsNull("ParentID") == false)
                {
                    this.ParentID = Convert.ToInt32(dr["ParentID"]);
                }
            }


            if (dr.Table.Columns.Contains("Name"))
            {
                if (dr.IsNull("Name") == false)
                {
                    this.Name = dr["Name"].ToString();
                }
            }


            if (dr.Table.Columns.Contains("Type"))
            {
                if (dr.IsNull("Type") == false)
                {
                    this.Type = dr["Type"].ToString();
                }
            }



			if (dr.Table.Columns.Contains("RootID")) {
				if (dr.IsNull("RootID") == false) {
					// RootID, ParentID and Path come from separate columns and are never derived
					// from one another here.
					this.RootID = Convert.ToInt32(dr["RootID"]);
				}
			}


			if (dr.Table.Columns.Contains("Path")) {
				if (dr.IsNull("Path") == false) {
					// Path is copied as text without being parsed or checked against ParentID.
					this.Path = dr["Path"].ToString();
				}
			}

			
			if (dr.Table.Columns.Contains("RowIndex")) 
			{
				if (dr.IsNull("RowIndex") == false )
				{
					this.RowIndex = Convert.ToInt32(dr["RowIndex"]);
				}
			}

			
			if (dr.Table.Columns.Contains("Comment")) 
			{
				if (dr.IsNull("Comment") == false )
				{
					this.Comment = dr["Comment"].ToString();
				}
			}

			
			if (dr.Table.Columns.Contains("Createdt")) 
			{
				if (dr.IsNull("Createdt") == false )
				{
					// Convert.ToDateTime takes the column's DateTime value as stored, with no
					// time-zone adjustment.
					this.Createdt = Convert.ToDateTime(dr["Createdt"]);
				}
			}

			
			if (dr.Table.Columns.Contains("Updatedt")) 
			{
				if (dr.IsNull("Updatedt") == false )
				{
					this.Updatedt = Convert.ToDateTime(dr["Updatedt"]);
				}
			}

			
			if (dr.Table.Columns.Contains("CrWorkerMemberID")) 
			{
				if (dr.IsNull("CrWorkerMemberID") == false )
				{
					this.CrWorkerMemberID = Convert.ToInt32(dr["CrWorkerMemberID"]);
				}
			}

			
			if (dr.Table.Columns.Contains("CrUserID")) 
			{
				if (dr.IsNull("CrUserID") == false )
				{
					this.CrUserID = dr["CrUserID"].ToString();
				}
			}

			
			if (dr.Table.Columns.Contains("UpWorkerMemberID")) 
			{
				if (dr.IsNull("UpWorkerMemberID") == false )
				{
					this.UpWorkerMemberID = Convert.ToInt32(dr["UpWorkerMemberID"]);
				}
			}

			
			if (dr.Table.Columns.Contains("UpUserID")) 
			{
				if (dr.IsNull("UpUserID") == false )
				{
					this.UpUserID = dr["UpUserID"].ToString();
				}
			}

			
			if (dr.Table.Columns.Contains("Deleted")) 
			{
				if (dr.IsNull("Deleted") == false )
				{
					// Convert.ToBoolean accepts a bit column's bool directly. A numeric value
					// gives true for any non-zero number.
					this.Deleted = Convert.ToBoolean(dr["Deleted"]);
				}
			}


            
			if (dr.Table.Columns.Contains("ManagerID1")) 
			{
				if (dr.IsNull("ManagerID1") == false )
				{
					// Filled only from the row, and nothing in this class loads the matching name.
					this.ManagerID1 = Convert.ToInt32(dr["ManagerID1"]);
				}
			}

			
			if (dr.Table.Columns.Contains("ManagerName1")) 
			{
				if (dr.IsNull("ManagerName1") == false )
				{
					this.ManagerName1 = dr["ManagerName1"].ToString();
				}
			}

          
			if (dr.Table.Columns.Contains("JangroID1")) 
			{
				if (dr.IsNull("JangroID1") == false )
				{
					this.JangroID1 = Convert.ToInt32(dr["JangroID1"]);
				}
			}

			
			if (dr.Table.Columns.Contains("JangroName1")) 
			{
				if (dr.IsNull("JangroName1") == false )
				{
					// This is the last copy step. Any column the row has beyond those checked
					// above is ignored.
					this.JangroName1 = dr["JangroName1"].ToString();
				}
			}
    			
		}

	}
}
