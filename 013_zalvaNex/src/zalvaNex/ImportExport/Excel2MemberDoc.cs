/*
 * Holds one member record as string fields and writes it to the client database, then runs a
 * post-import pass over the stored rows. A caller fills the public fields and calls Create1 once
 * per record; Create1 sends them to the stored procedure P_MemberInfoAuto_Ins1. Convert is meant
 * to run after the rows are inserted. It blanks e-mail addresses that also appear in AddrBook, and
 * it rewrites ID references into member names. Both methods open the connection themselves and
 * close it in a finally block, so no connection is held between calls.
 */
using System.Data.OleDb;

namespace zalvaNex.ImportExport
{
	public partial class Excel2MemberDoc : Common.Biz.Base
	{
		public string ClientName = "";
		public string 번호 = "";
		public string 이름 = "";
		public string 동명이인구분 = "";
		public string 세대주 = "";
		public string 배우자 = "";
		public string 생년월일 = "";
		public string 음양 = "";
		public string 호칭 = "";
		public string 성별 = "";
		public string 가족관계 = "";
		public string 휴대폰 = "";
		public string 결혼 = "";
		public string 결혼기념일 = "";
		public string 담당교역자 = "";
		public string 교인번호 = "";
		public string 등록일 = "";
		public string 등록구분 = "";
		public string 성도구분 = "";
		public string 직분 = "";
		public string 임직일 = "";
		public string 신급 = "";
		public string 집례일 = "";
		public string 집례자 = "";
		public string 직업 = "";
		public string 학력 = "";
		public string 자동차 = "";
		public string 이메일 = "";
		public string 개인메모 = "";
		public string 인도자 = "";
		public string 가족정렬 = "";
		public string 자택전화 = "";
		public string 국가 = "";
		public string 우편번호 = "";
		public string 시 = "";
		public string 구 = "";
		public string 동 = "";
		public string 번지 = "";
		public string 가족메모 = "";
		public string 임시1 = "";
		public string 임시2 = "";
		public string 임시3 = "";
		public string 임시4 = "";
		public string 임시5 = "";
		public string 제적여부 = "";
		public string 제적사유 = "";
		public string 제적일 = "";
		public string 이전교회 = "";
		public string 직장명 = "";
		public string 직장주소 = "";
		public string 직장전화 = "";
		public string 직장직위 = "";
		public string 직장우편번호 = "";
		public string 사진파일명 = "";
		public string 신앙시작시기 = "";
		public string 기본교육 = "";

		public Excel2MemberDoc()
		{
		}

		/// <summary>
		/// Returns a fixed comma-separated list that runs from ClientName to 가족메모, in declaration
		/// order. Later fields, such as 임시1 to 임시5, 제적여부 and the 직장 fields, are not in this list.
		/// </summary>
		public string GetFields()
		{
			return "ClientName,번호,이름,동명이인구분,세대주,배우자,생년월일,음양,호칭,성별,가족관계,휴대폰,결혼,결혼기념일,담당교역자,교인번호,등록일,등록구분,성도구분,직분,임직일,신급,집례일,집례자,직업,학력,자동차,이메일,개인메모,인도자,가족정렬,자택전화,국가,우편번호,시,구,동,번지,가족메모";
		}

		public void Create1()
		{
			this.OpenDB();
			try
			{
				// The client key sent to the procedure comes from
				// Common.Biz.ClientDBDoc.ClientName, not from this object's ClientName field.
				this.InitProcCommand("P_MemberInfoAuto_Ins1");

				this.Command.Parameters.AddWithValue("@ClientName", Common.Biz.ClientDBDoc.ClientName);
				this.Command.Parameters.AddWithValue("@번호", 번호);
				this.Command.Parameters.AddWithValue("@이름", 이름);
				this.Command.Parameters.AddWithValue("@동명이인구분", 동명이인구분);
				this.Command.Parameters.AddWithValue("@세대주", 세대주);
				this.Command.Parameters.AddWithValue("@배우자", 배우자);
				this.Command.Parameters.AddWithValue("@호칭", 호칭);
				this.Command.Parameters.AddWithValue("@성별", 성별);
				this.Command.Parameters.AddWithValue("@가족관계", 가족관계);
				// Each date-like field (생년월일, 결혼기념일, 등록일, 임직일, 집례일, 제적일) goes through
				// Utils.ToSmallDateTimeString before it is bound. The other fields are passed as
				// raw strings.
				this.Command.Parameters.AddWithValue("@생년월일", Common.Biz.Utils.ToSmallDateTimeString(생년월일));
				this.Command.Parameters.AddWithValue("@음양", 음양);
				this.Command.Parameters.AddWithValue("@휴대폰", 휴대폰);
				this.Command.Parameters.AddWithValue("@결혼", 결혼);
				this.Command.Parameters.AddWithValue("@결혼기념일", Common.Biz.Utils.ToSmallDateTimeString(결혼기념일));
				this.Command.Parameters.AddWithValue("@담당교역자", 담당교역자);
				this.Command.Parameters.AddWithValue("@교인번호", 교인번호);
				this.Command.Parameters.AddWithValue("@등록일", Common.Biz.Utils.ToSmallDateTimeString(등록일));
				this.Command.Parameters.AddWithValue("@등록구분", 등록구분);
				this.Command.Parameters.AddWithValue("@성도구분", 성도구분);
				this.Command.Parameters.AddWithValue("@직분", 직분);
				this.Command.Parameters.AddWithValue("@임직일", Common.Biz.Utils.ToSmallDateTimeString(임직일));
				this.Command.Parameters.AddWithValue("@신급", 신급);
				this.Command.Parameters.AddWithValue("@집례일", Common.Biz.Utils.ToSmallDateTimeString(집례일));
				this.Command.Parameters.AddWithValue("@집례자", 집례자);
				this.Command.Parameters.AddWithValue("@직업", 직업);
				this.Command.Parameters.AddWithValue("@학력", 학력);
				this.Command.Parameters.AddWithValue("@자동차", 자동차);
				this.Command.Parameters.AddWithValue("@이메일", 이메일);
				this.Command.Parameters.AddWithValue("@개인메모", 개인메모);
				this.Command.Parameters.AddWithValue("@인도자", 인도자);
				this.Command.Parameters.AddWithValue("@제적여부", 제적여부);
				this.Command.Parameters.AddWithValue("@제적사유", 제적사유);
				this.Command.Parameters.AddWithValue("@제적일", Common.Biz.Utils.ToSmallDateTimeString(제적일));
				this.Command.Parameters.AddWithValue("@가족정렬", 가족정렬);
				this.Command.Parameters.AddWithValue("@이전교회", 이전교회);
				this.Command.Parameters.AddWithValue("@직장명", 직장명);
				this.Command.Parameters.AddWithValue("@직장주소", 직장주소);
				this.Command.Parameters.AddWithValue("@직장전화", 직장전화);
				this.Command.Parameters.AddWithValue("@직장직위", 직장직위);
				this.Command.Parameters.AddWithValue("@직장우편번호", 직장우편번호);
				this.Command.Parameters.AddWithValue("@사진파일명", 사진파일명);
				this.Command.Parameters.AddWithValue("@신앙시작시기", 신앙시작시기);
				this.Command.Parameters.AddWithValue("@기본교육", 기본교육);
				this.Command.Parameters.AddWithValue("@임시1", 임시1);
				this.Command.Parameters.AddWithValue("@임시2", 임시2);
				this.Command.Parameters.AddWithValue("@임시3", 임시3);
				this.Command.Parameters.AddWithValue("@임시4", 임시4);
				this.Command.Parameters.AddWithValue("@임시5", 임시5);
				this.Command.Parameters.AddWithValue("@자택전화", 자택전화);
				this.Command.Parameters.AddWithValue("@국가", 국가);
				this.Command.Parameters.AddWithValue("@우편번호", 우편번호);
				this.Command.Parameters.AddWithValue("@시", 시);
				this.Command.Parameters.AddWithValue("@구", 구);
				this.Command.Parameters.AddWithValue("@동", 동);
				this.Command.Parameters.AddWithValue("@번지", 번지);
				this.Command.Parameters.AddWithValue("@가족메모", 가족메모);

				this.ExecuteNonQuery();
			}
			catch (System.Exception ex)
			{
				throw ex;
			}
			finally
			{
				// Runs on success and on failure, so the connection opened at the top of Create1
				// is closed either way.
				this.CloseDB();
			}
		}

		/// <summary>
		/// Returns the ID of the MembersHistory row whose 이름 is the marker text '***가족정보없음***' for
		/// the current client. The updates before it are carried out in order on one command
		/// object.
		/// </summary>
		public int Convert()
		{
			int empKEY = 0;
			this.OpenDB();
			try
			{
				// The statements below use positional '?' placeholders, as OleDb binds parameters
				// by order, not by name. The same @ClientName value is therefore added once for
				// each '?' in the text.
				this.InitSqlCommand();

				// Members table에 이메일이 있는 경우 email 필드를 비워준다.
				this.Command.CommandText = "update Members set 이메일 = '' where ClientName = ? and 이메일 in (select 메일 from AddrBook where ClientName = ?)";
				this.Command.Parameters.AddWithValue("@ClientName", Common.Biz.ClientDBDoc.ClientName);
				this.Command.Parameters.AddWithValue("@ClientName", Common.Biz.ClientDBDoc.ClientName);
				this.ExecuteNonQuery();

				// The command object is reused, so old parameters must be cleared first. Otherwise
				// leftover values would fill the placeholders of the next statement.
				this.Command.Parameters.Clear();
				// Unlike the Members update, this statement does not filter BirthDay by
				// ClientName. It only limits the AddrBook lookup to the current client.
				this.Command.CommandText = "update BirthDay set 이메일 = '' where 이메일 in (select 메일 from AddrBook where ClientName = ?)";
				this.Command.Parameters.AddWithValue("@ClientName", Common.Biz.ClientDBDoc.ClientName);
				this.ExecuteNonQuery();

				// 세대주, 배우자를 ID에서 이름으로 바꾸어준다.
				this.Command.Parameters.Clear();
				// Treats the 세대주 and 배우자 text as a member ID. If it matches convert(nvarchar(20),
				// ID) of a row for the same client, the member's 이름 replaces it. For example, 세대주
				// '17' becomes the name of the member with ID 17, and a value with no match is
				// kept as it is by isnull.
				this.Command.CommandText = "update Members set "
					+ "세대주 = isnull((select top 1 m.이름 from Members m where m.ClientName = ? and convert(nvarchar(20), m.ID) = Members.세대주), 세대주), "
					+ "배우자 = isnull((select top 1 m.이름 from Members m where m.ClientName = ? and convert(nvarchar(20), m.ID) = Members.배우자), 배우자) "
					+ "where ClientName = ?";
				// The three placeholders are the two subqueries' ClientName plus the outer where
				// clause.
				for (int k = 0; k < 3; k++)
				{
					this.Command.Parameters.AddWithValue("@ClientName", Common.Biz.ClientDBDoc.ClientName);
				}
				this.ExecuteNonQuery();

				// 집례자, 인도자, 담당교역자를 ID에서 이름으로 바꾸어준다.
				this.Command.Parameters.Clear();
				// Same ID-to-name rewrite as above, here for the three columns 집례자, 인도자 and 담당교역자.
				this.Command.CommandText = "update Members set "
					+ "집례자 = isnull((select top 1 m.이름 from Members m where m.ClientName = ? and convert(nvarchar(20), m.ID) = Members.집례자), 집례자), "
					+ "인도자 = isnull((select top 1 m.이름 from Members m where m.ClientName = ? and convert(nvarchar(20), m.ID) = Members.인도자), 인도자), "
					+ "담당교역자 = isnull((select top 1 m.이름 from Members m where m.ClientName = ? and convert(nvarchar(20), m.ID) = Members.담당교역자), 담당교역자) "
					+ "where ClientName = ?";
				// Four placeholders: three subqueries and the outer where clause.
				for (int k = 0; k < 4; k++)
				{
					this.Command.Parameters.AddWithValue("@ClientName", Common.Biz.ClientDBDoc.ClientName);
				}
				this.ExecuteNonQuery();

				this.Command.Parameters.Clear();
				this.Command.CommandText = "select ID from MembersHistory where ClientName = ? and 이름 = N'***가족정보없음***'";
				this.Command.Parameters.AddWithValue("@ClientName", Common.Biz.ClientDBDoc.ClientName);
				// When no row matches, ExecuteScalar returns null, and
				// System.Convert.ToInt32(null) gives 0, so the method returns 0. A NULL ID value
				// would instead come back as DBNull, which ToInt32 cannot convert.
				empKEY = System.Convert.ToInt32(this.ExecuteScalar());
			}
			catch (System.Exception ex)
			{
				throw ex;
			}
			finally
			{
				// Closes the connection even if one of the updates throws. In that case the later
				// statements do not run, and the updates already executed stay applied.
				this.CloseDB();
			}
			return empKEY;
		}
	}
}
