/*
 * Turns an Excel2MemberDoc into one text line. Each of its 55 members is written as a label, a
 * full-width caret (＾) and the member's value. The order of the Append calls alone fixes the order
 * of the pairs, from 번호 through 기본교육.
 */
namespace zalvaNex.ImportExport
{
    using zalvaNex.Common.Biz;
    using System.Text;

    public partial class Excel2MemberDoc : Base
    {
        /// <summary>
        /// A null member adds only its label and caret, because string concatenation treats null as
        /// empty. So even an empty record yields every label.
        /// </summary>
        public override string ToString()
        {
            // One StringBuilder collects all 55 pairs instead of building a new string for each
            // one.
            StringBuilder sb = new StringBuilder();

            // Pairs are appended back to back with nothing between them. For example, 번호 1 and 이름
            // A give "번호＾1이름＾A". Labels are literals, so renaming a property leaves its label
            // unchanged.
            sb.Append("번호＾" + this.번호);
            sb.Append("이름＾" + this.이름);
            sb.Append("동명이인구분＾" + this.동명이인구분);
            sb.Append("세대주＾" + this.세대주);
            sb.Append("배우자＾" + this.배우자);
            sb.Append("생년월일＾" + this.생년월일);
            sb.Append("음양＾" + this.음양);
            sb.Append("호칭＾" + this.호칭);
            sb.Append("성별＾" + this.성별);
            sb.Append("가족관계＾" + this.가족관계);
            sb.Append("휴대폰＾" + this.휴대폰);
            sb.Append("결혼＾" + this.결혼);
            sb.Append("결혼기념일＾" + this.결혼기념일);
            sb.Append("담당교역자＾" + this.담당교역자);
            sb.Append("교인번호＾" + this.교인번호);
            sb.Append("등록일＾" + this.등록일);
            sb.Append("등록구분＾" + this.등록구분);
            sb.Append("성도구분＾" + this.성도구분);
            sb.Append("직분＾" + this.직분);
            sb.Append("임직일＾" + this.임직일);
            sb.Append("신급＾" + this.신급);
            sb.Append("집례일＾" + this.집례일);
            sb.Append("집례자＾" + this.집례자);
            sb.Append("직업＾" + this.직업);
            sb.Append("학력＾" + this.학력);
            sb.Append("자동차＾" + this.자동차);
            sb.Append("이메일＾" + this.이메일);
            sb.Append("개인메모＾" + this.개인메모);
            sb.Append("인도자＾" + this.인도자);
            sb.Append("가족정렬＾" + this.가족정렬);
            sb.Append("자택전화＾" + this.자택전화);
            sb.Append("국가＾" + this.국가);
            sb.Append("우편번호＾" + this.우편번호);
            sb.Append("시＾" + this.시);
            sb.Append("구＾" + this.구);
            sb.Append("동＾" + this.동);
            sb.Append("번지＾" + this.번지);
            sb.Append("가족메모＾" + this.가족메모);
            sb.Append("임시1＾" + this.임시1);
            sb.Append("임시2＾" + this.임시2);
            sb.Append("임시3＾" + this.임시3);
            sb.Append("임시4＾" + this.임시4);
            sb.Append("임시5＾" + this.임시5);
            sb.Append("제적여부＾" + this.제적여부);
            sb.Append("제적사유＾" + this.제적사유);
            sb.Append("제적일＾" + this.제적일);
            sb.Append("이전교회＾" + this.이전교회);
            sb.Append("직장명＾" + this.직장명);
            sb.Append("직장주소＾" + this.직장주소);
            sb.Append("직장전화＾" + this.직장전화);
            sb.Append("직장직위＾" + this.직장직위);
            sb.Append("직장우편번호＾" + this.직장우편번호);
            sb.Append("사진파일명＾" + this.사진파일명);
            sb.Append("신앙시작시기＾" + this.신앙시작시기);
            sb.Append("기본교육＾" + this.기본교육);


            // The result is never null.
            return sb.ToString();
        }
    }
}
