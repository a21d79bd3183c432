/*
 * Reads and writes class attendance data in four places: per-date member check rows in
 * tEduAttendChk, per-date totals in tEduAttendRate, and per-year weekly rows in tEduAttendWeekChk
 * and tEduAttendWeekRate. EduAttendDoc carries the key values (EduID, ChkDate, MemberID and the
 * worker fields), which Creates, Update and Delete turn into statements. Row2Doc fills the object
 * back from rows that FindByEduID or ChkDatesByEduID return. Creates seeds a check row for each
 * member S1103 yields on ChkDate, then makes sure a rate row exists and rewrites its counts from
 * S1104. Every database method opens the connection, builds on the shared Command, and closes the
 * connection in a finally block.
 */
using System;
using System.Data.OleDb;
using System.Data;
using zalvaNex.Common.Biz;
using zalvaNex.Member.Biz;

namespace zalvaNex.Member.Biz
{
    /// <summary>
    /// Each public database method calls OpenDB and then InitSqlCommand before touching Command,
    /// and calls CloseDB in finally. A new method on this class needs the same pairing, because the
    /// steps inside a method share the one Command and its parameter list.
    /// </summary>
    public class EduAttendDoc : Base
    {
        /// <summary>
        /// Key of a tEduAttendChk row. Update matches on it alone; Row2Doc may also load a rate
        /// row's ID into it, because both queries alias that ID to this column name.
        /// </summary>
        public Int32 EduAttendChkID;
        /// <summary>
        /// Date that Creates, Delete and FindByEduID filter on. Creates and Update derive the
        /// stored year, month, day and We values from this field, not from the separate fields
        /// below.
        /// </summary>
        public DateTime ChkDate;
        public Int32 Yr;
        public Int32 Mo;
        public Int32 We;
        public Int32 Dy;
        
        public Int32 EduID;

        public Int32 MemberID;
        public bool Chk;
        public string Comment;

        /// <summary>
        /// ChkRate, ChkCnt and AllCnt are only ever set by Row2Doc. In practice they come from
        /// ChkDatesByEduID rows, since FindByEduID returns no such columns.
        /// </summary>
        public double ChkRate;
        public Int32 ChkCnt;
        public Int32 AllCnt;


        /// <summary>
        /// Loaded only through Row2Doc from the UserChecked column of tEduAttendRate. No method
        /// here writes it.
        /// </summary>
        public bool UserChecked;
        public DateTime Createdt;
        public DateTime Updatedt;
        public Int32 CrWorkerMemberID;
        public string CrUserID;
        public Int32 UpWorkerMemberID;
        public string UpUserID;
        public bool Deleted;
        
        /// <summary>
        /// Birth, name, address and period fields are display data copied by Row2Doc from
        /// viewAllMemberKey columns. On rate summary rows they come back as empty strings.
        /// </summary>
        public string BirthLunar;
        public string BirthYear;
        public string BirthMonth;
        public string BirthDay;
        public string BirthDate1;
        public string BirthDate2;

        public string MemberName;
        
        public string MemberNameCall;
        public string Dong;
        public string Bunji;
        public string Zip;
        public string ResNo;
        public string StartDt;
        public string EndDt;

        /// <summary>
        /// Every string starts as "" and every date as today or now, so fields that Row2Doc skips
        /// (missing column or DBNull) keep these values rather than null.
        /// </summary>
        public EduAttendDoc()
        {
            EduAttendChkID = 0;
            ChkDate = DateTime.Today;
            Yr = DateTime.Today.Year;
            Mo = DateTime.Today.Month;
            // We starts at 0 rather than WeekthOfYear(today). Creates and Update compute it from
            // ChkDate when writing, so this default is never stored by them.
            We = 0;
            Dy = DateTime.Today.Day;
            EduID = 0;
            
            MemberID = 0;
            Chk = false;
            Comment = "";

            ChkRate = 0;
            ChkCnt = 0;
            AllCnt = 0;

            UserChecked = false;
            Createdt = DateTime.Now;
            Updatedt = DateTime.Now;
            CrWorkerMemberID = 0;
            CrUserID = "";
            UpWorkerMemberID = 0;
            UpUserID = "";
            Deleted = false;

            BirthLunar = "";
            BirthYear = "";
            BirthMonth = "";
            BirthDay = "";
            BirthDate1 = "";
            BirthDate2 = "";
            MemberName = "";
            MemberNameCall = "";
            Dong = "";
            Bunji = "";
            Zip = "";
            ResNo = "";

            StartDt = "";
            EndDt = "";
        }

        /// <summary>
        /// Builds the attendance sheet for EduID on ChkDate and refreshes that date's totals. It
        /// skips members that S1107 already counts, so calling it again for the same date adds no
        /// duplicate check rows. The rate row is created on first call and its counts are rewritten
        /// on every call.
        /// </summary>
        public void Creates()
        {
            try
            {
                OpenDB();
                InitSqlCommand();


                DateTime TodayDate = DateTime.Today;
                // S1103 takes EduID both in its text and as the @EduID parameter. Each returned
                // row must carry a MemberID column.
                Command.CommandText = Statement.SqlStatement_S1103(this.EduID);
                Command.Parameters.AddWithValue("@EduID", EduID);
                DataSet ds = ExecuteDataSet();
                foreach (DataRow d in ds.Tables[0].Rows)
                {
                    
                    Int32 memberID = Convert.ToInt32(d["MemberID"]);


                    Command.CommandText = Statement.SqlStatement_S1107();
                    // Clear comes after the new text is set but before any parameter is added.
                    // Without it, the @EduID left from S1103 would precede the new parameters in
                    // the list.
                    Command.Parameters.Clear();

                    Command.Parameters.AddWithValue("@MemberID", memberID);
                    Command.Parameters.AddWithValue("@ChkDate", ChkDate);
                    Command.Parameters.AddWithValue("@EduID", EduID);

                    // A scalar of zero or less means S1107 found nothing for this member, date and
                    // class, so only then is a row inserted. Existing rows keep whatever Chk value
                    // they already hold.
                    if (Convert.ToInt32(this.ExecuteScalar()) <= 0)
                    {
                        Command.CommandText = Statement.SqlStatement_S1108();
                        Command.Parameters.Clear();

                        Command.Parameters.AddWithValue("@ChkDate", ChkDate);
                        Command.Parameters.AddWithValue("@Yr", ChkDate.Year);
                        Command.Parameters.AddWithValue("@Mo", ChkDate.Month);
                        // The value stored for We is the zero-based day count within the year from
                        // WeekthOfYear, not a calendar week number.
                        Command.Parameters.AddWithValue("@We", this.WeekthOfYear(ChkDate));
                        Command.Parameters.AddWithValue("@Dy", ChkDate.Day);

                        Command.Parameters.AddWithValue("@EduID", EduID);
                        Command.Parameters.AddWithValue("@MemberID", memberID);

                        Command.Parameters.AddWithValue("@CrWorkerMemberID", CrWorkerMemberID);
                        Command.Parameters.AddWithValue("@CrUserID", CrUserID);
                        Command.Parameters.AddWithValue("@UpWorkerMemberID", UpWorkerMemberID);
                        Command.Parameters.AddWithValue("@UpUserID", UpUserID);

                        ExecuteNonQuery();

                        // Counts this member as enrolled when OutRegDt is null or blank (treated
                        // as the far-future '2999-12-31'), or not earlier than today's Date(), or
                        // when OutRegYn is False. A zero count means none of these holds for this
                        // class.
                        Command.CommandText = "Select count(*) from tMember where MemberID=" + memberID + " and (iif(IsNull(OutRegDt) or OutRegDt='','2999-12-31',OutRegDt)>=Date() or OutRegYn=False) and EduID=" + EduID;

                        // Runs only for rows inserted in this call. A member whose row already
                        // existed is never reset here, even if no longer enrolled.
                        if (Convert.ToInt32(ExecuteScalar()) == 0)
                        {
                            //재적이 아닌경우 자동으로 삭제(False)
                            Command.CommandText = "UPDATE tEduAttendChk SET Chk=False WHERE MemberID=@MemberID and EduID=@EduID and ChkDate=@ChkDate";
                            Command.Parameters.Clear();

                            Command.Parameters.AddWithValue("@MemberID", memberID);
                            Command.Parameters.AddWithValue("@EduID", EduID);
                            Command.Parameters.AddWithValue("@ChkDate", ChkDate);

                            ExecuteNonQuery();
                        }
                    }
                }

                //ChkRate Update

                Command.CommandText = @"
select count(*) 
  from tEduAttendRate 
 where ClientName = @ClientName 
   and ChkDate    = @ChkDate 
   and EduID      = @EduID
";
                Command.Parameters.Clear();
                Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@ChkDate", ChkDate);
                Command.Parameters.AddWithValue("@EduID", EduID);

                ExecuteNonQuery();

                // The scalar decides whether a rate row for this client, date and class already
                // exists. Inserting only on zero keeps one rate row per combination however often
                // Creates runs.
                if (Convert.ToInt32(ExecuteScalar()) == 0)
                {
                    Command.CommandText = @"
insert into tEduAttendRate (ClientName, ChkDate, EduID)
                    values (@ClientName, @ChkDate, @EduID)
";
                    Command.Parameters.Clear();
                    Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
                    Command.Parameters.AddWithValue("@ChkDate", ChkDate);
                    Command.Parameters.AddWithValue("@EduID", EduID);

                    ExecuteNonQuery();
                }

                // S1104 returns the date's totals (MemberID 0) with MemberCnt, ChkCnt and ChkRate. The
                // row is written back onto the matching rate row for this date and class.
                Command.CommandText = Statement.SqlStatement_S1104(this.EduID, this.ChkDate);
                DataSet dsSum = ExecuteDataSet();

                // Each S1104 row is written to the rate row whose MemberID equals the row's
                // MemberID. The @ClientName and @ChkDate placeholders are bound by the parameters
                // still on Command from the existence check or insert, since nothing clears them
                // after S1104.
                foreach (DataRow d in dsSum.Tables[0].Rows)
                {
                    Int32 MemberCnt = Convert.ToInt32(d["MemberCnt"]);
                    Int32 ChkCnt = Convert.ToInt32(d["ChkCnt"]);
                    double ChkRate = Convert.ToDouble(d["ChkRate"]);
                    Int32 wMemberID = Convert.ToInt32(d["MemberID"]);

                    Command.CommandText =
@"
update tEduAttendRate 
   set AllCnt  = " + MemberCnt + @"
      ,ChkCnt  = " + ChkCnt + @"   
      ,ChkRate = " + ChkRate + @"   
 where ClientName = @ClientName 
   and ChkDate    = @ChkDate 
   and EduID      = " + EduID + @"
   and MemberID   = " + wMemberID;
                    ExecuteNonQuery();
                }

             }
            catch (Exception er)
            {
               throw er;
            }
            finally
            {
                CloseDB();
            }
        }

        /// <summary>
        /// Rewrites one check row, found by EduAttendChkID, from this object's fields. It also sets
        /// UpdateDt to Now and Deleted to False, so updating a soft-deleted row revives it.
        /// </summary>
        public void Update()
        {
            try
            {
                OpenDB();
                InitSqlCommand();

                #region 
                Command.CommandText = @"
UPDATE tEduAttendChk 
   SET ChkDate=@ChkDate
      ,Yr=@Yr
      ,Mo=@Mo
      ,We=@We
      ,Dy=@Dy      
      ,EduID=@EduID
      ,MemberID=@MemberID
      ,Chk=@Chk
      ,Comment=@Comment
      ,UpdateDt=Now
      ,UpWorkerMemberID=@UpWorkerMemberID
      ,UpUserID=@UpUserID
      ,Deleted=False
 WHERE EduAttendChkID=@EduAttendChkID
";
                // Parameters are added in the same order as the placeholders appear in the
                // statement (SET list, then WHERE). New placeholders should be added in matching
                // position.
                Command.Parameters.AddWithValue("@ChkDate", ChkDate);
                // Yr, Mo and Dy are taken from ChkDate here, so the object's own Yr, Mo, We and Dy
                // fields are ignored on update.
                Command.Parameters.AddWithValue("@Yr", ChkDate.Year);
                Command.Parameters.AddWithValue("@Mo", ChkDate.Month);
                Command.Parameters.AddWithValue("@We", this.WeekthOfYear(ChkDate) );
                Command.Parameters.AddWithValue("@Dy", ChkDate.Day);

                Command.Parameters.AddWithValue("@EduID", EduID);
                Command.Parameters.AddWithValue("@MemberID", MemberID);
                Command.Parameters.AddWithValue("@Chk", Chk);
                Command.Parameters.AddWithValue("@Comment", Comment);

                Command.Parameters.AddWithValue("@UpWorkerMemberID", UpWorkerMemberID);
                Command.Parameters.AddWithValue("@UpUserID", UpUserID);

                Command.Parameters.AddWithValue("@EduAttendChkID", EduAttendChkID);

                ExecuteNonQuery();
                #endregion
            }
            catch (Exception er)
            {
                throw  er;
            }
            finally
            {
                CloseDB();
            }
        }

        /// <summary>
        /// Removes every tEduAttendChk row for this EduID on ChkDate, for all members, as a hard
        /// delete. The matching tEduAttendRate row is left in place.
        /// </summary>
        public void Delete(Int32 groupID)
        {
            try
            {
                OpenDB();
                InitSqlCommand();

                #region 
                Command.CommandText =
@"
DELETE FROM tEduAttendChk WHERE ChkDate=@ChkDate and EduID=@EduID
";

                Command.Parameters.AddWithValue("@ChkDate", ChkDate);
                Command.Parameters.AddWithValue("@EduID", EduID);

                ExecuteNonQuery();
                #endregion
            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                CloseDB();
            }
        }
        /// <summary>
        /// Returns one table mixing two row kinds. Code 2 rows are checked members (Chk True, not
        /// deleted, on or before ChkDate). Code 1 rows are per-date rate summaries with MemberID 0.
        /// Callers can tell them apart by Code or MemberID.
        /// </summary>
        public DataSet FindByEduID()
        {
            DataSet ds;
            try
            {
                OpenDB();
                InitSqlCommand();
                #region SQL
                // In the member half, StartDt and EndDt become empty when the registration date
                // holds the '2099-12-31' sentinel. Members whose OutRegDt is 'Identify' or
                // 'Duplicate' are dropped. A row passes when ChkDate falls within the member's
                // registration window, or OutRegYn is False, or MemberNoLeaveDt equals IniRegDt
                // with ChkDate on or after IniRegDt.
                Command.CommandText = @"
Select c.CalendarCode as CalendarName
     , t.EduAttendChkID
     , t.ChkDate
     , s.Yr
     , t.Mo
     , t.We
     , t.Dy
     , t.EduID
     , t.MemberID
     , t.Chk
     , '' as Comment
     , t.Createdt 
     , t.Updatedt 
     , t.CrWorkerMemberID
     , t.CrUserID 
     , t.UpWorkerMemberID 
     , t.UpUserID 
     , t.Deleted 
     ,m.BirthLunar
     ,m.BirthYear
     ,m.BirthMonth
     ,m.BirthDay
     ,m.BirthDate1
     ,m.BirthDate2
     , m.MemberName
     , m.MemberNameCall
     , m.Dong
     , m.Bunji
     , m.Zip
     , m.ResNo
     ,iif(m.IniRegDt='2099-12-31','',m.IniRegDt) as StartDt
     ,iif(m.OutRegDt='2099-12-31','',m.OutRegDt) as EndDt
     ,2 as Code
from tEduAttendChk t, viewAllMemberKey m, tEdu s, tCalendar c
where t.Deleted=False 
and t.MemberID=m.MemberID 
and t.EduID=s.EduID 
and t.ChkDate=c.CalendarDt 
and t.ChkDate<=@ChkDate 
and t.EduID=" + EduID + @" and iif(IsNull(m.OutRegDt),'',m.OutRegDt) NOT IN ('Identify','Duplicate') and (iif(t.ChkDate>=m.IniRegDt and t.ChkDate<=m.OutRegDt or m.OutRegYn=FALSE, True,False) OR (t.ChkDate>=m.IniRegDt and m.MemberNoLeaveDt=m.IniRegDt))
and t.Chk=True
union all
Select " + @"
      c.CalendarCode as CalendarName
     , r.EduAttendRateID as EduAttendChkID
     , r.ChkDate
     , r.Yr
     , r.Mo
     , r.We
     , r.Dy
     , r.EduID
     , 0 as MemberID
     , TRUE as Chk
     , '평균출석률' as Comment
     , r.Createdt 
     , r.Updatedt 
     , r.CrWorkerMemberID
     , r.CrUserID 
     , r.UpWorkerMemberID 
     , r.UpUserID 
     , FALSE as Deleted 
     , '' as BirthLunar
     , '' as BirthYear
     , '' as BirthMonth
     , '' as BirthDay
     , '' as BirthDate1
     , '' as BirthDate2
     , CSTR(r.ChkRate)+'%('+CSTR(r.ChkCnt)+'/'+CSTR(r.AllCnt)+')' as MemberName
     , '' as MemberNameCall
     , '' as Dong
     , '' as Bunji
     , '' as Zip
     , '' as ResNo
     , '' as StartDt
     , '' as EndDt
     , 1 as Code
from tEduAttendRate r, tCalendar c
where r.EduID=" + EduID + @" and r.ChkDate=c.CalendarDt 
and r.ChkDate in (select ChkDate from tEduAttendChk where EduID=" + EduID + @")
order by EduAttendChkID desc
                  , Code asc
                  , MemberName
";

                // @ChkDate is the only bound parameter. EduID is spliced into the text in three
                // places, so a summary row appears only for dates that have at least one check row
                // for the class.
                Command.Parameters.AddWithValue("@ChkDate", ChkDate);
                #endregion

                ds = ExecuteDataSet();
            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                CloseDB();
            }
            return ds;
        }

        /// <summary>
        /// Lists the check dates of EduID from tEduAttendChkMaxDateToday joined to their rate rows
        /// and to the calendar of the current client. Each row carries ChkCnt, AllCnt, ChkRate and
        /// UserChecked while the member fields are blank. The rows are ordered by
        /// EduAttendRateMaxChkID, which is exposed as EduAttendChkID.
        /// </summary>
        public DataSet ChkDatesByEduID()
        {
            DataSet ds;
            try
            {
                OpenDB();
                InitSqlCommand();
                #region SQL
                Command.CommandText =
@"
Select r.EduAttendRateMaxChkID as EduAttendChkID
     , c.CalendarCode as CalendarName
     , d.ChkDate
     , d.Yr
     , d.Mo
     , d.We
     , d.Dy
     , d.EduID
     , d.MemberID
     , d.Chk
     , d.Comment
     , d.Createdt 
     , d.Updatedt 
     , d.CrWorkerMemberID
     , d.CrUserID 
     , d.UpWorkerMemberID 
     , d.UpUserID 
     , d.Deleted 
     ,'' as BirthLunar
     ,'' as BirthYear
     ,'' as BirthMonth
     ,'' as BirthDay
     ,'' as BirthDate1
     ,'' as BirthDate2
     , '' as MemberName
     , '' as MemberNameCall
     , '' as Dong
     , '' as Bunji
     , '' as Zip
     , '' as ResNo
     , '' as StartDt
     , '' as EndDt
     , r.ChkCnt
     , r.AllCnt
     , r.ChkRate
     , r.UserChecked
from tEduAttendChkMaxDateToday d, tEduAttendRate r, tCalendar c
where d.EduID=@EduID and d.ChkDate=r.ChkDate and d.EduID=r.EduID and d.ChkDate=c.CalendarDt  and c.ClientName = @ClientName 
order by r.EduAttendRateMaxChkID asc
";
                // @EduID is added before @ClientName, matching the order in which the two
                // placeholders appear in the WHERE clause.
                Command.Parameters.AddWithValue("@EduID", EduID);

                Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
                
                #endregion

                ds = ExecuteDataSet();
            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                CloseDB();
            }
            return ds;
        }

        /// <summary>
        /// Steps back one day at a time until the year changes, counting the steps. The result
        /// therefore equals date.DayOfYear minus one: the first day of a year gives 0 and the 32nd
        /// day gives 31. For the first day of year 1, AddDays(-1) throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public Int32 WeekthOfYear(DateTime date)
        {
            DateTime workingDate = new DateTime(date.Ticks);
            int year = workingDate.Year;
            int i = 0;
            while (true)
            {
                workingDate = workingDate.AddDays(-1);
                if (workingDate.Year != year)
                    break;
                i++;
            }
            return i;
        }

        /// <summary>
        /// Records a weekly attendance mark for one member and class, then refreshes
        /// tEduAttendWeekRate from S1109. There is one tEduAttendWeekChk row per member, class and
        /// year: the match ignores week, so a later call overwrites the week and mark of an earlier
        /// one in the same year.
        /// </summary>
        public void AttendWeek_Create(DateTime chkDate, Int32 eduId, Int32 memberId, Int32 chk, 
                                        Int32 year, Int32 week)
        {
            try
            {
                OpenDB();
                InitSqlCommand();


                string varCurDate = chkDate.ToString("yyyy-MM-dd");
                string varW = "출석";

                // Any chk other than 0 stores the first literal, so only 0 selects the second.
                if( chk ==0)
                {
                    varW = "결석";
                }





                // The existence count matches MemberID, EduID and Yr only; the year argument, not
                // chkDate.Year, decides which row is updated.
                Command.CommandText = 
@"
Select count(*) 
from tEduAttendWeekChk 
 where MemberID = " + memberId + @" 
   and EduID = " + eduId + @" 
   and Yr = " + year + @" 
";

                int ret1 = Convert.ToInt32(this.ExecuteScalar());
                if (ret1 > 0)
                {
                    // The update clears Deleted and stamps UpdateDt. The insert leaves those
                    // columns to their table defaults.
                    Command.CommandText = 
@"
UPDATE tEduAttendWeekChk t  
   SET t.Deleted = false 
      ,t.We = " + week + @" 
      ,t.Chk = '" + varW + @"' 
      ,t.UpdateDt = Now 
WHERE t.EduID    = " + eduId + @" 
  and t.MemberID = " + memberId  + @" 
  and t.Yr       = " + year + @" 
";
                }
                else
                {
                    Command.CommandText = 
@"
INSERT INTO tEduAttendWeekChk (We,EduID,MemberID,Yr,Chk)
                       VALUES (" + week + @"," + eduId + @"," + memberId + @"," + year + @",'" + varW + @"');
";
                }

                ExecuteNonQuery();

                // The date is passed wrapped in # characters, the Access/Jet date literal form,
                // because S1109 receives it as text. @EduID and @Yr use chkDate.Year here, which
                // may differ from the year argument.
                Command.CommandText = Statement.SqlStatement_S1109(eduId, "#" + chkDate.ToString("yyyy-MM-dd") + "#");
                Command.Parameters.AddWithValue("@EduID", eduId);
                Command.Parameters.AddWithValue("@Yr", chkDate.Year);
                DataSet dsSum = ExecuteDataSet();

                foreach (DataRow d in dsSum.Tables[0].Rows)
                {
                    Int32 MemberCnt = Convert.ToInt32(d["MemberCnt"]);
                    Int32 ChkCnt = Convert.ToInt32(d["ChkCnt"]);
                    double ChkRate = Convert.ToDouble(d["ChkRate"]);
                    // Overwrites the memberId argument with each summary row's MemberID. After the
                    // loop it no longer names the member passed in.
                    memberId = Convert.ToInt32(d["MemberID"]);

                    Command.CommandText =
@"
update tEduAttendWeekRate 
   set AllCnt = " + MemberCnt + @"
      ,ChkCnt = " + ChkCnt + @"
      ,ChkRate = " + ChkRate + @"
 WHERE EduID    = " + eduId + @"
   AND MemberID = " + memberId;
                    ExecuteNonQuery();
                }
            }
            catch (Exception er)
            {
                throw  er;
            }
            finally
            {
                CloseDB();
            }
        }

        /// <summary>
        /// Copies each known column into its field only when the column exists in dr's table and
        /// holds a value. Missing or DBNull columns keep the current field values, so the same
        /// method serves rows from both query shapes. Columns without a field, such as CalendarName
        /// and Code, are ignored.
        /// </summary>
        public void Row2Doc(DataRow dr)
        {
            if (dr.Table.Columns.Contains("EduAttendChkID") && !dr.IsNull("EduAttendChkID")) this.EduAttendChkID = Convert.ToInt32(dr["EduAttendChkID"]);
            if (dr.Table.Columns.Contains("ChkDate") && !dr.IsNull("ChkDate")) this.ChkDate = Convert.ToDateTime(dr["ChkDate"]);
            if (dr.Table.Columns.Contains("EduID") && !dr.IsNull("EduID")) this.EduID = Convert.ToInt32(dr["EduID"]);
            if (dr.Table.Columns.Contains("MemberID") && !dr.IsNull("MemberID")) this.MemberID = Convert.ToInt32(dr["MemberID"]);
            if (dr.Table.Columns.Contains("Yr") && !dr.IsNull("Yr")) this.Yr = Convert.ToInt32(dr["Yr"]);
            if (dr.Table.Columns.Contains("Mo") && !dr.IsNull("Mo")) this.Mo = Convert.ToInt32(dr["Mo"]);
            if (dr.Table.Columns.Contains("We") && !dr.IsNull("We")) this.We = Convert.ToInt32(dr["We"]);
            if (dr.Table.Columns.Contains("Dy") && !dr.IsNull("Dy")) this.Dy = Convert.ToInt32(dr["Dy"]);
            if (dr.Table.Columns.Contains("Chk") && !dr.IsNull("Chk")) this.Chk = Convert.ToBoolean(dr["Chk"]);
            if (dr.Table.Columns.Contains("Comment") && !dr.IsNull("Comment")) this.Comment = Convert.ToString(dr["Comment"]);
            if (dr.Table.Columns.Contains("ChkRate") && !dr.IsNull("ChkRate")) this.ChkRate = Convert.ToDouble(dr["ChkRate"]);
            if (dr.Table.Columns.Contains("ChkCnt") && !dr.IsNull("ChkCnt")) this.ChkCnt = Convert.ToInt32(dr["ChkCnt"]);
            if (dr.Table.Columns.Contains("AllCnt") && !dr.IsNull("AllCnt")) this.AllCnt = Convert.ToInt32(dr["AllCnt"]);
            if (dr.Table.Columns.Contains("UserChecked") && !dr.IsNull("UserChecked")) this.UserChecked = Convert.ToBoolean(dr["UserChecked"]);
            if (dr.Table.Columns.Contains("BirthLunar") && !dr.IsNull("BirthLunar")) this.BirthLunar = Convert.ToString(dr["BirthLunar"]);
            if (dr.Table.Columns.Contains("BirthYear") && !dr.IsNull("BirthYear")) this.BirthYear = Convert.ToString(dr["BirthYear"]);
            if (dr.Table.Columns.Contains("BirthMonth") && !dr.IsNull("BirthMonth")) this.BirthMonth = Convert.ToString(dr["BirthMonth"]);
            if (dr.Table.Columns.Contains("BirthDay") && !dr.IsNull("BirthDay")) this.BirthDay = Convert.ToString(dr["BirthDay"]);
            if (dr.Table.Columns.Contains("BirthDate1") && !dr.IsNull("BirthDate1")) this.BirthDate1 = Convert.ToString(dr["BirthDate1"]);
            if (dr.Table.Columns.Contains("BirthDate2") && !dr.IsNull("BirthDate2")) this.BirthDate2 = Convert.ToString(dr["BirthDate2"]);
            if (dr.Table.Columns.Contains("MemberName") && !dr.IsNull("MemberName")) this.MemberName = Convert.ToString(dr["MemberName"]);
            if (dr.Table.Columns.Contains("MemberNameCall") && !dr.IsNull("MemberNameCall")) this.MemberNameCall = Convert.ToString(dr["MemberNameCall"]);
            if (dr.Table.Columns.Contains("Dong") && !dr.IsNull("Dong")) this.Dong = Convert.ToString(dr["Dong"]);
            if (dr.Table.Columns.Contains("Bunji") && !dr.IsNull("Bunji")) this.Bunji = Convert.ToString(dr["Bunji"]);
            if (dr.Table.Columns.Contains("Zip") && !dr.IsNull("Zip")) this.Zip = Convert.ToString(dr["Zip"]);
            if (dr.Table.Columns.Contains("ResNo") && !dr.IsNull("ResNo")) this.ResNo = Convert.ToString(dr["ResNo"]);
            if (dr.Table.Columns.Contains("StartDt") && !dr.IsNull("StartDt")) this.StartDt = Convert.ToString(dr["StartDt"]);
            if (dr.Table.Columns.Contains("EndDt") && !dr.IsNull("EndDt")) this.EndDt = Convert.ToString(dr["EndDt"]);
            if (dr.Table.Columns.Contains("Createdt") && !dr.IsNull("Createdt")) this.Createdt = Convert.ToDateTime(dr["Createdt"]);
            if (dr.Table.Columns.Contains("Updatedt") && !dr.IsNull("Updatedt")) this.Updatedt = Convert.ToDateTime(dr["Updatedt"]);
            if (dr.Table.Columns.Contains("CrWorkerMemberID") && !dr.IsNull("CrWorkerMemberID")) this.CrWorkerMemberID = Convert.ToInt32(dr["CrWorkerMemberID"]);
            // CrUserID and UpUserID use ToString() rather than Convert.ToString. That is
            // equivalent here because DBNull is filtered out just before.
            if (dr.Table.Columns.Contains("CrUserID") && !dr.IsNull("CrUserID")) this.CrUserID = dr["CrUserID"].ToString();
            if (dr.Table.Columns.Contains("UpWorkerMemberID") && !dr.IsNull("UpWorkerMemberID")) this.UpWorkerMemberID = Convert.ToInt32(dr["UpWorkerMemberID"]);
            if (dr.Table.Columns.Contains("UpUserID") && !dr.IsNull("UpUserID")) this.UpUserID = dr["UpUserID"].ToString();
            if (dr.Table.Columns.Contains("Deleted") && !dr.IsNull("Deleted")) this.Deleted = Convert.ToBoolean(dr["Deleted"]);
        }
    }
}
