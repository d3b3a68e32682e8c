/*
 * Enumerates four parameter kinds, implicitly numbered 0 to 3 in declared order.
 */
using System;

namespace School.Libs.ReportTool
{
    public enum ParameterType
    {
        Text,
        Number,
        Decimal,
        Image
    }
}
