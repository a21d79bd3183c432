/*
 * Reads and writes the records that tie a MemberID to an EduID, holding one such record in public
 * fields. Each database method follows the same pattern from Base: OpenDB, InitSqlCommand, set the
 * command text and parameters, execute, then CloseDB in a finally block so the connection is
 * closed whether the call succeeds or throws; caught exceptions are rethrown. Most operations call
 * named stored procedures with values from the fields, while Create, the second step of Delete and
 * RowIndexUpdate build SQL text with the values formatted in. Row2Doc fills the fields from a
 * result row so a caller can load a record and then call Update, DoFinish or Delete on it.
 */
using System;
using System.Collections;
using System.Data;
using zalvaNex.Common.Biz;
using System.Data.OleDb;
using System.Windows.Forms;

namespace zalvaNex.Member.Biz{
    public class Member2EduDoc:Base{
        
        public int MemberID;

        public int EduID;

        public DateTime Includedt;

        public DateTime Createdt;

        public DateTime Updatedt;

        public string FolderDuty;

        public string Etc1;

        public string Etc2;

        public string Etc3;

        public int CrWorkerMemberID;

        public string CrUserID;

        public int UpWorkerMemberID;

        public string UpUserID;

        public bool Deleted;

        public bool IsFinished;

        /// <summary>
        /// Sort position of the record. Update sends this field, while RowIndexUpdate and
        /// UpdateBySort write positions taken from their arguments instead.
        /// </summary>
        public int RowIndex;
        public string Modify;

        /// <summary>
        /// Sets every field to a neutral default: zero IDs, empty strings, false flags and the
        /// current time for all three dates. Row2Doc later overwrites only the columns a row
        /// actually has, so these defaults remain for the rest.
        /// </summary>
        public Member2EduDoc():base(){
            MemberID = 0;
            EduID = 0;
            Includedt = DateTime.Now;
            Createdt = DateTime.Now;
            Updatedt = DateTime.Now;
            FolderDuty = "";
            Etc1 = "";
            Etc2 = "";
            Etc3 = "";
            CrWorkerMemberID = 0;
            CrUserID = "";
            UpWorkerMemberID = 0;
            UpUserID = "";
            Deleted = false;
            IsFinished = false;
            RowIndex = 0;
            Modify="";
        }

        /// <summary>
        /// Returns the rows for this.MemberID from a stored procedure. It passes the name EduInfo
        /// to ExecuteDataSet, where the other finders pass nothing. MemberID must be set before the
        /// call.
        /// </summary>
        public DataSet FindByMemberID(){
            DataSet retDataSet=null;
            try{
                this.OpenDB();
                this.InitSqlCommand();
                this.Command.CommandText="전도사역팀.엑셀_전도전체이력_ByMemberID";
                this.Command.Parameters.AddWithValue("MemberID",this.MemberID);
                retDataSet = this.ExecuteDataSet("EduInfo");
            }catch(Exception ex){
                throw ex;
            }finally{
                CloseDB();
            }
            return retDataSet;
        }

        public DataSet FindByEduID(){
            DataSet retDataSet=null;
            try{
                this.OpenDB();
                this.InitSqlCommand();
                // The procedure name depends on ClientDBDoc.IsKorea. In both branches EduID is
                // formatted into the name itself and also passed as a parameter, so EduID 12 calls
                // a procedure whose name begins with the schema, a dot and 12_.
                if (ClientDBDoc.IsKorea) {
                    this.Command.CommandText = String.Format("전도사역팀.{0}_전도수료인도자ë§_ByEduID",this.EduID);
                } else {
                    this.Command.CommandText = String.Format("전도사역팀.{0}_전도수료인_ByEduID", this.EduID);    
                }
                this.Command.Parameters.AddWithValue("EduID",this.EduID);
                retDataSet = this.ExecuteDataSet();
            }catch(Exception ex){
                throw ex;
            }finally{
                CloseDB();
            }
            return retDataSet;
        }
                
        public DataSet FindByEduIDNoPhoto() {
            DataSet retDataSet = null;
            try
            {
                this.OpenDB();
                this.InitSqlCommand();
                // Uses the same naming scheme as FindByEduID but without the IsKorea branch. The
                // procedure name is built from EduID, so a different EduID selects a different
                // procedure.
                this.Command.CommandText = String.Format("전도사역팀.{0}_전도수료인도Photo_ByEduID", this.EduID);
                this.Command.Parameters.AddWithValue("EduID", this.EduID);
                retDataSet = this.ExecuteDataSet();
            } catch (Exception ex)
            {
                throw ex;
            } finally
            {
                CloseDB();
            }
            return retDataSet;
        }

        public DataSet FindByPhotoEduID() {
            DataSet retDataSet = null;
            try
            {
                this.OpenDB();
                this.InitSqlCommand();
                // Unlike the other EduID finders, the procedure name here is fixed, and EduID
                // travels only as a parameter.
                this.Command.CommandText = "전도사역팀.엑셀_전도전체이력photo_ByEduID";
                this.Command.Parameters.AddWithValue("EduID", this.EduID);
                retDataSet = this.ExecuteDataSet();
            }catch(Exception ex)
            {
                throw ex;
            }finally
            {
                CloseDB();
            }
            return retDataSet;
        }

        /// <summary>
        /// Adds each listed member to this.EduID in two guarded steps. First, IDs that are already
        /// linked are removed in memory. Then the INSERT again skips members already linked with
        /// DeletedYN=0, as well as members that are absent or deleted in the member table. For
        /// example, memberIDs {3,5,8} with 5 already linked gives inkey "3,8", so at most members 3
        /// and 8 get new rows stamped with getdate().
        /// </summary>
        public void Create(int[] memberIDs){
            try{
                EduDoc doc1=new EduDoc();
                doc1.ID=this.EduID;
                DataRow dr1=doc1.FindByID();

                this.OpenDB();
                this.InitSqlCommand();
                string selectIn="";
                ArrayList memberlist = new ArrayList();
                // Builds two forms of the same IDs: selectIn, a comma list for the SQL IN clause,
                // and memberlist, string copies used for the removal below. For example, {3,5,8}
                // gives selectIn "3,5,8".
                for (int i = 0; i < memberIDs.Length; i = i + 1){
                    if (i>0) {
                        selectIn = selectIn + ",";
                    }
                    selectIn=selectIn+memberIDs[i];
                    memberlist.Add(memberIDs[i].ToString());
                }
                this.Command.CommandText = String.Format("select MemberID from 컨테이너.전도인Table where EduID={0} and MemberID in ({1}) and DeletedYN=0",this.EduID, selectIn);
                DataSet ds1 = this.ExecuteDataSet();
                string inkey = "";
                for (int i = 0; i < ds1.Tables["Table"].Rows.Count; i++)
                {
                    // Compares as strings because memberlist holds ToString() values.
                    // ArrayList.Remove drops only the first match, so if an already-linked ID
                    // appears twice in the input, one copy remains; the INSERT's NOT IN filter
                    // then skips it.
                    if (memberlist.Contains(ds1.Tables["Table"].Rows[i]["MemberID"].ToString()))
                    {
                        memberlist.Remove(ds1.Tables["Table"].Rows[i]["MemberID"].ToString());
                    }
                }

                foreach (var item in memberlist)
                {
                    if (!string.IsNullOrWhiteSpace(inkey)) { inkey = inkey + ","; }
                    inkey = inkey + item.ToString();
                }
                // When every requested member is already linked, inkey is empty. Setting it to "0"
                // keeps the IN clause valid, and nothing is inserted as long as no member row has
                // MemberID 0.
                if (string.IsNullOrWhiteSpace(inkey))
                {
                    inkey = "0";
                }
                // doc1.ID equals this.EduID here. The current user ID is written to both CrUserID
                // and UpUserID, with single quotes doubled so it fits inside the SQL string
                // literal; a null user ID becomes an empty string.
                this.Command.CommandText=String.Format("insert 컨테이너.전도인Table" +
                    " (EduID,MemberID,Includedt,Createdt,Updatedt,DeletedYN,CrWorkerMemberID,CrUserID,UpWorkerMemberID,UpUserID)"+
                             " select {0},MemberID,getdate(),getdate(),getdate(),0, "+
                             " {1},'{2}',{3},'{2}' from 교적원.교적교인Table"+
                             " where MemberID not in (select MemberID from 컨테이너.전도인Table where EduID={0} and DeletedYN=0)"+
                             " and MemberID in ({4}) and DeletedYN=0",doc1.ID,this.CrWorkerMemberID,(ClientUserDoc.UserID ?? "").Replace("'", "''"),this.UpWorkerMemberID,inkey);
                this.ExecuteNonQuery();
            }catch(Exception ex){
                throw ex;
            }finally{
                CloseDB();
            }
        }

        /// <summary>
        /// Writes the editable fields (FolderDuty, RowIndex, Etc1 to Etc3) and UpUserID for the
        /// record identified by EduID and MemberID. Both keys must be set first, for example
        /// through Row2Doc.
        /// </summary>
        public void Update(){
           try{
                this.OpenDB();
                this.InitSqlCommand();
                this.Command.CommandText="전도사역팀.전도인Table_Update_ByEduIDMemberID";
				this.Command.Parameters.AddWithValue("FolderDuty",this.FolderDuty);
				this.Command.Parameters.AddWithValue("RowIndex",this.RowIndex);
				this.Command.Parameters.AddWithValue("Etc1",this.Etc1);
				this.Command.Parameters.AddWithValue("Etc2",this.Etc2);
				this.Command.Parameters.AddWithValue("Etc3",this.Etc3);
				this.Command.Parameters.AddWithValue("UpUserID",this.UpUserID);
				this.Command.Parameters.AddWithValue("EduID",this.EduID);
				this.Command.Parameters.AddWithValue("MemberID",this.MemberID);
				this.ExecuteNonQuery();
            }catch(Exception ex){
                throw ex;
            }finally{
                CloseDB();
            }
        }

        /// <summary>
        /// Runs two statements on the same command: the stored procedure first, then a text DELETE
        /// on another table keyed by the same MemberID and EduID. The parameters added for the
        /// procedure stay attached to the command for the second statement. If the first statement
        /// throws, the second does not run.
        /// </summary>
        public void Delete(){
           try{
                this.OpenDB();
                this.InitSqlCommand();
                this.Command.CommandText="전도사역팀.전도인Table_Delete_ByEduIDMemberID";
				this.Command.Parameters.AddWithValue("UpUserID",this.UpUserID);
				this.Command.Parameters.AddWithValue("MemberID",this.MemberID);
				this.Command.Parameters.AddWithValue("EduID",this.EduID);
                Int32 result = this.ExecuteNonQuery();
                this.Command.CommandText = String.Format("delete 컨테이너.발표 where MemberID={0} and EduID={1}",this.MemberID,this.EduID);
                result = this.ExecuteNonQuery();
            }catch(Exception ex){
                throw ex;
            }finally{
                CloseDB();
            }
        }

        /// <summary>
        /// Sends IsFinished together with Etc1 and UpUserID for the EduID/MemberID pair, so set
        /// IsFinished before calling.
        /// </summary>
        public void DoFinish() {
           try{
                this.OpenDB();
                this.InitSqlCommand();
                this.Command.CommandText="전도사역팀.엑셀_전도전체이력_DoFinish";
				this.Command.Parameters.AddWithValue("IsFinished",this.IsFinished);
				this.Command.Parameters.AddWithValue("Etc1",this.Etc1);
				this.Command.Parameters.AddWithValue("UpUserID",this.UpUserID);
				this.Command.Parameters.AddWithValue("MemberID",this.MemberID);
				this.Command.Parameters.AddWithValue("EduID",this.EduID);
				this.ExecuteNonQuery();
            }catch(Exception ex){
                throw ex;
            }finally{
                CloseDB();
            }
        }

         /// <summary>
         /// Reads datas as alternating entries: member IDs sit at even positions and odd positions
         /// are skipped, and the position i itself becomes the RowIndex. For "5,a,7,b", member 5
         /// gets RowIndex 0 and member 7 gets RowIndex 2. A non-integer entry at an even position
         /// is skipped without an update, but the index still advances.
         /// </summary>
         public void RowIndexUpdate(int eduID, string datas){
           try{
                 this.OpenDB();
                 this.InitSqlCommand();
                 string[] arry = datas.Split(',');
                 for (int i = 0; i < arry.Length; i = i + 2)
                 {
                    int memberID;
                    if (!int.TryParse(arry[i], out memberID)) { continue; }
                    this.Command.CommandText = String.Format("update 컨테이너.전도인Table set RowIndex={0} where MemberID={1} and EduID={2}",i,memberID,eduID);
                    this.ExecuteNonQuery();
                 }
            }catch(Exception ex){
                throw ex;
            }finally{
                CloseDB();
            }
        }

        /// <summary>
        /// Sets one record's RowIndex from the arguments rather than the fields, and records
        /// ClientUserDoc.UserID instead of this.UpUserID.
        /// </summary>
        public void UpdateBySort(int memberId, int eduID, int rowIndex){
           try{
                this.OpenDB();
                this.InitSqlCommand();
                this.Command.CommandText="전도사역팀.전도인Table_UpdateBySort";
				this.Command.Parameters.AddWithValue("RowIndex",rowIndex);
				this.Command.Parameters.AddWithValue("UpUserID",ClientUserDoc.UserID);
				this.Command.Parameters.AddWithValue("MemberID",memberId);
				this.Command.Parameters.AddWithValue("EduID",eduID);
				this.ExecuteNonQuery();
            }catch(Exception ex){
                throw ex;
            }finally{
                CloseDB();
            }
        }

        /// <summary>
        /// Runs a parameterless stored procedure, so the result depends only on database state and
        /// not on any field.
        /// </summary>
        public DataSet FindBySmart() {
            DataSet retDataSet = null;
            try
            {
                this.OpenDB();
                this.InitSqlCommand();
                this.Command.CommandText = "전도사역팀.전도인Table_FindBySmart";
                retDataSet = this.ExecuteDataSet();
            } catch (Exception ex)
            {
                throw ex;
            } finally
            {
                CloseDB();
            }
            return retDataSet;
        }

        /// <summary>
        /// Counterpart to FindBySmart that runs its own parameterless procedure without reading any
        /// field.
        /// </summary>
        public void ClearBySmart() {
            try
            {
                this.OpenDB();
                this.InitSqlCommand();
                this.Command.CommandText = "전도사역팀.전도인Table_ClearBySmart";
                this.ExecuteNonQuery();
            } catch (Exception ex)
            {
                throw ex;
            } finally
            {
                CloseDB();
            }
        }

        /// <summary>
        /// Copies each column only when the row's table has it and the value is not DBNull; missing
        /// or null columns keep the field's current value. Returns this so calls can be chained,
        /// for example doc.Row2Doc(row).Update().
        /// </summary>
        public Member2EduDoc Row2Doc(DataRow dr){
            // Convert.ToInt32 and the other conversions throw when a present value cannot be
            // converted. In that case, fields assigned earlier in this method keep their new
            // values.
            if(dr.Table.Columns.Contains("EduID") && !dr.IsNull("EduID")){
                this.EduID = Convert.ToInt32(dr["EduID"]);
            }
            if(dr.Table.Columns.Contains("MemberID") && !dr.IsNull("MemberID")){
                this.MemberID = Convert.ToInt32(dr["MemberID"]);
            }
            if(dr.Table.Columns.Contains("Includedt") && !dr.IsNull("Includedt")){
                this.Includedt = Convert.ToDateTime(dr["Includedt"]);
            }
            if(dr.Table.Columns.Contains("FolderDuty") && !dr.IsNull("FolderDuty")){
                this.FolderDuty = dr["FolderDuty"].ToString();
            }
                
            if(dr.Table.Columns.Contains("Etc1") && !dr.IsNull("Etc1")){
                this.Etc1 = dr["Etc1"].ToString();
            }
                
            if(dr.Table.Columns.Contains("Etc2") && !dr.IsNull("Etc2")){
                this.Etc2 = dr["Etc2"].ToString();
            }
                
            if(dr.Table.Columns.Contains("Etc3") && !dr.IsNull("Etc3")){
                this.Etc3 = dr["Etc3"].ToString();
            }
            if(dr.Table.Columns.Contains("Createdt") && !dr.IsNull("Createdt")){
                this.Createdt = Convert.ToDateTime(dr["Createdt"]);
            }
            if(dr.Table.Columns.Contains("Updatedt") && !dr.IsNull("Updatedt")){
                this.Updatedt = Convert.ToDateTime(dr["Updatedt"]);
            }
            if(dr.Table.Columns.Contains("CrWorkerMemberID") && !dr.IsNull("CrWorkerMemberID")){
                this.CrWorkerMemberID = Convert.ToInt32(dr["CrWorkerMemberID"]);
            }
            if(dr.Table.Columns.Contains("CrUserID") && !dr.IsNull("CrUserID")){
                this.CrUserID = dr["CrUserID"].ToString();
            }
            if(dr.Table.Columns.Contains("UpWorkerMemberID") && !dr.IsNull("UpWorkerMemberID")){
                this.UpWorkerMemberID = Convert.ToInt32(dr["UpWorkerMemberID"]);
            }
            if(dr.Table.Columns.Contains("UpUserID") && !dr.IsNull("UpUserID")){
                this.UpUserID = dr["UpUserID"].ToString();
            }
            if(dr.Table.Columns.Contains("Deleted") && !dr.IsNull("Deleted")){
                this.Deleted = Convert.ToBoolean(dr["Deleted"]);
            }
            if(dr.Table.Columns.Contains("IsFinished") && !dr.IsNull("IsFinished")){
                this.IsFinished = Convert.ToBoolean(dr["IsFinished"]);
            }
            if(dr.Table.Columns.Contains("RowIndex") && !dr.IsNull("RowIndex")){
                this.RowIndex = Convert.ToInt32(dr["RowIndex"]);
            }
            if(dr.Table.Columns.Contains("Modify") && !dr.IsNull("Modify")){
                this.Modify = Convert.ToString(dr["Modify"]);
            }
            return this;
        }
    }
}
