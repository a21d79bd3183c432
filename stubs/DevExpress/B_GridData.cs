// Stand-in for DevExpress (commercial UI suite, not served by any registry): the data access shared by the
// XtraGrid, XtraTreeList, XtraReports and XtraPivotGrid stand-ins (resolving a DataSource/DataMember to its rows,
// reading and writing a row's field).
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace DevExpress.XtraGrid
{
    public static class GridDataHelper
    {
        /// <summary>The rows of a data source: a DataTable's default view, a DataSet's member table, a DataView, a list.</summary>
        public static IList ResolveList(object dataSource, string dataMember)
        {
            if (dataSource == null) return null;
            if (dataSource is DataSet ds)
            {
                string m = dataMember ?? "";
                if (m.Length == 0) return ds.Tables.Count > 0 ? ds.Tables[0].DefaultView : null;
                // A member such as "Table.Relation" gives only that table's rows here, because
                // everything after the dot is dropped. WinForms binding instead follows the
                // relation to the current row's child rows.
                string[] parts = m.Split('.');
                if (!ds.Tables.Contains(parts[0])) return null;
                return ds.Tables[parts[0]].DefaultView;
            }
            if (dataSource is DataTable t) return t.DefaultView;
            if (dataSource is DataView v) return v;
            if (dataSource is BindingSource bs) return bs;
            if (dataSource is IListSource ls) return ls.GetList();
            if (dataSource is IList l) return l;
            if (dataSource is IEnumerable e && !(dataSource is string))
            {
                ArrayList a = new ArrayList();
                foreach (object o in e) a.Add(o);
                return a;
            }
            return null;
        }

        public static DataTable TableOf(IList list)
        {
            if (list is DataView v) return v.Table;
            if (list is BindingSource bs) return TableOf(bs.List);
            return null;
        }

        public static DataRow DataRowOf(object row)
        {
            if (row is DataRowView drv) return drv.Row;
            return row as DataRow;
        }

        public static bool HasField(object row, string field)
        {
            if (row == null || string.IsNullOrEmpty(field)) return false;
            DataRow dr = DataRowOf(row);
            if (dr != null) return dr.Table.Columns.Contains(field);
            return TypeDescriptor.GetProperties(row).Find(field, true) != null;
        }

        public static object GetValue(object row, string field)
        {
            if (row == null || string.IsNullOrEmpty(field)) return null;
            DataRow dr = DataRowOf(row);
            if (dr != null)
            {
                if (!dr.Table.Columns.Contains(field)) return null;
                if (dr.RowState == DataRowState.Deleted) return dr[field, DataRowVersion.Original];
                if (dr.RowState == DataRowState.Detached && !dr.HasVersion(DataRowVersion.Default)) return null;
                return dr[field];
            }
            PropertyDescriptor p = TypeDescriptor.GetProperties(row).Find(field, true);
            return p?.GetValue(row);
        }

        public static void SetValue(object row, string field, object value)
        {
            DataRow dr = DataRowOf(row);
            if (dr != null)
            {
                if (dr.Table.Columns.Contains(field)) dr[field] = value ?? DBNull.Value;
                return;
            }
            PropertyDescriptor p = row == null ? null : TypeDescriptor.GetProperties(row).Find(field, true);
            if (p != null && !p.IsReadOnly) p.SetValue(row, value == DBNull.Value ? null : value);
        }

        public static PropertyDescriptorCollection FieldsOf(IList list)
        {
            if (list is ITypedList tl) return tl.GetItemProperties(null);
            if (list != null && list.Count > 0) return TypeDescriptor.GetProperties(list[0]);
            return new PropertyDescriptorCollection(new PropertyDescriptor[0]);
        }
    }
}
