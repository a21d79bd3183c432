// The readers of the member part's hidden values: numbered constants and strings (and designer
// holders) that the code reads from a resource which is not in the checkout. They stay hidden: no
// value is decoded or written in their place; each reader answers the empty value of its type
// (0, 0f, 0d, "", no container, an empty data set or list), as the other parts' readers do. Only a
// hidden single given to a font reads as the default font size, not 0f: the screens' and reports' designer code
// gives fonts their size with it, and a font of size 0 is refused, so a 0 would keep the screen or
// report from opening (the same value then stands in the positions and sizes read with it).
namespace zalvaNex.Member
{
    internal static class IntConstants
    {
        internal static int Get(int id) => 0;
        internal static int GetInt(int id) => 0;
        internal static int GetNumber(int id) => 0;
        internal static float GetFloat(int id) => HiddenSize.Font;
        internal static float GetSingle(int id) => HiddenSize.Font;
        internal static int ReadValue(int id) => 0;
        internal static float ReadSingle(int id) => HiddenSize.Font;
        internal static float ReadFloat(int id) => HiddenSize.Font;
        internal static double ReadDouble(int id) => 0d;
    }

    internal static class HiddenSize
    {
        internal static float Font => System.Windows.Forms.Control.DefaultFont.Size;
    }

    // text.Replace with a hidden text to replace: a hidden (empty) one is refused by Replace, so
    // nothing is replaced then (the course window's comment, the house number of the zip search)
    internal static class HiddenText
    {
        internal static string Replace(string text, string oldValue, string newValue)
        {
            return oldValue.Length == 0 ? text : text.Replace(oldValue, newValue);
        }
    }

    // read only for a scale (History's AutoScaleDimensions), never for a font: empty
    internal static class NumericConstants
    {
        internal static int GetInt32(int id) => 0;
        internal static float GetSingle(int id) => 0f;
    }

    internal static class NumberTable
    {
        internal static int GetInt(int id) => 0;
        internal static float GetFloat(int id) => HiddenSize.Font;
    }

    internal static class EmbeddedData
    {
        internal static int ReadInt(int id) => 0;
        internal static float ReadFloat(int id) => zalvaNex.Member.HiddenSize.Font;
        internal static double ReadDouble(int id) => 0d;
    }

    internal static class StringTable
    {
        internal static string Get(int id) => "";
        internal static string GetText(int id) => "";
        internal static string GetString(int id) => "";
    }

    internal static class EmbeddedStrings
    {
        internal static string ReadString(int id) => "";
    }

    internal static class StringLookup
    {
        internal static string GetString(int id) => "";
    }

    // designer holders: arrays of a hidden length (it reads 0; one slot is made, for the designer code
    // stores at the hidden index 0), and the designer container
    internal static class BaseViewArrayFactory
    {
        internal static DevExpress.XtraGrid.Views.Base.BaseView[] Create(int length) => new DevExpress.XtraGrid.Views.Base.BaseView[System.Math.Max(length, 1)];
        internal static DevExpress.XtraGrid.Views.Base.BaseView[] CreateArray(int length) => new DevExpress.XtraGrid.Views.Base.BaseView[System.Math.Max(length, 1)];
    }

    internal static class RadioGroupItemFactory
    {
        internal static DevExpress.XtraEditors.Controls.RadioGroupItem[] CreateArray(int length) => new DevExpress.XtraEditors.Controls.RadioGroupItem[System.Math.Max(length, 1)];
    }

    internal static class ColumnArrays
    {
        internal static DevExpress.XtraGrid.Columns.GridColumn[] Create(int length) => new DevExpress.XtraGrid.Columns.GridColumn[System.Math.Max(length, 1)];
    }

    internal static class TabPageArrayFactory
    {
        internal static DevExpress.XtraTab.XtraTabPage[] Create(int length) => new DevExpress.XtraTab.XtraTabPage[System.Math.Max(length, 1)];
    }

    internal static class LayoutItemArrayFactory
    {
        internal static DevExpress.XtraLayout.BaseLayoutItem[] Create(int length) => new DevExpress.XtraLayout.BaseLayoutItem[System.Math.Max(length, 1)];
    }

    internal static class ContainerHolder
    {
        internal static System.ComponentModel.IContainer Container => null;
    }

    // the member list's default sort orders (hidden: none)
    internal static class BandedGridSortDefault
    {
        internal static DevExpress.XtraGrid.Columns.GridColumnSortInfo[] Value2 => new DevExpress.XtraGrid.Columns.GridColumnSortInfo[0];
    }

    internal static class GridSortDefault
    {
        internal static DevExpress.XtraGrid.Columns.GridColumnSortInfo[] Value2 => new DevExpress.XtraGrid.Columns.GridColumnSortInfo[0];
    }

    internal static class LayoutSortDefault
    {
        internal static DevExpress.XtraGrid.Columns.GridColumnSortInfo[] Value2 => new DevExpress.XtraGrid.Columns.GridColumnSortInfo[0];
    }

    internal static class IContainerHolder
    {
        internal static System.ComponentModel.IContainer Container => null;
    }
}

namespace zalvaNex.Member.Support
{
    internal static class IntConstants
    {
        internal static int ReadValue(int id) => 0;
        internal static float ReadSingle(int id) => HiddenSize.Font;
    }

    internal static class StringTable
    {
        internal static string GetText(int id) => "";
    }

    internal static class ContainerHolder
    {
        internal static System.ComponentModel.IContainer Container => null;
    }

    internal static class DataSetHolder
    {
        internal static System.Data.DataSet Data => new System.Data.DataSet();
    }

    internal static class ItemClickArgsHolder
    {
        internal static DevExpress.XtraBars.ItemClickEventArgs Args => null;
    }

    internal static class StringArrayHolder
    {
        internal static string[] Names => new string[0];
    }
}

namespace ChurchReports
{
    internal static class IntConstants
    {
        internal static int Get(int id) => 0;
        internal static int GetNumber(int id) => 0;
    }

    internal static class StringTable
    {
        internal static string Get(int id) => "";
    }

    // resource strings of the attendance chart (QrAttendChart's save-dialog title)
    internal static class SR
    {
        internal static string strXPath2 => "";
    }
}

namespace ReportHelpers
{
    internal static class EmbeddedData
    {
        internal static int ReadInt(int id) => 0;
        internal static float ReadFloat(int id) => zalvaNex.Member.HiddenSize.Font;
        internal static double ReadDouble(int id) => 0d;
    }

    internal static class ContainerHolder
    {
        internal static System.ComponentModel.IContainer Container => null;
    }
}

namespace Resources
{
    // the birth-date search window's; its singles are a scale, never a font: empty
    internal static class IntConstants
    {
        internal static int GetInt(int id) => 0;
        internal static float GetFloat(int id) => 0f;
    }

    internal static class ComponentHolder
    {
        internal static System.ComponentModel.IContainer Value2 => null;
    }

    internal static class BlobLoader
    {
        /// <summary>The string blob of EmbeddedStringTable: hidden strings are not read, so it is empty.</summary>
        internal static byte[] Load(long key, System.IO.Stream stream) => new byte[0];
    }
}
