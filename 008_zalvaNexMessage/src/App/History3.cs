/*
 * Groups many tiny sealed classes, each exposing one static member that wraps a single language
 * operation: allocating a typed array of a given length, reading an array length as nuint, casting
 * an object, joining or comparing strings, or returning a RuntimeTypeHandle for a fixed type. The
 * remaining classes each hold one static field that starts as null and acts as a process-wide
 * slot. No class here calls another. Because the holder fields are static and writable, a value
 * stored by one caller is what every later reader sees, so reads must follow the matching write.
 */
namespace App {
    using System;
    internal sealed class ParameterCounter {
        /// <summary>
        /// Array lengths are never negative, so the cast to nuint keeps the value exactly; a null
        /// array throws NullReferenceException.
        /// </summary>
        internal static nuint GetLength(System.Reflection.ParameterInfo[] parameters) => (nuint)parameters.Length;
    }
    internal sealed class RepositoryItemArrayFactory {
        /// <summary>
        /// Every element starts as null, and a negative length throws OverflowException; the same
        /// holds for the other reference-type array factories below.
        /// </summary>
        internal static DevExpress.XtraEditors.Repository.RepositoryItem[] CreateArray(int length) => new DevExpress.XtraEditors.Repository.RepositoryItem[length];
    }
    internal sealed class Int32ArrayFactory {
        /// <summary>
        /// Elements start at zero rather than null because int is a value type.
        /// </summary>
        internal static int[] CreateArray(int length) => new int[length];
    }
    internal sealed class MessagePhoneHandle {
        /// <summary>
        /// The handle can be turned back into a Type with Type.GetTypeFromHandle; the other handle
        /// getters follow the same pattern.
        /// </summary>
        internal static RuntimeTypeHandle GetTypeHandle() => typeof(zalvaNex.Message.MessagePhone).TypeHandle;
    }
    internal sealed class ReturnPhoneHandle {
        internal static RuntimeTypeHandle GetTypeHandle() => typeof(zalvaNex.Message.QrReturnPhone).TypeHandle;
    }
    internal sealed class BarArrayFactory {
        internal static DevExpress.XtraBars.Bar[] CreateArray(int length) => new DevExpress.XtraBars.Bar[length];
    }
    internal sealed class LayoutItemArrayFactory {
        internal static DevExpress.XtraLayout.BaseLayoutItem[] CreateArray(int length) => new DevExpress.XtraLayout.BaseLayoutItem[length];
    }
    internal sealed class IntArrayCounter {
        internal static nuint GetLength(int[] values) => (nuint)values.Length;
    }
    internal sealed class StringConcat3 {
        /// <summary>
        /// String + treats null operands as empty, so Concat(null, "a", null) returns "a" rather
        /// than throwing.
        /// </summary>
        internal static string Concat(string first, string second, string third) => first + second + third;
    }
    internal sealed class EditorButtonArrayFactory {
        internal static DevExpress.XtraEditors.Controls.EditorButton[] CreateArray(int length) => new DevExpress.XtraEditors.Controls.EditorButton[length];
    }
    internal sealed class ObjectConcat {
        /// <summary>
        /// string.Concat(object, object) calls ToString on each argument and treats null as empty;
        /// for example, (5, "x") gives "5x".
        /// </summary>
        internal static string Concat(object first, object second) => string.Concat(first, second);
    }
    internal sealed class MethodBaseCaster {
        /// <summary>
        /// The as operator returns null instead of throwing when value is not a MethodBase, so the
        /// result must be null-checked.
        /// </summary>
        internal static System.Reflection.MethodBase AsMethodBase(object value) => value as System.Reflection.MethodBase;
    }
    internal sealed class MessageMmsSendHandle {
        internal static RuntimeTypeHandle GetTypeHandle() => typeof(zalvaNex.Message.MessageMmsSend).TypeHandle;
    }
    internal sealed class StringCaster {
        /// <summary>
        /// A non-string argument throws InvalidCastException, while null passes through as null.
        /// </summary>
        internal static string CastTo(object value) => (string)value;
    }
    internal sealed class OpCodeCaster {
        /// <summary>
        /// This is an unboxing conversion: null throws NullReferenceException and a boxed value of
        /// any other type throws InvalidCastException.
        /// </summary>
        internal static System.Reflection.Emit.OpCode CastTo(object value) => (System.Reflection.Emit.OpCode)value;
    }
    internal sealed class MessageResultHandle {
        internal static RuntimeTypeHandle GetTypeHandle() => typeof(zalvaNex.Message.MessageResult).TypeHandle;
    }
    internal sealed class GridColumnSortInfoArrayFactory {
        internal static DevExpress.XtraGrid.Columns.GridColumnSortInfo[] CreateArray(int length) => new DevExpress.XtraGrid.Columns.GridColumnSortInfo[length];
    }
    internal sealed class OpCodeArrayFactory {
        internal static System.Reflection.Emit.OpCode[] CreateArray(int length) => new System.Reflection.Emit.OpCode[length];
    }
    internal sealed class DecimalConverter {
        /// <summary>
        /// The implicit int-to-decimal conversion is exact for every int; for example, 42 becomes
        /// 42m.
        /// </summary>
        internal static decimal ToDecimal(int value) => value;
    }
    internal sealed class MessageChargeListHandle {
        internal static RuntimeTypeHandle GetTypeHandle() => typeof(zalvaNex.Message.MessageChargeList).TypeHandle;
    }
    internal sealed class ReturnPhoneNoticeDialogHandle {
        internal static RuntimeTypeHandle GetTypeHandle() => typeof(zalvaNex.Message.MessagePhoneNotice).TypeHandle;
    }
    internal sealed class BaseViewArrayFactory {
        internal static DevExpress.XtraGrid.Views.Base.BaseView[] CreateArray(int length) => new DevExpress.XtraGrid.Views.Base.BaseView[length];
    }
    internal sealed class ByteArrayFactory {
        internal static byte[] CreateArray(int length) => new byte[length];
    }
    internal sealed class CharArrayFactory {
        internal static char[] CreateArray(int length) => new char[length];
    }
    internal sealed class IntCaster {
        /// <summary>
        /// Unboxing needs an exact boxed int, so a boxed long or short throws InvalidCastException
        /// even if its value would fit.
        /// </summary>
        internal static int CastTo(object value) => (int)value;
    }
    internal sealed class HttpWebResponseCaster {
        internal static System.Net.HttpWebResponse CastTo(object value) => (System.Net.HttpWebResponse)value;
    }
    internal sealed class StringConcat4 {
        internal static string Concat(string first, string second, string third, string fourth) => first + second + third + fourth;
    }
    internal sealed class TypeArrayFactory {
        internal static System.Type[] CreateArray(int length) => new System.Type[length];
    }
    internal sealed class OpCodesHandle {
        internal static RuntimeTypeHandle GetTypeHandle() => typeof(System.Reflection.Emit.OpCodes).TypeHandle;
    }
    internal sealed class StringConcat2 {
        /// <summary>
        /// As with the three-argument form, a null operand counts as empty.
        /// </summary>
        internal static string Concat(string first, string second) => first + second;
    }
    internal sealed class MulticastDelegateHandle {
        internal static RuntimeTypeHandle GetTypeHandle() => typeof(MulticastDelegate).TypeHandle;
    }
    internal sealed class StringArrayFactory {
        internal static string[] CreateArray(int length) => new string[length];
    }
    internal sealed class StringEquality {
        /// <summary>
        /// String == compares characters ordinally, so two nulls are equal but null and an empty
        /// string are not.
        /// </summary>
        internal static bool AreEqual(string first, string second) => first == second;
    }
    internal sealed class SmsSettingsCaster {
        internal static zalvaNex.Sms.Properties.Settings CastTo(object value) => (zalvaNex.Sms.Properties.Settings)value;
    }
    internal sealed class DataRowCaster {
        internal static System.Data.DataRow CastTo(object value) => (System.Data.DataRow)value;
    }
    internal sealed class MemoryStreamHolder {
        /// <summary>
        /// This stays null until some caller assigns it, so readers must handle null before first
        /// use.
        /// </summary>
        internal static System.IO.MemoryStream Buffer = null;
    }
    internal sealed class TypeArrayHolder {
        internal static System.Type[] Types = null;
    }
    internal sealed class ItemClickEventArgsHolder {
        internal static DevExpress.XtraBars.ItemClickEventArgs ItemClickArgs = null;
    }
    internal sealed class WorksheetHolder {
        internal static DevExpress.Spreadsheet.Worksheet Sheet = null;
    }
    internal sealed class EventArgsHolder {
        internal static System.EventArgs Args = null;
    }
    internal sealed class ResourceManagerHolder {
        internal static System.Resources.ResourceManager Resources = null;
    }
    internal sealed class ByteArrayHolder {
        /// <summary>
        /// The array is shared and not copied here, so changes made through any reference are
        /// visible to all readers.
        /// </summary>
        internal static byte[] Bytes = null;
    }
    internal sealed class DataRowHolder {
        internal static System.Data.DataRow Row = null;
    }
    internal sealed class ExcelReaderHolder {
        internal static ExcelDataReader.IExcelDataReader Reader = null;
    }
    internal sealed class ObjectHolder {
        /// <summary>
        /// As an object slot, it can hold any value, and readers must cast it back to the expected
        /// type.
        /// </summary>
        internal static object Value = null;
    }
    internal sealed class ContainerHolder {
        internal static System.ComponentModel.IContainer Components = null;
    }
    internal sealed class DataSetHolder {
        internal static System.Data.DataSet Data = null;
    }
    internal sealed class DynamicMethodHolder {
        internal static System.Reflection.Emit.DynamicMethod Method = null;
    }
    internal sealed class ToolTipInfoHolder {
        internal static DevExpress.Utils.ToolTipControlInfo ToolTipInfo = null;
    }
    internal sealed class GridViewHolder {
        /// <summary>
        /// Like the other holders, this is a single static slot, so storing a new view replaces the
        /// previous one for every reader.
        /// </summary>
        internal static DevExpress.XtraGrid.Views.Grid.GridView View = null;
    }
}
