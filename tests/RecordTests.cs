/*
 * xUnit facts that open the farm record form frmCompanyMasterData on a freshly rebuilt SQLite
 * database and drive it through its private handlers and fields, which TestSupport.Call and
 * TestSupport.Get reach by reflection. The constructor builds a farm with the years 2023 and 2024,
 * writes 2024 survey values by SQL, loads the form's dataset and shows the form; Dispose closes
 * the form and answers No to any question. Every call that may open a window runs inside
 * TestSupport.Modal, whose timer answers each modal form, mostly through Answer, and returns the
 * message texts or form type names it saw for the facts to compare. The assertions read controls,
 * rows of _DsDatasource and the database itself, so a fact checks both what is shown and what was
 * stored.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using FenlaRo.BusinessLogic;
using FenlaRo.Forms;
using NPOI.HSSF.UserModel;
using Xunit;

namespace FenlaRo.Tests
{
    /// <summary>
    /// The farm record (frmCompanyMasterData), opened as clsCompanyYear.ShowCompanyData opens it, through its own
    /// handlers.
    /// </summary>
    public class RecordTests : IDisposable
    {
        /// <summary>
        /// Id returned by DataTests.NewFarm, passed to AddFinancialYear, to the form's constructor
        /// and to RefreshCompanyDatasource, so all three work on the same farm.
        /// </summary>
        private readonly int _company;
        /// <summary>
        /// xUnit builds a new instance of the class for each fact, so every fact gets its own form
        /// on its own rebuilt database.
        /// </summary>
        private readonly frmCompanyMasterData _form;

        /// <summary>
        /// The order matters: the database is rebuilt first, then the farm and its second year are
        /// added, then the 2024 row is updated by SQL, and only then is the dataset loaded. Values
        /// written after the load would not reach the form. With 100 females and 52000 pounds sold,
        /// the 2024 criterion 1 reads 52000 / 100 = 520, as the criteria and radar facts expect.
        /// </summary>
        public RecordTests()
        {
            TestSupport.FreshDatabase();
            _company = DataTests.NewFarm("Ferme A", "2023");
            // With the farm's first year 2023, this gives the year list 2023, 2024 that the year
            // facts rely on.
            new clsCompanyYear().AddFinancialYear(_company, "2024");
            // The subquery finds the year by its text alone, so it relies on no other farm having
            // a 2024 year at this point.
            TestSupport.Scalar("UPDATE survey_value SET survey_value_female = 100, survey_value_pound_c_s_h_sold = 52000 WHERE company_year_id = (SELECT company_year_id FROM company_year WHERE company_year_year = '2024')");
            _form = new frmCompanyMasterData(_company);
            // Assigned before Show, so the dataset is already in place when the form is shown;
            // facts later read and change rows of this same dataset to see what the controls
            // wrote.
            _form._DsDatasource = new clsCompanyYear().RefreshCompanyDatasource(_company);
            // Show rather than ShowDialog keeps the test thread in control, so handlers can be
            // called directly while TestSupport.Modal answers the dialogs they open.
            _form.Show();
        }

        public void Dispose()
        {
            // A pending change makes closing ask whether to save; No lets the form close without
            // writing anything.
            TestSupport.Modal(() => _form.Close(), f => DialogResult.No);
        }

        private T Get<T>(string field)
        {
            return TestSupport.Get<T>(_form, field);
        }

        /// <summary>
        /// With no arguments the handler gets a null sender and EventArgs.Empty; handlers that read
        /// their sender or a CancelEventArgs are passed them explicitly.
        /// </summary>
        private System.Collections.Generic.List<string> Click(string handler, params object[] args)
        {
            return TestSupport.Modal(() => TestSupport.Call(_form, handler, args.Length > 0 ? args : new object[] { null, EventArgs.Empty }), Answer);
        }

        /// <summary>A file dialog is accepted with the name given beforehand; a question is answered No.</summary>
        private static DialogResult Answer(Form f)
        {
            // Only direct child controls are searched and the text must be exactly "Save";
            // clicking it runs that window's own handler, and OK is returned so that Modal closes
            // the window if the click did not.
            Button save = f.Controls.OfType<Button>().FirstOrDefault(b => b.Text == "Save");
            if (save == null)
                return DialogResult.No;
            save.PerformClick();
            return DialogResult.OK;
        }

        /// <summary>Types a value into a focused editor, as the keyboard does: its text selected, then one key at a time at the caret.</summary>
        private void Type(string field, string value)
        {
            // The fact that uses this first selects the tab page holding these editors and
            // activates the form, so that Focus can take effect.
            TextEdit editor = Get<TextEdit>(field);
            editor.Focus();
            editor.SelectAll();
            // The first assignment replaces the whole selected old text and each later one inserts
            // at the caret, so typing "100" over "0" gives "100", not "0100", and each character
            // is a separate change.
            foreach (char key in value)
                editor.SelectedText = key.ToString();
        }

        private static DataRow[] Shown(GridView view)
        {
            // Row handles 0, 1, 2 and on follow the view's display order and filter; GetDataRow
            // gives null past the last row, which ends the list, and more than 100 rows would be
            // cut at 100.
            return Enumerable.Range(0, 100).Select(view.GetDataRow).TakeWhile(r => r != null).ToArray();
        }

        [Fact]
        public void CompanyTabIsBoundAndSaved()
        {
            Assert.Equal("Ferme A", Get<TextEdit>("company_name").Text);
            Assert.Equal("Fiche d'entreprise : Ferme A", _form.Text);
            // The start-month list has 12 entries beginning with January of the selected year
            // 2024.
            Assert.Equal(12, Get<ComboBoxEdit>("company_year_start").Properties.Items.Count);
            Assert.Equal("janvier 2024", Get<ComboBoxEdit>("company_year_start").Properties.Items[0].ToString());
            Assert.Equal(36, Get<ComboBoxEdit>("company_calving_start").Properties.Items.Count);
            Get<TextEdit>("company_name").Text = "Ferme B";
            // WriteValue pushes the edit into the bound row right away instead of on validation,
            // so the save below sees it; the combo and check box below are pushed the same way.
            Get<TextEdit>("company_name").DataBindings[0].WriteValue();
            Get<ComboBoxEdit>("company_calving_start").SelectedIndex = 14;
            Get<ComboBoxEdit>("company_calving_start").DataBindings[0].WriteValue();
            Get<CheckEdit>("company_pure_blood").Checked = true;
            Get<CheckEdit>("company_pure_blood").DataBindings[0].WriteValue();
            Assert.Equal(new[] { "Enregistré avec succès" }, Click("simpleButton2_Click"));
            Assert.Equal("Fiche d'entreprise : Ferme B", _form.Text);
            // The calving start is stored as the selected index 14 and the checked box as 1.
            Assert.Equal("Ferme B|14|1", TestSupport.Scalar("SELECT company_name || '|' || company_calving_start || '|' || company_pure_blood FROM company"));
        }

        [Fact]
        public void NewYearFromTheYearDialogJoinsTheYearList()
        {
            // A second farm's year 2020 must not appear in this farm's list: the dialog's grid
            // shows 2 rows, 2023 and 2024, before 2025 is added.
            DataTests.NewFarm("Ferme B", "2020");
            // Runs while frmManageYear is modal, so the year is added inside the dialog before it
            // closes with OK.
            Func<Form, DialogResult> answer = f =>
            {
                Assert.Equal(2, Shown(TestSupport.Get<GridView>(f, "gridView1")).Length);
                TestSupport.Get<TextEdit>(f, "txtYear").Text = "2025";
                TestSupport.Call(f, "cmdAdd_Click", null, EventArgs.Empty);
                Assert.Equal(3, Shown(TestSupport.Get<GridView>(f, "gridView1")).Length);
                return DialogResult.OK;
            };
            Assert.Equal(new[] { "frmManageYear" }, TestSupport.Modal(() => TestSupport.Call(_form, "btnNewYear_Click", null, EventArgs.Empty), answer));
            ComboBoxEdit years = Get<ComboBoxEdit>("company_year");
            Assert.Equal(new[] { "2023", "2024", "2025" }, years.Properties.Items.Cast<object>().Select(i => i.ToString()));
        }

        [Fact]
        public void ChoosingAYearLoadsItsSurveyAndCriteria()
        {
            ComboBoxEdit years = Get<ComboBoxEdit>("company_year");
            Assert.Equal("2024", years.SelectedItem.ToString());
            Assert.Equal("100", Get<TextEdit>("survey_value_female").Text);
            // 520 is the 52000 pounds sold divided by the 100 females set in the constructor.
            Assert.Equal(520m, Shown(Get<GridView>("gridView1")).Single(r => (long)r["criteria_number"] == 1)["exemple"]);
            years.SelectedIndex = 0;
            // The 2023 year, left untouched, shows 0 females and gives 0 for criterion 1.
            Assert.Equal("0", Get<TextEdit>("survey_value_female").Text);
            Assert.Equal(0m, Shown(Get<GridView>("gridView1")).Single(r => (long)r["criteria_number"] == 1)["exemple"]);
        }

        [Fact]
        public void SurveyChecksRefuseABadFemaleCountAndWarnOnImplausibleValues()
        {
            // Messages are compared through Get_Text, so the assertions do not depend on their
            // wording.
            frmCompanyMasterData.BubbleText bubbles = new frmCompanyMasterData.BubbleText();
            TextEdit female = Get<TextEdit>("survey_value_female");
            female.EditValue = "-1";
            CancelEventArgs e = new CancelEventArgs();
            // Both -1 and an empty value show message 0 and set Cancel, which keeps the editor
            // from losing focus; 100 passes silently.
            Assert.Equal(new[] { bubbles.Get_Text(0) }, Click("survey_value_female_Validating", female, e));
            Assert.True(e.Cancel);
            female.EditValue = "";
            e = new CancelEventArgs();
            Assert.Equal(new[] { bubbles.Get_Text(0) }, Click("survey_value_female_Validating", female, e));
            Assert.True(e.Cancel);
            female.EditValue = "100";
            e = new CancelEventArgs();
            Assert.Empty(Click("survey_value_female_Validating", female, e));
            Assert.False(e.Cancel);
            Get<TextEdit>("survey_value_calf_born").EditValue = "50";
            e = new CancelEventArgs();
            // 50 calves for 100 females shows warning 1 but leaves Cancel false, so the value is
            // kept; 90 shows nothing. The null sender means this handler reads its editor itself.
            Assert.Equal(new[] { bubbles.Get_Text(1) }, Click("survey_value_calf_born_Validating", null, e));
            Assert.False(e.Cancel);
            Get<TextEdit>("survey_value_calf_born").EditValue = "90";
            Assert.Empty(Click("survey_value_calf_born_Validating", null, new CancelEventArgs()));
        }

        [Fact]
        public void MachineryTotalIsTheSumOfItsPartsAndTheSurveyTypeFollowsItsBoxes()
        {
            Get<XtraTabControl>("xtratabControl1").SelectedTabPage = Get<XtraTabPage>("survey_value");
            _form.Activate();
            Type("survey_value_machinery_maintenance", "100");
            Type("survey_value_machinery_fuel", "50");
            Type("survey_value_machinery_package_sold", "7");
            Type("survey_value_machinery_package_purchased", "25");
            Type("survey_value_machinery_amortization", "10");
            // 185 is 100 + 50 + 25 + 10; the 7 typed as package sold does not count toward it.
            Assert.Equal("185", Get<TextEdit>("survey_value_machinery").Text);
            // The 2024 survey row is the only one with 100 females, so this finds it.
            Assert.Equal(185m, _form._DsDatasource.survey_value.Select("survey_value_female = 100")[0]["survey_value_machinery"]);
            Get<CheckEdit>("surveytype2").Checked = true;
            DataRow survey = _form._DsDatasource.survey_value.Select("survey_value_female = 100")[0];
            Assert.Equal(2, survey["survey_value_type"]);
            Get<CheckEdit>("surveytype2").Checked = false;
            Get<CheckEdit>("surveytype1").Checked = true;
            Assert.Equal(1, survey["survey_value_type"]);
            // Moving on to a year of the other type keeps its type.
            DataRow other = _form._DsDatasource.survey_value.Select("company_year_id = " + _form._DsDatasource.company_year.Select("company_year_year = '2023'")[0]["company_year_id"])[0];
            other["survey_value_type"] = 2;
            Get<ComboBoxEdit>("company_year").SelectedIndex = 0;
            Assert.Equal(2, other["survey_value_type"]);
            // Besides keeping type 2 in the 2023 row, the boxes now show that year's type, with
            // surveytype1 cleared.
            Assert.False(Get<CheckEdit>("surveytype1").Checked);
        }

        [Fact]
        public void GmqComesFromTheMonthlySalesAndBirths()
        {
            // With no sale and no birth, every result is 0.
            Click("btnRefresh_Click");
            Assert.Equal("0", Get<TextEdit>("txtGMQ").Text);
            // Rows are taken in DefaultView order, so sales[0] and sales[1] are the first two rows
            // as the view sorts them.
            DataRow[] sales = _form._DsDatasource.GMQSale.DefaultView.Cast<DataRowView>().Select(v => v.Row).ToArray();
            sales[0]["GMQSale_value_10"] = 10m;
            sales[1]["GMQSale_value_10"] = 6000m;
            _form._DsDatasource.GMQBirth.DefaultView[0].Row["GMQBirth_count_3"] = 10m;
            Click("cmdGMQ_Click");
            Assert.True(Get<XtraTabPage>("GMQ").PageVisible);
            Assert.False(Get<XtraTabPage>("survey_value").PageVisible);
            // Sold on day 16 + 9 * 30 of 2024, born 30 days before each earlier month from 1 January back.
            Assert.Equal("286", Get<TextEdit>("txtSaleAvg").Text);
            Assert.Equal("-89", Get<TextEdit>("txtBirthAvg").Text);
            Assert.Equal("1.36", Get<TextEdit>("txtGMQ").Text);
            Assert.True(Get<LabelControl>("WarningGMQ").Visible);
            Assert.False(Get<LabelControl>("WarningSold").Visible);
            Assert.Equal("janvier", Get<GridView>("gridView3").Columns["GMQSale_value_1"].Caption);
            // Only month 10 holds a value in the first row, so its total is that single 10.
            Assert.Equal(10m, sales[0]["GMQSale_total"]);
            Click("cmdSaveGMQ_Click");
            Assert.True(Get<XtraTabPage>("survey_value").PageVisible);
            Assert.False(Get<XtraTabPage>("GMQ").PageVisible);
            // Saving the GMQ copies the displayed 1.36 into the 2024 survey row and swaps the
            // survey page back in.
            Assert.Equal(1.36m, _form._DsDatasource.survey_value.Select("survey_value_female = 100")[0]["survey_value_fatten_born_sell"]);
            // Birth months run back one calendar month a column, across February too.
            Get<ComboBoxEdit>("company_calving_start").SelectedIndex = 15;
            Click("btnRefresh_Click");
            // Each birth column steps back one calendar month, through February and across the
            // year end into December 2024.
            Assert.Equal(new[] { "mars 2025", "février 2025", "janvier 2025", "décembre 2024" }, Enumerable.Range(1, 4).Select(i => Get<DevExpress.XtraGrid.Views.BandedGrid.BandedGridView>("bandedGridView3").Columns["GMQBirth_count_" + i].Caption));
        }

        [Fact]
        public void CriteriaGridsSplitByCategoryShowAdviceAndSaveTargets()
        {
            GridView first = Get<GridView>("gridView1");
            // The first grid holds criteria 1 to 8 and the second 9 to 16.
            Assert.Equal(Enumerable.Range(1, 8), Shown(first).Select(r => (int)(long)r["criteria_number"]));
            Assert.Equal(Enumerable.Range(9, 8), Shown(Get<GridView>("gridView2")).Select(r => (int)(long)r["criteria_number"]));
            // Moving the focus from no row (-1) to row 2 puts the advice HTML for index 2 into the
            // rich edit control.
            Click("gridView1_FocusedRowChanged", first, new FocusedRowChangedEventArgs(-1, 2));
            Assert.Equal(new frmCompanyMasterData.ShowSolutionHtml().Get_Html(2), Get<DevExpress.XtraRichEdit.RichEditControl>("richEditControl1").HtmlText);
            first.GetDataRow(0)["cible"] = 600m;
            Click("simpleButton2_Click");
            // The target typed into row 0, criterion 1, is read back from the stored criteria of
            // the 2024 survey after the save.
            Assert.Equal(600m, Convert.ToDecimal(TestSupport.Scalar("SELECT criteria_value FROM criteria_value cv JOIN survey_value sv ON sv.survey_value_id = cv.survey_id JOIN company_year cy ON cy.company_year_id = sv.company_year_id WHERE cy.company_year_year = '2024' AND criteria_id = 1 AND group_name_id = 3")));
        }

        [Fact]
        public void RadarShowsTheCategoryWithOrWithoutTargetsZoomedAndExportsToPdf()
        {
            ChartControl chart = Get<ChartControl>("chartControl1");
            Assert.Equal(new[] { "Supéreur", "Inférieur", "Ferme A" }, chart.Series.Select(s => s.Name));
            Assert.Equal("1 Livres de veau vendu / vache", chart.Series[0].Points[0].Argument);
            // The farm's point is 520 over 586 and the lower series 488 over 586, compared to six
            // decimals.
            Assert.Equal(520.0 / 586, chart.Series[2].Points[0].Values[0], 6);
            Assert.Equal(488.0 / 586, chart.Series[1].Points[0].Values[0], 6);
            Get<ComboBoxEdit>("cmbShowTarget").SelectedIndex = 1;
            // Choosing index 1 of the target box adds the "Vos cibles" series before the farm's
            // own.
            Assert.Equal(new[] { "Supéreur", "Inférieur", "Vos cibles", "Ferme A" }, chart.Series.Select(s => s.Name));
            Get<ComboBoxEdit>("cboTypeGraph").SelectedIndex = 1;
            Assert.Equal("9 Produit brut / vache", chart.Series[0].Points[0].Argument);
            Get<ZoomTrackBarControl>("zoomTrackBarControl1").Value = 0;
            // At zoom 0 every point of every series is at most 0.5.
            Assert.All(chart.Series.SelectMany(s => s.Points), p => Assert.True(p.Values[0] <= 0.5));
            string pdf = Path.Combine(TestSupport.Folder, "diagramme.pdf");
            File.Delete(pdf);
            // The name is set on the dialog beforehand, so Answer's click on Save writes the PDF
            // there; the chart title is hidden afterwards.
            Get<SaveFileDialog>("saveFileDialog1").FileName = pdf;
            Click("btnExportGraph_Click");
            Assert.StartsWith("%PDF", File.ReadAllText(pdf));
            Assert.False(chart.Titles[0].Visible);
        }

        [Fact]
        public void ConvertersFollowTheirListOrder()
        {
            Get<TextEdit>("sizevaluefrom").EditValue = "100";
            Get<ComboBoxEdit>("convertsizefrom").SelectedIndex = 0;
            Get<ComboBoxEdit>("convertsizeto").SelectedIndex = 1;
            // Expected texts are built with ToString so they follow the same culture formatting as
            // the form; index 0 to 1 multiplies by 0.4047 and 0 to 2 by 1.18367552697.
            Assert.Equal((100 * 0.4047).ToString(), Get<TextEdit>("sizevalueto").Text);
            // Text that is no number yet leaves the result as it was.
            Get<TextEdit>("sizevaluefrom").EditValue = "100 a";
            Assert.Equal((100 * 0.4047).ToString(), Get<TextEdit>("sizevalueto").Text);
            Get<TextEdit>("sizevaluefrom").EditValue = "100";
            Get<ComboBoxEdit>("convertsizeto").SelectedIndex = 2;
            Assert.Equal((100 * 1.18367552697).ToString(), Get<TextEdit>("sizevalueto").Text);
            Get<TextEdit>("weightvaluefrom").EditValue = "1000";
            Get<ComboBoxEdit>("convertweightfrom").SelectedIndex = 0;
            Get<ComboBoxEdit>("convertweightto").SelectedIndex = 1;
            Assert.Equal((1000 * 0.4537).ToString(), Get<TextEdit>("weightvalueto").Text);
            Get<TextEdit>("weightvaluefrom").EditValue = "1000 a";
            Assert.Equal((1000 * 0.4537).ToString(), Get<TextEdit>("weightvalueto").Text);
            Get<TextEdit>("weightvaluefrom").EditValue = "1000";
            Get<ComboBoxEdit>("convertweightto").SelectedIndex = 0;
            // Converting to the same unit, index 0 to 0, leaves 1000 unchanged.
            Assert.Equal("1000", Get<TextEdit>("weightvalueto").Text);
        }

        [Fact]
        public void ResultsReportShowsTheFarmsCriteriaInOrder()
        {
            DataTable shown = null;
            Func<Form, DialogResult> answer = f =>
            {
                Control viewer = TestSupport.Get<Control>(f, "crViewer");
                // The report's rows are read from the grid inside crViewer while frmShowReport is
                // still open.
                shown = (DataTable)viewer.Controls.OfType<DataGridView>().Single().DataSource;
                return DialogResult.OK;
            };
            Assert.Equal(new[] { "frmShowReport" }, TestSupport.Modal(() => TestSupport.Call(_form, "simpleButton3_Click", null, EventArgs.Empty), answer));
            Assert.Equal(64, shown.Rows.Count);
            Assert.Equal("Ferme A", shown.Rows[0]["CompanyName"]);
            // Compares the rows' own order with a copy sorted by category, then by criterion
            // number, so any row out of place fails.
            Assert.Equal(shown.Rows.Cast<DataRow>().OrderBy(r => (long)r["CriteriaCategory"]).ThenBy(r => (long)r["CriteriaNumber"]).Select(r => r["CriteriaNumber"]), shown.Rows.Cast<DataRow>().Select(r => r["CriteriaNumber"]));
        }

        [Fact]
        public void ExportWritesTheWorkingDataToAWorkbook()
        {
            string xls = Path.Combine(TestSupport.Folder, "export.xls");
            File.Delete(xls);
            Get<SaveFileDialog>("saveFileDialog1").FileName = xls;
            Click("btnExport_Click");
            using (FileStream file = File.OpenRead(xls))
            {
                HSSFWorkbook book = new HSSFWorkbook(file);
                NPOI.SS.UserModel.ISheet sheet = book.GetSheet("company");
                // On the company sheet, row 0 holds the column names and row 1 the farm's values;
                // column 1 is company_name.
                Assert.Equal("company_name", sheet.GetRow(0).GetCell(1).StringCellValue);
                Assert.Equal("Ferme A", sheet.GetRow(1).GetCell(1).StringCellValue);
                Assert.NotNull(book.GetSheet("group_criteria_value"));
            }
        }

        [Fact]
        public void UnsavedChangesAreAskedOnTabChangeAndOnClosing()
        {
            TextEdit name = Get<TextEdit>("company_name");
            name.Text = "Ferme B";
            name.DataBindings[0].WriteValue();
            XtraTabControl tabs = Get<XtraTabControl>("xtratabControl1");
            // Changing tab with a pending change asks first; Yes saves, shows the success message
            // and stores Ferme B.
            Assert.Equal(new[] { "Voulez-vous sauvegarder les modifications?", "Enregistré avec succès" }, TestSupport.Modal(() => tabs.SelectedTabPage = Get<XtraTabPage>("diagram"), f => DialogResult.Yes));
            Assert.Equal("Ferme B", TestSupport.Scalar("SELECT company_name FROM company"));
            name.Text = "Ferme C";
            name.DataBindings[0].WriteValue();
            // Cancel keeps the form open; No then closes it without saving, so Ferme C is never
            // stored.
            Assert.Equal(new[] { "Voulez-vous sauvegarder les modifications?" }, TestSupport.Modal(() => _form.Close(), f => DialogResult.Cancel));
            Assert.False(_form.IsDisposed);
            Assert.Equal(new[] { "Voulez-vous sauvegarder les modifications?" }, TestSupport.Modal(() => _form.Close(), f => DialogResult.No));
            Assert.True(_form.IsDisposed);
            Assert.Equal("Ferme B", TestSupport.Scalar("SELECT company_name FROM company"));
        }
    }
}
