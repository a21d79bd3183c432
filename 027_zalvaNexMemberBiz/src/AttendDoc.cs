/*
 * Reads and writes rows of the MemberAttendChk attendance table for a category, a group and a
 * date, and keeps one row's values in public fields that Row2Doc fills and the write methods read.
 * The database methods open the connection and prepare the command through the base class, run one
 * or more SQL statements on the same Command, and close the connection in a finally block.
 * Creates, Delete, DeleteAttendChkId, AttendWeek_Create and CreateBarcode all end the same way.
 * Each copies the member's attend group, a computed age and the group's check rate from Member and
 * MemberAttendGroup onto the member's attendance rows. Text pasted into SQL passes through
 * SqlQuote, and the group ID list for reports passes through IntList.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Globalization;
using zalvaNex.Common.Biz;

namespace zalvaNex.Member.Biz
{
	#region 상수 설정
	/// <summary>
	/// 모임관리
	/// </summary>
	public class AttendDoc : Base
	{
		#region 필드/속성 정의
    	/// <summary>
    	/// Key of a MemberAttendChk row. Update uses it as its only WHERE filter, and Row2Doc loads
    	/// it.
    	/// </summary>
    	public int AttendChkID;
        /// <summary>
        /// Attendance date read by Creates, Update, Delete, FindByGroupID and CreateBarcode. Update
        /// derives the stored Year, Month, Week and Day columns from it.
        /// </summary>
        public DateTime ChkDate;
        /// <summary>
        /// Row2Doc fills Yr, Mo, We and Dy from the Year, Month, Week and Day columns.
        /// </summary>
        public int Yr;
        public int Mo;
        public int We;
        public int Dy;
        /// <summary>
        /// Value of the AttendCategory column. The refresh queries also match it against
        /// MemberAttendGroup.GroupName, and it goes through SqlQuote wherever it is pasted into SQL
        /// text.
        /// </summary>
        public string Category;
        /// <summary>
        /// Member filter for YearByMemberID and CateoryByMemberID, and the value Update writes.
        /// Methods that take a memberId argument use that argument instead.
        /// </summary>
        public int MemberID;
        /// <summary>
        /// Check flag that Update stores and that Creates and CreateBarcode write to the rows with
        /// MemberID 0.
        /// </summary>
        public bool Chk;
        public string Comment;
        /// <summary>
        /// Rate that Row2Doc loads from the ChkRate column. The refresh steps take the rate from
        /// MemberAttendGroup, not from this field.
        /// </summary>
        public double ChkRate;
        public int ChkCnt;
        public int AllCnt;
        /// <summary>
        /// Written together with Chk by Creates and CreateBarcode. IsChecked counts a row when
        /// either flag is set.
        /// </summary>
        public bool UserChecked;
        /// <summary>
        /// Row2Doc loads Createdt and Updatedt from CreateDate and UpdateDate. The insert methods
        /// write the date strings built from the attendance date to those columns, not the current
        /// time.
        /// </summary>
        public DateTime Createdt;
        public DateTime Updatedt;
        /// <summary>
        /// The worker member IDs and user IDs go to the creator and updater columns in the insert
        /// methods, and to the updater columns in Update.
        /// </summary>
        public int CrWorkerMemberID;
        public string CrUserID;
        public int UpWorkerMemberID;
        public string UpUserID;
        /// <summary>
        /// Loaded from the AttendChkDeleted column by Row2Doc.
        /// </summary>
        public bool Deleted;

		#endregion

		#region 생성자 정의
		/// <summary>
		/// Starts every field at a neutral value. ChkDate is today, with its year, month and day
		/// split out. We starts at 0 instead of being computed by WeekthOfYear. Strings start
		/// empty, and both audit times start at the current time.
		/// </summary>
		public AttendDoc()
		{
			this.AttendChkID = 0;
            this.ChkDate = DateTime.Today;
            this.Yr = System.DateTime.Today.Year;
            this.Mo = System.DateTime.Today.Month;
            this.We = 0;
            this.Dy = System.DateTime.Today.Day;
            this.Category = "";
            this.MemberID = 0;
            this.Chk = false;
            this.Comment = "";
            this.ChkRate = 0.0;
            this.ChkCnt = 0;
            this.AllCnt = 0;
            this.UserChecked = false;
            this.Createdt = System.DateTime.Now;
            this.Updatedt = System.DateTime.Now;
            this.CrWorkerMemberID = 0;
            this.CrUserID = "";
            this.UpWorkerMemberID = 0;
            this.UpUserID = "";
            this.Deleted = false;


		}
		#endregion

		#region 데이타베이스 처리 부분

		/// <summary>
		/// Builds the attendance rows of one group for ChkDate under Category. It zeroes the
		/// group's counters, then inserts a row for each member of the group found in Member2Group.
		/// A member who already has a row for that date and category is skipped, so a repeat call
		/// for the same day adds no second row. Afterwards it writes Chk and UserChecked to rows
		/// with MemberID 0, and refreshes group, age and rate on the members' rows. ChkDate,
		/// Category, Chk, UserChecked and the creator and updater fields must be set before the
		/// call.
		/// </summary>
		public void Creates(int groupID)
		{

			try
			{
				this.OpenDB();
				this.InitSqlCommand();

				// Builds two text forms of the date. cmprDate has no separators and goes inside
				// #...# literals or parameters. yymmdd has dashes and goes inside quoted strings
				// or parameters. For year Y, month M and day D they read YYYYMMDD and YYYY-MM-DD,
				// with month and day padded to two digits.
				DateTime chkDate = ChkDate;
				string yymmdd = chkDate.ToString("yyyy-MM-dd");
				string cmprDate = chkDate.ToString("yyyyMMdd");

				// The counters are reset before any row is added. groupID is an int, so formatting
				// it into the statement can only put digits there.
				this.Command.CommandText = string.Format("UPDATE [MemberAttendGroup] SET [ChkRate] = 0, [ChkCnt] = 0, [AllCnt] = 0 WHERE [AttendGroupID] = {0}", groupID);
				ExecuteNonQuery();
				// The day's rows are made for the members of the group.
				this.Command.CommandText = "SELECT [MemberID] FROM [Member2Group] WHERE [GroupID] = @GroupID AND [Deleted] = 0";
				// The group ID is bound as a parameter here, while the later per-member statements
				// put memberID into the text. memberID is an int as well.
				this.Command.Parameters.AddWithValue("@GroupID", groupID);
				DataSet ds = ExecuteDataSet();
				foreach (DataRow dr in ds.Tables[0].Rows)
				{
					int memberID = Convert.ToInt32(dr["MemberID"]);

					// Existence check for each member. A count above 0 for this member, date and
					// category makes the loop skip to the next member.
					this.Command.CommandText = "SELECT COUNT(*) AS MemberCnt "
						+ "FROM [MemberAttendChk] "
						+ "WHERE [MemberID] = " + memberID
						+ " AND [ChkDate] = #" + cmprDate + "# AND [AttendCategory] = '" + SqlQuote(Category) + "'";
					if (Convert.ToInt32(ExecuteScalar()) > 0)
						continue;

					// The insert's parameters are cleared and then added in the column order of
					// the VALUES list, which is the order a positional provider binds them in.
					// Week comes from WeekthOfYear. CreateDate and UpdateDate receive the two date
					// strings, not the time of the call.
					this.Command.CommandText = "INSERT INTO [MemberAttendChk] ([ClientName], [ChkDate], [Year], [Month], [Week], [Day], [AttendCategory], [AttendGroupID], [MemberID], [CrMemberID],[CrUserID], [UpMemberID], [UpUserID], [CreateDate], [UpdateDate]) "
								  + "VALUES (@ClientName, @ChkDate, @Year, @Month, @Week, @Day, @AttendCategory, @AttendGroupID, @MemberID, @CrMemberID,@CrUserID, @UpMemberID, @UpUserID, @CreateDate, @UpdateDate)";
					this.Command.Parameters.Clear();
					this.Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
					this.Command.Parameters.AddWithValue("@ChkDate", ChkDate);
					this.Command.Parameters.AddWithValue("@Year", ChkDate.Year);
					this.Command.Parameters.AddWithValue("@Month", ChkDate.Month);
					this.Command.Parameters.AddWithValue("@Week", WeekthOfYear(ChkDate));
					this.Command.Parameters.AddWithValue("@Day", ChkDate.Day);
					this.Command.Parameters.AddWithValue("@AttendCategory", Category);
					this.Command.Parameters.AddWithValue("@AttendGroupID", groupID);
					this.Command.Parameters.AddWithValue("@MemberID", memberID);
					this.Command.Parameters.AddWithValue("@CrMemberID", CrWorkerMemberID);
					this.Command.Parameters.AddWithValue("@CrUserID", CrUserID);
					this.Command.Parameters.AddWithValue("@UpMemberID", UpWorkerMemberID);
					this.Command.Parameters.AddWithValue("@UpUserID", UpUserID);
					this.Command.Parameters.AddWithValue("@CreateDate", cmprDate);
					this.Command.Parameters.AddWithValue("@UpdateDate", yymmdd);
					int result = ExecuteNonQuery();

					// Counts the member's rows in this category on any date. A bare row with Chk
					// and UserChecked false is inserted only when that count is 0.
					this.Command.CommandText = "SELECT COUNT(*) FROM [MemberAttendChk] WHERE [MemberID] = " + memberID
						+ " AND [AttendCategory] = '" + SqlQuote(Category) + "'";
					if (Convert.ToInt32(ExecuteScalar()) == 0)
					{
						this.Command.CommandText = "INSERT INTO [MemberAttendChk] ([MemberID], [AttendCategory], [Chk], [UserChecked]) VALUES (" + memberID
								  + ", '" + SqlQuote(Category) + "', false, false)";
						result = ExecuteNonQuery();
					}

					// Writes this object's Chk and UserChecked to the row with MemberID 0 for this
					// date and category. The value bound to @AttendGroupID here is memberID. The
					// statement runs through ExecuteScalar, and when that converts to 0 the next
					// block repeats the write without the MemberID filter.
					this.Command.CommandText = "UPDATE [MemberAttendChk] SET [Chk] = @Chk, [UserChecked] = @UserChecked WHERE [AttendGroupID] = @AttendGroupID AND [ChkDate] = @ChkDate AND [AttendCategory] = @AttendCategory AND [MemberID] = 0";
					this.Command.Parameters.Clear();
					this.Command.Parameters.AddWithValue("@Chk", Chk);
					this.Command.Parameters.AddWithValue("@UserChecked", UserChecked);
					this.Command.Parameters.AddWithValue("@AttendGroupID", memberID);
					this.Command.Parameters.AddWithValue("@ChkDate", yymmdd);
					this.Command.Parameters.AddWithValue("@AttendCategory", Category);
					if (Convert.ToInt32(ExecuteScalar()) == 0)
					{
						// Parameters follow the placeholder order Chk, UserChecked, ChkDate,
						// AttendGroupID, AttendCategory. The trailing @ClientName has no
						// placeholder of its own.
						this.Command.CommandText = "UPDATE [MemberAttendChk] SET [Chk] = @Chk, [UserChecked] = @UserChecked WHERE [ChkDate] = @ChkDate AND [AttendGroupID] = @AttendGroupID AND [AttendCategory] = @AttendCategory";
						this.Command.Parameters.Clear();
						this.Command.Parameters.AddWithValue("@Chk", Chk);
						this.Command.Parameters.AddWithValue("@UserChecked", UserChecked);
						this.Command.Parameters.AddWithValue("@ChkDate", yymmdd);
						this.Command.Parameters.AddWithValue("@AttendGroupID", memberID);
						this.Command.Parameters.AddWithValue("@AttendCategory", Category);
						this.Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
						result = ExecuteNonQuery();
					}
				}

				// After the loop, Chk is written to rows with MemberID 0 that a user has not set
				// (UserChecked = 0), for this date, group and category. The fallback drops the
				// group filter and matches on ClientName instead. In both statements the
				// parameters follow placeholder order, and the one without a placeholder comes
				// last.
				this.Command.CommandText = "UPDATE [MemberAttendChk] SET [Chk] = @Chk WHERE [ChkDate] = @ChkDate AND [AttendGroupID] = @AttendGroupID AND [AttendCategory] = @AttendCategory AND [MemberID] = 0 AND [UserChecked] = 0";
				this.Command.Parameters.Clear();
				this.Command.Parameters.AddWithValue("@Chk", Chk);
				this.Command.Parameters.AddWithValue("@ChkDate", cmprDate);
				this.Command.Parameters.AddWithValue("@AttendGroupID", groupID);
				this.Command.Parameters.AddWithValue("@AttendCategory", Category);
				this.Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
				if (Convert.ToInt32(ExecuteScalar()) == 0)
				{
					this.Command.CommandText = "UPDATE [MemberAttendChk] SET [Chk] = @Chk WHERE [ClientName] = @ClientName AND [ChkDate] = @ChkDate AND [AttendCategory] = @AttendCategory AND [MemberID] = 0 AND [UserChecked] = 0";
					this.Command.Parameters.Clear();
					this.Command.Parameters.AddWithValue("@Chk", Chk);
					this.Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
					this.Command.Parameters.AddWithValue("@ChkDate", cmprDate);
					this.Command.Parameters.AddWithValue("@AttendCategory", Category);
					this.Command.Parameters.AddWithValue("@AttendGroupID", groupID);
					ExecuteNonQuery();
				}

				// Selects every member whose attend group's GroupName equals Category, with the
				// group ID, the group's ChkRate and an age. Age is AgeValue1 minus the year of
				// BirthYYYY, less one more when BirthMMdd is not below AgeMMdd1. With AgeValue1
				// 2024 and birth year 1990, that gives 33 in that case and 34 otherwise. The two
				// listed MemberStatus values and rows with a null age are left out, so
				// Convert.ToInt32 on Age never meets DBNull.
				this.Command.CommandText = string.Format("SELECT [Member].[AttendGroupID], CASE WHEN [Member].[BirthMMdd] >= [MemberAttendGroup].[AgeMMdd1] THEN [MemberAttendGroup].[AgeValue1] - Year([Member].[BirthYYYY]) - 1 ELSE [MemberAttendGroup].[AgeValue1] - Year([Member].[BirthYYYY]) END AS Age, [MemberAttendGroup].[ChkRate], [Member].[MemberID] "
					+ "FROM ([Member] INNER JOIN [MemberAttendGroup] ON [Member].[AttendGroupID] = [MemberAttendGroup].[AttendGroupID]) "
					+ "WHERE [MemberAttendGroup].[GroupName] = '{0}{1}", SqlQuote(Category),
					"' AND [Member].[MemberStatus] <> N'가나안' AND [Member].[MemberStatus] <> N'가나안(비전트)'"
					+ " AND NOT((NOT(CASE WHEN [Member].[BirthMMdd] >= [MemberAttendGroup].[AgeMMdd1] THEN [MemberAttendGroup].[AgeValue1] - Year([Member].[BirthYYYY]) - 1 ELSE [MemberAttendGroup].[AgeValue1] - Year([Member].[BirthYYYY]) END) IS NULL) AND [Member].[isMCF])"
					+ " AND CASE WHEN [Member].[BirthMMdd] >= [MemberAttendGroup].[AgeMMdd1] THEN [MemberAttendGroup].[AgeValue1] - Year([Member].[BirthYYYY]) - 1 ELSE [MemberAttendGroup].[AgeValue1] - Year([Member].[BirthYYYY]) END IS NOT NULL");
				DataSet dataSet = ExecuteDataSet();
				// Each selected member's rows in this category, on every date, get the current
				// group, age and rate. Members outside the selection keep whatever their rows
				// held.
				foreach (DataRow row in dataSet.Tables[0].Rows)
				{
					int attendGroupID = Convert.ToInt32(row["AttendGroupID"]);
					int age = Convert.ToInt32(row["Age"]);
					double chkRate = Convert.ToDouble(row["ChkRate"]);
					int memberID = Convert.ToInt32(row["MemberID"]);
					this.Command.CommandText = "UPDATE [MemberAttendChk] SET [AttendGroupID] = " + attendGroupID
						+ ", [ChkAge] = " + age
						+ ", [ChkRate] = " + chkRate
						+ " WHERE [AttendCategory] = '" + SqlQuote(Category)
						+ "' AND [MemberID] = " + memberID;
					ExecuteNonQuery();
				}

				// Second pass, limited to rows whose ChkDate text equals yymmdd. It writes ChkAge
				// again, using the same age formula and the same filters.
				this.Command.CommandText = "SELECT [Member].[MemberID], CASE WHEN [Member].[BirthMMdd] >= [MemberAttendGroup].[AgeMMdd1] THEN [MemberAttendGroup].[AgeValue1] - Year([Member].[BirthYYYY]) - 1 ELSE [MemberAttendGroup].[AgeValue1] - Year([Member].[BirthYYYY]) END AS Age "
					+ "FROM (([Member] INNER JOIN [MemberAttendGroup] ON [Member].[AttendGroupID] = [MemberAttendGroup].[AttendGroupID]) "
					+ "INNER JOIN [MemberAttendChk] ON [Member].[MemberID] = [MemberAttendChk].[MemberID]) "
					+ "WHERE [MemberAttendChk].[AttendCategory] = '" + SqlQuote(Category)
					+ "' AND [MemberAttendChk].[ChkDate] = '" + yymmdd
					+ "' AND [Member].[MemberStatus] <> N'가나안' AND [Member].[MemberStatus] <> N'가나안(비전트)'"
					+ " AND NOT((NOT(CASE WHEN [Member].[BirthMMdd] >= [MemberAttendGroup].[AgeMMdd1] THEN [MemberAttendGroup].[AgeValue1] - Year([Member].[BirthYYYY]) - 1 ELSE [MemberAttendGroup].[AgeValue1] - Year([Member].[BirthYYYY]) END) IS NULL) AND [Member].[isMCF])"
					+ " AND CASE WHEN [Member].[BirthMMdd] >= [MemberAttendGroup].[AgeMMdd1] THEN [MemberAttendGroup].[AgeValue1] - Year([Member].[BirthYYYY]) - 1 ELSE [MemberAttendGroup].[AgeValue1] - Year([Member].[BirthYYYY]) END IS NOT NULL";
				DataSet ageDataSet = ExecuteDataSet();
				foreach (DataRow row in ageDataSet.Tables[0].Rows)
				{
					int age = Convert.ToInt32(row["Age"]);
					int memberID = Convert.ToInt32(row["MemberID"]);
					this.Command.CommandText = "UPDATE [MemberAttendChk] SET [ChkAge] = " + age
						+ " WHERE [AttendCategory] = '" + SqlQuote(Category)
						+ "' AND [ChkDate] = '" + yymmdd
						+ "' AND [MemberID] = " + memberID;
					ExecuteNonQuery();
				}
			}
			catch (Exception err)
			{
				// The caught exception is thrown on to the caller. The finally block still runs
				// and closes the connection.
				throw err;
			}
			finally
			{
				// Sits in finally, so the connection is closed both after success and after an
				// exception.
				this.CloseDB();
			}
		}
		/// <summary>
		/// Overwrites the row whose AttendChkID equals the field of that name. It writes ChkDate
		/// with its year, month, week and day, plus Category, MemberID, Chk, Comment and the
		/// updater fields. UpdateDate receives ChkDate as YYYYMMDD text, not the time of the call.
		/// The caller must load or set AttendChkID first, since it is the only filter.
		/// </summary>
		public void Update()
		{
			try
			{
				// Built before the connection opens. It is used only for the UpdateDate column.
				string cmprDate = ChkDate.ToString("yyyyMMdd");

				this.OpenDB();
				this.InitSqlCommand();

				this.Command.CommandText = "UPDATE [MemberAttendChk] "
						  + "SET [ChkDate] = @ChkDate, [Year] = @Year, [Month] = @Month, [Week] = @Week, [Day] = @Day, [AttendCategory] = @AttendCategory, [MemberID] = @MemberID, [Chk] = @Chk, [Comment] = @Comment"
						  + ", [UpMemberID] = @UpMemberID, [UpUserID] = @UpUserID, [UpdateDate] = @UpDate"
						  + " WHERE [AttendChkID] = @AttendChkID";
				// Parameters are added in the same order as the placeholders in the statement,
				// ending with the key. A positional provider binds them in that order.
				this.Command.Parameters.AddWithValue("@ChkDate", ChkDate);
				this.Command.Parameters.AddWithValue("@Year", ChkDate.Year);
				this.Command.Parameters.AddWithValue("@Month", ChkDate.Month);
				this.Command.Parameters.AddWithValue("@Week", WeekthOfYear(ChkDate));
				this.Command.Parameters.AddWithValue("@Day", ChkDate.Day);
				this.Command.Parameters.AddWithValue("@AttendCategory", Category);
				this.Command.Parameters.AddWithValue("@MemberID", MemberID);
				this.Command.Parameters.AddWithValue("@Chk", Chk);
				this.Command.Parameters.AddWithValue("@Comment", Comment);

				this.Command.Parameters.AddWithValue("@UpMemberID", UpWorkerMemberID);
				this.Command.Parameters.AddWithValue("@UpUserID", UpUserID);
				this.Command.Parameters.AddWithValue("@UpDate", cmprDate);

				this.Command.Parameters.AddWithValue("@AttendChkID", this.AttendChkID);
				ExecuteNonQuery();
			}
			catch (Exception err)
			{
				throw err;
			}
			finally
			{
				this.CloseDB();
			}
		}
		/// <summary>
		/// Clears one group's attendance for ChkDate under Category. It removes the row with
		/// MemberID 0 only while that row is unchecked, then resets the remaining rows to
		/// unchecked. Finally it refreshes group, age and rate for the category's members, and
		/// ChkAge for rows dated on the day the method runs.
		/// </summary>
		public void Delete(int groupID)
		{
			try
			{
				this.OpenDB();
				this.InitSqlCommand();

				// Only the row with MemberID 0 and Chk false is removed. A checked row with
				// MemberID 0 survives this statement and is unticked by the next one.
				this.Command.CommandText = "DELETE * FROM [MemberAttendChk] WHERE [ChkDate] = #" + ChkDate.ToString("yyyyMMdd") + "# AND [Chk] = false AND [AttendCategory] = '" + SqlQuote(Category) + "' AND [AttendGroupID] = " +  groupID + " AND [MemberID] = 0";
				int result = ExecuteNonQuery();

				// Every row that remains for this client, date, category and group, the members'
				// ticks included, is reset to unchecked instead of being deleted.
				this.Command.CommandText = "UPDATE [MemberAttendChk] SET [Chk] = false WHERE [ClientName] = @ClientName AND [ChkDate] = @ChkDate AND [AttendCategory] = @AttendCategory AND [AttendGroupID] = @AttendGroupID";
				this.Command.Parameters.Clear();
				this.Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
				this.Command.Parameters.AddWithValue("@ChkDate", ChkDate.ToString("yyyyMMdd"));
				this.Command.Parameters.AddWithValue("@AttendCategory", Category);
				this.Command.Parameters.AddWithValue("@AttendGroupID", groupID);
				result = ExecuteNonQuery();

				// Same member refresh as in Creates. Every row of each selected member in this
				// category, on every date, gets the current group, age and rate.
				this.Command.CommandText = string.Format("SELECT [Member].[AttendGroupID], CASE WHEN [Member].[BirthMMdd] >= [MemberAttendGroup].[AgeMMdd1] THEN [MemberAttendGroup].[AgeValue1] - Year([Member].[BirthYYYY]) - 1 ELSE [MemberAttendGroup].[AgeValue1] - Year([Member].[BirthYYYY]) END AS Age, [MemberAttendGroup].[ChkRate], [Member].[MemberID] "
					+ "FROM ([Member] INNER JOIN [MemberAttendGroup] ON [Member].[AttendGroupID] = [MemberAttendGroup].[AttendGroupID]) "
					+ "WHERE [MemberAttendGroup].[GroupName] = '{0}{1}", SqlQuote(Category),
					"' AND [Member].[MemberStatus] <> N'가나안' AND [Member].[MemberStatus] <> N'가나안(비전트)'"
					+ " AND NOT((NOT(CASE WHEN [Member].[BirthMMdd] >= [MemberAttendGroup].[AgeMMdd1] THEN [MemberAttendGroup].[AgeValue1] - Year([Member].[BirthYYYY]) - 1 ELSE [MemberAttendGroup].[AgeValue1] - Year([Member].[BirthYYYY]) END) IS NULL) AND [Member].[isMCF])"
					+ " AND CASE WHEN [Member].[BirthMMdd] >= [MemberAttendGroup].[AgeMMdd1] THEN [MemberAttendGroup].[AgeValue1] - Year([Member].[BirthYYYY]) - 1 ELSE [MemberAttendGroup].[AgeValue1] - Year([Member].[BirthYYYY]) END IS NOT NULL");
				DataSet ds = ExecuteDataSet();
				foreach (DataRow dr in ds.Tables[0].Rows)
				{
					int attendGroupID = Convert.ToInt32(dr["AttendGroupID"]);
					int age = Convert.ToInt32(dr["Age"]);
					double chkRate = Convert.ToDouble(dr["ChkRate"]);
					int memberID = Convert.ToInt32(dr["MemberID"]);
					this.Command.CommandText = "UPDATE [MemberAttendChk] SET [AttendGroupID] = " + attendGroupID
						+ ", [ChkAge] = " + age
						+ ", [ChkRate] = " + chkRate
						+ " WHERE [AttendCategory] = '" + SqlQuote(Category)
						+ "' AND [MemberID] = " + memberID;
					result = ExecuteNonQuery();
				}

				// This pass uses the day the method runs, not ChkDate. When ChkDate is another
				// day, it touches different rows from the ones just reset. Unlike Creates, its
				// SELECT has no isMCF clause.
				DateTime today = DateTime.Today;
				string yymmdd = today.ToString("yyyy-MM-dd");
				this.Command.CommandText = "SELECT [Member].[MemberID], CASE WHEN [Member].[BirthMMdd] >= [MemberAttendGroup].[AgeMMdd1] THEN [MemberAttendGroup].[AgeValue1] - Year([Member].[BirthYYYY]) - 1 ELSE [MemberAttendGroup].[AgeValue1] - Year([Member].[BirthYYYY]) END AS Age "
					+ "FROM (([Member] INNER JOIN [MemberAttendGroup] ON [Member].[AttendGroupID] = [MemberAttendGroup].[AttendGroupID]) "
					+ "INNER JOIN [MemberAttendChk] ON [Member].[MemberID] = [MemberAttendChk].[MemberID]) "
					+ "WHERE [MemberAttendChk].[AttendCategory] = '" + SqlQuote(Category)
					+ "' AND [MemberAttendChk].[ChkDate] = '" + yymmdd
					+ "' AND [Member].[MemberStatus] <> N'가나안' AND [Member].[MemberStatus] <> N'가나안(비전트)'"
					+ " AND CASE WHEN [Member].[BirthMMdd] >= [MemberAttendGroup].[AgeMMdd1] THEN [MemberAttendGroup].[AgeValue1] - Year([Member].[BirthYYYY]) - 1 ELSE [MemberAttendGroup].[AgeValue1] - Year([Member].[BirthYYYY]) END IS NOT NULL";
				DataSet dataSet = ExecuteDataSet();
				foreach (DataRow row in dataSet.Tables[0].Rows)
				{
					int age = Convert.ToInt32(row["Age"]);
					int memberID = Convert.ToInt32(row["MemberID"]);
					this.Command.CommandText = "UPDATE [MemberAttendChk] SET [ChkAge] = " + age
						+ " WHERE [AttendCategory] = '" + SqlQuote(Category)
						+ "' AND [ChkDate] = '" + yymmdd
						+ "' AND [MemberID] = " + memberID;
					result = ExecuteNonQuery();
				}
			}
			catch (Exception err)
			{
				throw err;
			}
			finally
			{
				this.CloseDB();
			}
		}

		/// <summary>
		/// Removes one row by its ID, but only if that row's Chk is false, so a checked row is
		/// kept. The refresh that follows is limited to members whose Member.AttendGroupID equals
		/// groupId. The age pass covers rows dated on the day the method runs.
		/// </summary>
		public void DeleteAttendChkId(int attendChkId, int groupId)
		{
			try
			{
				this.OpenDB();
				this.InitSqlCommand();

				// The ID and the Chk condition are formatted into the text. attendChkId is an int,
				// so only digits enter the statement. The parameter collection is cleared so
				// nothing earlier is bound to this command.
				this.Command.CommandText = string.Format("DELETE FROM [MemberAttendChk] WHERE [AttendChkID] = {0}{1}", attendChkId, " AND [Chk] = false");
				this.Command.Parameters.Clear();
				int result = ExecuteNonQuery();

				// Refreshes group, age and rate for the given group's members in this category.
				// This SELECT has no isMCF clause.
				this.Command.CommandText = "SELECT [Member].[AttendGroupID], CASE WHEN [Member].[BirthMMdd] >= [MemberAttendGroup].[AgeMMdd1] THEN [MemberAttendGroup].[AgeValue1] - Year([Member].[BirthYYYY]) - 1 ELSE [MemberAttendGroup].[AgeValue1] - Year([Member].[BirthYYYY]) END AS Age, [MemberAttendGroup].[ChkRate], [Member].[MemberID] "
					+ "FROM ([Member] INNER JOIN [MemberAttendGroup] ON [Member].[AttendGroupID] = [MemberAttendGroup].[AttendGroupID]) "
					+ "WHERE [MemberAttendGroup].[GroupName] = '" + SqlQuote(Category)
					+ "' AND [Member].[AttendGroupID] = " + groupId
					+ " AND [Member].[MemberStatus] <> N'가나안' AND [Member].[MemberStatus] <> N'가나안(비전트)'"
					+ " AND CASE WHEN [Member].[BirthMMdd] >= [MemberAttendGroup].[AgeMMdd1] THEN [MemberAttendGroup].[AgeValue1] - Year([Member].[BirthYYYY]) - 1 ELSE [MemberAttendGroup].[AgeValue1] - Year([Member].[BirthYYYY]) END IS NOT NULL";
				DataSet ds = ExecuteDataSet();
				foreach (DataRow dr in ds.Tables[0].Rows)
				{
					int attendGroupID = Convert.ToInt32(dr["AttendGroupID"]);
					int age = Convert.ToInt32(dr["Age"]);
					double chkRate = Convert.ToDouble(dr["ChkRate"]);
					int memberID = Convert.ToInt32(dr["MemberID"]);
					this.Command.CommandText = "UPDATE [MemberAttendChk] SET [AttendGroupID] = " + attendGroupID
						+ ", [ChkAge] = " + age
						+ ", [ChkRate] = " + chkRate
						+ " WHERE [AttendCategory] = '" + SqlQuote(Category)
						+ "' AND [MemberID] = " + memberID;
					result = ExecuteNonQuery();
				}

				// Like Delete, this pass uses the day the method runs, not a date taken from the
				// caller.
				DateTime today = DateTime.Today;
				string yymmdd = today.ToString("yyyy-MM-dd");
				this.Command.CommandText = "SELECT [Member].[MemberID], CASE WHEN [Member].[BirthMMdd] >= [MemberAttendGroup].[AgeMMdd1] THEN [MemberAttendGroup].[AgeValue1] - Year([Member].[BirthYYYY]) - 1 ELSE [MemberAttendGroup].[AgeValue1] - Year([Member].[BirthYYYY]) END AS Age "
					+ "FROM (([Member] INNER JOIN [MemberAttendGroup] ON [Member].[AttendGroupID] = [MemberAttendGroup].[AttendGroupID]) "
					+ "INNER JOIN [MemberAttendChk] ON [Member].[MemberID] = [MemberAttendChk].[MemberID]) "
					+ "WHERE [MemberAttendChk].[AttendCategory] = '" + SqlQuote(Category)
					+ "' AND [MemberAttendChk].[ChkDate] = '" + yymmdd
					+ "' AND [Member].[MemberStatus] <> N'가나안' AND [Member].[MemberStatus] <> N'가나안(비전트)'"
					+ " AND CASE WHEN [Member].[BirthMMdd] >= [MemberAttendGroup].[AgeMMdd1] THEN [MemberAttendGroup].[AgeValue1] - Year([Member].[BirthYYYY]) - 1 ELSE [MemberAttendGroup].[AgeValue1] - Year([Member].[BirthYYYY]) END IS NOT NULL";
				DataSet dataSet = ExecuteDataSet();
				foreach (DataRow row in dataSet.Tables[0].Rows)
				{
					int age = Convert.ToInt32(row["Age"]);
					int memberID = Convert.ToInt32(row["MemberID"]);
					this.Command.CommandText = "UPDATE [MemberAttendChk] SET [ChkAge] = " + age
						+ " WHERE [AttendCategory] = '" + SqlQuote(Category)
						+ "' AND [ChkDate] = '" + yymmdd
						+ "' AND [MemberID] = " + memberID;
					result = ExecuteNonQuery();
				}
			}
			catch (Exception err)
			{
				throw err;
			}
			finally
			{
				this.CloseDB();
			}
		}

		/// <summary>
		/// Marks a member as attending in a given week of a year under a category. If the member
		/// has any row in that category and year, it sets two columns to true on those rows: the
		/// one named after the week and the one chosen by chk. Otherwise it inserts a row with the
		/// week column true and the chosen column name stored in Comment. It then runs the
		/// category-wide group, age and rate refresh, and an age pass for rows dated chkDate.
		/// </summary>
		public void AttendWeek_Create(DateTime chkDate, string category, int memberId, int chk, int year, int week)
		{
			try
			{
				this.OpenDB();
				this.InitSqlCommand();

				// yymmdd holds the format text itself, not a formatted date, so week 12 names the
				// column [yyyy-MM-dd12]. chk equal to 1 picks the ChkDate column, and any other
				// value keeps the name chkDateCle.
				string cmprDate = chkDate.ToString("yyyy-MM-dd");
				string yymmdd = "yyyy-MM-dd";
				string chkDateCle = "chkDateCle";
				if (chk == 1)
				{
					chkDateCle = "ChkDate";
				}
				// Year is compared as quoted text here, while the insert below writes it as a bare
				// number.
				this.Command.CommandText = "SELECT COUNT(*) FROM [MemberAttendChk] WHERE [MemberID] = " + memberId + " AND [AttendCategory] = '" + SqlQuote(category) + "' AND [Year] = '" + year + "'";
				int recordCnt = Convert.ToInt32(ExecuteScalar());
				if (recordCnt > 0)
				{
					// Every row of the member in this category and year is updated, not just one.
					this.Command.CommandText = "UPDATE [MemberAttendChk] SET [" + yymmdd + week + "] = true, [" + chkDateCle
						+ "] = true WHERE [AttendCategory] = '" + SqlQuote(category)
						+ "' AND [MemberID] = " + memberId
						+ " AND [Year] = '" + year + "'";
				}
				else
				{
					// The chosen column name, not a flag, is what lands in Comment on a first
					// insert.
					this.Command.CommandText = "INSERT INTO [MemberAttendChk] ([AttendCategory], [MemberID], [Year], [" + yymmdd + week
						+ "], [Comment]) VALUES ('" + SqlQuote(category)
						+ "', " + memberId
						+ ", " + year
						+ ", true, '" + chkDateCle + "')";
				}
				int result = ExecuteNonQuery();

				this.Command.CommandText = string.Format("SELECT [Member].[AttendGroupID], CASE WHEN [Member].[BirthMMdd] >= [MemberAttendGroup].[AgeMMdd1] THEN [MemberAttendGroup].[AgeValue1] - Year([Member].[BirthYYYY]) - 1 ELSE [MemberAttendGroup].[AgeValue1] - Year([Member].[BirthYYYY]) END AS Age, [MemberAttendGroup].[ChkRate], [Member].[MemberID] "
					+ "FROM ([Member] INNER JOIN [MemberAttendGroup] ON [Member].[AttendGroupID] = [MemberAttendGroup].[AttendGroupID]) "
					+ "WHERE [MemberAttendGroup].[GroupName] = '{0}{1}", SqlQuote(category),
					"' AND [Member].[MemberStatus] <> N'가나안' AND [Member].[MemberStatus] <> N'가나안(비전트)'"
					+ " AND NOT((NOT(CASE WHEN [Member].[BirthMMdd] >= [MemberAttendGroup].[AgeMMdd1] THEN [MemberAttendGroup].[AgeValue1] - Year([Member].[BirthYYYY]) - 1 ELSE [MemberAttendGroup].[AgeValue1] - Year([Member].[BirthYYYY]) END) IS NULL) AND [Member].[isMCF])"
					+ " AND CASE WHEN [Member].[BirthMMdd] >= [MemberAttendGroup].[AgeMMdd1] THEN [MemberAttendGroup].[AgeValue1] - Year([Member].[BirthYYYY]) - 1 ELSE [MemberAttendGroup].[AgeValue1] - Year([Member].[BirthYYYY]) END IS NOT NULL");
				DataSet dataSet = ExecuteDataSet();
				foreach (DataRow row in dataSet.Tables[0].Rows)
				{
					int attendGroupID = Convert.ToInt32(row["AttendGroupID"]);
					int age = Convert.ToInt32(row["Age"]);
					double chkRate = Convert.ToDouble(row["ChkRate"]);
					// memberId is reassigned from each selected row. After this loop it no longer
					// holds the member the caller passed.
					memberId = Convert.ToInt32(row["MemberID"]);
					this.Command.CommandText = "UPDATE [MemberAttendChk] SET [AttendGroupID] = " + attendGroupID
						+ ", [ChkAge] = " + age
						+ ", [ChkRate] = " + chkRate
						+ " WHERE [AttendCategory] = '" + SqlQuote(category)
						+ "' AND [MemberID] = " + memberId;
					result = ExecuteNonQuery();
				}

				// Age pass for rows whose ChkDate text equals chkDate in YYYY-MM-DD form, with the
				// same filters as in Creates.
				this.Command.CommandText = "SELECT [Member].[MemberID], CASE WHEN [Member].[BirthMMdd] >= [MemberAttendGroup].[AgeMMdd1] THEN [MemberAttendGroup].[AgeValue1] - Year([Member].[BirthYYYY]) - 1 ELSE [MemberAttendGroup].[AgeValue1] - Year([Member].[BirthYYYY]) END AS Age "
					+ "FROM (([Member] INNER JOIN [MemberAttendGroup] ON [Member].[AttendGroupID] = [MemberAttendGroup].[AttendGroupID]) "
					+ "INNER JOIN [MemberAttendChk] ON [Member].[MemberID] = [MemberAttendChk].[MemberID]) "
					+ "WHERE [MemberAttendChk].[AttendCategory] = '" + SqlQuote(category)
					+ "' AND [MemberAttendChk].[ChkDate] = '" + cmprDate
					+ "' AND [Member].[MemberStatus] <> N'가나안' AND [Member].[MemberStatus] <> N'가나안(비전트)'"
					+ " AND NOT((NOT(CASE WHEN [Member].[BirthMMdd] >= [MemberAttendGroup].[AgeMMdd1] THEN [MemberAttendGroup].[AgeValue1] - Year([Member].[BirthYYYY]) - 1 ELSE [MemberAttendGroup].[AgeValue1] - Year([Member].[BirthYYYY]) END) IS NULL) AND [Member].[isMCF])"
					+ " AND CASE WHEN [Member].[BirthMMdd] >= [MemberAttendGroup].[AgeMMdd1] THEN [MemberAttendGroup].[AgeValue1] - Year([Member].[BirthYYYY]) - 1 ELSE [MemberAttendGroup].[AgeValue1] - Year([Member].[BirthYYYY]) END IS NOT NULL";
				DataSet ageDataSet = ExecuteDataSet();
				foreach (DataRow row in ageDataSet.Tables[0].Rows)
				{
					int age = Convert.ToInt32(row["Age"]);
					memberId = Convert.ToInt32(row["MemberID"]);
					this.Command.CommandText = "UPDATE [MemberAttendChk] SET [ChkAge] = " + age
						+ " WHERE [AttendCategory] = '" + SqlQuote(category)
						+ "' AND [ChkDate] = '" + cmprDate
						+ "' AND [MemberID] = " + memberId;
					result = ExecuteNonQuery();
				}
			}
			catch (Exception err)
			{
				throw err;
			}
			finally
			{
				this.CloseDB();
			}
		}

		/// <summary>
		/// Lists the ID and date of rows matching Category, ChkDate and the group, ordered by date.
		/// Category is tested twice: once bound as a parameter and once pasted in after SqlQuote.
		/// The parameters are added in the order their placeholders appear, and the pasted literal
		/// takes no parameter.
		/// </summary>
		public DataSet FindByGroupID(int groupID)
		{
			DataSet dataSet;
			try
			{
				this.OpenDB();
				this.InitSqlCommand();

				this.Command.CommandText = string.Format("SELECT [AttendChkID], [ChkDate] "
				  + "FROM [MemberAttendChk] "
				  + "WHERE [AttendCategory] = @AttendCategory AND [ChkDate] = @CheckDate "
				  + "AND [AttendCategory] = '{0}' {1}", SqlQuote(Category),
				  "AND [AttendGroupID] = @AttendGroupID "
				  + "GROUP BY [AttendChkID], [ChkDate] "
				  + "ORDER BY [ChkDate]");
				// @CheckDate is bound as a DateTime, unlike the text forms of the date used in
				// Creates and Delete.
				this.Command.Parameters.AddWithValue("@AttendCategory", Category);
				this.Command.Parameters.AddWithValue("@CheckDate", ChkDate);
				this.Command.Parameters.AddWithValue("@AttendGroupID", groupID);
				dataSet = ExecuteDataSet();
			}
			catch (Exception err)
			{
				throw err;
			}
			finally
			{
				this.CloseDB();
			}
			return dataSet;
		}
		/// <summary>
		/// Returns true when at least one row for the client, date and group has Chk or UserChecked
		/// set. Category is not part of the filter, so rows of any category count. A count of 0
		/// leaves the initial false.
		/// </summary>
		public bool IsChecked(DateTime chkDate, int groupID)
		{
			bool isChecked = false;
			try
			{
				this.OpenDB();
				this.InitSqlCommand();

				this.Command.CommandText = string.Format("SELECT COUNT(*) FROM [MemberAttendChk] "
					+ "WHERE [ClientName] = @ClientName AND [ChkDate] = @ChkDate "
					+ "AND [AttendGroupID] = @AttendGroupID "
					+ "AND ([Chk] OR [UserChecked])");
				// Parameters follow the placeholder order ClientName, ChkDate, AttendGroupID.
				this.Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
				this.Command.Parameters.AddWithValue("@ChkDate", chkDate);
				this.Command.Parameters.AddWithValue("@AttendGroupID", groupID);
				if (Convert.ToInt32(ExecuteScalar()) > 0)
					isChecked = true;
			}
			catch (Exception err)
			{
				throw err;
			}
			finally
			{
				this.CloseDB();
			}
			return isChecked;
		}

		/// <summary>
		/// Returns the ID and date of rows for Category and groupID, earliest date first.
		/// </summary>
		public DataSet ChkDatesByCategory(int groupID)
		{
			DataSet dataSet;
			try
			{
				this.OpenDB();
				this.InitSqlCommand();

				// MemberID 0 marks group-level rows, so this lists the dates on which the group
				// itself was recorded. Only two placeholders appear, but three parameters are
				// added. With positional binding, the first two values go to the placeholders in
				// order: Category, then the group ID.
				this.Command.CommandText = string.Format("SELECT [AttendChkID], [ChkDate] "
				  + "FROM [MemberAttendChk] "
				  + "WHERE [MemberID] = 0  "
				  + "AND [AttendCategory] = @AttendCategory "
				  + "AND [AttendGroupID] = @AttendGroupID "
				  + "ORDER BY [ChkDate]");
				this.Command.Parameters.AddWithValue("@AttendCategory", Category);
				this.Command.Parameters.AddWithValue("@AttendGroupID", groupID);
				this.Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
				dataSet = ExecuteDataSet();
			}
			catch (Exception err)
			{
				throw err;
			}
			finally
			{
				this.CloseDB();
			}
			return dataSet;
		}

		/// <summary>
		/// Returns the Week value of each row that belongs to the member in the MemberID field for
		/// year yr, in week order. There is no DISTINCT, so a week stored in several rows appears
		/// once per row.
		/// </summary>
		public DataSet YearByMemberID(int yr)
		{
			DataSet dataSet;
			try
			{
				this.OpenDB();
				this.InitSqlCommand();

				this.Command.CommandText = "SELECT [Week] "
				  + "FROM [MemberAttendChk] "
				  + "WHERE [MemberID] = @MemberID "
				  + "AND [Year] = @Year "
				  + "ORDER BY [Week]";
				this.Command.Parameters.AddWithValue("@MemberID", MemberID);
				this.Command.Parameters.AddWithValue("@Year", yr);
				dataSet = ExecuteDataSet();
			}
			catch (Exception err)
			{
				throw err;
			}
			finally
			{
				this.CloseDB();
			}
			return dataSet;
		}

		/// <summary>
		/// Returns the ID and date of the rows of the member in the MemberID field under the given
		/// category, earliest first. The category argument is used, not the Category field.
		/// </summary>
		public DataSet CateoryByMemberID(string category)
		{
			DataSet dataSet;
			try
			{
				this.OpenDB();
				this.InitSqlCommand();

				this.Command.CommandText = "SELECT [AttendChkID], [ChkDate] "
				  + "FROM [MemberAttendChk] "
				  + "WHERE [MemberID] = @MemberID "
				  + "AND [AttendCategory] = @AttendCategory "
				  + "ORDER BY [ChkDate]";
				this.Command.Parameters.AddWithValue("@MemberID", MemberID);
				this.Command.Parameters.AddWithValue("@AttendCategory", category);
				dataSet = ExecuteDataSet();
			}
			catch (Exception err)
			{
				throw err;
			}
			finally
			{
				this.CloseDB();
			}
			return dataSet;
		}

		/// <summary>
		/// Finds the week of the year by stepping back 7 days until the year changes, so the result
		/// is one plus the number of whole weeks since the year's first day. From the 20th day it
		/// steps to days 13 and 6, then leaves the year, and returns 3. Days 1 to 7 give 1, and
		/// days 365 and 366 give 53. Weeks count from the first day of the year, not from a fixed
		/// weekday. Any date in year 1 throws ArgumentOutOfRangeException, because the last step
		/// falls before DateTime.MinValue.
		/// </summary>
		public int WeekthOfYear(DateTime date)
		{
			// Only this local copy moves; the caller's date is a value type and stays as it was.
			DateTime tempDt = new DateTime(date.Ticks);
			int year = tempDt.Year;
			int cnt = 1;
			while (true)
			{
				tempDt = tempDt.AddDays(-7);
				if (tempDt.Year != year)
					break;
				cnt = cnt + 1;
			}
			return cnt;
		}
		/// <summary>
		/// Returns rows with MemberID 0 for every group listed in childNodes, for the category and
		/// year, by date, with their rate and Chk. childNodes is a comma-separated list of integer
		/// IDs, such as "4, 9,15", which IntList turns into 4,9,15 inside IN (...). Any entry that
		/// is not an integer throws before the query runs.
		/// </summary>
		public DataSet AttendReportByGroup(string category, int yr, string childNodes)
		{
			DataSet dataSet;
			try
			{
				this.OpenDB();
				this.InitSqlCommand();

				this.Command.CommandText = string.Format("SELECT [AttendChkID], [ChkDate], [Year], [Month], [Day], [ChkRate], [Chk] "
				  + "FROM [MemberAttendChk] "
				  + "WHERE [MemberID] = 0 AND [AttendGroupID] IN ({0}{1}", IntList(childNodes),
				  ") AND [AttendCategory] = @AttendCategory AND [Year] = @Year "
				  + "ORDER BY [ChkDate]");
				// Parameters follow the placeholder order AttendCategory, Year. The ID list is
				// part of the text, not a parameter.
				this.Command.Parameters.AddWithValue("@AttendCategory", category);
				this.Command.Parameters.AddWithValue("@Year", yr);
				dataSet = ExecuteDataSet();
			}
			catch (Exception err)
			{
				throw err;
			}
			finally
			{
				this.CloseDB();
			}
			return dataSet;
		}

		/// <summary>
		/// Loads into this object the first row that has the member, chkDate and category and a
		/// non-zero, non-null AttendGroupID. If no row matches, the fields keep their earlier
		/// values. Only the selected columns reach Row2Doc: ID, date, Year, Month, Day, ChkRate and
		/// Chk.
		/// </summary>
		public void FindByBarcode(int memberId, DateTime chkDate, string category)
		{
			try
			{
				this.OpenDB();
				this.InitSqlCommand();

				this.Command.CommandText = "SELECT [AttendChkID], [ChkDate], [Year], [Month], [Day], [AttendGroupID], [ChkRate], [Chk] "
				  + "FROM [MemberAttendChk] "
				  + "WHERE [MemberID] = " + memberId
				  + " AND [AttendGroupID] <> 0 AND [AttendGroupID] IS NOT NULL AND [ChkDate] = #" + chkDate.ToString("yyyyMMdd") + "#"
				  + " AND [AttendCategory] = '" + SqlQuote(category) + "'";
				DataSet dataSet = ExecuteDataSet();
				// Checks both the table count and the row count, so an empty result leaves the
				// object untouched instead of throwing.
				if (dataSet.Tables.Count > 0 && dataSet.Tables[0].Rows.Count > 0)
				{
					DataRow dr = dataSet.Tables[0].Rows[0];

					this.Row2Doc(dr);
				}
			}
			catch (Exception err)
			{
				throw err;
			}
			finally
			{
				this.CloseDB();
			}
		}
		/// <summary>
		/// Records one member's attendance for chkDate and category, as from a scan. If the member
		/// already has a row for that date, Chk is cleared on the member's rows of other dates in
		/// the category. A new row is inserted in either case. Then Chk and UserChecked go to the
		/// rows with MemberID 0 as in Creates, and group, age and rate are refreshed for this
		/// member only.
		/// </summary>
		public void CreateBarcode(int memberId, DateTime chkDate, string category, string comment, int groupId)
		{
			try
			{
				this.OpenDB();
				this.InitSqlCommand();

				DateTime date = chkDate;
				// yymmdd comes from the ChkDate field, while cmprDate, Year and Month come from
				// the chkDate argument, and Week and Day use the field again. The row's date parts
				// agree only when the caller has set ChkDate to the same day as chkDate.
				string yymmdd = ChkDate.ToString("yyyy-MM-dd");
				string cmprDate = date.ToString("yyyyMMdd");

				this.Command.CommandText = "SELECT COUNT(*) "
					+ "FROM [MemberAttendChk] "
					+ "WHERE [MemberID] = " + memberId + " AND [ChkDate] = #" + cmprDate + "# "
					+ "AND [AttendCategory] = '" + SqlQuote(category) + "'";
				// The member's rows of other days in the category are unticked only when a row for
				// this day already exists.
				if (Convert.ToInt32(ExecuteScalar()) > 0)
				{
					this.Command.CommandText = "UPDATE [MemberAttendChk] SET [Chk] = false WHERE [MemberID] = " + memberId
						+ " AND [ChkDate] <> #" + cmprDate
						+ "# AND [AttendCategory] = '" + SqlQuote(category) + "'";
					ExecuteNonQuery();
				}

				// The column list names CrWorkerMemberID and UpWorkerMemberID, where Creates uses
				// CrMemberID and UpMemberID. Parameters are added in VALUES order.
				this.Command.CommandText = "INSERT INTO [MemberAttendChk] ([ClientName], [ChkDate], [Year], [Month], [Week], [Day], [AttendCategory], [AttendGroupID], [MemberID], [CrWorkerMemberID], [CrUserID], [UpWorkerMemberID], [UpUserID], [CreateDate], [UpdateDate]) "
							+ "VALUES (@ClientName, @ChkDate, @Year, @Month, @Week, @Day, @AttendCategory, @AttendGroupID, @MemberID, @CrWorkerMemberID, @CrUserID, @UpWorkerMemberID, @UpUserID, @CreateDate, @UpdateDate)";
				this.Command.Parameters.Clear();
				this.Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
				this.Command.Parameters.AddWithValue("@ChkDate", chkDate);
				this.Command.Parameters.AddWithValue("@Year", chkDate.Year);
				this.Command.Parameters.AddWithValue("@Month", chkDate.Month);
				this.Command.Parameters.AddWithValue("@Week", WeekthOfYear(ChkDate));
				this.Command.Parameters.AddWithValue("@Day", ChkDate.Day);
				this.Command.Parameters.AddWithValue("@AttendCategory", category);
				this.Command.Parameters.AddWithValue("@AttendGroupID", groupId);
				this.Command.Parameters.AddWithValue("@MemberID", memberId);
				this.Command.Parameters.AddWithValue("@CrWorkerMemberID", CrWorkerMemberID);
				this.Command.Parameters.AddWithValue("@CrUserID", CrUserID);
				this.Command.Parameters.AddWithValue("@UpWorkerMemberID", UpWorkerMemberID);
				this.Command.Parameters.AddWithValue("@UpUserID", UpUserID);
				this.Command.Parameters.AddWithValue("@CreateDate", cmprDate);
				this.Command.Parameters.AddWithValue("@UpdateDate", yymmdd);
				ExecuteNonQuery();

				// As in Creates, a bare unchecked row is added only when the member has no row at
				// all in the category.
				this.Command.CommandText = "SELECT COUNT(*) FROM [MemberAttendChk] WHERE [MemberID] = " + memberId
					+ " AND [AttendCategory] = '" + SqlQuote(category) + "'";
				if (Convert.ToInt32(ExecuteScalar()) == 0)
				{
					this.Command.CommandText = "INSERT INTO [MemberAttendChk] ([MemberID], [AttendCategory], [Chk], [UserChecked]) VALUES (" + memberId
							  + ", '" + SqlQuote(category) + "', false, false)";
					ExecuteNonQuery();
				}

				// Same write to rows with MemberID 0 as in Creates, with memberId bound to
				// @AttendGroupID.
				this.Command.CommandText = "UPDATE [MemberAttendChk] SET [Chk] = @Chk, [UserChecked] = @UserChecked WHERE [AttendGroupID] = @AttendGroupID AND [ChkDate] = @ChkDate AND [AttendCategory] = @AttendCategory AND [MemberID] = 0";
				this.Command.Parameters.Clear();
				this.Command.Parameters.AddWithValue("@Chk", Chk);
				this.Command.Parameters.AddWithValue("@UserChecked", UserChecked);
				this.Command.Parameters.AddWithValue("@AttendGroupID", memberId);
				this.Command.Parameters.AddWithValue("@ChkDate", yymmdd);
				this.Command.Parameters.AddWithValue("@AttendCategory", category);
				if (Convert.ToInt32(ExecuteScalar()) == 0)
				{
					this.Command.CommandText = "UPDATE [MemberAttendChk] SET [Chk] = @Chk, [UserChecked] = @UserChecked WHERE [ChkDate] = @ChkDate AND [AttendGroupID] = @AttendGroupID AND [AttendCategory] = @AttendCategory";
					this.Command.Parameters.Clear();
					this.Command.Parameters.AddWithValue("@Chk", Chk);
					this.Command.Parameters.AddWithValue("@UserChecked", UserChecked);
					this.Command.Parameters.AddWithValue("@ChkDate", yymmdd);
					this.Command.Parameters.AddWithValue("@AttendGroupID", memberId);
					this.Command.Parameters.AddWithValue("@AttendCategory", category);
					this.Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
					ExecuteNonQuery();
				}

				// Chk goes to rows with MemberID 0 that are not user-set, for this date, group and
				// category. The fallback matches on ClientName instead of the group. Any parameter
				// without a placeholder comes last.
				this.Command.CommandText = "UPDATE [MemberAttendChk] SET [Chk] = @Chk WHERE [ChkDate] = @ChkDate AND [AttendGroupID] = @AttendGroupID AND [AttendCategory] = @AttendCategory AND [MemberID] = 0 AND [UserChecked] = 0";
				this.Command.Parameters.Clear();
				this.Command.Parameters.AddWithValue("@Chk", Chk);
				this.Command.Parameters.AddWithValue("@ChkDate", cmprDate);
				this.Command.Parameters.AddWithValue("@AttendGroupID", groupId);
				this.Command.Parameters.AddWithValue("@AttendCategory", category);
				this.Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
				if (Convert.ToInt32(ExecuteScalar()) == 0)
				{
					this.Command.CommandText = "UPDATE [MemberAttendChk] SET [Chk] = @Chk WHERE [ClientName] = @ClientName AND [ChkDate] = @ChkDate AND [AttendCategory] = @AttendCategory AND [MemberID] = 0 AND [UserChecked] = 0";
					this.Command.Parameters.Clear();
					this.Command.Parameters.AddWithValue("@Chk", Chk);
					this.Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
					this.Command.Parameters.AddWithValue("@ChkDate", cmprDate);
					this.Command.Parameters.AddWithValue("@AttendCategory", category);
					this.Command.Parameters.AddWithValue("@AttendGroupID", groupId);
					ExecuteNonQuery();
				}

				// Refresh for this member only. If the member's group name differs, the status is
				// excluded or the age is null, no row comes back and nothing is written. The
				// status literals here have no N prefix, unlike in the other methods.
				this.Command.CommandText = "SELECT [Member].[AttendGroupID], CASE WHEN [Member].[BirthMMdd] >= [MemberAttendGroup].[AgeMMdd1] THEN [MemberAttendGroup].[AgeValue1] - Year([Member].[BirthYYYY]) - 1 ELSE [MemberAttendGroup].[AgeValue1] - Year([Member].[BirthYYYY]) END AS Age, [MemberAttendGroup].[ChkRate] "
					+ "FROM ([Member] INNER JOIN [MemberAttendGroup] ON [Member].[AttendGroupID] = [MemberAttendGroup].[AttendGroupID]) "
					+ "WHERE [MemberAttendGroup].[GroupName] = '" + SqlQuote(category)
					+ "' AND [Member].[MemberID] = " + memberId
					+ " AND [Member].[MemberStatus] <> '가나안' AND [Member].[MemberStatus] <> '가나안(비전트)' "
					+ " AND NOT((NOT(CASE WHEN [Member].[BirthMMdd] >= [MemberAttendGroup].[AgeMMdd1] THEN [MemberAttendGroup].[AgeValue1] - Year([Member].[BirthYYYY]) - 1 ELSE [MemberAttendGroup].[AgeValue1] - Year([Member].[BirthYYYY]) END) IS NULL) AND [Member].[isMCF])"
					+ " AND CASE WHEN [Member].[BirthMMdd] >= [MemberAttendGroup].[AgeMMdd1] THEN [MemberAttendGroup].[AgeValue1] - Year([Member].[BirthYYYY]) - 1 ELSE [MemberAttendGroup].[AgeValue1] - Year([Member].[BirthYYYY]) END IS NOT NULL";
				DataSet dataSet = ExecuteDataSet();
				if (dataSet.Tables[0].Rows.Count > 0)
				{
					DataRow dr = dataSet.Tables[0].Rows[0];
					int attendGroupID = Convert.ToInt32(dr["AttendGroupID"]);
					int age = Convert.ToInt32(dr["Age"]);
					double chkRate = Convert.ToDouble(dr["ChkRate"]);
					this.Command.CommandText = "UPDATE [MemberAttendChk] SET [AttendGroupID] = " + attendGroupID
						+ ", [ChkAge] = " + age
						+ ", [ChkRate] = " + chkRate
						+ " WHERE [AttendCategory] = '" + SqlQuote(category)
						+ "' AND [MemberID] = " + memberId;
					ExecuteNonQuery();
				}

				// Age pass for this member's rows whose ChkDate text equals yymmdd, which is
				// derived from the ChkDate field.
				this.Command.CommandText = "SELECT [Member].[MemberID], CASE WHEN [Member].[BirthMMdd] >= [MemberAttendGroup].[AgeMMdd1] THEN [MemberAttendGroup].[AgeValue1] - Year([Member].[BirthYYYY]) - 1 ELSE [MemberAttendGroup].[AgeValue1] - Year([Member].[BirthYYYY]) END AS Age "
					+ "FROM (([Member] INNER JOIN [MemberAttendGroup] ON [Member].[AttendGroupID] = [MemberAttendGroup].[AttendGroupID]) "
					+ "INNER JOIN [MemberAttendChk] ON [Member].[MemberID] = [MemberAttendChk].[MemberID]) "
					+ "WHERE [MemberAttendChk].[AttendCategory] = '" + SqlQuote(category)
					+ "' AND [MemberAttendChk].[ChkDate] = '" + yymmdd
					+ "' AND [Member].[MemberID] = " + memberId
					+ " AND [Member].[MemberStatus] <> '가나안' AND [Member].[MemberStatus] <> '가나안(비전트)' "
					+ " AND NOT((NOT(CASE WHEN [Member].[BirthMMdd] >= [MemberAttendGroup].[AgeMMdd1] THEN [MemberAttendGroup].[AgeValue1] - Year([Member].[BirthYYYY]) - 1 ELSE [MemberAttendGroup].[AgeValue1] - Year([Member].[BirthYYYY]) END) IS NULL) AND [Member].[isMCF])"
					+ " AND CASE WHEN [Member].[BirthMMdd] >= [MemberAttendGroup].[AgeMMdd1] THEN [MemberAttendGroup].[AgeValue1] - Year([Member].[BirthYYYY]) - 1 ELSE [MemberAttendGroup].[AgeValue1] - Year([Member].[BirthYYYY]) END IS NOT NULL";
				dataSet = ExecuteDataSet();
				if (dataSet.Tables[0].Rows.Count > 0)
				{
					DataRow dr2 = dataSet.Tables[0].Rows[0];
					int age2 = Convert.ToInt32(dr2["Age"]);
					this.Command.CommandText = "UPDATE [MemberAttendChk] SET [ChkAge] = " + age2
						+ " WHERE [AttendCategory] = '" + SqlQuote(category)
						+ "' AND [ChkDate] = '" + yymmdd
						+ "' AND [MemberID] = " + memberId;
					ExecuteNonQuery();
				}
			}
			catch (Exception err)
			{
				throw err;
			}
			finally
			{
				this.CloseDB();
			}
		}

		/// <summary>
		/// Copies a data row into the fields, taking a column only when the row's table has it and
		/// its value is not DBNull. Every other field keeps its current value, so loading a narrow
		/// SELECT leaves the rest of the object untouched. Several column names differ from the
		/// field names: AttendCategory feeds Category; Year, Month, Week and Day feed Yr, Mo, We
		/// and Dy; CreateDate and UpdateDate feed Createdt and Updatedt; AttendChkDeleted feeds
		/// Deleted.
		/// </summary>
		public void Row2Doc(DataRow dr)
		{
			if (dr.Table.Columns.Contains("AttendChkID") && !dr.IsNull("AttendChkID"))
				AttendChkID = Convert.ToInt32(dr["AttendChkID"]);
			if (dr.Table.Columns.Contains("ChkDate") && !dr.IsNull("ChkDate"))
				ChkDate = Convert.ToDateTime(dr["ChkDate"]);
			if (dr.Table.Columns.Contains("AttendCategory") && !dr.IsNull("AttendCategory"))
				Category = Convert.ToString(dr["AttendCategory"]);
			if (dr.Table.Columns.Contains("MemberID") && !dr.IsNull("MemberID"))
				MemberID = Convert.ToInt32(dr["MemberID"]);
			if (dr.Table.Columns.Contains("Chk") && !dr.IsNull("Chk"))
				Chk = Convert.ToBoolean(dr["Chk"]);
			if (dr.Table.Columns.Contains("Comment") && !dr.IsNull("Comment"))
				Comment = Convert.ToString(dr["Comment"]);
			if (dr.Table.Columns.Contains("ChkRate") && !dr.IsNull("ChkRate"))
				ChkRate = Convert.ToDouble(dr["ChkRate"]);
			if (dr.Table.Columns.Contains("ChkCnt") && !dr.IsNull("ChkCnt"))
				ChkCnt = Convert.ToInt32(dr["ChkCnt"]);
			if (dr.Table.Columns.Contains("UserChecked") && !dr.IsNull("UserChecked"))
				UserChecked = Convert.ToBoolean(dr["UserChecked"]);
			if (dr.Table.Columns.Contains("Year") && !dr.IsNull("Year"))
				Yr = Convert.ToInt32(dr["Year"]);
			if (dr.Table.Columns.Contains("Month") && !dr.IsNull("Month"))
				Mo = Convert.ToInt32(dr["Month"]);
			if (dr.Table.Columns.Contains("Week") && !dr.IsNull("Week"))
				We = Convert.ToInt32(dr["Week"]);
			if (dr.Table.Columns.Contains("Day") && !dr.IsNull("Day"))
				Dy = Convert.ToInt32(dr["Day"]);
			if (dr.Table.Columns.Contains("CreateDate") && !dr.IsNull("CreateDate"))
				Createdt = Convert.ToDateTime(dr["CreateDate"]);
			if (dr.Table.Columns.Contains("UpdateDate") && !dr.IsNull("UpdateDate"))
				Updatedt = Convert.ToDateTime(dr["UpdateDate"]);
			if (dr.Table.Columns.Contains("CrWorkerMemberID") && !dr.IsNull("CrWorkerMemberID"))
				CrWorkerMemberID = Convert.ToInt32(dr["CrWorkerMemberID"]);
			if (dr.Table.Columns.Contains("CrUserID") && !dr.IsNull("CrUserID"))
				CrUserID = dr["CrUserID"].ToString();
			if (dr.Table.Columns.Contains("UpWorkerMemberID") && !dr.IsNull("UpWorkerMemberID"))
				UpWorkerMemberID = Convert.ToInt32(dr["UpWorkerMemberID"]);
			if (dr.Table.Columns.Contains("UpUserID") && !dr.IsNull("UpUserID"))
				UpUserID = dr["UpUserID"].ToString();
			if (dr.Table.Columns.Contains("AttendChkDeleted") && !dr.IsNull("AttendChkDeleted"))
				Deleted = Convert.ToBoolean(dr["AttendChkDeleted"]);
		}

		/// <summary>
		/// Doubles every single quote so a value can sit inside '...' in SQL text; a'b becomes
		/// a''b. A null value comes back as null, which string concatenation and string.Format both
		/// turn into empty text.
		/// </summary>
		private static string SqlQuote(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}

		/// <summary>
		/// Rebuilds a comma-separated list of integers by parsing each trimmed entry with the
		/// invariant culture and writing it back, so " 3, 12 ,7" becomes "3,12,7". An empty entry
		/// or one that is not an integer throws FormatException. A value outside the int range
		/// throws OverflowException, and a null list throws NullReferenceException at Split.
		/// </summary>
		private static string IntList(string values)
		{
			string[] parts = values.Split(',');
			for (int i = 0; i < parts.Length; i++)
				parts[i] = int.Parse(parts[i].Trim(), CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
			return string.Join(",", parts);
		}
		#endregion
	}
	#endregion
}
