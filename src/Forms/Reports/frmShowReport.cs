/*
 * A form whose only control is a Crystal Reports viewer docked to fill its client area, titled as
 * the results report.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace FenlaRo.Forms.Reports
{
    public class frmShowReport : frmBase
    {
        #region Code généré par le Concepteur Windows Form
        private IContainer components;
        /// <summary>
        /// Public so the code that opens this form can give the viewer its report.
        /// </summary>
        public CrystalDecisions.Windows.Forms.CrystalReportViewer crViewer;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.crViewer = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            ((ISupportInitialize)(this._DsDatasource)).BeginInit();
            this.SuspendLayout();
            // 
            // crViewer
            // 
            this.crViewer.Dock = DockStyle.Fill;
            this.crViewer.Location = new Point(0, 0);
            this.crViewer.Name = "crViewer";
            this.crViewer.Size = new Size(1010, 690);
            this.crViewer.TabIndex = 0;
            // 
            // frmShowReport
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1010, 690);
            this.Controls.Add(this.crViewer);
            this.LookAndFeel.SkinName = "Blue";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Name = "frmShowReport";
            this.Text = "Rapport des résultats";
            ((ISupportInitialize)(this._DsDatasource)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        public frmShowReport()
        {
            InitializeComponent();
        }
    }
}
