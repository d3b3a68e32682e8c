using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using School.Models;
using School.Libs.Dapper;

namespace School.DbContext
{
    /// <summary>
    /// The chart of accounts: level-4 groups hold the level-5 ledgers; IsDepri 1 marks a
    /// depreciation ledger, which the main ledger names by DepriId.
    /// </summary>
    public class Accounts : Connection
    {
        private const string Select = "SELECT Id, Name, ParentId, Level, Nature, OpeningBalance, DepriId, DepriPercent, DepriYear, IsDepri FROM [School.Accounts]";

        public static List<AccountsModel> GetParentGroup()
        {
            using (var con = new SqlConnection(ConnectionString()))
            {
                return con.Query<AccountsModel>(Select + " WHERE Level = 4 ORDER BY Name").ToList();
            }
        }

        /// <summary>
        /// The main ledgers of a group; their depreciation ledgers are left out.
        /// </summary>
        public static List<AccountsModel> GetLedger(int parentId)
        {
            using (var con = new SqlConnection(ConnectionString()))
            {
                return con.Query<AccountsModel>(Select + " WHERE ParentId = @parentId AND Level = 5 AND IsDepri = 0 ORDER BY Name", new { parentId }).ToList();
            }
        }

        /// <summary>
        /// Saves the depreciation ledger first (when given), so the main ledger keeps its Id in
        /// DepriId; both or neither are written.
        /// </summary>
        public static bool Save(AccountsModel model, AccountsModel depriModel)
        {
            using (var con = new SqlConnection(ConnectionString()))
            {
                con.Open();
                using (var trn = con.BeginTransaction())
                {
                    try
                    {
                        if (depriModel != null)
                        {
                            // A new depreciation ledger is added, then names itself in DepriId as its main ledger does.
                            if (depriModel.Id == 0) depriModel.Id = depriModel.DepriId = Save(con, trn, depriModel);
                            model.DepriId = Save(con, trn, depriModel);
                        }
                        Save(con, trn, model);
                        trn.Commit();
                        return true;
                    }
                    catch (Exception)
                    {
                        trn.Rollback();
                        return false;
                    }
                }
            }
        }

        /// <summary>
        /// Id 0 adds the ledger, any other updates it; returns its Id.
        /// </summary>
        private static int Save(SqlConnection con, SqlTransaction trn, AccountsModel model)
        {
            if (model.Id == 0)
            {
                return con.ExecuteScalar<int>("INSERT INTO [School.Accounts] (Name, ParentId, Level, Nature, OpeningBalance, DepriId, DepriPercent, DepriYear, IsDepri)" +
                    " OUTPUT INSERTED.Id VALUES (@Name, @ParentId, @Level, @Nature, @OpeningBalance, @DepriId, @DepriPercent, @DepriYear, @IsDepri)", model, trn);
            }

            con.Execute("UPDATE [School.Accounts] SET Name = @Name, ParentId = @ParentId, Level = @Level, Nature = @Nature, OpeningBalance = @OpeningBalance," +
                " DepriId = @DepriId, DepriPercent = @DepriPercent, DepriYear = @DepriYear, IsDepri = @IsDepri WHERE Id = @Id", model, trn);
            return model.Id;
        }
    }
}
