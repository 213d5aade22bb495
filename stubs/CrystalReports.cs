// Stand-in for Crystal Reports (CrystalDecisions.*), a report renderer that cannot be had here: a report document
// keeps the data set given to it, and the viewer shows that data's rows in a read-only grid. Only the members that
// FenlaRo calls; a report file is checked to exist, not read.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace CrystalDecisions.Shared
{
    public class ExportOptions { }

    public class RequestContext { }
}

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDocument : Component
    {
        /// <summary>The data set given to SetDataSource.</summary>
        internal DataSet Data { get; private set; }

        public virtual void Load(string filename)
        {
            if (!File.Exists(filename))
            {
                throw new FileNotFoundException("Fichier de rapport introuvable : " + filename, filename);
            }
        }

        public void SetDataSource(DataSet dataSet)
        {
            Data = dataSet;
        }
    }

    public class Section { }

    public class ReportDefinition
    {
        public List<Section> Sections { get; } = new List<Section>();
    }

    public class ReportClass : ReportDocument
    {
        public virtual string ResourceName { get; set; }
        public virtual bool NewGenerator { get; set; }
        public virtual string FullResourceName { get; set; }
        public ReportDefinition ReportDefinition { get; } = new ReportDefinition();
    }
}

namespace CrystalDecisions.ReportSource
{
    public static class CachedReportConstants
    {
        public static readonly TimeSpan DEFAULT_TIMEOUT = TimeSpan.FromHours(6);
    }

    public interface ICachedReport
    {
        bool IsCacheable { get; set; }
        bool ShareDBLogonInfo { get; set; }
        TimeSpan CacheTimeOut { get; set; }
        ReportDocument CreateReport();
        string GetCustomizedCacheKey(RequestContext request);
    }
}

namespace CrystalDecisions.Windows.Forms
{
    /// <summary>Shows the rows of its report's data (the first table of the data set) in a read-only DataGridView child.</summary>
    public class CrystalReportViewer : UserControl
    {
        private readonly DataGridView _grid = new DataGridView();
        private object _reportSource;

        public CrystalReportViewer()
        {
            _grid.Dock = DockStyle.Fill;
            _grid.ReadOnly = true;
            _grid.AllowUserToAddRows = false;
            _grid.AllowUserToDeleteRows = false;
            Controls.Add(_grid);
        }

        public object ReportSource
        {
            get { return _reportSource; }
            set
            {
                _reportSource = value;
                DataSet data = (value as ReportDocument)?.Data;
                _grid.DataSource = data != null && data.Tables.Count > 0 ? data.Tables[0] : null;
            }
        }
    }
}
