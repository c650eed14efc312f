// SEnumBool.cs
//
//-----------------------------------------------------
//
// System-Struktur für die ComboBox in EnumComboBox.cs
//
//-----------------------------------------------------

using System;

namespace Valdavia.WPF.Controls.EnumComboBox
{
    /// <summary>
    /// Pairs an enum value with a flag in a mutable value type; the constructor chains to this() so
    /// the backing fields of both auto-properties are assigned before the setters run.
    /// </summary>
    public struct SEnumBool
    {
        public SEnumBool(Enum eVal, bool bVal)
            : this()
        {
            EnumValue = eVal;
            BoolValue = bVal;
        }
        public Enum EnumValue { get; set; }
        public bool BoolValue { get; set; }
    }
}
