/*
 * Builds SQL at run time from a DataTable's own schema, so one base class serves every typed
 * table; the subclasses add nothing. Callers set Connection first. Fill leaves opening the
 * connection to the data adapter. Update opens the connection once around one command per pending
 * row, then accepts all changes so the rows are not sent again.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlServerCe;

namespace FenlaRo.seltevoDataSetTableAdapters
{
    /// <summary>
    /// Reads a typed table's columns from the database table of the same name, and writes its added, changed and
    /// deleted rows back, keyed by the table's first column. An added row's key comes back from the database.
    /// </summary>
    public abstract class seltevoTableAdapter
    {
        public SqlCeConnection Connection { get; set; }

        private static List<string> ColumnNames(DataTable table)
        {
            List<string> names = new List<string>();
            foreach (DataColumn column in table.Columns)
                names.Add(column.ColumnName);
            return names;
        }

        public int Fill(DataTable table)
        {
            // With columns id, name in table company this runs SELECT id, name FROM company.
            SqlCeCommand select = new SqlCeCommand("SELECT " + string.Join(", ", ColumnNames(table)) + " FROM " + table.TableName, Connection);
            return new SqlCeDataAdapter(select).Fill(table);
        }

        public int Update(DataTable table)
        {
            // A table without a primary key throws here, before any SQL runs.
            DataColumn key = table.PrimaryKey[0];
            List<string> columns = ColumnNames(table);
            // The key stays out of the values. With key id and columns id, name, the INSERT is
            // INSERT INTO company (name) VALUES (@name), and the UPDATE is UPDATE company SET name
            // = @name WHERE id = @key, so id is never rewritten.
            columns.Remove(key.ColumnName);
            int count = 0;
            Connection.Open();
            try
            {
                // Select returns an array, so writing a new key into a row below does not disturb
                // the loop.
                foreach (DataRow row in table.Select(null, null, DataViewRowState.Added | DataViewRowState.ModifiedCurrent | DataViewRowState.Deleted))
                {
                    SqlCeCommand cmd = new SqlCeCommand(null, Connection);
                    if (row.RowState == DataRowState.Deleted)
                    {
                        cmd.CommandText = "DELETE FROM " + table.TableName + " WHERE " + key.ColumnName + " = @key";
                        // A deleted row has no current version, so its key comes from the original
                        // values.
                        cmd.Parameters.AddWithValue("@key", row[key, DataRowVersion.Original]);
                    }
                    else if (row.RowState == DataRowState.Added)
                    {
                        cmd.CommandText = "INSERT INTO " + table.TableName + " (" + string.Join(", ", columns) + ") VALUES (@" + string.Join(", @", columns) + ")";
                    }
                    else
                    {
                        cmd.CommandText = "UPDATE " + table.TableName + " SET " + string.Join(", ", columns.ConvertAll(c => c + " = @" + c)) + " WHERE " + key.ColumnName + " = @key";
                        cmd.Parameters.AddWithValue("@key", row[key, DataRowVersion.Original]);
                    }
                    // Reading a deleted row's current values throws, hence this guard.
                    if (row.RowState != DataRowState.Deleted)
                    {
                        foreach (string column in columns)
                            cmd.Parameters.AddWithValue("@" + column, row[column]);
                    }
                    count += cmd.ExecuteNonQuery();
                    if (row.RowState == DataRowState.Added)
                    {
                        cmd = new SqlCeCommand("SELECT last_insert_rowid()", Connection);
                        row[key] = cmd.ExecuteScalar();
                    }
                }
            }
            finally
            {
                Connection.Close();
            }
            // Reached only if every command succeeded. Otherwise the connection still closes, but
            // all changes stay pending, including rows already written.
            table.AcceptChanges();
            return count;
        }
    }

    public class userinfoTableAdapter : seltevoTableAdapter { }
    public class fieldCaptionTableAdapter : seltevoTableAdapter { }
    public class company_yearTableAdapter : seltevoTableAdapter { }
    public class companyTableAdapter : seltevoTableAdapter { }
    public class company_region_listTableAdapter : seltevoTableAdapter { }
    public class GMQSaleTableAdapter : seltevoTableAdapter { }
    public class GMQBirthTableAdapter : seltevoTableAdapter { }
    public class survey_valueTableAdapter : seltevoTableAdapter { }
}
