/*
 * Checks that the database file sits next to the executable, then lets clsFill validate and
 * upgrade the schema. It then passes the stored password from the first userinfo row to the login
 * form and shows that form modally.
 */
using System;
using System.IO;
using System.Windows;
using System.Data.SqlServerCe;
using System.Windows.Forms;
using FenlaRo.DataLogic;
using FenlaRo.Forms;
namespace FenlaRo.BusinessLogic
{
    class clsLogin
    {
        public void logininsystem()
        {
            frmLogin frmLog = new frmLogin();            

            //Description: Verify existing database
            string tmpfile_name = Path.GetDirectoryName(Application.ExecutablePath) + @"\bovin_simple.sdf";            
            if (!File.Exists(tmpfile_name))
                throw(new Exception("Le fichier de la base de donnée n'est pas dans le dossier : " + tmpfile_name));
         
            //Check Database Structure
            clsFill Filler = new clsFill();
            Filler.ValidDatabase();
            seltevoDataSet.userinfoDataTable table_info = Filler.fill_userinfo();
            // Only row 0 is read. If the userinfo table is empty, Rows[0] throws before the form
            // is shown.
            frmLog._password = table_info.Rows[0]["userinfo_password"].ToString();
            DialogResult result = frmLog.ShowDialog();
        }


    }
}
