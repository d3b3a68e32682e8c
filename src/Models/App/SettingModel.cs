/*
 * Holds one setting with slots for a text, boolean, byte array, decimal and integer value, plus a
 * ValueType string and a description.
 */
using System;

namespace School.Models.App
{
    public class SettingModel
    {
        public int SettingId { get; set; }

        public string ValueType { get; set; }

        public string TextValue { get; set; }

        public bool CheckedValue { get; set; }

        public byte[] ByteValue { get; set; }

        public decimal DecimalValue { get; set; }

        public int IntegerValue { get; set; }

        public string Description { get; set; }
    }
}
