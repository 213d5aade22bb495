/*
 * Shows one farm's financial years and adds new ones. The constructor takes the farm id, and Load
 * filters the shared company_year table to it. Each add writes through clsCompanyYear, then
 * reloads that farm's years into the table and refreshes the grid.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using FenlaRo.BusinessLogic;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace FenlaRo.Forms
{
    public class frmManageYear : frmBase
    {
        #region Code généré par le Concepteur Windows Form
        private IContainer components;
        private GridControl company_year;
        private GridView gridView1;
        private LabelControl labelControl1;
        private TextEdit txtYear;
        private SimpleButton cmdAdd;
        private SimpleButton cmdClose;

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
            this.company_year = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtYear = new DevExpress.XtraEditors.TextEdit();
            this.cmdAdd = new DevExpress.XtraEditors.SimpleButton();
            this.cmdClose = new DevExpress.XtraEditors.SimpleButton();
            ((ISupportInitialize)(this._DsDatasource)).BeginInit();
            this.gridView1.BeginInit();
            this.txtYear.Properties.BeginInit();
            this.SuspendLayout();
            // 
            // company_year
            // 
            this.company_year.Location = new Point(12, 12);
            this.company_year.MainView = this.gridView1;
            this.company_year.Name = "company_year";
            this.company_year.Size = new Size(360, 200);
            this.company_year.TabIndex = 0;
            this.company_year.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.company_year;
            this.gridView1.Name = "gridView1";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new Point(12, 225);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(100, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Année financière :";
            // 
            // txtYear
            // 
            this.txtYear.Location = new Point(120, 222);
            this.txtYear.Name = "txtYear";
            this.txtYear.Size = new Size(100, 20);
            this.txtYear.TabIndex = 2;
            // 
            // cmdAdd
            // 
            this.cmdAdd.Location = new Point(230, 220);
            this.cmdAdd.Name = "cmdAdd";
            this.cmdAdd.Size = new Size(75, 23);
            this.cmdAdd.TabIndex = 3;
            this.cmdAdd.Text = "Ajouter";
            this.cmdAdd.Click += new EventHandler(this.cmdAdd_Click);
            // 
            // cmdClose
            // 
            this.cmdClose.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.cmdClose.Location = new Point(297, 255);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new Size(75, 23);
            this.cmdClose.TabIndex = 4;
            this.cmdClose.Text = "Fermer";
            this.cmdClose.Click += new EventHandler(this.cmdClose_Click);
            // 
            // frmManageYear
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(384, 290);
            this.Controls.Add(this.cmdClose);
            this.Controls.Add(this.cmdAdd);
            this.Controls.Add(this.txtYear);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.company_year);
            this.LookAndFeel.SkinName = "Blue";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Name = "frmManageYear";
            this.Text = "Années financières";
            this.Load += new EventHandler(this.frmManageYear_Load);
            ((ISupportInitialize)(this._DsDatasource)).EndInit();
            this.gridView1.EndInit();
            this.txtYear.Properties.EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        public enum FormAction
        {
            actionmodif
        }

        private FormAction _action;
        private int _company_id;

        public frmManageYear(FormAction action, int company_id)
        {
            InitializeComponent();
            _action = action;
            _company_id = company_id;
        }

        private void frmManageYear_Load(object sender, EventArgs e)
        {
            // The merged table holds every farm's years; the grid shows this farm's only.
            _DsDatasource.company_year.DefaultView.RowFilter = "company_id = " + _company_id;
            SetDataBind();
        }

        private void cmdAdd_Click(object sender, EventArgs e)
        {
            clsCompanyYear cls = new clsCompanyYear();
            // The year is passed exactly as typed in the text box, with no check here; the box is
            // emptied only if the calls above it did not throw.
            cls.AddFinancialYear(_company_id, txtYear.Text);
            // Clear then Merge replaces the table's rows with this farm's current years. The
            // RowFilter set in Load stays on the view, so the grid still shows only them.
            _DsDatasource.company_year.Clear();
            _DsDatasource.company_year.Merge(cls.getCompanyYearData(_company_id));
            company_year.RefreshDataSource();
            txtYear.Text = "";
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
