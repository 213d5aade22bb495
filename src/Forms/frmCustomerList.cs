/*
 * Lists farms in a grid and lets the user add, save and open them. The caller fills
 * _companyDataTable before the form loads, and Load merges it into the shared data set's company
 * table. Each write goes through SaveData, which hands the whole company table to
 * clsClient.updatecompany. Opening a farm saves first, shows it through clsCompanyYear, then
 * reloads the company table so changes made there show in the grid.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using FenlaRo.BusinessLogic;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace FenlaRo.Forms
{
    public class frmCustomerList : frmBase
    {
        #region Code généré par le Concepteur Windows Form
        private IContainer components;
        private GridControl company;
        private GridView gridView1;
        private SimpleButton cmdNew;
        private SimpleButton cmdSave;
        private SimpleButton cmdOpen;
        private SimpleButton cmdUserInfo;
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
            this.company = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.cmdNew = new DevExpress.XtraEditors.SimpleButton();
            this.cmdSave = new DevExpress.XtraEditors.SimpleButton();
            this.cmdOpen = new DevExpress.XtraEditors.SimpleButton();
            this.cmdUserInfo = new DevExpress.XtraEditors.SimpleButton();
            this.cmdClose = new DevExpress.XtraEditors.SimpleButton();
            ((ISupportInitialize)(this._DsDatasource)).BeginInit();
            this.gridView1.BeginInit();
            this.SuspendLayout();
            // 
            // company
            // 
            this.company.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.company.Location = new Point(12, 12);
            this.company.MainView = this.gridView1;
            this.company.Name = "company";
            this.company.Size = new Size(760, 400);
            this.company.TabIndex = 0;
            this.company.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.company;
            this.gridView1.Name = "gridView1";
            this.gridView1.FocusedRowChanged += new FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            // 
            // cmdNew
            // 
            this.cmdNew.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.cmdNew.Location = new Point(12, 425);
            this.cmdNew.Name = "cmdNew";
            this.cmdNew.Size = new Size(130, 23);
            this.cmdNew.TabIndex = 1;
            this.cmdNew.Text = "Nouvelle entreprise";
            this.cmdNew.Click += new EventHandler(this.cmdNew_Click);
            // 
            // cmdSave
            // 
            this.cmdSave.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.cmdSave.Location = new Point(148, 425);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new Size(90, 23);
            this.cmdSave.TabIndex = 2;
            this.cmdSave.Text = "Enregistrer";
            this.cmdSave.Click += new EventHandler(this.cmdSave_Click);
            // 
            // cmdOpen
            // 
            this.cmdOpen.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.cmdOpen.Location = new Point(244, 425);
            this.cmdOpen.Name = "cmdOpen";
            this.cmdOpen.Size = new Size(130, 23);
            this.cmdOpen.TabIndex = 3;
            this.cmdOpen.Text = "Ouvrir l'entreprise";
            this.cmdOpen.Click += new EventHandler(this.cmdOpen_Click);
            // 
            // cmdUserInfo
            // 
            this.cmdUserInfo.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.cmdUserInfo.Location = new Point(380, 425);
            this.cmdUserInfo.Name = "cmdUserInfo";
            this.cmdUserInfo.Size = new Size(160, 23);
            this.cmdUserInfo.TabIndex = 4;
            this.cmdUserInfo.Text = "Information du conseiller";
            this.cmdUserInfo.Click += new EventHandler(this.cmdUserInfo_Click);
            // 
            // cmdClose
            // 
            this.cmdClose.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.cmdClose.Location = new Point(697, 425);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new Size(75, 23);
            this.cmdClose.TabIndex = 5;
            this.cmdClose.Text = "Fermer";
            this.cmdClose.Click += new EventHandler(this.cmdClose_Click);
            // 
            // frmCustomerList
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(784, 460);
            this.Controls.Add(this.cmdClose);
            this.Controls.Add(this.cmdUserInfo);
            this.Controls.Add(this.cmdOpen);
            this.Controls.Add(this.cmdSave);
            this.Controls.Add(this.cmdNew);
            this.Controls.Add(this.company);
            this.LookAndFeel.SkinName = "Blue";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Name = "frmCustomerList";
            this.Text = "Liste des entreprises";
            this.Load += new EventHandler(this.frmCustomerList_Load);
            ((ISupportInitialize)(this._DsDatasource)).EndInit();
            this.gridView1.EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        public seltevoDataSet.companyDataTable _companyDataTable;
        /// <summary>
        /// Row handle of the grid's focused row, kept current by gridView1_FocusedRowChanged. It
        /// starts at 0, the first row, so Open works before the user clicks any row.
        /// </summary>
        private int _focusedrow = 0;

        public frmCustomerList()
        {
            InitializeComponent();
        }

        private void frmCustomerList_Load(object sender, EventArgs e)
        {
            _DsDatasource.company.Merge(_companyDataTable);
            // A new farm is added with the "Nouvelle entreprise" button only.
            _DsDatasource.company.DefaultView.AllowNew = false;
            SetDataBind();
        }

        private void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            _focusedrow = e.FocusedRowHandle;
        }

        private void SaveData()
        {
            clsClient client = new clsClient();
            client.updatecompany(_DsDatasource.company);
        }

        private void cmdNew_Click(object sender, EventArgs e)
        {
            // NewRow gives the key column its next negative number from the table's
            // auto-increment, so the unsaved farm can sit beside saved ones without a key clash.
            DataRow row = _DsDatasource.company.NewRow();
            row["company_name"] = "Nouvelle entreprise";
            _DsDatasource.company.Rows.Add(row);
        }

        private void cmdSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        private void cmdOpen_Click(object sender, EventArgs e)
        {
            // The farm record needs a saved farm: a new row only gets its real id on save.
            SaveData();
            DataRow row = gridView1.GetDataRow(_focusedrow);
            // No row under the handle, as in an empty grid, so there is nothing to open.
            if (row == null)
            {
                return;
            }
            clsCompanyYear cls = new clsCompanyYear();
            cls.ShowCompanyData(Convert.ToInt32(row["company_id"]));

            clsClient client = new clsClient();
            // Clearing before the merge drops rows no longer returned by the refresh; Merge alone
            // would only update and add by key.
            _DsDatasource.company.Clear();
            _DsDatasource.company.Merge(client.refreshdatasource());
            company.RefreshDataSource();
        }

        private void cmdUserInfo_Click(object sender, EventArgs e)
        {
            clsUser user = new clsUser();
            user.ShowUserInfo();
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
