/*
 * Validates the member fields of one imported spreadsheet row and reports every problem as a
 * single text block. CheckField runs a fixed sequence of numeric, length, allowed-value and date
 * checks against the values already held in this instance's members. Each failed check adds one
 * line made of ", ", the row number and a message. An empty result means the row passed every
 * check.
 */
using System;
using System.Linq;
using System.Text;
using zalvaNex.Common.Biz;
using DevExpress.Spreadsheet;

namespace zalvaNex.ImportExport
{
    public partial class Excel2MemberDoc : Base
    {
        /// <summary>
        /// rowNum is used only to label the messages. The values checked are read from the
        /// instance's members, not looked up by rowNum, so those members must already hold that
        /// row's data when this is called.
        /// </summary>
        public string CheckField(int rowNum)
        {//항목별 길이, 형식오류 체크
            try
            {
                // Collects every failure for the row instead of stopping at the first one, so the
                // caller sees all problems at once. If nothing is appended, ToString returns an
                // empty string.
                StringBuilder 오류 = new StringBuilder();
                // The polarity of the helpers differs, so keep it when adding checks. CheckNumber
                // signals an error by returning false, while CheckLength, CheckValue and CheckDate
                // signal an error by returning true.
                if (CheckNumber(번호) == false)
                {
                    // string.Format with ", {0}{1}" gives the same layout as the concatenated
                    // lines below. For rowNum 5, the text starts ", 5번, 번호 ..." and the next line
                    // adds the line break.
                    오류.Append(string.Format(", {0}{1}", rowNum, "번, 번호 항목이 텍스트로 되어있습니다. 숫자만 입력해 주세요."));
                    오류.Append(Environment.NewLine);
                }

                // The second argument is the allowed length for the field, and the limit in the
                // message text must match it. 이름 allows 30, 세대주 and 배우자 allow 50, 호칭 allows 10,
                // and most other fields allow 20.
                if (CheckLength(이름, 30))
                    오류.Append(", " + rowNum + "번, 이름 항목이 30글자가 넘습니다. 줄이주세요." + Environment.NewLine);

                if (CheckLength(동명이인구분, 20))
                    오류.Append(", " + rowNum + "번, 동명이인구분 항목이 20글자가 넘습니다. 줄이주세요." + Environment.NewLine);

                // If a limit is changed here, change the number in the message on the next line
                // too, because the message is not built from the argument.
                if (CheckLength(세대주, 50))
                    오류.Append(", " + rowNum + "번, 세대주 항목이 50글자가 넘습니다. 줄이주세요." + Environment.NewLine);

                if (CheckLength(배우자, 50))
                    오류.Append(", " + rowNum + "번, 배우자 항목이 50글자가 넘습니다. 줄이주세요." + Environment.NewLine);

                if (CheckLength(호칭, 10))
                    오류.Append(", " + rowNum + "번, 호칭 항목이 10글자가 넘습니다. 줄이주세요." + Environment.NewLine);

                // The allowed values are passed as one bracketed string, and the same string is
                // repeated in the message. Edit both together so the user is told exactly what the
                // check accepts.
                if (CheckValue(성별, "[남][여]"))
                {
                    오류.Append(string.Format(", {0}{1}", rowNum, "번, 성별 항목이 [남][여]가 아닙니다. 그대로 입력해 주세요."));
                    오류.Append(Environment.NewLine);
                }

                if (CheckLength(가족관계, 20))
                    오류.Append(", " + rowNum + "번, 가족관계 항목이 20글자가 넘습니다. 줄이주세요." + Environment.NewLine);

                // Date fields only get a format check here. There is no length check for them.
                if (CheckDate(생년월일))
                {
                    오류.Append(string.Format(", {0}{1}", rowNum, "번, 생년월일 항목의 날짜형식이 잘못되었습니다."));
                    오류.Append(Environment.NewLine);
                }

                // 음양 takes the same bracketed allowed-value form as 성별, here "[S][L]".
                if (CheckValue(음양, "[S][L]"))
                {
                    오류.Append(string.Format(", {0}{1}", rowNum, "번, 음양 항목이 [S][L]가 아닙니다. 그대로 입력해 주세요."));
                    오류.Append(Environment.NewLine);
                }

                // Phone numbers are only limited in length. Digits and separators are not checked.
                if (CheckLength(휴대폰, 20))
                    오류.Append(", " + rowNum + "번, 휴대폰 항목이 20글자가 넘습니다. 줄이주세요." + Environment.NewLine);

                if (CheckLength(가족관계, 20))
                    오류.Append(", " + rowNum + "번, 가족관계 항목이 20글자가 넘습니다. 줄이주세요." + Environment.NewLine);

                if (CheckLength(결혼, 20))
                    오류.Append(", " + rowNum + "번, 결혼 항목이 20글자가 넘습니다. 줄이주세요." + Environment.NewLine);

                if (CheckDate(결혼기념일))
                {
                    오류.Append(string.Format(", {0}{1}", rowNum, "번, 결혼기념일 항목의 날짜형식이 잘못되었습니다."));
                    오류.Append(Environment.NewLine);
                }

                if (CheckLength(담당교역자, 20))
                    오류.Append(", " + rowNum + "번, 담당교역자 항목이 20글자가 넘습니다. 줄이주세요." + Environment.NewLine);

                if (CheckLength(교인번호, 20))
                    오류.Append(", " + rowNum + "번, 교인번호 항목이 20글자가 넘습니다. 줄이주세요." + Environment.NewLine);

                if (CheckDate(등록일))
                {
                    오류.Append(string.Format(", {0}{1}", rowNum, "번, 등록일 항목의 날짜형식이 잘못되었습니다."));
                    오류.Append(Environment.NewLine);
                }

                if (CheckLength(등록구분, 20))
                    오류.Append(", " + rowNum + "번, 등록구분 항목이 20글자가 넘습니다. 줄이주세요." + Environment.NewLine);

                if (CheckLength(성도구분, 20))
                    오류.Append(", " + rowNum + "번, 성도구분 항목이 20글자가 넘습니다. 줄이주세요." + Environment.NewLine);

                if (CheckLength(직분, 20))
                    오류.Append(", " + rowNum + "번, 직분 항목이 20글자가 넘습니다. 줄이주세요." + Environment.NewLine);

                if (CheckDate(임직일))
                {
                    오류.Append(string.Format(", {0}{1}", rowNum, "번, 임직일 항목의 날짜형식이 잘못되었습니다."));
                    오류.Append(Environment.NewLine);
                }

                if (CheckLength(신급, 20))
                    오류.Append(", " + rowNum + "번, 신급 항목이 20글자가 넘습니다. 줄이주세요." + Environment.NewLine);

                if (CheckDate(집례일))
                {
                    오류.Append(string.Format(", {0}{1}", rowNum, "번, 집례일 항목의 날짜형식이 잘못되었습니다."));
                    오류.Append(Environment.NewLine);
                }

                if (CheckLength(집례자, 20))
                    오류.Append(", " + rowNum + "번, 집례자 항목이 20글자가 넘습니다. 줄이주세요." + Environment.NewLine);

                if (CheckLength(직업, 20))
                    오류.Append(", " + rowNum + "번, 직업 항목이 20글자가 넘습니다. 줄이주세요." + Environment.NewLine);

                if (CheckLength(학력, 20))
                    오류.Append(", " + rowNum + "번, 학력 항목이 20글자가 넘습니다. 줄이주세요." + Environment.NewLine);

                if (CheckLength(자동차, 20))
                    오류.Append(", " + rowNum + "번, 자동차 항목이 20글자가 넘습니다. 줄이주세요." + Environment.NewLine);

                // 이메일 gets only the same 20-character length check as the plain text fields. No
                // address format is checked.
                if (CheckLength(이메일, 20))
                    오류.Append(", " + rowNum + "번, 이메일 항목이 20글자가 넘습니다. 줄이주세요." + Environment.NewLine);

                if (CheckLength(개인메모, 20))
                    오류.Append(", " + rowNum + "번, 개인메모 항목이 20글자가 넘습니다. 줄이주세요." + Environment.NewLine);

                if (CheckLength(인도자, 20))
                    오류.Append(", " + rowNum + "번, 인도자 항목이 20글자가 넘습니다. 줄이주세요." + Environment.NewLine);

                // 제적여부 uses the allowed-value check with "[true][false]", so the cell text is
                // compared against those forms rather than parsed as a boolean here.
                if (CheckValue(제적여부, "[true][false]"))
                {
                    오류.Append(string.Format(", {0}{1}", rowNum, "번, 제적여부 항목이 [true][false]가 아닙니다. 그대로 입력해 주세요."));
                    오류.Append(Environment.NewLine);
                }

                if (CheckLength(제적사유, 20))
                    오류.Append(", " + rowNum + "번, 제적사유 항목이 20글자가 넘습니다. 줄이주세요." + Environment.NewLine);

                // Like the other date fields, 제적일 only adds a message when CheckDate returns true.
                if (CheckDate(제적일))
                {
                    오류.Append(string.Format(", {0}{1}", rowNum, "번, 제적일 항목의 날짜형식이 잘못되었습니다."));
                    오류.Append(Environment.NewLine);
                }

                // 가족정렬 uses the same numeric check as 번호, and it reports an error when CheckNumber
                // returns false.
                if (CheckNumber(가족정렬) == false)
                {
                    오류.Append(string.Format(", {0}{1}", rowNum, "번, 가족정렬 항목이 텍스트로 되어있습니다. 숫자만 입력해 주세요."));
                    오류.Append(Environment.NewLine);
                }

                if (CheckLength(이전교회, 20))
                    오류.Append(", " + rowNum + "번, 이전교회 항목이 20글자가 넘습니다. 줄이주세요." + Environment.NewLine);

                if (CheckLength(직장명, 20))
                    오류.Append(", " + rowNum + "번, 직장명 항목이 20글자가 넘습니다. 줄이주세요." + Environment.NewLine);

                if (CheckLength(직장주소, 20))
                    오류.Append(", " + rowNum + "번, 직장주소 항목이 20글자가 넘습니다. 줄이주세요." + Environment.NewLine);

                if (CheckLength(직장전화, 20))
                    오류.Append(", " + rowNum + "번, 직장전화 항목이 20글자가 넘습니다. 줄이주세요." + Environment.NewLine);

                if (CheckLength(직장직위, 20))
                    오류.Append(", " + rowNum + "번, 직장직위 항목이 20글자가 넘습니다. 줄이주세요." + Environment.NewLine);

                if (CheckLength(직장우편번호, 20))
                    오류.Append(", " + rowNum + "번, 직장우편번호 항목이 20글자가 넘습니다. 줄이주세요." + Environment.NewLine);

                if (CheckLength(사진파일명, 20))
                    오류.Append(", " + rowNum + "번, 사진파일명 항목이 20글자가 넘습니다. 줄이주세요." + Environment.NewLine);

                if (CheckLength(신앙시작시기, 20))
                    오류.Append(", " + rowNum + "번, 신앙시작시기 항목이 20글자가 넘습니다. 줄이주세요." + Environment.NewLine);

                if (CheckLength(기본교육, 20))
                    오류.Append(", " + rowNum + "번, 기본교육 항목이 20글자가 넘습니다. 줄이주세요." + Environment.NewLine);

                // 임시1 through 임시5 each have their own 20-character check and message, so they are
                // reported separately.
                if (CheckLength(임시1, 20))
                    오류.Append(", " + rowNum + "번, 임시1 항목이 20글자가 넘습니다. 줄이주세요." + Environment.NewLine);

                if (CheckLength(임시2, 20))
                    오류.Append(", " + rowNum + "번, 임시2 항목이 20글자가 넘습니다. 줄이주세요." + Environment.NewLine);

                if (CheckLength(임시3, 20))
                    오류.Append(", " + rowNum + "번, 임시3 항목이 20글자가 넘습니다. 줄이주세요." + Environment.NewLine);

                if (CheckLength(임시4, 20))
                    오류.Append(", " + rowNum + "번, 임시4 항목이 20글자가 넘습니다. 줄이주세요." + Environment.NewLine);

                if (CheckLength(임시5, 20))
                    오류.Append(", " + rowNum + "번, 임시5 항목이 20글자가 넘습니다. 줄이주세요." + Environment.NewLine);

                // From here on, the address and contact fields all share the 20-character limit.
                if (CheckLength(자택전화, 20))
                    오류.Append(", " + rowNum + "번, 자택전화 항목이 20글자가 넘습니다. 줄이주세요." + Environment.NewLine);

                if (CheckLength(국가, 20))
                    오류.Append(", " + rowNum + "번, 국가 항목이 20글자가 넘습니다. 줄이주세요." + Environment.NewLine);

                if (CheckLength(우편번호, 20))
                    오류.Append(", " + rowNum + "번, 우편번호 항목이 20글자가 넘습니다. 줄이주세요." + Environment.NewLine);

                if (CheckLength(시, 20))
                    오류.Append(", " + rowNum + "번, 시 항목이 20글자가 넘습니다. 줄이주세요." + Environment.NewLine);

                if (CheckLength(구, 20))
                    오류.Append(", " + rowNum + "번, 구 항목이 20글자가 넘습니다. 줄이주세요." + Environment.NewLine);

                if (CheckLength(동, 20))
                    오류.Append(", " + rowNum + "번, 동 항목이 20글자가 넘습니다. 줄이주세요." + Environment.NewLine);

                if (CheckLength(번지, 20))
                    오류.Append(", " + rowNum + "번, 번지 항목이 20글자가 넘습니다. 줄이주세요." + Environment.NewLine);

                // 가족메모 is the last check, so its message, when present, ends the returned text.
                if (CheckLength(가족메모, 20))
                    오류.Append(", " + rowNum + "번, 가족메모 항목이 20글자가 넘습니다. 줄이주세요." + Environment.NewLine);

                // Every line starts with ", " and ends with Environment.NewLine. A caller that
                // joins or displays the results sees that prefix unless it trims it.
                return 오류.ToString();
            }
            catch (Exception ex)
            {
                // Any exception raised by the check helpers or by member access is passed on to
                // the caller, so a failing check never produces a partial message list.
                throw ex;
            }

        }
    }
}
