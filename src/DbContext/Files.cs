/*
 * Stores, fetches and deletes rows in School.Files by calling static helpers on Connection
 * directly rather than inheriting from it.
 */
using School.Libs.Dapper;
using School.Models;
using System.Linq;
using System;

namespace School.DbContext
{
    public class Files
    {

        public static bool Save(FileModel file)
        {
            var param = new { file.Id, file.Data, file.Description };
            return Connection.Execute("school_usp_File_Save", param);
        }

        public static FileModel Get(Int32 id)
        {
            var sql = "SELECT * FROM [School.Files] WHERE Id =" + id;
            var files = Connection.GetQuery<FileModel>(sql);
            // A null or empty result maps to null. Otherwise the first row is returned.
            if (files == null || files.Count == 0)
                return null;
            else
                return files.First();
        }

        public static bool Delete(Int32 id)
        {
            var sql = "DELETE FROM [School.Files] WHERE Id =" + id;
            return Connection.ExecuteSql(sql);
        }
    }
}
