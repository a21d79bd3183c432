/*
 * Fills this object from one spreadsheet row that has already been loaded into a DataTable,
 * matching each column header to the member of the same name. Each of the fixed set of header
 * names is tested on its own, in order, and a value is copied only when that column exists and
 * holds something other than DBNull; the value is copied as text through ToString. The assignments
 * do not depend on each other. A row may therefore carry any subset of the columns, in any column
 * order, and unmatched members keep whatever they held before the call.
 */
using System;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;
using System.Data;

using DevExpress;
using DevExpress.XtraEditors;

using zalvaNex.Common.Biz;
using DevExpress.Office.Utils;


namespace zalvaNex.ImportExport
{
    public partial class Excel2MemberDoc : Base
    {
        /// <summary>
        /// Each line first checks dr.Table.Columns.Contains and then dr.IsNull, and the &amp;&amp;
        /// short-circuits, so the dr["..."] indexer runs only for a column the table really has and
        /// a missing header never throws. For example, a table whose columns are 이름 and 휴대폰, with a
        /// row holding "A" and DBNull, sets 이름 to "A" and leaves 휴대폰 and every other member
        /// untouched. An empty cell that arrived as an empty string is not DBNull, so it does
        /// overwrite the member with "". Non-string cells such as DateTime are turned into text by
        /// ToString, which uses the current culture's format. A null dr throws at dr.Table. If one
        /// instance is reused for several rows, members missing from a later row still hold the
        /// earlier row's values.
        /// </summary>
        public void Excel2Doc(DataRow dr)
        {
            // 번호
            if (dr.Table.Columns.Contains("번호") && dr.IsNull("번호") == false) 번호 = dr["번호"].ToString();
            // 이름
            if (dr.Table.Columns.Contains("이름") && dr.IsNull("이름") == false) 이름 = dr["이름"].ToString();
            // 동명이인구분
            if (dr.Table.Columns.Contains("동명이인구분") && dr.IsNull("동명이인구분") == false) 동명이인구분 = dr["동명이인구분"].ToString();
            // 세대주
            if (dr.Table.Columns.Contains("세대주") && dr.IsNull("세대주") == false) 세대주 = dr["세대주"].ToString();
            // 배우자
            if (dr.Table.Columns.Contains("배우자") && dr.IsNull("배우자") == false) 배우자 = dr["배우자"].ToString();
            // 생년월일
            if (dr.Table.Columns.Contains("생년월일") && dr.IsNull("생년월일") == false) 생년월일 = dr["생년월일"].ToString();
            // 음양
            if (dr.Table.Columns.Contains("음양") && dr.IsNull("음양") == false) 음양 = dr["음양"].ToString();
            // 호칭
            if (dr.Table.Columns.Contains("호칭") && dr.IsNull("호칭") == false) 호칭 = dr["호칭"].ToString();
            // 성별
            if (dr.Table.Columns.Contains("성별") && dr.IsNull("성별") == false) 성별 = dr["성별"].ToString();
            // 가족관계
            if (dr.Table.Columns.Contains("가족관계") && dr.IsNull("가족관계") == false) 가족관계 = dr["가족관계"].ToString();
            // 휴대폰
            if (dr.Table.Columns.Contains("휴대폰") && dr.IsNull("휴대폰") == false) 휴대폰 = dr["휴대폰"].ToString();
            // 결혼
            if (dr.Table.Columns.Contains("결혼") && dr.IsNull("결혼") == false) 결혼 = dr["결혼"].ToString();
            // 결혼기념일
            if (dr.Table.Columns.Contains("결혼기념일") && dr.IsNull("결혼기념일") == false) 결혼기념일 = dr["결혼기념일"].ToString();
            // 담당교역자
            if (dr.Table.Columns.Contains("담당교역자") && dr.IsNull("담당교역자") == false) 담당교역자 = dr["담당교역자"].ToString();
            // 교인번호
            if (dr.Table.Columns.Contains("교인번호") && dr.IsNull("교인번호") == false) 교인번호 = dr["교인번호"].ToString();
            // 등록일
            if (dr.Table.Columns.Contains("등록일") && dr.IsNull("등록일") == false) 등록일 = dr["등록일"].ToString();
            // 등록구분
            if (dr.Table.Columns.Contains("등록구분") && dr.IsNull("등록구분") == false) 등록구분 = dr["등록구분"].ToString();
            // 성도구분
            if (dr.Table.Columns.Contains("성도구분") && dr.IsNull("성도구분") == false) 성도구분 = dr["성도구분"].ToString();
            // 직분
            if (dr.Table.Columns.Contains("직분") && dr.IsNull("직분") == false) 직분 = dr["직분"].ToString();
            // 임직일
            if (dr.Table.Columns.Contains("임직일") && dr.IsNull("임직일") == false) 임직일 = dr["임직일"].ToString();
            // 신급
            if (dr.Table.Columns.Contains("신급") && dr.IsNull("신급") == false) 신급 = dr["신급"].ToString();
            // 집례일
            if (dr.Table.Columns.Contains("집례일") && dr.IsNull("집례일") == false) 집례일 = dr["집례일"].ToString();
            // 집례자
            if (dr.Table.Columns.Contains("집례자") && dr.IsNull("집례자") == false) 집례자 = dr["집례자"].ToString();
            // 직업
            if (dr.Table.Columns.Contains("직업") && dr.IsNull("직업") == false) 직업 = dr["직업"].ToString();
            // 학력
            if (dr.Table.Columns.Contains("학력") && dr.IsNull("학력") == false) 학력 = dr["학력"].ToString();
            // 자동차
            if (dr.Table.Columns.Contains("자동차") && dr.IsNull("자동차") == false) 자동차 = dr["자동차"].ToString();
            // 이메일
            if (dr.Table.Columns.Contains("이메일") && dr.IsNull("이메일") == false) 이메일 = dr["이메일"].ToString();
            // 개인메모
            if (dr.Table.Columns.Contains("개인메모") && dr.IsNull("개인메모") == false) 개인메모 = dr["개인메모"].ToString();
            // 인도자
            if (dr.Table.Columns.Contains("인도자") && dr.IsNull("인도자") == false) 인도자 = dr["인도자"].ToString();
            // 가족정렬
            if (dr.Table.Columns.Contains("가족정렬") && dr.IsNull("가족정렬") == false) 가족정렬 = dr["가족정렬"].ToString();
            // 자택전화
            if (dr.Table.Columns.Contains("자택전화") && dr.IsNull("자택전화") == false) 자택전화 = dr["자택전화"].ToString();
            // 국가
            if (dr.Table.Columns.Contains("국가") && dr.IsNull("국가") == false) 국가 = dr["국가"].ToString();
            //우편번호
            if (dr.Table.Columns.Contains("우편번호") && dr.IsNull("우편번호") == false) 우편번호 = dr["우편번호"].ToString();
            // 시
            if (dr.Table.Columns.Contains("시") && dr.IsNull("시") == false) 시 = dr["시"].ToString();
            // 구
            if (dr.Table.Columns.Contains("구") && dr.IsNull("구") == false) 구 = dr["구"].ToString();
            // 동
            if (dr.Table.Columns.Contains("동") && dr.IsNull("동") == false) 동 = dr["동"].ToString();
            // 번지
            if (dr.Table.Columns.Contains("번지") && dr.IsNull("번지") == false) 번지 = dr["번지"].ToString();
            // 가족메모
            if (dr.Table.Columns.Contains("가족메모") && dr.IsNull("가족메모") == false) 가족메모 = dr["가족메모"].ToString();
            // 임시1
            if (dr.Table.Columns.Contains("임시1") && dr.IsNull("임시1") == false) 임시1 = dr["임시1"].ToString();
            // 임시2
            if (dr.Table.Columns.Contains("임시2") && dr.IsNull("임시2") == false) 임시2 = dr["임시2"].ToString();
            // 임시3
            if (dr.Table.Columns.Contains("임시3") && dr.IsNull("임시3") == false) 임시3 = dr["임시3"].ToString();
            // 임시4
            if (dr.Table.Columns.Contains("임시4") && dr.IsNull("임시4") == false) 임시4 = dr["임시4"].ToString();
            // 임시5
            if (dr.Table.Columns.Contains("임시5") && dr.IsNull("임시5") == false) 임시5 = dr["임시5"].ToString();
            // 제적여부
            if (dr.Table.Columns.Contains("제적여부") && dr.IsNull("제적여부") == false) 제적여부 = dr["제적여부"].ToString();
            // 제적사유
            if (dr.Table.Columns.Contains("제적사유") && dr.IsNull("제적사유") == false) 제적사유 = dr["제적사유"].ToString();
            // 제적일
            if (dr.Table.Columns.Contains("제적일") && dr.IsNull("제적일") == false) 제적일 = dr["제적일"].ToString();
            // 이전교회
            if (dr.Table.Columns.Contains("이전교회") && dr.IsNull("이전교회") == false) 이전교회 = dr["이전교회"].ToString();
            // 직장명
            if (dr.Table.Columns.Contains("직장명") && dr.IsNull("직장명") == false) 직장명 = dr["직장명"].ToString();
            // 직장주소
            if (dr.Table.Columns.Contains("직장주소") && dr.IsNull("직장주소") == false) 직장주소 = dr["직장주소"].ToString();
            // 직장전화
            if (dr.Table.Columns.Contains("직장전화") && dr.IsNull("직장전화") == false) 직장전화 = dr["직장전화"].ToString();
            // 직장직위
            if (dr.Table.Columns.Contains("직장직위") && dr.IsNull("직장직위") == false) 직장직위 = dr["직장직위"].ToString();
            // 직장우편번호
            if (dr.Table.Columns.Contains("직장우편번호") && dr.IsNull("직장우편번호") == false) 직장우편번호 = dr["직장우편번호"].ToString();
            // 사진파일명
            if (dr.Table.Columns.Contains("사진파일명") && dr.IsNull("사진파일명") == false) 사진파일명 = dr["사진파일명"].ToString();
            // 신앙시작시기
            if (dr.Table.Columns.Contains("신앙시작시기") && dr.IsNull("신앙시작시기") == false) 신앙시작시기 = dr["신앙시작시기"].ToString();

            // 기본교육
            if (dr.Table.Columns.Contains("기본교육") && dr.IsNull("기본교육") == false) 기본교육 = dr["기본교육"].ToString();
        }
    }
}
