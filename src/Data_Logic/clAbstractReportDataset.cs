/*
 * Base for report data sources. A subclass supplies the SQL text and a map of parameter names to
 * values. GetDataSet opens a new connection to the database file beside the executable, binds each
 * pair with AddWithValue and fills a new DataSet. The connection, command and adapter are disposed
 * before the result returns. Keys are passed unchanged as parameter names, so they must match the
 * names the query uses.
 */
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Windows;
using System.Data.SqlServerCe;

namespace FenlaRo.Data_Logic
{
    public abstract class clAbstractReportDataset
    {
        protected abstract string getQuery();
        protected abstract Dictionary<string, object > getParameters();

        protected SqlCeConnection getConnection()
        {
            return new SqlCeConnection("Data Source=" + Path.GetDirectoryName(Application.ExecutablePath) + "\\bovin_simple.sdf;Persist Security Info=True;Password=YOUR_DATABASE_PASSWORD"); 
        }
        
        public System.Data.DataSet GetDataSet()
        {
            DataSet myDataSet = new DataSet();
            using (SqlCeConnection conn = getConnection())
            {
                conn.Open();
                string sqlQuery = getQuery();
                using (SqlCeCommand command = new SqlCeCommand(sqlQuery, conn))
                {
                    Dictionary<string, object > dicParams = getParameters();
                    foreach (KeyValuePair<string, object > pair in dicParams)
                    {
                        command.Parameters.AddWithValue(pair.Key, pair.Value);
                    }
                    using (SqlCeDataAdapter adapter = new SqlCeDataAdapter(command))
                    {
                        adapter.Fill(myDataSet);
                    }
                }
                conn.Close();
            }
            return myDataSet;
        }

    }
}
