/*
 * Typed Crystal Reports wrapper for the Results.rpt resource, plus a cacheable factory for it.
 * Results pins the report's resource names and exposes each report section by its fixed position
 * in ReportDefinition.Sections, so the property names stay tied to the section layout of the
 * report file. CachedResults implements ICachedReport by creating a fresh Results on each call and
 * reporting fixed cache settings. The setters of the overridden properties ignore assigned values,
 * so these settings cannot be changed at run time.
 */
namespace FenlaRo.Reports {
    using System;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    using CrystalDecisions.Windows.Forms;
    using System.ComponentModel;
    using System.Drawing;
    
    
    /// <summary>
    /// Summary description for Results.
    /// </summary>
    public class Results : CrystalDecisions.CrystalReports.Engine.ReportClass {
        public Results() {
        }
        
        /// <summary>
        /// Short name; clResultsReport.ReportName returns the same string.
        /// </summary>
        public override string ResourceName {
            get {
                return "Results.rpt";
            }
            set {
                // do nothing
            }
        }
        
        /// <summary>
        /// NewGenerator is fixed to true, and any assigned value is ignored.
        /// </summary>
        public override bool NewGenerator {
            get {
                return true;
            }
            set {
                // do nothing
            }
        }
        
        /// <summary>
        /// Namespace-qualified name under which the report file is looked up as an embedded
        /// resource.
        /// </summary>
        public override string FullResourceName {
            get {
                return "FenlaRo.Reports.Results.rpt";
            }
            set {
                // do nothing
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection1 {
            get {
                // Sections are read by index. Indices 0 to 10 run in layout order: report header,
                // page header, group headers, detail, group footers, report footer, page footer.
                return this.ReportDefinition.Sections[0];
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section PageHeaderSection1 {
            get {
                return this.ReportDefinition.Sections[1];
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection1 {
            get {
                return this.ReportDefinition.Sections[2];
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection3 {
            // Index 3 holds the section named GroupHeaderSection3 and index 4 holds
            // GroupHeaderSection2, so the numbers in the names do not follow position; go by the
            // index.
            get {
                return this.ReportDefinition.Sections[3];
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection2 {
            get {
                return this.ReportDefinition.Sections[4];
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection1 {
            get {
                return this.ReportDefinition.Sections[5];
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection2 {
            // The footers mirror the headers: index 6 is GroupFooterSection2, 7 is
            // GroupFooterSection3 and 8 is GroupFooterSection1. Group 1 therefore opens first and
            // closes last.
            get {
                return this.ReportDefinition.Sections[6];
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection3 {
            get {
                return this.ReportDefinition.Sections[7];
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection1 {
            get {
                return this.ReportDefinition.Sections[8];
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportFooterSection1 {
            get {
                // The report footer comes before the page footer in the Sections collection, at
                // indices 9 and 10.
                return this.ReportDefinition.Sections[9];
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section PageFooterSection1 {
            get {
                return this.ReportDefinition.Sections[10];
            }
        }
    }
    
    /// <summary>
    /// Component form of the report for cached report sources; it hands out new Results instances
    /// on demand.
    /// </summary>
    [ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedResults : Component, ICachedReport {
        public CachedResults() {
        }
        
        /// <summary>
        /// IsCacheable is fixed to true and ShareDBLogonInfo to false, and their setters discard
        /// any value.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual bool IsCacheable {
            get {
                return true;
            }
            set {
                // do nothing
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual bool ShareDBLogonInfo {
            get {
                return false;
            }
            set {
                // do nothing
            }
        }
        
        /// <summary>
        /// CacheTimeOut always returns the library's default timeout constant.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual System.TimeSpan CacheTimeOut {
            get {
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set {
                // do nothing
            }
        }
        
        public virtual ReportDocument CreateReport() {
            // A new Results is built on each call, and it is given this component's Site.
            Results rpt = new Results();
            rpt.Site = this.Site;
            return rpt;
        }

        public virtual string GetCustomizedCacheKey(CrystalDecisions.Shared.RequestContext request)
        {
            // Returns null on every call, and the request context is not used.
            string key = null;
            // default key generation
            return key;
        }
    }
}
