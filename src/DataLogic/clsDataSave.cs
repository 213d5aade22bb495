/*
 * Writes to the SQL Server Compact file next to the executable. Typed tables go through their
 * generated table adapters. SaveCriteria, AddFinancialYear and EmptyDatabase instead run
 * hand-written statements through execute, each inside a single transaction on its own connection.
 * getConnection builds a new connection on every call, so no connection is shared between
 * operations.
 */
using System;
using System.Data;
using System.Data.Odbc;
using System.Data.SqlServerCe;
using System.IO;
using System.Windows.Forms;
using FenlaRo.seltevoDataSetTableAdapters;

namespace FenlaRo.DataLogic
{
    class clsDataSave
    {
        public clsDataSave()
        {
        }

        internal static SqlCeConnection getConnection()
        {
            // A new, unopened connection each time; the caller owns it and must dispose of it, as
            // the using blocks below do.
            return new SqlCeConnection("Data Source=" + Path.GetDirectoryName(Application.ExecutablePath) + "\\bovin_simple.sdf;Persist Security Info=True;Password=YOUR_DATABASE_PASSWORD");
        }

        private void update(seltevoTableAdapter adapter, DataTable dt)
        {
            // The adapter gets a fresh connection for each call, and Update sends the inserts,
            // updates and deletes that the rows' states call for.
            adapter.Connection = getConnection();
            adapter.Update(dt);
        }

        /// <summary>
        /// One-line wrappers, each pairing a typed table with its own generated adapter.
        /// </summary>
        public void update_company(seltevoDataSet.companyDataTable dt) { update(new companyTableAdapter(), dt); }
        public void update_survey_value(seltevoDataSet.survey_valueDataTable dt) { update(new survey_valueTableAdapter(), dt); }
        public void SaveGMQSale(seltevoDataSet.GMQSaleDataTable dt) { update(new GMQSaleTableAdapter(), dt); }
        public void SaveGMQBirth(seltevoDataSet.GMQBirthDataTable dt) { update(new GMQBirthTableAdapter(), dt); }
        public void update_userinfo(seltevoDataSet.userinfoDataTable dt) { update(new userinfoTableAdapter(), dt); }
        public void update_company_region_list(seltevoDataSet.company_region_listDataTable dt) { update(new company_region_listTableAdapter(), dt); }

        /// <summary>
        /// Runs the statements in one transaction; each is a text and its parameters as name, value pairs.
        /// </summary>
        internal static void execute(SqlCeConnection conn, SqlCeTransaction trn, string sql, params object[] parameters)
        {
            SqlCeCommand cmd = new SqlCeCommand(sql, conn);
            cmd.Transaction = trn;
            // The arguments must come in name, value pairs, so their count must be even; with an
            // odd count, the read of the last value falls past the end of the array. For example,
            // ("@a", 1, "@b", 2) adds two parameters.
            for (int i = 0; i < parameters.Length; i += 2)
            {
                cmd.Parameters.AddWithValue((string)parameters[i], parameters[i + 1]);
            }
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Run in the same transaction right after an insert; callers use its result as the key of
        /// the row just inserted.
        /// </summary>
        private object lastid(SqlCeConnection conn, SqlCeTransaction trn)
        {
            SqlCeCommand cmd = new SqlCeCommand("SELECT last_insert_rowid()", conn);
            cmd.Transaction = trn;
            return cmd.ExecuteScalar();
        }

        /// <summary>
        /// Writes each criterion's target (group 3) and computed farm value (no group) back for the row's survey.
        /// The table is null until a year has been chosen, and then there is nothing to save.
        /// </summary>
        public void SaveCriteria(DataTable dt)
        {
            if (dt == null)
            {
                return;
            }
            using (SqlCeConnection conn = getConnection())
            {
                conn.Open();
                SqlCeTransaction trn = conn.BeginTransaction();
                // Each row gives two updates. For example, criterion 5 of survey 12 sets its
                // group-3 row to cible and its no-group row to exemple. IS NULL is needed because
                // "= NULL" never matches.
                foreach (DataRow row in dt.Rows)
                {
                    execute(conn, trn, "UPDATE criteria_value SET criteria_value = @value WHERE criteria_id = @criteria AND group_name_id = 3 AND survey_id = @survey",
                        "@value", row["cible"], "@criteria", row["criteria_number"], "@survey", row["survey_id"]);
                    execute(conn, trn, "UPDATE criteria_value SET criteria_value = @value WHERE criteria_id = @criteria AND group_name_id IS NULL AND survey_id = @survey",
                        "@value", row["exemple"], "@criteria", row["criteria_number"], "@survey", row["survey_id"]);
                }
                // Committed only after every row, so a statement that throws leaves the batch
                // uncommitted.
                trn.Commit();
            }
        }

        /// <summary>
        /// Adds the year, its survey at 0, its two sale rows and its birth row, and its criterion values: head and
        /// end from the defaults, the default target, and the farm's value at 0.
        /// </summary>
        public void AddFinancialYear(int company_id, string company_year)
        {
            // The defaults are read before this method's connection is opened, through clsFill.
            DataTable defaults = new clsFill().fill_group_criteria_default();
            using (SqlCeConnection conn = getConnection())
            {
                conn.Open();
                SqlCeTransaction trn = conn.BeginTransaction();
                execute(conn, trn, "INSERT INTO company_year (company_id, company_year_year, company_year_creation) VALUES (@company, @year, @creation)",
                    "@company", company_id, "@year", company_year, "@creation", DateTime.Now);
                // The year row must exist first, because its key ties the survey, the sale rows
                // and the birth row to it.
                object company_year_id = lastid(conn, trn);
                execute(conn, trn, "INSERT INTO survey_value (company_year_id) VALUES (@year)", "@year", company_year_id);
                object survey_id = lastid(conn, trn);
                // The same insert runs twice on purpose, giving the year two sale rows.
                execute(conn, trn, "INSERT INTO GMQSale (company_year_id) VALUES (@year)", "@year", company_year_id);
                execute(conn, trn, "INSERT INTO GMQSale (company_year_id) VALUES (@year)", "@year", company_year_id);
                execute(conn, trn, "INSERT INTO GMQBirth (company_year_id) VALUES (@year)", "@year", company_year_id);
                string insert = "INSERT INTO criteria_value (criteria_id, group_name_id, survey_id, criteria_value) VALUES (@criteria, @group, @survey, @value)";
                // Three values per default criterion: group 1 from tête, group 2 from fin, and a
                // no-group row at 0. With 10 defaults, that makes 30 inserts.
                foreach (DataRow row in defaults.Rows)
                {
                    execute(conn, trn, insert, "@criteria", row["criteria_number"], "@group", 1, "@survey", survey_id, "@value", row["tête"]);
                    execute(conn, trn, insert, "@criteria", row["criteria_number"], "@group", 2, "@survey", survey_id, "@value", row["fin"]);
                    execute(conn, trn, insert, "@criteria", row["criteria_number"], "@group", DBNull.Value, "@survey", survey_id, "@value", 0);
                }
                // Rows with group 3 and no survey serve as templates; each one is copied onto the
                // new survey with its value.
                execute(conn, trn, "INSERT INTO criteria_value (criteria_id, group_name_id, survey_id, criteria_value) SELECT criteria_id, 3, @survey, criteria_value FROM criteria_value WHERE group_name_id = 3 AND survey_id IS NULL",
                    "@survey", survey_id);
                trn.Commit();
            }
        }

        /// <summary>
        /// Deletes every farm and all that belongs to it; the advisor, the settings, the criteria and their default
        /// values stay.
        /// </summary>
        public void EmptyDatabase()
        {
            using (SqlCeConnection conn = getConnection())
            {
                conn.Open();
                SqlCeTransaction trn = conn.BeginTransaction();
                // Only survey-bound values go. Template rows with a null survey stay, and
                // AddFinancialYear copies from them.
                execute(conn, trn, "DELETE FROM criteria_value WHERE survey_id IS NOT NULL");
                // Child tables come before the tables their rows point to, ending with company.
                // The names are fixed here, so the concatenation only ever builds these five
                // statements.
                foreach (string table in new string[] { "GMQSale", "GMQBirth", "survey_value", "company_year", "company" })
                {
                    execute(conn, trn, "DELETE FROM " + table);
                }
                trn.Commit();
            }
        }
    }
}
