/*
 * Connects the forms to the data layer: it opens the customer list as a modal dialog over a
 * freshly filled company table, and passes edited tables or a whole data set to clsDataSave for
 * writing. Each method creates its own clsFill or clsDataSave, so no state is kept between calls.
 */
using FenlaRo.Forms;
using FenlaRo.DataLogic;

namespace FenlaRo.BusinessLogic
{
    class clsClient
    {
        public void ShowClientList()
        {

            frmCustomerList customerList = new frmCustomerList();
            customerList._companyDataTable = this.refreshdatasource();
            // ShowDialog blocks until the list closes, so the table set just above is the one the
            // dialog works on.
            customerList.ShowDialog();
        }

        public seltevoDataSet.companyDataTable refreshdatasource()
        {
            clsFill dbFill = new clsFill();
            return dbFill.fill_companyDataTable();
        }

        public void updatecompany(seltevoDataSet.companyDataTable dt)
        {
            clsDataSave dbSave = new clsDataSave();
            dbSave.update_company(dt);
        }

        public void updateDS(seltevoDataSet ds)
        {
            clsDataSave dbSave = new clsDataSave();
            dbSave.update_company(ds.company);
            dbSave.update_survey_value(ds.survey_value);
            dbSave.SaveGMQSale(ds.GMQSale);
            dbSave.SaveGMQBirth(ds.GMQBirth);
            // This table is looked up by name, so it is null when the data set does not hold it,
            // and SaveCriteria then returns without writing.
            dbSave.SaveCriteria(ds.Tables["group_criteria_value"]);
        }

        public void EmptyDatabase()
        {
            clsDataSave dbSave = new clsDataSave();
            dbSave.EmptyDatabase();
        }
        
    }
}
