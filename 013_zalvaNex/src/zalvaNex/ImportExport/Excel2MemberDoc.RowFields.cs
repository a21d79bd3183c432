/*
 * Copies cell values from one DataRow into the matching members of this Excel2MemberDoc partial
 * class, and each member takes its value from the column with the same name. A column is read only
 * when the row's table has it and the cell is not DBNull, so a sheet with fewer or reordered
 * columns still loads without an exception. Every value is converted with ToString, and no date,
 * number or flag parsing happens in this method. Each assignment reads only the given row, so the
 * order of the assignments does not change the result.
 */
using System;

using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Spreadsheet;

using zalvaNex.Common.Biz;

namespace zalvaNex.ImportExport
{
    public partial class Excel2MemberDoc : Base
    {
        /// <summary>
        /// A member is set only when its column exists and holds a value, and otherwise it is left
        /// untouched. If one instance is reused for several rows, a member whose cell is DBNull or
        /// missing keeps the earlier row's value. An empty string cell is not DBNull, so it
        /// overwrites the member with "". The first check dereferences dr, so dr must not be null.
        /// </summary>
        public void Row2Doc(DataRow dr)
        {
            // The Contains check runs first because IsNull and the indexer throw for a column name
            // that is not in the table. The short-circuit && keeps them from running when the
            // column is absent.
            if (dr.Table.Columns.Contains("번호") && dr.IsNull("번호") == false)
                번호 = dr["번호"].ToString();
            if (dr.Table.Columns.Contains("이름") && dr.IsNull("이름") == false)
                이름 = dr["이름"].ToString();
            if (dr.Table.Columns.Contains("동명이인구분") && dr.IsNull("동명이인구분") == false)
                동명이인구분 = dr["동명이인구분"].ToString();

            if (dr.Table.Columns.Contains("세대주") && dr.IsNull("세대주") == false)
                세대주 = dr["세대주"].ToString();
            if (dr.Table.Columns.Contains("배우자") && dr.IsNull("배우자") == false)
                배우자 = dr["배우자"].ToString();

            // ToString on a DateTime cell gives text in the current culture's format, including a
            // time part. 생년월일 can therefore hold a date followed by a midnight time rather than a
            // bare date, depending on the cell's type.
            if (dr.Table.Columns.Contains("생년월일") && dr.IsNull("생년월일") == false)
                생년월일 = dr["생년월일"].ToString();
            if (dr.Table.Columns.Contains("음양") && dr.IsNull("음양") == false)
                음양 = dr["음양"].ToString();
            if (dr.Table.Columns.Contains("호칭") && dr.IsNull("호칭") == false)
                호칭 = dr["호칭"].ToString();
            if (dr.Table.Columns.Contains("성별") && dr.IsNull("성별") == false)
                성별 = dr["성별"].ToString();
            if (dr.Table.Columns.Contains("가족관계") && dr.IsNull("가족관계") == false)
                가족관계 = dr["가족관계"].ToString();
            if (dr.Table.Columns.Contains("휴대폰") && dr.IsNull("휴대폰") == false)
                휴대폰 = dr["휴대폰"].ToString();
            if (dr.Table.Columns.Contains("결혼") && dr.IsNull("결혼") == false)
                결혼 = dr["결혼"].ToString();
            if (dr.Table.Columns.Contains("결혼기념일") && dr.IsNull("결혼기념일") == false)
                결혼기념일 = dr["결혼기념일"].ToString();
            if (dr.Table.Columns.Contains("담당교역자") && dr.IsNull("담당교역자") == false)
                담당교역자 = dr["담당교역자"].ToString();

            // A numeric cell stored as a double becomes its shortest text, so 3.0 turns into "3".
            // A text cell keeps its characters exactly, leading zeros included.
            if (dr.Table.Columns.Contains("교인번호") && dr.IsNull("교인번호") == false)
                교인번호 = dr["교인번호"].ToString();
            if (dr.Table.Columns.Contains("등록일") && dr.IsNull("등록일") == false)
                등록일 = dr["등록일"].ToString();
            if (dr.Table.Columns.Contains("등록구분") && dr.IsNull("등록구분") == false)
                등록구분 = dr["등록구분"].ToString();
            if (dr.Table.Columns.Contains("성도구분") && dr.IsNull("성도구분") == false)
                성도구분 = dr["성도구분"].ToString();
            if (dr.Table.Columns.Contains("직분") && dr.IsNull("직분") == false)
                직분 = dr["직분"].ToString();
            if (dr.Table.Columns.Contains("임직일") && dr.IsNull("임직일") == false)
                임직일 = dr["임직일"].ToString();
            if (dr.Table.Columns.Contains("신급") && dr.IsNull("신급") == false)
                신급 = dr["신급"].ToString();

            if (dr.Table.Columns.Contains("집례일") && dr.IsNull("집례일") == false)
                집례일 = dr["집례일"].ToString();
            if (dr.Table.Columns.Contains("집례자") && dr.IsNull("집례자") == false)
                집례자 = dr["집례자"].ToString();

            if (dr.Table.Columns.Contains("직업") && dr.IsNull("직업") == false)
                직업 = dr["직업"].ToString();
            if (dr.Table.Columns.Contains("학력") && dr.IsNull("학력") == false)
                학력 = dr["학력"].ToString();
            if (dr.Table.Columns.Contains("자동차") && dr.IsNull("자동차") == false)
                자동차 = dr["자동차"].ToString();
            if (dr.Table.Columns.Contains("이메일") && dr.IsNull("이메일") == false)
                이메일 = dr["이메일"].ToString();
            if (dr.Table.Columns.Contains("개인메모") && dr.IsNull("개인메모") == false)
                개인메모 = dr["개인메모"].ToString();

            if (dr.Table.Columns.Contains("인도자") && dr.IsNull("인도자") == false)
                인도자 = dr["인도자"].ToString();
            if (dr.Table.Columns.Contains("가족정렬") && dr.IsNull("가족정렬") == false)
                가족정렬 = dr["가족정렬"].ToString();
            if (dr.Table.Columns.Contains("자택전화") && dr.IsNull("자택전화") == false)
                자택전화 = dr["자택전화"].ToString();
            if (dr.Table.Columns.Contains("국가") && dr.IsNull("국가") == false)
                국가 = dr["국가"].ToString();
            // 우편번호 is copied as text too, so a double cell such as 1234.0 becomes "1234" with no
            // padding added.
            if (dr.Table.Columns.Contains("우편번호") && dr.IsNull("우편번호") == false)
                우편번호 = dr["우편번호"].ToString();
            if (dr.Table.Columns.Contains("시") && dr.IsNull("시") == false)
                시 = dr["시"].ToString();
            if (dr.Table.Columns.Contains("구") && dr.IsNull("구") == false)
                구 = dr["구"].ToString();
            if (dr.Table.Columns.Contains("동") && dr.IsNull("동") == false)
                동 = dr["동"].ToString();
            if (dr.Table.Columns.Contains("번지") && dr.IsNull("번지") == false)
                번지 = dr["번지"].ToString();
            if (dr.Table.Columns.Contains("가족메모") && dr.IsNull("가족메모") == false)
                가족메모 = dr["가족메모"].ToString();
            // The five 임시 columns are each checked on their own, so any subset of them may appear
            // in the sheet.
            if (dr.Table.Columns.Contains("임시1") && dr.IsNull("임시1") == false)
                임시1 = dr["임시1"].ToString();
            if (dr.Table.Columns.Contains("임시2") && dr.IsNull("임시2") == false)
                임시2 = dr["임시2"].ToString();
            if (dr.Table.Columns.Contains("임시3") && dr.IsNull("임시3") == false)
                임시3 = dr["임시3"].ToString();
            if (dr.Table.Columns.Contains("임시4") && dr.IsNull("임시4") == false)
                임시4 = dr["임시4"].ToString();
            if (dr.Table.Columns.Contains("임시5") && dr.IsNull("임시5") == false)
                임시5 = dr["임시5"].ToString();

            // 제적여부 is stored as raw text. A boolean cell becomes "True" or "False" from
            // bool.ToString.
            if (dr.Table.Columns.Contains("제적여부") && dr.IsNull("제적여부") == false)
                제적여부 = dr["제적여부"].ToString();
            if (dr.Table.Columns.Contains("제적사유") && dr.IsNull("제적사유") == false)
                제적사유 = dr["제적사유"].ToString();
            if (dr.Table.Columns.Contains("제적일") && dr.IsNull("제적일") == false)
                제적일 = dr["제적일"].ToString();

            if (dr.Table.Columns.Contains("이전교회") && dr.IsNull("이전교회") == false)
                이전교회 = dr["이전교회"].ToString();

            if (dr.Table.Columns.Contains("직장명") && dr.IsNull("직장명") == false)
                직장명 = dr["직장명"].ToString();
            if (dr.Table.Columns.Contains("직장주소") && dr.IsNull("직장주소") == false)
                직장주소 = dr["직장주소"].ToString();
            if (dr.Table.Columns.Contains("직장전화") && dr.IsNull("직장전화") == false)
                직장전화 = dr["직장전화"].ToString();
            if (dr.Table.Columns.Contains("직장직위") && dr.IsNull("직장직위") == false)
                직장직위 = dr["직장직위"].ToString();
            if (dr.Table.Columns.Contains("직장우편번호") && dr.IsNull("직장우편번호") == false)
                직장우편번호 = dr["직장우편번호"].ToString();

            // 사진파일명 is taken exactly as written, with no path check or file lookup here.
            if (dr.Table.Columns.Contains("사진파일명") && dr.IsNull("사진파일명") == false)
                사진파일명 = dr["사진파일명"].ToString();

            if (dr.Table.Columns.Contains("신앙시작시기") && dr.IsNull("신앙시작시기") == false)
                신앙시작시기 = dr["신앙시작시기"].ToString();
            // The method returns after the last column with no validation. A row that has none of
            // the known columns, or only DBNull in them, leaves the instance unchanged.
            if (dr.Table.Columns.Contains("기본교육") && dr.IsNull("기본교육") == false)
                기본교육 = dr["기본교육"].ToString();
        }
    }

}
