/*
 * Declares two plain enums, whose values number from zero in listed order.
 */
using System.Windows.Forms;
using Atalasoft.Imaging;
using zalvaNex.Common;
using zalvaNex.Common.Biz;
using zalvaNex.ImageEditor;
namespace zalvaNex.ImageEditor
{
    public enum HistogramType
    {
        Brightness, Channel, Document
    }
    /// <summary>
    /// Solid is 0 and Hatch is 1.
    /// </summary>
    public enum FillMode
    { Solid, Hatch }
}
