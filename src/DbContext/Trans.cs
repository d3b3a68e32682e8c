/*
 * Holds a transaction-type lookup whose only method returns null rather than a list.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using School.Libs.Dapper;
using School.Models;
using School.Models.Acc;
using School.ViewModels;

namespace School.DbContext
{
    public class Trans 
    {
        public static List<TransTypeModel> GetTransType()
        {
                return null;
        }
    }
}
