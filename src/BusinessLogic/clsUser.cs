/*
 * Shows the user-info form filled with rows from clsFill, and writes an edited userinfo table back
 * through clsDataSave.
 */
using FenlaRo.DataLogic;
using FenlaRo.Forms;
using System.Windows.Forms;

namespace FenlaRo.BusinessLogic
{
    class clsUser
    {
        public void ShowUserInfo()
        {
            userinfo uif = new userinfo();
            clsFill fl = new clsFill();
            // Rows are merged into the form's existing userinfo table.
            uif._DsDatasource.Tables["userinfo"].Merge(fl.fill_userinfo());
            uif.ShowDialog();
        }

        public void updateuserinfo(seltevoDataSet.userinfoDataTable dt)
        {
            clsDataSave ds = new clsDataSave();
            ds.update_userinfo(dt);
        }
    }
}
