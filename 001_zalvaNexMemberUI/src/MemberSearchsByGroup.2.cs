/*
 * Builds the filter part of an SQL WHERE clause from the member search form's input controls.
 * getMemberInput checks the controls one after another and, for each filled one, appends a
 * condition that starts with " and ". Text values go through EscapeSqlValue before being put
 * inside quoted literals, and the member-number range goes through FormatSqlNumber. If anything
 * throws, the error is shown in a message box and whatever had been built up to that point is
 * returned.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using zalvaNex.Member.Biz;
using zalvaNex.Common.Biz;
using DevExpress.XtraEditors;

namespace zalvaNex.Member.UI
{
    public partial class MemberSearchsByGroup : Form
    {
        /// <summary>
        /// Every condition begins with " and ", so the result only reads as valid SQL when appended
        /// after an existing condition. When every control is empty it is the empty string.
        /// </summary>
        private string getMemberInput()
        {
            // Stays the value returned if an exception occurs, so a failure yields the conditions
            // added before the failing step.
            string returnString = "";
            try
            {
                if(!name.Text.Equals(""))
                {
                    // One name term is tried against five name columns joined by OR, so a
                    // substring match in any of them qualifies the row.
                    String[] array = { returnString, " and ( (FIRST_NAME like '%", EscapeSqlValue(name.Text), "%') OR (PUBLIC_FIRST_NAME like '%", EscapeSqlValue(name.Text), "%') OR (LAST_NAME like '%", EscapeSqlValue(name.Text), "%') OR (PUBLIC_LAST_NAME like '%", EscapeSqlValue(name.Text), "%') OR (EN_NAME like '%", EscapeSqlValue(name.Text), "%') ) " };
                    returnString = String.Concat(array);
                }
                // A search name containing spaces is split into pieces that must all match. For
                // example, "kim lee" gives (SEARCH_NAME like '%kim%') and (SEARCH_NAME like
                // '%lee%'). Consecutive spaces produce an empty piece, whose pattern '%%' matches
                // any non-null SEARCH_NAME.
                if (!searchName.Text.Equals("") && searchName.Text.IndexOf(' ') > -1)
                {
                    String[] names = searchName.Text.Split(new char[] { ' ' });
                    returnString += " and ( ";
                    for (int i = 0; i < names.Length; i++)
                    {
                        // The opening " and ( " already joins the group to earlier conditions, so
                        // " and " goes only between pieces, never before the first one.
                        if (i > 0)
                        {
                            returnString += " and ";
                        }
                        returnString += "(SEARCH_NAME like '%" + EscapeSqlValue(names[i]) + "%')";
                    }
                    returnString += " ) ";
                }else{
                    // Without a space, the whole text becomes a single substring condition.
                    if(!searchName.Text.Equals(""))
                    {
                        returnString += " and ( SEARCH_NAME like '%" + EscapeSqlValue(searchName.Text) + "%' ) ";
                    }
                }
                // Each remaining box adds one LIKE with wildcards on both sides. As a result, a
                // short value such as "Y" matches any column value that contains it.
                if (!identityCard .Text.Equals(""))
                {
                    returnString += " and ( IDENTITY_CARD like '%" + EscapeSqlValue(identityCard.Text) + "%' ) ";
                }
                if (!mobilePhone.Text.Equals(""))
                {
                    returnString += " and ( MOBILE_PHONE like '%" + EscapeSqlValue(mobilePhone.Text) + "%' ) ";
                }
                if (!fellowship.Text.Equals(""))
                {
                    returnString += " and ( MEMBER_GROUP like '%" + EscapeSqlValue(fellowship.Text) + "%' ) ";
                }
                if (!chapter.Text.Equals(""))
                {
                    returnString += " and  ( CHAPTER like '%" + EscapeSqlValue(chapter.Text) + "%' ) ";
                }
                if (!firstInterceder.Text.Equals(""))
                {
                    returnString += " and  ( FIRST_INTERCEDER like '%" + EscapeSqlValue(firstInterceder.Text) + "%' ) ";
                }
                if (!loginName.Text.Equals(""))
                {
                    returnString += " and  ( LOGIN_NAME like '%" + EscapeSqlValue(loginName.Text) + "%' ) ";
                }
                if (!angel.Text.Equals(""))
                {
                    returnString += " and ( ANGEL_YN like '%" + EscapeSqlValue(angel.Text) + "%' ) ";
                }
                if(!missionary.Text.Equals(""))
                {
                    returnString += " and ( MISSIONARY_YN like '%" + EscapeSqlValue(missionary.Text) + "%' ) ";
                }
                if(!carOwner.Text.Equals(""))
                {
                    returnString += " and ( CAR_OWNER_YN like '%" + EscapeSqlValue(carOwner.Text) + "%' ) ";
                }
                if(!blessingStatus .Text.Equals(""))
                {
                    returnString += " and ( BLESSING_STATUS like '%" + EscapeSqlValue(blessingStatus.Text) + "%' ) ";
                }
                if(!baptismStatus.Text.Equals(""))
                {
                    returnString += " and ( BAPTISM_STATUS like '%" + EscapeSqlValue(baptismStatus.Text) + "%' ) ";
                }
                if(!registrationYn.Text.Equals(""))
                {
                    returnString += " and ( REGISTRATION_YN like '%" + EscapeSqlValue(registrationYn.Text) + "%' ) ";
                }

                // Only the From box decides whether this clause is added. The To picker's date is
                // used as the upper bound when the To box is filled.
                if (!engagementDateFrom.Text.Equals(""))
                {
                    // Both bounds are rendered with ToShortDateString, so the literal follows the
                    // current culture's short date pattern.
                    String[] array = { returnString, " and ( ENGMT_DATE >= '", engagementDateFrom.DateTime.ToShortDateString(), "'", engagementDateto.Text.Equals("") ? "" : " and ENGMT_DATE <= '" + engagementDateto.DateTime.ToShortDateString() + "'", " ) " };
                    returnString = String.Concat(array);
                }
                // The range is added only when both number boxes are filled; a single box adds
                // nothing.
                if (!memberNumber.Text.Equals("")&&!memberNumberTo.Text.Equals(""))
                {
                    // Numbers are written unquoted.
                    String[] array = { returnString, " and MEMBER_NO >= ", FormatSqlNumber(memberNumber.Text), " and MEMBER_NO <= ", FormatSqlNumber(memberNumberTo.Text) };
                    returnString = String.Concat(array);
                }

                // The member box is matched against both MEMBER_CLASS and MEMBER_TYPE, and either
                // one is enough.
                if(!member.Text.Equals(""))
                {
                    String[] array2 = { returnString, " and ( (MEMBER_CLASS like '%", EscapeSqlValue(member.Text), "%') OR (MEMBER_TYPE like '%", EscapeSqlValue(member.Text), "%') ) " };
                    returnString = String.Concat(array2);
                }

                if(!membershipYn.Text.Equals(""))
                {
                    returnString += " and ( MEMBERSHIP_YN like '%" + EscapeSqlValue(membershipYn.Text) + "%' ) ";
                }
                if(!gender.Text.Equals(""))
                {
                    returnString += " and ( GENDER like '%" + EscapeSqlValue(gender.Text) + "%' ) ";
                }
                if(!maritalStatus.Text.Equals(""))
                {
                    returnString += " and ( MARITAL_STATUS like '%" + EscapeSqlValue(maritalStatus.Text) + "%' ) ";
                }
                if(!fostererYn.Text.Equals(""))
                {
                    returnString += " and ( FOSTER_YN like '%" + EscapeSqlValue(fostererYn.Text) + "%' ) ";
                }
                if(!bankPaymentYn.Text.Equals(""))
                {
                    returnString += " and ( BANK_PAYMENT_YN like '%" + EscapeSqlValue(bankPaymentYn.Text) + "%' ) ";
                }
                if(!foreignRelationsYn.Text.Equals(""))
                {
                    returnString += " and ( FOREIGN_RELATIONS_YN like '%" + EscapeSqlValue(foreignRelationsYn.Text) + "%' ) ";
                }
                if (!birthDateFrom.Text.Equals(""))
                {
                    // With only From filled, this gives an open-ended >= condition; with both
                    // filled, an inclusive BETWEEN. Unlike the engagement date, the boxes' raw
                    // text is used, so the literal keeps whatever format the control displays.
                    String[] array3 = birthDateTo.Text.Equals("")
                        ? new String[] { returnString, " and ( BIRTH_DATE >= '", EscapeSqlValue(birthDateFrom.Text), "' ) " }
                        : new String[] { returnString, " and ( BIRTH_DATE between '", EscapeSqlValue(birthDateFrom.Text), "' and '", EscapeSqlValue(birthDateTo.Text), "' ) " };
                    returnString = String.Concat(array3);
                }
                if (!registrationDateFrom.Text.Equals(""))
                {
                    // Follows the same From-only or From-and-To rule as the birth date.
                    String[] array4 = registrationDateTo.Text.Equals("")
                        ? new String[] { returnString, " and ( REGISTRATION_DATE >= '", EscapeSqlValue(registrationDateFrom.Text), "' ) " }
                        : new String[] { returnString, " and ( REGISTRATION_DATE between '", EscapeSqlValue(registrationDateFrom.Text), "' and '", EscapeSqlValue(registrationDateTo.Text), "' ) " };
                    returnString = String.Concat(array4);
                }
                if(!weddingPhotoYn.Text.Equals(""))
                {
                    returnString += " and ( WEDDING_PHOTO_YN like '%" + EscapeSqlValue(weddingPhotoYn.Text) + "%' ) ";
                }
                if(!childrenBaptism.Text.Equals(""))
                {
                    returnString += " and ( CHILDREN_BAPTISM like '%" + EscapeSqlValue(childrenBaptism.Text) + "%' ) ";
                }

            }
            catch (Exception e)
            {
                // The full exception text is displayed, and control then continues to the return,
                // so the caller still receives a string.
                DialogResult result = XtraMessageBox.Show(e.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            finally
            {
                // Runs whether building succeeded or failed, returning the form's cursor to the
                // default.
                this.Cursor = Cursors.Default;
            }
            return returnString;
        }

        private static string EscapeSqlValue(string value)
        {
            // Doubles each single quote so the value stays inside its quoted literal; for example,
            // O'Brien becomes O''Brien. Null is returned unchanged. Percent and underscore are
            // left as they are, so in the LIKE patterns they keep their wildcard meaning.
            return value == null ? value : value.Replace("'", "''");
        }

        private static string FormatSqlNumber(string value)
        {
            // Parses with the invariant culture, and NumberStyles.Number allows sign, thousands
            // separators and a decimal point. For example, "1,000.50" becomes "1000.50". Text that
            // cannot be parsed throws, which ends getMemberInput through its catch block.
            return decimal.Parse(value, NumberStyles.Number, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
        }
    }
}
