using FenlaRo.Forms;
using FenlaRo.DataLogic;

namespace FenlaRo.BusinessLogic
{
    class clsClient
    {
        public void ShowClientList()
        {

            frmCustomerList customerList = new frmCustomerList();
            // The list is filled fresh each time before the modal dialog opens.
            customerList._companyDataTable = this.refreshdatasource();
            customerList.ShowDialog();
        }

        public seltevoDataSet.companyDataTable refreshdatasource()
        {
            clsFill dbFill = new clsFill();
            return dbFill.fill_companyDataTable();
        }

        public void updatecompany(seltevoDataSet.companyDataTable dt)
        {
            clsDataSave dbFill = new clsDataSave();
            dbFill.update_company(dt);
        }

        public void updateDS(seltevoDataSet ds)
        {
            clsDataSave dbFill = new clsDataSave();
            // Tables are saved in this order; if one call throws, the tables after it are not
            // saved.
            dbFill.update_company(ds.company);
            dbFill.update_survey_value(ds.survey_value);
            dbFill.SaveGMQSale(ds.GMQSale);
            dbFill.SaveGMQBirth(ds.GMQBirth);
            // Looked up by name; the indexer gives null when the set holds no such table.
            dbFill.SaveCriteria(ds.Tables["group_criteria_value"]);
        }

        public void EmptyDatabase()
        {
            clsDataSave dbFill = new clsDataSave();
            dbFill.EmptyDatabase();
        }
        
    }
}
