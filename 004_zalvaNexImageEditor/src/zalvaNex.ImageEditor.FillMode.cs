using System;
using System.Runtime.InteropServices;

namespace zalvaNex.ImageEditor
{
    #region enum FillMode
    /// <summary>
    /// Values are implicit (Solid = 0, Hatch = 1), so reordering changes serialized and COM-visible
    /// values.
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    public enum FillMode
    {
        /// <summary>A fill that fills with a solid color.</summary>
        Solid,
        /// <summary>A fill that fills with a hatch pattern.</summary>
        Hatch
    }
    #endregion
}
