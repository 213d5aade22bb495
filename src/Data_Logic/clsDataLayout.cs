/*
 * Reads and writes saved grid layout settings in the layout table, keyed by form name and control
 * name. LoadLayouts returns every settings string stored for one form, keyed by control name.
 * SaveLayout replaces the single row for one form and control.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlServerCe;
using FenlaRo.DataLogic;

namespace FenlaRo.Data_Logic
{
    /// <summary>
    /// Keeps the grid layouts of each form in the layout table, one row per form and control.
    /// </summary>
    class clsDataLayout
    {
        public Dictionary<string, string> LoadLayouts(string formName)
        {
            Dictionary<string, string> layouts = new Dictionary<string, string>();
            DataTable table = new DataTable();
            SqlCeCommand cmd = new SqlCeCommand("SELECT control_name, settings FROM layout WHERE form_name = @form", clsDataSave.getConnection());
            cmd.Parameters.AddWithValue("@form", formName);
            new SqlCeDataAdapter(cmd).Fill(table);
            // If the table holds two rows for one control, the later row read overwrites the
            // earlier one in the dictionary. A form with no rows gets an empty dictionary.
            foreach (DataRow row in table.Rows)
            {
                layouts[row["control_name"].ToString()] = row["settings"].ToString();
            }
            return layouts;
        }

        public void SaveLayout(string formName, string controlName, string settings)
        {
            using (SqlCeConnection conn = clsDataSave.getConnection())
            {
                conn.Open();
                // Delete then insert in one transaction, so each form and control keeps one row;
                // Commit is reached only when both statements ran without throwing.
                SqlCeTransaction trn = conn.BeginTransaction();
                clsDataSave.execute(conn, trn, "DELETE FROM layout WHERE form_name = @form AND control_name = @control",
                    "@form", formName, "@control", controlName);
                clsDataSave.execute(conn, trn, "INSERT INTO layout (form_name, control_name, settings) VALUES (@form, @control, @settings)",
                    "@form", formName, "@control", controlName, "@settings", settings);
                trn.Commit();
            }
        }
    }
}
