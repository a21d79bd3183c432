/*
 * Holds one family record in memory, loads it through a stored procedure and builds a
 * space-separated address string from its parts. FindByID sends the current FamilyInfoID to the
 * procedure and passes the first row it returns to Row2Doc, which copies that row into the fields.
 * Row2Doc only overwrites a field when the row has the matching column and its value is not
 * DBNull, so anything else keeps its constructor default or earlier value. CloseDB runs in a
 * finally block, so it is called whether the query succeeds or throws.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace zalvaNex.VelveVia
{
    /// <summary>
    /// Members used below but not declared here, such as OpenDB, Command, ExecuteDataSet and
    /// ClientName, are reached through Base.
    /// </summary>
    public class FamilyInfoDoc : Base
    {
        public int FamilyInfoID;
        public int FamilyHolderID;
        public String FamilyPhone;
        public String Country;
        public String AddrZip;
        public String AddrCity;
        public String AddrGu;
        public String AddrDong;
        public String AddrBunji;
        public String FamilyComment;
        public DateTime Createdt;
        public DateTime Updatedt;
        public int CrWorkerMemberID;
        public String CrUserID;
        public int UpWorkerMemberID;
        public String UpUserID;
        public bool Deleted;
        public String FamilyHolderName;

        /// <summary>
        /// Every string starts as an empty string rather than null, so a field that Row2Doc skips
        /// still holds a string; both timestamps start at the current local time until a row
        /// replaces them.
        /// </summary>
        public FamilyInfoDoc()
        {
            FamilyInfoID     = 0;
            FamilyHolderID   = 0;
            FamilyPhone      = "";
            Country          = "";
            AddrZip          = "";
            AddrCity         = "";
            AddrGu           = "";
            AddrDong         = "";
            AddrBunji        = "";
            FamilyComment    = "";
            Createdt         = DateTime.Now;
            Updatedt         = DateTime.Now;
            CrWorkerMemberID = 0;
            CrUserID         = "";
            UpWorkerMemberID = 0;
            UpUserID         = "";
            Deleted          = false;
            FamilyHolderName = "";
        }        

        /// <summary>
        /// Seven slots hold city, gu, dong and bunji with Constant.SPACE between each neighbouring
        /// pair; blank parts are not filtered out here, so their separators still reach
        /// Util.Concat.
        /// </summary>
        public String Address
        {
            get
            {
                String[] address = new String[7];
                address[0] = AddrCity;
                address[1] = Constant.SPACE;
                address[2] = AddrGu;
                address[3] = Constant.SPACE;
                address[4] = AddrDong;
                address[5] = Constant.SPACE;
                address[6] = AddrBunji;
                return Util.Concat(address);
            }
        }

        /// <summary>
        /// FamilyInfoID must be set before the call, because it is the only value sent to the
        /// procedure. On a match the fields are filled as a side effect and the row is returned;
        /// otherwise it returns null and leaves every field unchanged.
        /// </summary>
        public DataRow FindByID()
        {
            DataRow   dr = null;
            DataSet   ds = null;

            try
            {
                OpenDB();
                InitProcCommand(Procedures.FamilyInfoProc.FindByID);
                // The procedure's single parameter takes its name from
                // Procedures.FamilyInfoProc.param1 and its value from the current FamilyInfoID.
                SqlParameter sprm1  = Command.Parameters.AddWithValue(Procedures.FamilyInfoProc.param1, FamilyInfoID);                
                ds = ExecuteDataSet();
                // Both counts are checked, so a result with no table or no rows skips the indexing
                // that would otherwise throw.
                if ( ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 )
                {
                    // Only the first row of the first table is used; any further rows or tables
                    // are ignored.
                    dr = ds.Tables[0].Rows[0];
                    Row2Doc(dr);
                }
            }
            catch(Exception e)
            {
                throw e;
            }
            finally {CloseDB();}
            // Null here means nothing matched, because dr is only assigned inside the guard above.
            return dr;
        }

        /// <summary>
        /// Each line tests that the column exists before reading it, so rows from queries that
        /// return fewer columns can be passed in. Any column that is present but not convertible,
        /// such as non-numeric text headed for an int, makes the Convert call throw.
        /// </summary>
        public void Row2Doc(DataRow dr)
        {
            // The Name column fills ClientName, which is not one of this class's own fields.
            if (dr.Table.Columns.Contains(Procedures.FamilyInfoProc.Name)       &&    !dr.IsNull(Procedures.FamilyInfoProc.Name))       ClientName        = dr[Procedures.FamilyInfoProc.Name].ToString()                      ;
            if (dr.Table.Columns.Contains(Procedures.FamilyInfoProc.FamilyInfoID)        &&     !dr.IsNull(Procedures.FamilyInfoProc.FamilyInfoID))        FamilyInfoID       = Convert.ToInt32(dr[Procedures.FamilyInfoProc.FamilyInfoID])        ;
            if (dr.Table.Columns.Contains(Procedures.FamilyInfoProc.FamilyHolderID)      &&     !dr.IsNull(Procedures.FamilyInfoProc.FamilyHolderID))      FamilyHolderID     = Convert.ToInt32(dr[Procedures.FamilyInfoProc.FamilyHolderID])      ;
            if (dr.Table.Columns.Contains(Procedures.FamilyInfoProc.FamilyPhone)         &&     !dr.IsNull(Procedures.FamilyInfoProc.FamilyPhone))         FamilyPhone        = Convert.ToString(dr[Procedures.FamilyInfoProc.FamilyPhone])        ;
            if (dr.Table.Columns.Contains(Procedures.FamilyInfoProc.Country)             &&     !dr.IsNull(Procedures.FamilyInfoProc.Country))             Country            = Convert.ToString(dr[Procedures.FamilyInfoProc.Country])            ;
            if (dr.Table.Columns.Contains(Procedures.FamilyInfoProc.AddrZip)             &&     !dr.IsNull(Procedures.FamilyInfoProc.AddrZip))             AddrZip            = Convert.ToString(dr[Procedures.FamilyInfoProc.AddrZip])            ;
            if (dr.Table.Columns.Contains(Procedures.FamilyInfoProc.AddrCity)            &&     !dr.IsNull(Procedures.FamilyInfoProc.AddrCity))            AddrCity           = Convert.ToString(dr[Procedures.FamilyInfoProc.AddrCity])           ;
            if (dr.Table.Columns.Contains(Procedures.FamilyInfoProc.AddrGu)              &&     !dr.IsNull(Procedures.FamilyInfoProc.AddrGu))              AddrGu             = Convert.ToString(dr[Procedures.FamilyInfoProc.AddrGu])             ;
            if (dr.Table.Columns.Contains(Procedures.FamilyInfoProc.AddrDong)            &&     !dr.IsNull(Procedures.FamilyInfoProc.AddrDong))            AddrDong           = Convert.ToString(dr[Procedures.FamilyInfoProc.AddrDong])           ;
            if (dr.Table.Columns.Contains(Procedures.FamilyInfoProc.AddrBunji)           &&     !dr.IsNull(Procedures.FamilyInfoProc.AddrBunji))           AddrBunji          = Convert.ToString(dr[Procedures.FamilyInfoProc.AddrBunji])          ;
            if (dr.Table.Columns.Contains(Procedures.FamilyInfoProc.FamilyComment)       &&     !dr.IsNull(Procedures.FamilyInfoProc.FamilyComment))       FamilyComment      = Convert.ToString(dr[Procedures.FamilyInfoProc.FamilyComment])      ;
            if (dr.Table.Columns.Contains(Procedures.FamilyInfoProc.Createdt)            &&     !dr.IsNull(Procedures.FamilyInfoProc.Createdt))            Createdt           = Convert.ToDateTime(dr[Procedures.FamilyInfoProc.Createdt])         ;
            if (dr.Table.Columns.Contains(Procedures.FamilyInfoProc.Updatedt)            &&     !dr.IsNull(Procedures.FamilyInfoProc.Updatedt))            Updatedt           = Convert.ToDateTime(dr[Procedures.FamilyInfoProc.Updatedt])         ;
            if (dr.Table.Columns.Contains(Procedures.FamilyInfoProc.CrWorkerMemberID)    &&     !dr.IsNull(Procedures.FamilyInfoProc.CrWorkerMemberID))    CrWorkerMemberID   = Convert.ToInt32(dr[Procedures.FamilyInfoProc.CrWorkerMemberID])    ;
            // The IsNull test runs first, so ToString is only called on a non-null value.
            if (dr.Table.Columns.Contains(Procedures.FamilyInfoProc.CrUserID)            &&     !dr.IsNull(Procedures.FamilyInfoProc.CrUserID))            CrUserID           = dr[Procedures.FamilyInfoProc.CrUserID].ToString()                  ;
            if (dr.Table.Columns.Contains(Procedures.FamilyInfoProc.UpWorkerMemberID)    &&     !dr.IsNull(Procedures.FamilyInfoProc.UpWorkerMemberID))    UpWorkerMemberID   = Convert.ToInt32(dr[Procedures.FamilyInfoProc.UpWorkerMemberID])    ;
            if (dr.Table.Columns.Contains(Procedures.FamilyInfoProc.UpUserID)            &&     !dr.IsNull(Procedures.FamilyInfoProc.UpUserID))            UpUserID           = dr[Procedures.FamilyInfoProc.UpUserID].ToString()                  ;
            // Convert.ToBoolean accepts a bit column read as bool, or a numeric value where any
            // nonzero number gives true.
            if (dr.Table.Columns.Contains(Procedures.FamilyInfoProc.Deleted)             &&     !dr.IsNull(Procedures.FamilyInfoProc.Deleted))             Deleted            = Convert.ToBoolean(dr[Procedures.FamilyInfoProc.Deleted])           ;            
            // FamilyHolderName keeps its empty default unless the query returns that column, so
            // callers cannot tell a missing holder name from one that was not selected.
            if (dr.Table.Columns.Contains(Procedures.FamilyInfoProc.FamilyHolderName)    &&     !dr.IsNull(Procedures.FamilyInfoProc.FamilyHolderName))    FamilyHolderName   = Convert.ToString(dr[Procedures.FamilyInfoProc.FamilyHolderName])   ;            
        }
    };
}
