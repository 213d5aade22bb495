/*
 * Runs the data side of the program through its business classes, checking both what they return
 * and what ends up in the database, read with TestSupport.Scalar. NewFarm and YearId are shared
 * helpers, and FormTests uses them too. NewFarm saves a company and then gives it a fiscal year;
 * YearId reads that year's id back with SQL. Tests that need a farm call NewFarm first, because
 * criteria, extracts and the survey rows all hang off the year it creates.
 */
using System;
using System.Data;
using System.IO;
using FenlaRo.BusinessLogic;
using FenlaRo.Business_Logic;
using FenlaRo.DataLogic;
using FenlaRo.Data_Logic;
using FenlaRo.Forms;
using Xunit;

namespace FenlaRo.Tests
{
    /// <summary>
    /// Start, data layer, criteria and extracts, through the classes that the forms call.
    /// </summary>
    public class DataTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so this constructor gives each test its own
        /// FreshDatabase and no test sees rows left by another.
        /// </summary>
        public DataTests()
        {
            TestSupport.FreshDatabase();
        }

        /// <summary>A saved farm with one fiscal year, as the farm list and the year dialog make it.</summary>
        internal static int NewFarm(string name, string year)
        {
            seltevoDataSet ds = new seltevoDataSet();
            DataRow row = ds.company.NewRow();
            row["company_name"] = name;
            ds.company.Rows.Add(row);
            // The id is read from the row only after updatecompany, so the save must put the
            // database key into the row (NewFarmGetsTheDatabaseIdAndItsYearLoads checks it is
            // positive). AddFinancialYear needs that key, which is why it comes second.
            new clsClient().updatecompany(ds.company);
            new clsCompanyYear().AddFinancialYear((int)row["company_id"], year);
            return (int)row["company_id"];
        }

        internal static int YearId(int company_id)
        {
            // Scalar gives back SQLite's own types (a COUNT compares equal to 2L elsewhere), hence
            // the conversion. With the one year that NewFarm makes, the query finds a single row.
            return Convert.ToInt32(TestSupport.Scalar("SELECT company_year_id FROM company_year WHERE company_id = " + company_id));
        }

        [Fact]
        public void StartWithoutTheDatabaseGivesTheFrenchError()
        {
            File.Delete(TestSupport.DatabaseFile);
            // With the file deleted, the start must throw a plain Exception whose French message
            // names the file it looked for.
            Exception e = Assert.Throws<Exception>(() => new clsLogin().logininsystem());
            // The expected path joins the executable's folder and the file name with a backslash,
            // whatever the platform's separator.
            Assert.Equal("Le fichier de la base de donnée n'est pas dans le dossier : " + Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + @"\bovin_simple.sdf", e.Message);
        }

        [Fact]
        public void StartUpgradesTheDatabaseAndShowsTheLogin()
        {
            Assert.Equal(new[] { "frmLogin" }, TestSupport.Modal(() => new clsLogin().logininsystem()));
            Assert.Equal("1.0.0.1", TestSupport.Scalar("SELECT database_version FROM setting"));
            Assert.Equal(2L, TestSupport.Scalar("SELECT (SELECT COUNT(*) FROM pragma_table_info('company') WHERE name = 'company_extension') + (SELECT COUNT(*) FROM pragma_table_info('userinfo') WHERE name = 'userinfo_extension')"));
            // A second start finds the current version and changes nothing.
            new clsFill().ValidDatabase();
            Assert.Equal("1.0.0.1", TestSupport.Scalar("SELECT database_version FROM setting"));
            // The stored password and the hash of the text fenlaro are checked against the same
            // string, so the default account's password is fenlaro.
            Assert.Equal("87e99ec9c97b8656ca23bcfcc577be89", new clsFill().fill_userinfo().Rows[0]["userinfo_password"]);
            Assert.Equal("87e99ec9c97b8656ca23bcfcc577be89", "fenlaro".ToMD5());
        }

        [Fact]
        public void DatabaseWithoutItsFortyEightDefaultsIsRefused()
        {
            // The extra SQL runs on the fresh database. Removing this single default criteria
            // value is enough for ValidDatabase to refuse the file.
            TestSupport.FreshDatabase("DELETE FROM criteria_value WHERE criteria_id = 16 AND group_name_id = 3;");
            Exception e = Assert.Throws<Exception>(() => new clsFill().ValidDatabase());
            Assert.Equal("Le nombre de critère de base dans la base de données n'est pas bon", e.Message);
        }

        [Fact]
        public void EmptyDatabaseKeepsTheDefaults()
        {
            NewFarm("Ferme A", "2024");
            frmLogin login = new frmLogin();
            // The form compares against the hash set here, so the first click below, with
            // txtpassword still empty, is refused.
            login._password = "fenlaro".ToMD5();
            login.Show();
            // Erasing needs the password and a Yes.
            Assert.Equal(new[] { "Vous n'avez pas saisie le bon mot de passe" }, TestSupport.Modal(() => TestSupport.Call(login, "simpleButton1_Click_1", null, EventArgs.Empty)));
            TestSupport.Get<DevExpress.XtraEditors.TextEdit>(login, "txtpassword").Text = "fenlaro";
            // Answering No to the confirmation leaves the data as it was, as the company count of
            // 1 shows. The Yes that follows erases it.
            TestSupport.Modal(() => TestSupport.Call(login, "simpleButton1_Click_1", null, EventArgs.Empty), f => System.Windows.Forms.DialogResult.No);
            Assert.Equal(1L, TestSupport.Scalar("SELECT COUNT(*) FROM company"));
            Assert.Equal(new[] { "Voulez-vous effacer toutes les données?" }, TestSupport.Modal(() => TestSupport.Call(login, "simpleButton1_Click_1", null, EventArgs.Empty), f => System.Windows.Forms.DialogResult.Yes));
            login.Close();
            // The sum covers the five farm tables, so 0 means every one of them was emptied.
            Assert.Equal(0L, TestSupport.Scalar("SELECT (SELECT COUNT(*) FROM company) + (SELECT COUNT(*) FROM company_year) + (SELECT COUNT(*) FROM survey_value) + (SELECT COUNT(*) FROM GMQSale) + (SELECT COUNT(*) FROM GMQBirth)"));
            // Erasing keeps the 48 default criteria values and the single user, and ValidDatabase
            // then accepts the database without throwing.
            Assert.Equal(48L, TestSupport.Scalar("SELECT COUNT(*) FROM criteria_value"));
            Assert.Equal(1L, TestSupport.Scalar("SELECT COUNT(*) FROM userinfo"));
            new clsFill().ValidDatabase();
        }

        [Fact]
        public void NewFarmGetsTheDatabaseIdAndItsYearLoads()
        {
            int id = NewFarm("Ferme A", "2024");
            Assert.True(id > 0);
            // The loaded set carries the farm, its years and their survey, sales and birth rows,
            // and its columns come with their captions.
            seltevoDataSet ds = new clsCompanyYear().RefreshCompanyDatasource(id);
            Assert.Equal("Ferme A", ds.company.Rows.Find(id)["company_name"]);
            Assert.Equal("Année financière", ds.Tables["company_year"].Columns["company_year_year"].ExtendedProperties["Caption"]);
            int year = YearId(id);
            // A new fiscal year starts with one survey row, two GMQSale rows and one GMQBirth row.
            Assert.Single(ds.survey_value.Select("company_year_id = " + year));
            Assert.Equal(2, ds.GMQSale.Select("company_year_id = " + year).Length);
            Assert.Single(ds.GMQBirth.Select("company_year_id = " + year));
            // Merging the same records again updates the rows instead of doubling them.
            ds.Merge(new clsCompanyYear().RefreshCompanyDatasource(id));
            Assert.Single(ds.company_year.Rows);
            // get_group gives one row per criterion, 16 in all, with the columns tête, fin and
            // cible checked below.
            DataTable criteria = new clsCompanyYear().get_group(year);
            Assert.Equal(16, criteria.Rows.Count);
            Assert.Equal(586m, criteria.Select("criteria_number = 1")[0]["tête"]);
            Assert.Equal(488m, criteria.Select("criteria_number = 1")[0]["fin"]);
            Assert.Equal(586m, criteria.Select("criteria_number = 1")[0]["cible"]);
        }

        [Fact]
        public void CriteriaAreComputedFromTheSurveyAndAFailingFormulaGivesZero()
        {
            int year = YearId(NewFarm("Ferme A", "2024"));
            // There is only one farm, so this UPDATE without WHERE sets its only survey row. The
            // expected 520 is 52000 / 100, and 92 is 92 / 100 written as a percentage.
            TestSupport.Scalar("UPDATE survey_value SET survey_value_female = 100, survey_value_calf_born = 92, survey_value_pound_c_s_h_sold = 52000");
            DataTable criteria = new clsFill().fill_group_criteria(year);
            Assert.Equal(520m, criteria.Select("criteria_number = 1")[0]["exemple"]);
            Assert.Equal(92m, criteria.Select("criteria_number = 2")[0]["exemple"]);
            // Criterion 5 divides by the calves sold, 0 here.
            Assert.Equal(0m, criteria.Select("criteria_number = 5")[0]["exemple"]);
        }

        [Fact]
        public void SurveyValueAndTargetSavedByUpdateDsAreReadBack()
        {
            int id = NewFarm("Ferme A", "2024");
            int year = YearId(id);
            seltevoDataSet ds = new clsCompanyYear().RefreshCompanyDatasource(id);
            // updateDS is called once on the set as loaded and again after the edits below, so the
            // second save works on rows already saved once.
            new clsClient().updateDS(ds);
            ds.survey_value.Rows[0]["survey_value_female"] = 80m;
            // Adding the criteria table to the set, under the name group_criteria_value, is what
            // lets updateDS save the target changed on the next line.
            ds.Tables.Add(new clsCompanyYear().get_group(year));
            ds.Tables["group_criteria_value"].Select("criteria_number = 4")[0]["cible"] = 0.9m;
            new clsClient().updateDS(ds);
            Assert.Equal(80m, new clsCompanyYear().RefreshCompanyDatasource(id).survey_value.Rows[0]["survey_value_female"]);
            Assert.Equal(0.9m, new clsCompanyYear().get_group(year).Select("criteria_number = 4")[0]["cible"]);
        }

        [Fact]
        public void LayoutSavedIsLoadedByANewManager()
        {
            // Saving twice for the same form and view keeps only the latest text. A form with
            // nothing saved gets an empty string rather than null.
            new clsManageLayout("frmCustomerList").SaveLayout("gridView1", "<a/>");
            new clsManageLayout("frmCustomerList").SaveLayout("gridView1", "<b/>");
            Assert.Equal("<b/>", new clsManageLayout("frmCustomerList").LoadLayout("gridView1"));
            Assert.Equal("", new clsManageLayout("frmLogin").LoadLayout("gridView1"));
        }

        [Fact]
        public void ExtractsGiveTheFarmRowWithOneColumnPerCriterion()
        {
            int id = NewFarm("Ferme A", "2024");
            NewFarm("Ferme B", "2024");
            // Only farm A's own value for criterion 1, the one whose group_name_id is null, is
            // set. Farm B, in the same year, is left untouched.
            TestSupport.Scalar("UPDATE criteria_value SET criteria_value = 520 WHERE criteria_id = 1 AND group_name_id IS NULL AND survey_id = (SELECT survey_value_id FROM survey_value WHERE company_year_id = " + YearId(id) + ")");
            // The extract for 2024 and farm A returns that farm's single row even though farm B
            // shares the year.
            DataTable raw = new clRawReportDataSet(2024, id).GetDataSet().Tables[0];
            Assert.Equal("Ferme A", ((DataRow)Assert.Single(raw.Rows))["Entreprise"]);
            DataTable details = new clDetailsReportDataSet(2024, id).GetDataSet().Tables[0];
            // The detailed extract adds one column per criterion, 16 in all, to the raw columns. A
            // criterion never set reads as 0.
            Assert.Equal(raw.Columns.Count + 16, details.Columns.Count);
            Assert.Equal(520m, Convert.ToDecimal(((DataRow)Assert.Single(details.Rows))["Livres de veau vendu / vache"]));
            Assert.Equal(0m, Convert.ToDecimal(details.Rows[0]["Taux de vêlage"]));
            // A year the farm does not have gives an empty table, not an error.
            Assert.Empty(new clRawReportDataSet(2023, id).GetDataSet().Tables[0].Rows);
        }
    }
}
