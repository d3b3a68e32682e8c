/*
 * Reads every row of the payment type table into a list of models through Dapper, on a fresh
 * connection opened and disposed for each call.
 */
using School.Libs.Dapper;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;


namespace School.DbContext
{
    public class PaymentType : Libs.Dapper.Connection
    {
        public static List<Models.PaymentTypeModel> Get()
        {
            using (var con = new SqlConnection(ConnectionString()))
            {
                string query = @"SELECT * FROM [School.PaymentType]";
               
                return con.Query<Models.PaymentTypeModel>(query).ToList();
            }
        }
    }
}
