/*
 * Defines a data reader that also exposes an inner reader and its command.
 */
using System.Data;

namespace School.Libs.Dapper
{
    public interface IWrappedDataReader : IDataReader
    {
        IDataReader Reader { get; }
        IDbCommand Command { get; }
    }
}
