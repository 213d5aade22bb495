/*
 * Thin business layer over company and fiscal-year data. Each method creates a clsFill to read or
 * a clsDataSave to write. The Show methods load data into a form before opening it with
 * ShowDialog, so the form's data is in place before the user sees it.
 */
using System;
using FenlaRo.DataLogic;
using System.Data;
using FenlaRo.Forms;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;

namespace FenlaRo.BusinessLogic
{
    class clsCompanyYear
    {
        //Fiscal year

        public Int32 AddFinancialYear(Int32 company_id, string company_year)
        {
            clsDataSave clds = new clsDataSave();
            clds.AddFinancialYear(company_id, company_year);

            // Always returns 0. The outcome of the save is not passed back to the caller.
            return 0;
        }

        public void ShowCompanyData(int company_id)
        {
            frmCompanyMasterData cmasterdata = new frmCompanyMasterData(company_id);
            cmasterdata._DsDatasource = RefreshCompanyDatasource(company_id);
            cmasterdata.ShowDialog();
        }

        public seltevoDataSet RefreshCompanyDatasource(int company_id)
        {
            clsFill clf = new clsFill();
            return clf.fill_companyinfo(company_id);
        }

        public void ShowCompanyYearData(int company_id)
        {
            frmManageYear manageyear = new frmManageYear(frmManageYear.FormAction.actionmodif, company_id);
            clsFill clf = new clsFill();
            // Merge adds the fetched rows into the form's existing company_year table rather than
            // replacing the dataset, so that table must already exist in _DsDatasource.
            manageyear._DsDatasource.Tables["company_year"].Merge(clf.fill_company_yearDataTable(company_id));
            manageyear.ShowDialog();
        }

        public seltevoDataSet.company_yearDataTable getCompanyYearData(int company_id)
        {
            clsFill clf = new clsFill();
            return clf.fill_company_yearDataTable(company_id);
        }

        private void getgriddata(DevExpress.XtraGrid.GridControl GridToFill)
        {
            GridToFill.DataSource = "";
        }

        public void SaveCompanyData(seltevoDataSet ds)
        {
            clsDataSave clds = new clsDataSave();
            // Only the company_region_list table is written back; other tables in ds are not saved
            // here.
            clds.update_company_region_list((seltevoDataSet.company_region_listDataTable)ds.Tables["company_region_list"]);
        }

        public DataTable get_group(int company_year_id)
        {
            clsFill clds = new clsFill();
            return clds.fill_group_criteria(company_year_id);
        }
    }
}
