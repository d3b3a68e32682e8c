/*
 * Bit flags for command options, combinable with bitwise OR.
 */
using System;
using System.Collections.Concurrent;
using System.Data.Common;
using System.Diagnostics.CodeAnalysis;
using System.Dynamic;
using System.Linq.Expressions;
using System.Reflection.Emit;
using System.Runtime.CompilerServices;

namespace School.Libs.Dapper
{
    /// <summary>
    /// Values are distinct powers of two, so combined flags never collide; None is zero.
    /// </summary>
    [Flags]
    public enum CommandFlags
    {
        None = 0,
        Buffered = 1,
        Pipelined = 2,
        NoCache = 4
    }
}
