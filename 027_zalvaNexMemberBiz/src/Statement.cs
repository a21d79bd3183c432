using System;

namespace zalvaNex.Member.Biz
{
    /// <summary>
    /// SQL text used by EduAttendDoc for course attendance (tMember, tEduAttendChk,
    /// tEduAttendWeekChk). Parameter order is given at each caller.
    /// </summary>
    public static class Statement
    {
        /// <summary>Members enrolled in the course (EduID).</summary>
        public static string SqlStatement_S1103(int eduID)
        {
            return "SELECT MemberID FROM tMember WHERE EduID = ? ORDER BY MemberID";
        }

        /// <summary>Rows already present for one member, date and course (MemberID, ChkDate, EduID).</summary>
        public static string SqlStatement_S1107()
        {
            return "SELECT COUNT(*) FROM tEduAttendChk WHERE MemberID = ? AND ChkDate = ? AND EduID = ?";
        }

        /// <summary>New attendance row (ChkDate, Yr, Mo, We, Dy, EduID, MemberID, CrWorkerMemberID, CrUserID, UpWorkerMemberID, UpUserID),
        /// marked present: Creates then unmarks the members no longer registered, and the panel lists the present ones.</summary>
        public static string SqlStatement_S1108()
        {
            return "INSERT INTO tEduAttendChk (ChkDate, Yr, Mo, We, Dy, EduID, MemberID, CrWorkerMemberID, CrUserID, UpWorkerMemberID, UpUserID, Chk, Createdt, Updatedt) " +
                   "VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, 1, Now(), Now())";
        }

        /// <summary>The course's totals of the date for its one rate row (tEduAttendRate, MemberID 0, the 평균출석률
        /// row of the attendance panel): rows of the date, checked rows and their rate in percent. The rate row is found
        /// with the caller's parameters, in their order: @ClientName, @ChkDate, @EduID.</summary>
        public static string SqlStatement_S1104(int eduID, DateTime chkDate)
        {
            return "SELECT 0 AS MemberID, COUNT(*) AS MemberCnt, SUM(CASE WHEN c.Chk <> 0 THEN 1 ELSE 0 END) AS ChkCnt, " +
                   "SUM(CASE WHEN c.Chk <> 0 THEN 1 ELSE 0 END) * 100.0 / COUNT(*) AS ChkRate " +
                   "FROM tEduAttendChk c, tEduAttendRate r WHERE r.ClientName = @ClientName AND r.ChkDate = @ChkDate AND r.EduID = @EduID " +
                   "AND c.ChkDate = r.ChkDate AND c.EduID = r.EduID HAVING COUNT(*) > 0";
        }

        /// <summary>Per member of the course: weekly rows of the date's year, checked rows and their rate (EduID, Yr).</summary>
        public static string SqlStatement_S1109(int eduID, string chkDate)
        {
            return "SELECT MemberID, COUNT(*) AS MemberCnt, SUM(CASE WHEN Chk <> 0 THEN 1 ELSE 0 END) AS ChkCnt, " +
                   "SUM(CASE WHEN Chk <> 0 THEN 1 ELSE 0 END) * 100.0 / COUNT(*) AS ChkRate " +
                   "FROM tEduAttendWeekChk WHERE EduID = ? AND Yr = ? GROUP BY MemberID";
        }
    }
}
