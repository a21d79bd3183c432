/*
 * Builds the filter text for a member search from this control's editors. Each non-empty editor
 * adds one condition that begins with " and ", so the result is either empty or a chain of
 * conditions meant to follow an existing WHERE condition. Text values pass through EscapeSql
 * before being spliced in, and most matches are substring LIKE patterns. Errors during building
 * are shown in a message box, and the text built up to that point is still returned.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Ministry.Member.Biz;

namespace zalvaNex.Member.UI
{
    public partial class MemberSearchs : UserControl
    {
        private DevExpress.XtraEditors.TextEdit tbE_MemberID;
        private DevExpress.XtraEditors.TextEdit tbE_Name;
        private DevExpress.XtraEditors.TextEdit tbE_Mobile;
        private DevExpress.XtraEditors.TextEdit tbE_Phone;
        private DevExpress.XtraEditors.TextEdit tbE_Address;
        private DevExpress.XtraEditors.TextEdit tbE_IDNo;
        private DevExpress.XtraEditors.ComboBoxEdit cbE_Sex;
        private DevExpress.XtraEditors.ComboBoxEdit cbE_ZZQKXM;
        private DevExpress.XtraEditors.TextEdit tbE_ZZQKLX;
        private DevExpress.XtraEditors.TextEdit tbE_Code;
        private DevExpress.XtraEditors.ComboBoxEdit cbE_Email;
        private DevExpress.XtraEditors.ComboBoxEdit cbE_Married;
        private DevExpress.XtraEditors.TextEdit tbE_Other;
        /// <summary>
        /// Together with tbE_ReceivedDay2, holds month-day text that FullWhere prefixes with the
        /// current year to form a Birthday range.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit tbE_ReceivedDay1;
        private DevExpress.XtraEditors.TextEdit tbE_Keyword;
        private DevExpress.XtraEditors.TextEdit tbE_Age1;
        private DevExpress.XtraEditors.TextEdit tbE_Age2;
        private DevExpress.XtraEditors.TextEdit tbE_Birthday;
        private DevExpress.XtraEditors.TextEdit tbE_ReceivedDay2;
        private DevExpress.XtraEditors.TextEdit tbE_ZTSJ;
        private DevExpress.XtraEditors.TextEdit tbE_Extra;
        private DevExpress.XtraEditors.TextEdit tbE_CenterCode;
        private DevExpress.XtraEditors.DateEdit tbE_ReceivedDayTo;
        /// <summary>
        /// Together with tbE_ReceivedDayTo, bounds CreateTime; the range is applied only when both
        /// editors have text.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit tbE_ReceivedDayFrom;

        /// <summary>
        /// Doubles each single quote so the value stays inside a quoted SQL literal, for example
        /// a'b becomes a''b; null becomes an empty string.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Appends conditions in a fixed order, one per filled editor, all combined with AND; blank
        /// editors are skipped entirely, so all-blank input returns an empty string.
        /// </summary>
        private string FullWhere()
        {
            string fullWhere = "";
            try
            {
                if (!tbE_MemberID.Text.Equals(""))
                {
                    // The one MemberID box is matched against five columns joined by OR inside
                    // parentheses, so a hit in any of them satisfies this condition.
                    string[] str = { fullWhere, " and (" + MemberBaseFields.MemberID + " like '%",
										   EscapeSql(tbE_MemberID.Text), "%' or " + MemberBaseFields.IDREV + " like '%",
										   EscapeSql(tbE_MemberID.Text), "%' or " + MemberBaseFields.SJaccount + " like '%",
										   EscapeSql(tbE_MemberID.Text), "%' or " + MemberBaseFields.QitaPhone + " like '%",
										   EscapeSql(tbE_MemberID.Text), "%' or " + MemberBaseFields.SJJtaccount + " like '%",
										   EscapeSql(tbE_MemberID.Text), "%')"};
                    fullWhere = string.Concat(str);
                }
                if (!tbE_Name.Text.Equals(""))
                {
                    fullWhere = fullWhere + " and " + MemberBaseFields.Name + " like '%" + EscapeSql(tbE_Name.Text) + "%'";
                }
                if (!tbE_Mobile.Text.Equals(""))
                {
                    fullWhere = fullWhere + " and " + MemberBaseFields.Mobile + " like '%" + EscapeSql(tbE_Mobile.Text) + "%'";
                }
                if (!tbE_Phone.Text.Equals(""))
                {
                    fullWhere += " and " + MemberBaseFields.Phone + " like '%" + EscapeSql(tbE_Phone.Text) + "%'";
                }
                if (!tbE_Address.Text.Equals(""))
                {
                    fullWhere += " and " + MemberBaseFields.Address + " like '%" + EscapeSql(tbE_Address.Text) + "%'";
                }
                if (!tbE_IDNo.Text.Equals(""))
                {
                    fullWhere += " and " + MemberBaseFields.IDNo + " like '%" + EscapeSql(tbE_IDNo.Text) + "%'";
                }
                if (!cbE_Sex.Text.Equals(""))
                {
                    fullWhere += " and " + MemberBaseFields.Sex + " like '%" + EscapeSql(cbE_Sex.Text) + "%'";
                }
                if (!cbE_ZZQKXM.Text.Equals(""))
                {
                    fullWhere += " and " + MemberBaseFields.ZZQKXM + " like '%" + EscapeSql(cbE_ZZQKXM.Text) + "%'";
                }
                // The text of tbE_ZZQKLX is matched against the ZZQKJZ column.
                if (!tbE_ZZQKLX.Text.Equals(""))
                {
                    fullWhere += " and " + MemberBaseFields.ZZQKJZ + " like '%" + EscapeSql(tbE_ZZQKLX.Text) + "%'";
                }
                if (!tbE_Code.Text.Equals(""))
                {
                    fullWhere += " and " + MemberBaseFields.Postcode + " like '%" + EscapeSql(tbE_Code.Text) + "%'";
                }
                if (!cbE_Email.Text.Equals(""))
                {
                    fullWhere += " and " + MemberBaseFields.Email + " like '%" + EscapeSql(cbE_Email.Text) + "%'";
                }
                if (!cbE_Married.Text.Equals(""))
                {
                    fullWhere += " and " + MemberBaseFields.IsMarried + " like '%" + EscapeSql(cbE_Married.Text) + "%'";
                }
                if (!tbE_Other.Text.Equals(""))
                {
                    fullWhere += " and " + MemberBaseFields.MemberRule + " like '%" + EscapeSql(tbE_Other.Text) + "%'";
                }
                // The lower bound uses the editor's display text as typed, while the upper bound
                // uses the selected date plus one day with an exclusive "<". A To date on the 5th
                // therefore gives "< the 6th", which keeps every time of day on the 5th.
                if (!tbE_ReceivedDayFrom.Text.Equals("") && !tbE_ReceivedDayTo.Text.Equals(""))
                {
                    string[] strings1 ={ fullWhere, " and " + MemberBaseFields.CreateTime + " >= '",
                                            EscapeSql(tbE_ReceivedDayFrom.Text),"' and " + MemberBaseFields.CreateTime + " < '",tbE_ReceivedDayTo.DateTime.Date.AddDays(1).ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture),"'"};
                    fullWhere = string.Concat(strings1);
                }
                // Both editors must be filled. With "03-01" and "03-31", the condition becomes
                // Birthday between 'Y-03-01' and 'Y-03-31', where Y is the current year.
                if ((!tbE_ReceivedDay1.Text.Equals("")) && (!tbE_ReceivedDay2.Text.Equals(""))) {
                    // An object array is used so string.Concat converts the integer year to text
                    // alongside the strings.
                    object[] obj =
                                   { fullWhere, " and " +MemberBaseFields.Birthday + " between '",System.DateTime.Today.Year, "-"+EscapeSql(tbE_ReceivedDay1.Text)+"' and '",
                                       System.DateTime.Today.Year, "-" +EscapeSql(tbE_ReceivedDay2.Text)+"'"
                                   };
                    fullWhere = string.Concat(obj);
                }
                if (!tbE_Age1.Text.Equals(""))
                {
                    // The operator text comes from CommParam, and the age is compared as a quoted
                    // literal; either age bound can be set on its own.
                    fullWhere += " and " + MemberBaseFields.Age + CommParam.strMoreEqual + "'" + EscapeSql(tbE_Age1.Text) + "'";
                }
                if (!tbE_Age2.Text.Equals(""))
                {
                    fullWhere += " and " + MemberBaseFields.Age + CommParam.strLessEqual + "'" + EscapeSql(tbE_Age2.Text) + "'";
                }
                if (!tbE_Birthday.Text.Equals(""))
                {
                    fullWhere += " and " + MemberBaseFields.Birthday + " like '%" + EscapeSql(tbE_Birthday.Text) + "%'";
                }
                if (!tbE_CenterCode.Text.Equals(""))
                {
                    fullWhere += " and " + MemberBaseFields.CenterCode + " like '%" + EscapeSql(tbE_CenterCode.Text) + "%'";
                }
                if (!tbE_ZTSJ.Text.Equals(""))
                {
                    // Keeps members whose node_status is among the codes of
                    // Assist_Attribute_Define rows with the fixed type literal and a name
                    // containing the entered text.
                    fullWhere = fullWhere + @" and " + MemberBaseFields.node_status + " in "+
                                                                     @" (select code from Assist_Attribute_Define where  type='包含状态集合' and name like '%"+EscapeSql(tbE_ZTSJ.Text)+@"%') ";
                }
            }
            catch (Exception ex)
            {
                // After an exception, the conditions appended before the failure remain in
                // fullWhere and are returned.
                DialogResult dialogResult = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Runs whether or not building succeeded, so the control's cursor ends at the
                // default.
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            return fullWhere;
        }
    }
}
