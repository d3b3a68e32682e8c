/*
 * Loads all App.[Setting] rows and writes edited settings back. SaveChanges updates each setting
 * by SettingId inside one transaction, so the whole batch applies or none of it does.
 */
using School.Libs.Dapper;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using School.Models.App;

namespace School.DbContext.App
{
    public class Setting : Connection
    {
        public static List<SettingModel> Get()
        {
            using (SqlConnection cn = new SqlConnection(Connection.ConnectionString()))
            {
                List<SettingModel> list = cn.Query<SettingModel>("SELECT * FROM App.[Setting]").ToList();
                return list;
            }
        }
        public static bool SaveChanges(List<SettingModel> settings)
        {
            using (SqlConnection cn = new SqlConnection(Connection.ConnectionString()))
            {
                // Opened explicitly because BeginTransaction needs an open connection.
                cn.Open();
                using (IDbTransaction tr = cn.BeginTransaction())
                {
                    try
                    {
                        foreach (SettingModel source in settings)
                        {
                            var param = new
                            {
                                SettingId = source.SettingId,
                                ValueType = source.ValueType,
                                TextValue = source.TextValue,
                                CheckedValue = source.CheckedValue,
                                ByteValue = source.ByteValue,
                                DecimalValue = source.DecimalValue,
                                IntegerValue = source.IntegerValue,
                                Description = source.Description
                            };
                            // The transaction must be passed on each call; every column except
                            // SettingId is overwritten, and an id with no matching row updates
                            // nothing without raising an error.
                            cn.Execute("UPDATE App.[Setting] SET ValueType = @ValueType, TextValue = @TextValue, CheckedValue = @CheckedValue, ByteValue = @ByteValue, DecimalValue = @DecimalValue, IntegerValue = @IntegerValue, [Description] = @Description WHERE SettingId = @SettingId", param, tr);
                        }
                        // An empty list commits nothing and still returns true; a null list throws
                        // inside the try, so it is rolled back and gives false.
                        tr.Commit();
                        return true;
                    }
                    catch (Exception)
                    {
                        // Any failed update undoes the earlier updates in the batch, so the table
                        // is never left partly saved.
                        tr.Rollback();
                        return false;
                    }
                }
            }
        }
    }
}
