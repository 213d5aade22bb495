using System;
using System.IO;
using System.Collections.Generic;
using System.Data.SqlServerCe;
using System.Data;
using System.Windows;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Text;
using FenlaRo.Forms.Reports;

namespace FenlaRo.Classes.Reports
{
    /// <summary>
    /// Generic class to be inherited from in each report
    /// </summary>
    public abstract class clReportManagement : IDisposable
    {
        /// <summary>
        /// Currently selected-to-print report document
        /// </summary>
        private CrystalDecisions.CrystalReports.Engine.ReportDocument objReportDoc;

        /// <summary>
        /// Report-show form
        /// </summary>
        private frmShowReport objShowReport;

        /// <summary>
        /// Always false here, so reports are always shown on screen; the XML branch writes to the C
        /// drive root when enabled.
        /// </summary>
        private bool xmlMode = false;
        private bool _isDisposed;

        public List<KeyValuePair<string, object>> ParamList { get; set; }

        /// <summary>
        /// Each report will call this method to generate a report
        /// </summary>
        /// <returns>String builder object consisting the SQL query to grab the report data</returns>
        protected abstract StringBuilder GetQuery();

        /// <summary>
        /// Assigned each specific type of report
        /// </summary>
        /// <returns>Name of the report</returns>
        protected abstract string ReportName();

        /// <summary>
        /// Class constructor
        /// </summary>
        public clReportManagement()
        {
            ParamList = new List<KeyValuePair<string, object>>();
            objReportDoc = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
        }

        /// <summary>
        /// Finally, each strucutured class, will call this method for the report to be released.
        /// </summary>
        public void PrintReport()
        {
            StringBuilder sbQuery = GetQuery();

            if (sbQuery != null)
            {
                using (SqlCeConnection conn = new SqlCeConnection("Data Source=" + Path.GetDirectoryName(Application.ExecutablePath) + "\\bovin_simple.sdf;Persist Security Info=True;Password=YOUR_DATABASE_PASSWORD"))
                {
                    using (SqlCeCommand command = new SqlCeCommand(sbQuery.ToString(), conn))
                    {
                        foreach (KeyValuePair<string, object> pair in ParamList)
                        {
                            // An @ is prepended to each key, so ParamList keys must be given
                            // without it.
                            command.Parameters.Add("@" + pair.Key, pair.Value);
                        }

                        DataSet myDataSet = new DataSet();
                        SqlCeDataAdapter adapter = new SqlCeDataAdapter { SelectCommand = command };

                        adapter.Fill(myDataSet);

                        if (xmlMode)
                            myDataSet.WriteXml(@"C:\" + this.GetType().Name + ".xml");
                        else {

                            // The report file is looked up in the Reports folder next to the
                            // executable under the name ReportName returns.
                            objReportDoc.Load(Path.GetDirectoryName(Application.ExecutablePath) + @"\Reports\" + ReportName());
                            objReportDoc.SetDataSource(myDataSet);
                            objShowReport = new frmShowReport();
                            objShowReport.crViewer.ReportSource = objReportDoc;
                            // ShowDialog blocks until the viewer closes; the form is then
                            // disposed.
                            objShowReport.ShowDialog();
                            objShowReport.Dispose();
                        }

                    }
                }
            }                    
        }

        /// <summary>
        /// Disposes the report document only once; later calls do nothing.
        /// </summary>
        public void Dispose()
        {
            if (!_isDisposed)
            {
                _isDisposed = true;
                objReportDoc.Dispose();
            }
        }


    }

}

internal static class Extensions
{
    /// <summary>
    /// Returns the MD5 hash as 32-character lowercase hex, two characters per byte.
    /// Encoding.Default depends on the machine's code page, so the same text can hash differently
    /// on other systems.
    /// </summary>
    public static string ToMD5(this string value)
    {
        MD5 md5 = MD5.Create();
        byte[] data = md5.ComputeHash(Encoding.Default.GetBytes(value));
        StringBuilder sb = new StringBuilder();

        for (int i = 0; i < data.Length; i++)
            sb.Append(data[i].ToString("x2"));

        return sb.ToString();
    }
}
