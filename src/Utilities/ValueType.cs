/*
 * String constants naming value kinds; being const, their text is embedded wherever it is used.
 */
using System;

namespace School.Utilities
{
    public static class ValueType{
        public const string Text = "Text";
        public const string Checked = "Checked";
        public const string Byte = "Byte";
        public const string Decimal = "Decimal";
        public const string Integer = "Integer";
    }
}
