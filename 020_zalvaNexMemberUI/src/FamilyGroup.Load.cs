using System;
using System.Data;

namespace zalvaNex.Member.UI
{
    public partial class FamilyGroup
    {
        /// <summary>Lists the households related to this one; focuses the row of the given household.</summary>
        internal void LoadDataFamily(int focusFamilyInfoId)
        {
            dsFamilyGroup = familyGroupDoc.FindByFamilyInfoId(FamilyInfoId, 1);
            gvMyFamily.GridControl.DataSource = dsFamilyGroup.Tables[0];
            for (int i = 0; i < dsFamilyGroup.Tables[0].Rows.Count; i++)
                if (Convert.ToInt32(dsFamilyGroup.Tables[0].Rows[i]["RelativeFamilyId"]) == focusFamilyInfoId)
                    gvMyFamily.FocusedRowHandle = i;
            LoadDataDetail();
        }

        /// <summary>Shows the members of the focused related household.</summary>
        private void LoadDataDetail()
        {
            DataRow dr = gvMyFamily.GetFocusedDataRow();
            if (dr == null)
            {
                gcDetail.DataSource = null;
                return;
            }
            familyGroupDoc.Row2Doc(dr);
            dsDetail = familyGroupDoc.FindByDetail(familyGroupDoc.FamilyGroupId, Convert.ToInt32(dr["RelativeFamilyId"]));
            gcDetail.DataSource = dsDetail.Tables[0];
        }
    }

    /// <summary>Puts a value into a caption template at {0}.</summary>
    internal static class StringExtension
    {
        internal static string ReplaceVariable(string value, string template)
        {
            return (template ?? "").Replace("{0}", value ?? "");
        }
    }
}
