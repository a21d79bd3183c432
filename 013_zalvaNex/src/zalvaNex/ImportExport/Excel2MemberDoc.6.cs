/*
 * Copies one spreadsheet row of member data into this object's public string fields, using a
 * caller-supplied lookup from field-name keys to column positions. Sheet2Doc is the only method.
 * For each field whose key appears in the lookup, it reads the cell's displayed text. Fields whose
 * key is absent are not assigned, so a fresh instance leaves them null, and a reused instance
 * keeps the values from the previous row. The caller must build the Hashtable, typically from a
 * header row, before calling Sheet2Doc for each data row.
 */
using System.Collections;
        

using DevExpress.Spreadsheet;
using AssemblyAttributes;

namespace zalvaNex.ImportExport
{
	/// <summary>
	/// 엑셀양식의 문서를 다루는 AF클래스 문서
	/// </summary>
	public partial class Excel2MemberDoc : zalvaNex.Common.Biz.Base
	{
		/// <summary>번호</summary>
		public string 번호;
		/// <summary>이름</summary>
		public string 이름;
		/// <summary>동명이인구분</summary>
		public string 동명이인구분;
		/// <summary>세대주</summary>
		public string 세대주;
		/// <summary>배우자</summary>
		public string 배우자;
		/// <summary>생년월일</summary>
		public string 생년월일;
		/// <summary>음양</summary>
		public string 음양;
		/// <summary>호칭</summary>
		public string 호칭;
		/// <summary>성별</summary>
		public string 성별;
		/// <summary>가족관계</summary>
		public string 가족관계;
		/// <summary>휴대폰</summary>
		public string 휴대폰;
		/// <summary>결혼</summary>
		public string 결혼;
		/// <summary>결혼기념일</summary>
		public string 결혼기념일;
		/// <summary>담당교역자</summary>
		public string 담당교역자;
		/// <summary>교인번호</summary>
		public string 교인번호;
		/// <summary>등록일</summary>
		public string 등록일;
		/// <summary>등록구분</summary>
		public string 등록구분;
		/// <summary>성도구분</summary>
		public string 성도구분;
		/// <summary>직분</summary>
		public string 직분;
		/// <summary>임직일</summary>
		public string 임직일;
		/// <summary>신급</summary>
		public string 신급;
		/// <summary>집례일</summary>
		public string 집례일;
		/// <summary>집례자</summary>
		public string 집례자;
		/// <summary>직업</summary>
		public string 직업;
		/// <summary>학력</summary>
		public string 학력;
		/// <summary>자동차</summary>
		public string 자동차;
		/// <summary>이메일</summary>
		public string 이메일;
		/// <summary>개인메모</summary>
		public string 개인메모;
		/// <summary>인도자</summary>
		public string 인도자;
		/// <summary>가족정렬</summary>
		public string 가족정렬;
		/// <summary>자택전화</summary>
		public string 자택전화;
		/// <summary>국가</summary>
		public string 국가;
		/// <summary>우편번호</summary>
		public string 우편번호;
		/// <summary>
		/// Filled from the column mapped under the key "시" in Sheet2Doc; like every field here, it
		/// stays unchanged when that key is missing.
		/// </summary>
		public string 시;
		/// <summary>
		/// Filled from the column mapped under the key "구" in Sheet2Doc.
		/// </summary>
		public string 구;
		/// <summary>
		/// Filled from the column mapped under the key "동" in Sheet2Doc.
		/// </summary>
		public string 동;
		/// <summary>번지</summary>
		public string 번지;
		/// <summary>가족메모</summary>
		public string 가족메모;
		/// <summary>
		/// The five fields 임시1 to 임시5 are each filled from the column keyed with the same name, and
		/// each is set only when its own key is present.
		/// </summary>
		public string 임시1;
		public string 임시2;
		public string 임시3;
		public string 임시4;
		public string 임시5;
		/// <summary>제적여부</summary>
		public string 제적여부;
		/// <summary>제적사유</summary>
		public string 제적사유;
		/// <summary>제적일</summary>
		public string 제적일;
		/// <summary>이전교회</summary>
		public string 이전교회;
		/// <summary>직장명</summary>
		public string 직장명;
		/// <summary>직장주소</summary>
		public string 직장주소;
		/// <summary>직장전화</summary>
		public string 직장전화;
		/// <summary>직장직위</summary>
		public string 직장직위;
		/// <summary>직장우편번호</summary>
		public string 직장우편번호;
		/// <summary>사진파일명</summary>
		public string 사진파일명;
		/// <summary>신앙시작시기</summary>
		public string 신앙시작시기;
		/// <summary>기본교육</summary>
		public string 기본교육;
		
	    /// <summary>
		/// 시트의 내용을 현재문서에 반영합니다.
	    /// </summary>
	    /// <param name="dr">데이터</param>
	    /// <param name="htColumn">열정보</param>
		public void Sheet2Doc(Row dr, Hashtable htColumn)
		{
            // Each line follows the same pattern. The ContainsKey guard skips fields the sheet has
            // no column for. The mapped value is turned into an int by ObjectToInt.ToInt and used
            // as a column offset into dr, and the cell's DisplayText is stored. For example, if
            // htColumn["번호"] holds 0, 번호 gets the text of the row's first cell. A null htColumn
            // fails here with a NullReferenceException before any field is set.
            if (htColumn.ContainsKey("번호"))    번호  = dr[ObjectToInt.ToInt(htColumn["번호"])].DisplayText;
            // Writes 번호 from the same cell as the line above, so the result is the same value.
            if (htColumn.ContainsKey("번호"))    번호 = dr[ObjectToInt.ToInt(htColumn["번호"])].DisplayText;
            // Keys must match the field names exactly, because the Hashtable lookup is case- and
            // spelling-sensitive. A header spelled differently leaves 이름 unassigned.
            if (htColumn.ContainsKey("이름"))    이름 = dr[ObjectToInt.ToInt(htColumn["이름"])].DisplayText;
            if (htColumn.ContainsKey("동명이인구분"))    동명이인구분 = dr[ObjectToInt.ToInt(htColumn["동명이인구분"])].DisplayText;
            if (htColumn.ContainsKey("세대주"))    세대주 = dr[ObjectToInt.ToInt(htColumn["세대주"])].DisplayText;
            if (htColumn.ContainsKey("배우자"))    배우자 = dr[ObjectToInt.ToInt(htColumn["배우자"])].DisplayText;
            // DisplayText is the cell's formatted text, not its raw value. A date cell therefore
            // arrives as a string in whatever number format the sheet applies, and any parsing
            // happens later on that text.
            if (htColumn.ContainsKey("생년월일"))    생년월일 = dr[ObjectToInt.ToInt(htColumn["생년월일"])].DisplayText;
            if (htColumn.ContainsKey("음양"))    음양 = dr[ObjectToInt.ToInt(htColumn["음양"])].DisplayText;
            if (htColumn.ContainsKey("호칭"))    호칭 = dr[ObjectToInt.ToInt(htColumn["호칭"])].DisplayText;
            if (htColumn.ContainsKey("성별"))    성별 = dr[ObjectToInt.ToInt(htColumn["성별"])].DisplayText;
            if (htColumn.ContainsKey("가족관계"))    가족관계 = dr[ObjectToInt.ToInt(htColumn["가족관계"])].DisplayText;
            // Phone numbers stored as numeric cells come through as displayed. Formatting in the
            // sheet, such as dropped leading zeros, carries into the string.
            if (htColumn.ContainsKey("휴대폰"))    휴대폰 = dr[ObjectToInt.ToInt(htColumn["휴대폰"])].DisplayText;
            if (htColumn.ContainsKey("결혼"))    결혼 = dr[ObjectToInt.ToInt(htColumn["결혼"])].DisplayText;
            if (htColumn.ContainsKey("결혼기념일"))    결혼기념일 = dr[ObjectToInt.ToInt(htColumn["결혼기념일"])].DisplayText;
            if (htColumn.ContainsKey("담당교역자"))    담당교역자 = dr[ObjectToInt.ToInt(htColumn["담당교역자"])].DisplayText;
            // Each field is looked up on its own. Two keys mapped to the same column index give
            // both fields the same text.
            if (htColumn.ContainsKey("교인번호"))    교인번호 = dr[ObjectToInt.ToInt(htColumn["교인번호"])].DisplayText;
            if (htColumn.ContainsKey("등록일"))    등록일 = dr[ObjectToInt.ToInt(htColumn["등록일"])].DisplayText;
            if (htColumn.ContainsKey("등록구분"))    등록구분 = dr[ObjectToInt.ToInt(htColumn["등록구분"])].DisplayText;
            if (htColumn.ContainsKey("성도구분"))    성도구분 = dr[ObjectToInt.ToInt(htColumn["성도구분"])].DisplayText;
            if (htColumn.ContainsKey("직분"))    직분 = dr[ObjectToInt.ToInt(htColumn["직분"])].DisplayText;
            if (htColumn.ContainsKey("임직일"))    임직일 = dr[ObjectToInt.ToInt(htColumn["임직일"])].DisplayText;
            if (htColumn.ContainsKey("신급"))    신급 = dr[ObjectToInt.ToInt(htColumn["신급"])].DisplayText;
            if (htColumn.ContainsKey("집례일"))    집례일 = dr[ObjectToInt.ToInt(htColumn["집례일"])].DisplayText;
            if (htColumn.ContainsKey("집례자"))    집례자 = dr[ObjectToInt.ToInt(htColumn["집례자"])].DisplayText;
            if (htColumn.ContainsKey("직업"))    직업 = dr[ObjectToInt.ToInt(htColumn["직업"])].DisplayText;
            if (htColumn.ContainsKey("학력"))    학력 = dr[ObjectToInt.ToInt(htColumn["학력"])].DisplayText;
            if (htColumn.ContainsKey("자동차"))    자동차 = dr[ObjectToInt.ToInt(htColumn["자동차"])].DisplayText;
            if (htColumn.ContainsKey("이메일"))    이메일 = dr[ObjectToInt.ToInt(htColumn["이메일"])].DisplayText;
            if (htColumn.ContainsKey("개인메모"))    개인메모 = dr[ObjectToInt.ToInt(htColumn["개인메모"])].DisplayText;
            if (htColumn.ContainsKey("인도자"))    인도자 = dr[ObjectToInt.ToInt(htColumn["인도자"])].DisplayText;
            if (htColumn.ContainsKey("가족정렬"))    가족정렬 = dr[ObjectToInt.ToInt(htColumn["가족정렬"])].DisplayText;
            if (htColumn.ContainsKey("자택전화"))    자택전화 = dr[ObjectToInt.ToInt(htColumn["자택전화"])].DisplayText;
            if (htColumn.ContainsKey("국가"))    국가 = dr[ObjectToInt.ToInt(htColumn["국가"])].DisplayText;
            if (htColumn.ContainsKey("우편번호"))    우편번호 = dr[ObjectToInt.ToInt(htColumn["우편번호"])].DisplayText;
            // The address parts 시, 구 and 동 are read as three separate columns. Nothing here
            // combines or checks them against each other.
            if (htColumn.ContainsKey("시"))    시 = dr[ObjectToInt.ToInt(htColumn["시"])].DisplayText;
            if (htColumn.ContainsKey("구"))    구 = dr[ObjectToInt.ToInt(htColumn["구"])].DisplayText;
            if (htColumn.ContainsKey("동"))    동 = dr[ObjectToInt.ToInt(htColumn["동"])].DisplayText;
            if (htColumn.ContainsKey("번지"))    번지 = dr[ObjectToInt.ToInt(htColumn["번지"])].DisplayText;
            if (htColumn.ContainsKey("가족메모"))    가족메모 = dr[ObjectToInt.ToInt(htColumn["가족메모"])].DisplayText;
            // The 임시 columns are copied verbatim with no interpretation. Their meaning depends
            // only on what the sheet puts under those headers.
            if (htColumn.ContainsKey("임시1"))    임시1 = dr[ObjectToInt.ToInt(htColumn["임시1"])].DisplayText;
            if (htColumn.ContainsKey("임시2"))    임시2 = dr[ObjectToInt.ToInt(htColumn["임시2"])].DisplayText;
            if (htColumn.ContainsKey("임시3"))    임시3 = dr[ObjectToInt.ToInt(htColumn["임시3"])].DisplayText;
            if (htColumn.ContainsKey("임시4"))    임시4 = dr[ObjectToInt.ToInt(htColumn["임시4"])].DisplayText;
            if (htColumn.ContainsKey("임시5"))    임시5 = dr[ObjectToInt.ToInt(htColumn["임시5"])].DisplayText;
            // 제적여부 is kept as the cell's text, not converted to a bool. Callers must compare
            // against whatever text the sheet uses.
            if (htColumn.ContainsKey("제적여부"))    제적여부 = dr[ObjectToInt.ToInt(htColumn["제적여부"])].DisplayText;
            if (htColumn.ContainsKey("제적사유"))    제적사유 = dr[ObjectToInt.ToInt(htColumn["제적사유"])].DisplayText;
            // Like the other date-like fields, 제적일 keeps the sheet's display format.
            if (htColumn.ContainsKey("제적일"))    제적일 = dr[ObjectToInt.ToInt(htColumn["제적일"])].DisplayText;
            if (htColumn.ContainsKey("이전교회"))    이전교회 = dr[ObjectToInt.ToInt(htColumn["이전교회"])].DisplayText;
            if (htColumn.ContainsKey("직장명"))    직장명 = dr[ObjectToInt.ToInt(htColumn["직장명"])].DisplayText;
            if (htColumn.ContainsKey("직장주소"))    직장주소 = dr[ObjectToInt.ToInt(htColumn["직장주소"])].DisplayText;
            if (htColumn.ContainsKey("직장전화"))    직장전화 = dr[ObjectToInt.ToInt(htColumn["직장전화"])].DisplayText;
            if (htColumn.ContainsKey("직장직위"))    직장직위 = dr[ObjectToInt.ToInt(htColumn["직장직위"])].DisplayText;
            if (htColumn.ContainsKey("직장우편번호"))    직장우편번호 = dr[ObjectToInt.ToInt(htColumn["직장우편번호"])].DisplayText;
            // 사진파일명 holds only the text in the cell. No file is opened or checked for existence
            // here.
            if (htColumn.ContainsKey("사진파일명"))    사진파일명 = dr[ObjectToInt.ToInt(htColumn["사진파일명"])].DisplayText;
            if (htColumn.ContainsKey("신앙시작시기"))    신앙시작시기 = dr[ObjectToInt.ToInt(htColumn["신앙시작시기"])].DisplayText;
            // The assignments are independent of one another, so their order does not matter. A
            // field added to the class is filled only if a matching line is added to this method.
            if (htColumn.ContainsKey("기본교육"))    기본교육 = dr[ObjectToInt.ToInt(htColumn["기본교육"])].DisplayText;
		}
	}
}
