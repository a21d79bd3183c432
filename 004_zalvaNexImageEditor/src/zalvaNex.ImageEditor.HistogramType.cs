/*
 * Defines three serializable, COM-visible histogram kinds, numbered from zero in declaration
 * order.
 */
using System;
using System.Runtime.InteropServices;

namespace zalvaNex.ImageEditor
{
    #region enum HistogramType
    [Serializable]
    [ComVisible(true)]
    public enum HistogramType
    {
        /// <summary>
        /// Zero, so an unset HistogramType defaults here.
        /// </summary>
        Brightness,

        Channel,

        Document
    }
    #endregion
}
