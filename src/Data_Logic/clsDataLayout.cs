using System.Collections.Generic;
using System.Data;
using System.Data.SqlServerCe;
using System.IO;
using System.Windows.Forms;

namespace FenlaRo.Data_Logic
{
    /// <summary>
    /// Keeps the grid layouts of each form in the layout table, one row per form and control.
    /// </summary>
    class clsDataLayout
    {
        private SqlCeConnection getConnection()
        {
            return new SqlCeConnection("Data Source=" + Path.GetDirectoryName(Application.ExecutablePath) + "\\bovin_simple.sdf;Persist Security Info=True;Password=YOUR_DATABASE_PASSWORD");
        }

        public Dictionary<string, string> LoadLayouts(string formName)
        {
            Dictionary<string, string> layouts = new Dictionary<string, string>();
            DataTable table = new DataTable();
            SqlCeCommand cmd = new SqlCeCommand("SELECT control_name, settings FROM layout WHERE form_name = @form", getConnection());
            cmd.Parameters.AddWithValue("@form", formName);
            new SqlCeDataAdapter(cmd).Fill(table);
            foreach (DataRow row in table.Rows)
            {
                layouts[row["control_name"].ToString()] = row["settings"].ToString();
            }
            return layouts;
        }

        public void SaveLayout(string formName, string controlName, string settings)
        {
            using (SqlCeConnection conn = getConnection())
            {
                conn.Open();
                SqlCeTransaction trn = conn.BeginTransaction();
                foreach (string sql in new string[] { "DELETE FROM layout WHERE form_name = @form AND control_name = @control",
                    "INSERT INTO layout (form_name, control_name, settings) VALUES (@form, @control, @settings)" })
                {
                    SqlCeCommand cmd = new SqlCeCommand(sql, conn);
                    cmd.Transaction = trn;
                    cmd.Parameters.AddWithValue("@form", formName);
                    cmd.Parameters.AddWithValue("@control", controlName);
                    cmd.Parameters.AddWithValue("@settings", settings);
                    cmd.ExecuteNonQuery();
                }
                trn.Commit();
            }
        }
    }
}
