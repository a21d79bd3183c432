namespace zalvaNex.Common.Biz
{
    /// <summary>The separator-joined value lists TreeManager builds from tree nodes.</summary>
    public static class StringPlus
    {
        /// <summary>The value with no separator at either end.</summary>
        public static string CutStringPlus(string value, string separator)
        {
            return (value ?? "").Trim(separator.ToCharArray());
        }

        /// <summary>list and value joined by one separator; an empty side adds nothing.</summary>
        public static string CutStringPlus(string list, string value, string separator)
        {
            list = CutStringPlus(list, separator);
            value = CutStringPlus(value, separator);
            if (list.Length == 0) return value;
            if (value.Length == 0) return list;
            return list + separator + value;
        }
    }

    /// <summary>Field names of the tree data TreeManager reads.</summary>
    public static class B_Tab_Fld
    {
        /// <summary>The key field of the group and education trees (KeyFieldName "ID").</summary>
        public static string TabData_Value = "ID";
    }
}
