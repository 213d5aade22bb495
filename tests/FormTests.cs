/*
 * Opens the program's forms and works them as a user would, taking their editors by name through
 * TestSupport.Get and clicking by calling their handlers through TestSupport.Call. Forms and
 * messages shown during a call are caught by TestSupport.Modal. It returns their texts or form
 * names in order, and it takes an optional function that answers each one. Every test starts on a
 * fresh database, and DataTests.NewFarm supplies farms where a test needs one. Results are checked
 * on the forms and in the database.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using FenlaRo.BusinessLogic;
using FenlaRo.Forms;
using Xunit;

namespace FenlaRo.Tests
{
    /// <summary>
    /// The login, the farm list, the advisor information and the grid layouts, through the forms as the program
    /// opens them.
    /// </summary>
    public class FormTests
    {
        /// <summary>
        /// As in DataTests, xUnit makes a new instance per test, so each test gets a fresh
        /// database.
        /// </summary>
        public FormTests()
        {
            TestSupport.FreshDatabase();
        }

        [Fact]
        public void LoginComparesTheHashOfThePassword()
        {
            frmLogin login = new frmLogin();
            // _password holds the hash of the right password and the typed text is compared by its
            // hash, so fenlaro matches and faux does not.
            login._password = "fenlaro".ToMD5();
            login.Show();
            TestSupport.Get<TextEdit>(login, "txtpassword").Text = "faux";
            Assert.Equal(new[] { "Vous n'avez pas saisie le bon mot de passe" }, TestSupport.Modal(() => TestSupport.Call(login, "simpleButton1_Click", null, EventArgs.Empty)));
            TestSupport.Get<TextEdit>(login, "txtpassword").Text = "fenlaro";
            // The right password opens the farm list as a modal form, which shows up here by its
            // name.
            Assert.Equal(new[] { "frmCustomerList" }, TestSupport.Modal(() => TestSupport.Call(login, "simpleButton1_Click", null, EventArgs.Empty)));
        }

        [Fact]
        public void FarmListShowsCaptionsAddsSavesAndOpensAFarm()
        {
            frmCustomerList list = new frmCustomerList();
            list._companyDataTable = new clsClient().refreshdatasource();
            list.Show();
            GridView view = TestSupport.Get<GridView>(list, "gridView1");
            Assert.Equal("Entreprise", view.Columns["company_name"].Caption);
            Assert.False(view.Columns["company_id"].Visible);
            // The database starts empty, so the row that cmdNew adds is row 0 of the view.
            TestSupport.Call(list, "cmdNew_Click", null, EventArgs.Empty);
            view.GetDataRow(0)["company_name"] = "Ferme A";
            TestSupport.Call(list, "cmdSave_Click", null, EventArgs.Empty);
            Assert.Equal("Ferme A", TestSupport.Scalar("SELECT company_name FROM company"));
            // Opening the farm shows frmCompanyMasterData, answered here with No. The list row
            // still holds the saved name afterwards.
            Assert.Equal(new[] { "frmCompanyMasterData" }, TestSupport.Modal(() => TestSupport.Call(list, "cmdOpen_Click", null, EventArgs.Empty), f => DialogResult.No));
            Assert.Equal("Ferme A", view.GetDataRow(0)["company_name"]);
            list.Close();
        }

        [Fact]
        public void AdvisorInformationAndPasswordChangeAreKept()
        {
            // Modal calls this for each form it opens. In userinfo it sets the name, pushes it
            // into the bound data with WriteValue, saves, and opens the password change. That form
            // is answered by the second branch while userinfo is still open, hence both names in
            // that order.
            Func<Form, DialogResult> answer = f =>
            {
                if (f is userinfo)
                {
                    TextEdit name = TestSupport.Get<TextEdit>(f, "userinfo_name");
                    name.Text = "Jean Conseil";
                    name.DataBindings[0].WriteValue();
                    TestSupport.Call(f, "cmdSave_Click", null, EventArgs.Empty);
                    TestSupport.Call(f, "cmdPassword_Click", null, EventArgs.Empty);
                }
                else if (f is frmPasswordChange)
                {
                    TestSupport.Get<TextEdit>(f, "txtOldPassword").Text = "fenlaro";
                    TestSupport.Get<TextEdit>(f, "txtNewPassword").Text = "secret";
                    TestSupport.Get<TextEdit>(f, "txtConfirmPassword").Text = "secret";
                    TestSupport.Call(f, "simpleButton1_Click_1", null, EventArgs.Empty);
                }
                return DialogResult.None;
            };
            Assert.Equal(new[] { "userinfo", "frmPasswordChange" }, TestSupport.Modal(() => new clsUser().ShowUserInfo(), answer));
            Assert.Equal("Jean Conseil", TestSupport.Scalar("SELECT userinfo_name FROM userinfo"));
            // The new password is stored as its hash, not as the typed text.
            Assert.Equal("secret".ToMD5(), TestSupport.Scalar("SELECT userinfo_password FROM userinfo"));
        }

        [Fact]
        public void PasswordChangeNeedsTheOldPasswordAndTheSameNewOneTwice()
        {
            frmPasswordChange change = new frmPasswordChange();
            change.Password = "fenlaro".ToMD5();
            change.Show();
            TestSupport.Get<TextEdit>(change, "txtOldPassword").Text = "faux";
            Assert.Equal(new[] { "Le mot de passe ne correspond pas" }, TestSupport.Modal(() => TestSupport.Call(change, "simpleButton1_Click_1", null, EventArgs.Empty)));
            change = new frmPasswordChange();
            change.Password = "fenlaro".ToMD5();
            change.Show();
            TestSupport.Get<TextEdit>(change, "txtOldPassword").Text = "fenlaro";
            TestSupport.Get<TextEdit>(change, "txtNewPassword").Text = "secret";
            // secreT differs from secret only in case, so the check against the confirmation is
            // case sensitive.
            TestSupport.Get<TextEdit>(change, "txtConfirmPassword").Text = "secreT";
            Assert.Equal(new[] { "Le mot de passe n'est pas identique à sa validation" }, TestSupport.Modal(() => TestSupport.Call(change, "simpleButton1_Click_1", null, EventArgs.Empty)));
            // After the refusal, Password still holds the old hash.
            Assert.Equal("fenlaro".ToMD5(), change.Password);
        }

        [Fact]
        public void BindingByNameFollowsFieldNamesAndSkipsContainersThatAreNoTable()
        {
            frmBase form = new frmBase();
            form._DsDatasource = new clsCompanyYear().RefreshCompanyDatasource(DataTests.NewFarm("Ferme A", "2024"));
            // A region row with id 2 gives the lookup a value to pick.
            form._DsDatasource.Tables["company_region_list"].Rows.Add(2, "Montérégie");
            // The panel company matches a table of the set, so its editor is bound to
            // company.company_region. The panel notes matches no table, so its editors, though
            // named after columns, must be skipped. The grid named company gets captions for its
            // view's columns.
            Panel company = new Panel { Name = "company" };
            LookUpEdit region = new LookUpEdit { Name = "company_region" };
            company.Controls.Add(region);
            Panel notes = new Panel { Name = "notes" };
            notes.Controls.Add(new MemoExEdit { Name = "company_name" });
            notes.Controls.Add(new LookUpEdit { Name = "company_region" });
            GridView view = new GridView { Name = "gridView1" };
            view.Columns.AddRange(new[] { new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "company_name" } });
            DevExpress.XtraGrid.GridControl grid = new DevExpress.XtraGrid.GridControl { Name = "company", MainView = view };
            form.Controls.AddRange(new Control[] { company, notes, grid, new CheckEdit { Name = "company_pure_blood" } });
            form.SetDataBind();
            form.Show();
            Assert.Equal("Entreprise", view.Columns[0].Caption);
            Assert.True(view.Columns[0].Visible);
            region.EditValue = 2;
            region.DataBindings[0].WriteValue();
            // Writing the lookup's value stores it in company_region as the string 2, while the
            // region list keeps its integer id.
            Assert.Equal("2", form._DsDatasource.company.Rows[0]["company_region"]);
            Assert.Equal(2, form._DsDatasource.Tables["company_region_list"].Rows[0]["company_region_id"]);
            form.Close();
        }

        [Fact]
        public void GridLayoutIsKeptBetweenRuns()
        {
            // One farm is saved so the list has a row to show.
            DataTests.NewFarm("Ferme A", "2024");
            frmCustomerList list = new frmCustomerList();
            list._companyDataTable = new clsClient().refreshdatasource();
            list.Show();
            // Hiding a column and closing the form keeps the layout, so the new form below opens
            // with company_city hidden, while company_owner, left alone, stays visible.
            TestSupport.Get<GridView>(list, "gridView1").Columns["company_city"].Visible = false;
            list.Close();
            list = new frmCustomerList();
            list._companyDataTable = new clsClient().refreshdatasource();
            list.Show();
            Assert.False(TestSupport.Get<GridView>(list, "gridView1").Columns["company_city"].Visible);
            Assert.True(TestSupport.Get<GridView>(list, "gridView1").Columns["company_owner"].Visible);
            list.Close();
        }
    }
}
