/*
 * Small enums for masks, priorities, vouchers and bill kinds.
 */
using System;

namespace School.Utilities
{
    public enum MaskType
    {
        Number,
        Decimal,
    }
    public enum Priority
    {
        Realtime = 1,
        High,
        Normal,
        Low
    }

    public enum VoucherType
    {
        /// <summary>
        /// Numbered from 1, so Receipt is 2 and Purchase 5; a default zero matches no member.
        /// </summary>
        Payment=1,
        Receipt,
        Journal,
        Sales,
        Purchase
    }

    public enum BillType {
        Sales=1,
        Purchase
    }
}
