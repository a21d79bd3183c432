/*
 * Checks imported member and group data in the client's schema and marks rows with problems.
 * Convert_Real clears old marks and the group-member links. It then runs three detection queries
 * over members, member additions and groups, and writes a fixed marker into the explain column of
 * matching rows. Next it refreshes the family summary text for every group and returns how many
 * v_member rows are marked. Each database method opens the connection, prepares the shared Command
 * and closes it in finally, so the same Command object is reused for every statement. Delete
 * removes unmarked v_member rows for the client, and the Check methods are standalone string
 * tests.
 */
namespace zalvaNex.ImportExport
{
    using zalvaNex.Common.Biz;
    using zalvaNex.Member.Biz;
    using System;
    using System.Data;
    using System.Data.OleDb;
    using System.Text;

    public partial class Excel2MemberDoc : Base
    {
        public int Convert_Real()
        {
            int num = 0;
            base.OpenDB();
            try
            {
                base.InitSqlCommand();
                // Explain is reset in all five tables first because the later member-add and group
                // updates only write where explain is null, so without this reset marks from an
                // earlier run would stay and be counted again.
                base.Command.CommandText = string.Format("update {0}.t_member set explain = null", ClientDBDoc.ClientName);
                base.ExecuteNonQuery();
                base.Command.CommandText = string.Format("update {0}.t_member_add set explain = null", ClientDBDoc.ClientName);
                base.ExecuteNonQuery();
                base.Command.CommandText = string.Format("update {0}.t_member_rel set explain = null", ClientDBDoc.ClientName);
                base.ExecuteNonQuery();
                base.Command.CommandText = string.Format("update {0}.t_group set explain = null", ClientDBDoc.ClientName);
                base.ExecuteNonQuery();
                base.Command.CommandText = string.Format("update {0}.t_group_add set explain = null", ClientDBDoc.ClientName);
                base.ExecuteNonQuery();
                // Every row of t_group_member in the client schema is removed, and nothing later
                // in this method refills it.
                base.Command.CommandText = string.Format("delete from {0}.t_group_member", ClientDBDoc.ClientName);
                base.ExecuteNonQuery();
                OleDbCommand command = base.Command;
                // The "(1=0) or" start is a neutral base for a chain of or-conditions. IFNULL
                // turns NULL into '', so a member with a NULL cm_birth trims to '' and is
                // selected. The union adds members whose cm_seq contains a half-width or
                // full-width space.
                string[] textArray1 = new string[] { "select * from ", ClientDBDoc.ClientName, ".t_member x where (1=0) or trim(concat(IFNULL(x.cm_name,''))) = '' or trim(concat(IFNULL(x.cm_seq,''))) = '' or trim(concat(IFNULL(x.cm_gender,''))) = '' or trim(concat(IFNULL(x.cm_birth,''))) = '' or trim(concat(IFNULL(x.cm_plant_id,''))) = '' or trim(concat(IFNULL(x.cm_plant_name,''))) = '' or trim(concat(IFNULL(x.cm_group_id,''))) = '' or trim(concat(IFNULL(x.cm_group_name,'')))='' union select * from ", ClientDBDoc.ClientName, ".t_member x where (1=0) or trim(CONVERT(cm_seq USING utf8)) like '% %' or trim(CONVERT(cm_seq USING utf8)) like '%　%'" };
                command.CommandText = string.Concat(textArray1);
                DataSet set = base.ExecuteDataSet();
                foreach (DataRow current in set.Tables[0].Rows)
                {
                    string str = System.Convert.ToString(current["cm_group_id"]);
                    int plantId = System.Convert.ToInt32(current["cm_plant_id"]);
                    int head = System.Convert.ToInt32(current["cm_head"]);
                    OleDbCommand command2 = base.Command;
                    // The member's group id is bound as the group_id parameter, so a faulty member
                    // marks its own group.
                    object[] values = new object[] { "update t_group set explain = '職割' where plant_id = ", plantId, " and group_id=?" };
                    command2.CommandText = string.Concat(values);
                    command2.Parameters.AddWithValue("group_id", str);
                    base.ExecuteNonQuery();
                    // The parameters are cleared because the shared Command is reused. OleDb binds
                    // ? by position, so a leftover group_id would be bound ahead of the next
                    // statement's parameters.
                    command2.Parameters.Clear();
                    command2 = base.Command;
                    // The t_group_add mark is keyed by the member's cm_head value together with
                    // its group id, not by plant.
                    values = new object[] { "update t_group_add set explain = '職割' where cm_head = ", head, " and group_id=?" };
                    command2.CommandText = string.Concat(values);
                    command2.Parameters.AddWithValue("group_id", str);
                    base.ExecuteNonQuery();
                    command2.Parameters.Clear();
                }
                OleDbCommand command3 = base.Command;
                // Here "and" binds tighter than "or", so the length test limits only the
                // cm_handi_item<'0' comparison. For example, an empty cm_handi_item is less than
                // '0' but has length 0, so that clause alone does not select it.
                string[] textArray3 = new string[] { "select * from ", ClientDBDoc.ClientName, ".t_member_add x where (1=0) or house_new_name(convert_to_int(cm_new)) = '' union select * from ", ClientDBDoc.ClientName, ".t_member_add x where (1=0) or handi_name(cm_handi) = '' or cm_handi_item<'0' and (length(cm_handi_item)=1 or length(cm_handi_item)=3)  or cm_handi_item>'XF' or handi_item(convert(cm_handi_item using big5))='' or handi_degree(convert(cm_handi_degree using big5)) = '' " };
                command3.CommandText = string.Concat(textArray3);
                DataSet set2 = base.ExecuteDataSet();
                foreach (DataRow row2 in set2.Tables[0].Rows)
                {
                    int seq = System.Convert.ToInt32(row2["cm_seq"]);
                    int plantId = System.Convert.ToInt32(row2["cm_plant_id"]);
                    OleDbCommand command4 = base.Command;
                    // The numbers come from ToInt32, so they are concatenated straight into the
                    // SQL text. "explain is null" leaves a row that is already marked unchanged.
                    object[] objArray3 = new object[] { "update t_member_add set explain = '職割' where plant_id = ", plantId, " and cm_seq in (select cm_seq from ", ClientDBDoc.ClientName, ".t_member where cm_seq=", seq, ") and explain is null" };
                    command4.CommandText = string.Concat(objArray3);
                    base.ExecuteNonQuery();
                }
                command3 = base.Command;
                // A group is selected when a lookup returns '' or when cm_up or cm_head converts
                // to 0. EXCEPT then removes rows that the second select also returns, and that
                // select joins each group to its head member in the same plant with cm_in = 'Y'.
                string[] textArray5 = new string[] { "select * from ", ClientDBDoc.ClientName, ".t_group x where (1=0) or gem_rel_name(convert_to_int(cm_gth)) = '' or gem_name(convert_to_int(cm_last)) = '' or grp_type_name(convert_to_int(cm_type)) = '' or convert_to_int(cm_up) = 0 or convert_to_int(cm_head) = 0 except select x.* from (select x.*, b.gp_seq from t_group x left join t_group_m b on x.filial = b.filial and x.plant_id = b.plant_id and x.band_id = b.band_id and x.group_id = b.group_id) x inner join ", ClientDBDoc.ClientName, ".t_member y on x.plant_id = y.plant_id and x.cm_head = y.cm_seq where y.cm_in = 'Y'  " };
                command3.CommandText = string.Concat(textArray5);
                DataSet set3 = base.ExecuteDataSet();
                foreach (DataRow row5 in set3.Tables[0].Rows)
                {
                    string str2 = System.Convert.ToString(row5["group_id"]);
                    OleDbCommand command7 = base.Command;
                    // Unlike the earlier updates, this one names the client schema. It matches on
                    // the group's plant and group_id, so only the faulty group is marked.
                    object[] objArray6 = new object[] { "update ", ClientDBDoc.ClientName, ".t_group set explain = '職割' where plant_id=? and group_id=? and explain is null" };
                    command7.CommandText = string.Concat(objArray6);
                    command7.Parameters.AddWithValue("plant_id", row5["plant_id"]);
                    command7.Parameters.AddWithValue("group_id", str2);
                    base.ExecuteNonQuery();
                    command7.Parameters.Clear();
                }
                // Every group is read here, marked or not, and its five family summary strings are
                // rebuilt from FamilyInfoDoc using the head, band and group ids.
                base.Command.CommandText = string.Format("select * from {0}.t_group x", ClientDBDoc.ClientName);
                DataSet set4 = base.ExecuteDataSet();
                FamilyInfoDoc doc = new FamilyInfoDoc();
                foreach (DataRow row7 in set4.Tables[0].Rows)
                {
                    int root = System.Convert.ToInt32(row7["cm_head"]);
                    int band = System.Convert.ToInt32(row7["band_id"]);
                    int group = System.Convert.ToInt32(row7["group_id"]);
                    string familyMembersAge = doc.GetFamilyMembersAge(root);
                    string familyChildAge = doc.GetFamilyChildAge(root, band, group);
                    string familyMembers = doc.GetFamilyMembers(root);
                    string familyChild = doc.GetFamilyChild(root, band, group);
                    string familyMembersMy = doc.GetFamilyMembersMy(root, band);
                    OleDbCommand command9 = base.Command;
                    // The update is keyed by cm_head alone, so every t_group_add row with that
                    // head receives these values. If several groups share a head, the group
                    // processed last decides the stored text.
                    object[] objArray8 = new object[] { "update t_group_add set head_ages = ?, ckid_ages = ?, head_text = ?, ckid_text = ?, group_head_text = ? where cm_head=", root };
                    command9.CommandText = string.Concat(objArray8);
                    // The parameters are added in the same order as the ? placeholders because
                    // OleDb matches them by position, not by name.
                    command9.Parameters.AddWithValue("head_ages", familyMembersAge);
                    command9.Parameters.AddWithValue("ckid_ages", familyChildAge);
                    command9.Parameters.AddWithValue("head_text", familyMembers);
                    command9.Parameters.AddWithValue("ckid_text", familyChild);
                    command9.Parameters.AddWithValue("group_head_text", familyMembersMy);
                    base.ExecuteNonQuery();
                    command9.Parameters.Clear();
                }
                // The returned value is the number of v_member rows with any explain value; 0
                // means the view shows no marked rows.
                base.Command.CommandText = string.Format("select count(*) from {0}.v_member where (explain is not null)", ClientDBDoc.ClientName);
                num = System.Convert.ToInt32(base.ExecuteScalar());
            }
            catch (Exception exception)
            {
                throw exception;
            }
            finally
            {
                base.CloseDB();
            }
            return num;
        }

        /// <summary>
        /// Deletes the unmarked v_member rows whose client_name equals the current client. The
        /// connection is closed in finally, even when the delete throws.
        /// </summary>
        public void Delete()
        {
            base.OpenDB();
            try
            {
                base.InitSqlCommand();
                base.Command.CommandText = "delete from v_member where (explain is null) and (client_name=?)";
                OleDbParameter parameter = base.Command.Parameters.AddWithValue("var001", ClientDBDoc.ClientName);
                int num = base.ExecuteNonQuery();
            }
            catch (Exception exception)
            {
                throw exception;
            }
            finally
            {
                base.CloseDB();
            }
        }

        /// <summary>
        /// Returns true only if the whole string parses as an Int32. Null and "" give false, "12.5"
        /// gives false, and so does "99999999999" because it overflows. Surrounding whitespace and
        /// a sign are accepted, so " -42" gives true.
        /// </summary>
        public bool CheckNumber(string value)
        {
            try
            {
                int num;
                return int.TryParse(value, out num);
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        /// <summary>
        /// A blank value gives false. Otherwise this is a substring test, so with checkData "ABC"
        /// both "B" and "AB" give true and "AC" gives false. A null checkData throws
        /// NullReferenceException.
        /// </summary>
        public bool CheckValue(string value, string checkData)
        {
            try
            {
                return (!string.IsNullOrWhiteSpace(value) && (checkData.IndexOf(value) >= 0));
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        /// <summary>
        /// Only the length is tested: "1" gives false and "ab" gives true, whether or not the text
        /// is a date. A null value throws NullReferenceException.
        /// </summary>
        public bool CheckDate(string value)
        {
            try
            {
                return (value.Length > 1);
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        /// <summary>
        /// The test counts bytes in Encoding.Default, not characters, so a multi-byte character
        /// counts as more than one. For example, "abc" is 3 bytes and passes with len 3. A null
        /// value makes GetByteCount throw ArgumentNullException.
        /// </summary>
        public bool CheckLength(string value, int len)
        {
            try
            {
                return (Encoding.Default.GetByteCount(value) <= len);
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }
    }
}
