/*
 * Edits one company's records held in the shared DataSet _DsDatasource: the constructor stores the
 * company id, and Load binds the controls, takes a binding manager per table, filters the company
 * table to that id and fills the year combo. Choosing a year filters every year-dependent table to
 * it, moves each manager onto the matching row, reloads the group_criteria_value table, refreshes
 * grids and graph, then saves silently. CurrentItemChanged handlers raise _datachanged plus a
 * per-table flag, and SaveData commits pending edits, writes the DataSet through
 * clsClient.updateDS and clears every flag. RefreshGMQ_ColName relabels the GMQ grids by month and
 * derives averages from the GMQSale and GMQBirth rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using FenlaRo.Classes;
using System.Data.SqlServerCe;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using FenlaRo.BusinessLogic;
using System.Data;
using FenlaRo.Forms;
using System.Globalization;



namespace FenlaRo.Forms
{
    public partial class frmCompanyMasterData : frmBase
    {
        /// <summary>
        /// Load attaches this to bmc, the company table manager, not to bm, so it raises only the
        /// overall flag.
        /// </summary>
        private void bm_CurrentChanged(object sender, EventArgs e)
        {
            _datachanged = true;
        }
        /// <summary>
        /// Runs when the current company_year row is edited or the manager moves. It raises the
        /// overall flag and the company_year flag, and SaveData clears both.
        /// </summary>
        private void bmcy_CurrentChanged(object sender, EventArgs e)
        {
            _datachanged = true;
            _datachangedcy = true;
   
        }
        private void bmsv_CurrentChanged(object sender, EventArgs e)
        {
            _datachanged = true;
            _datachangedsv = true;
        }
        private void bmgb_CurrentChanged(object sender, EventArgs e)
        {
            _datachanged = true;
            _datachangedgb = true;
        }
        private void bmgs_CurrentChanged(object sender, EventArgs e)
        {
            _datachanged = true;
            _datachangedgs = true;
        }
        private void bmgcv_CurrentChanged(object sender, EventArgs e)
        {
            _datachanged = true;
            _datachangedgcv = true;
        }



        BubbleText _SurveyValidationText = new BubbleText();
        private double currentZoom = 2.5;
        /// <summary>
        /// Used on each year change to fetch that year's group_criteria_value table.
        /// </summary>
        private FenlaRo.BusinessLogic.clsCompanyYear _cls_year = new BusinessLogic.clsCompanyYear();
        /// <summary>
        /// The id is needed before Load runs, because Load filters the company and company_year
        /// views on it.
        /// </summary>
        public frmCompanyMasterData(int company_id)
        {
            InitializeComponent();
          

            filter_company_id = company_id;
        }
        private void frmCompanyMasterData_Load(object sender, EventArgs e)
        {
            // Fills the month combos with no year suffix. Captions with a year are built later,
            // when a year is chosen.
            refreshmonthstart("");

            for (int i = 0; i < Controls.Count; i++)
            {
                setcontroldatasource(Controls[i]);
            }

            // bm manages the DataSet itself, and the others each manage one table. Asking
            // BindingContext for the same source and member again yields the same manager.
            bm = BindingContext[_DsDatasource];
            bmc = BindingContext[_DsDatasource, "company"];
            bmcy = BindingContext[_DsDatasource, "company_year"];
            bmsv = BindingContext[_DsDatasource, "survey_value"];
            bmgs = BindingContext[_DsDatasource, "GMQSale"];
            bmgb = BindingContext[_DsDatasource, "GMQBirth"];

            // These are the same managers as bmcy and bmsv, cast so that DataError can be
            // subscribed and Refresh called after new rows are merged.
            cmcy = (CurrencyManager)BindingContext[_DsDatasource, "company_year"];
            cmsv = (CurrencyManager)BindingContext[_DsDatasource, "survey_value"];

            // The handler is empty, so company_year binding errors raised here are not acted on.
            cmcy.DataError += new BindingManagerDataErrorEventHandler(cmcy_dataerror);
            // Each tab page is shown once, then the first page again so the form opens on it.
            // Layout is suspended while this happens.
            xtratabControl1.SuspendLayout();
            for (int i = 0; i < xtratabControl1.TabPages.Count; i++)
            {

                xtratabControl1.TabPages[i].Show();
            }
            xtratabControl1.TabPages[0].Show();
            xtratabControl1.ResumeLayout();

            // DefaultView[0] throws if no company row matches filter_company_id. Position takes
            // the row's index in Rows, not its index in the filtered view.
            _DsDatasource.Tables["company"].DefaultView.RowFilter = "company_id = " + filter_company_id;
            bmc.Position = _DsDatasource.Tables["company"].Rows.IndexOf(_DsDatasource.Tables["company"].DefaultView[0].Row);
            refreshcompany_year();

            // The handlers are attached only after the initial positioning, so those moves do not
            // mark the data as changed.
            bmc.CurrentItemChanged += new EventHandler(bm_CurrentChanged);
            bmcy.CurrentItemChanged += new EventHandler(bmcy_CurrentChanged);
            bmsv.CurrentItemChanged += new EventHandler(bmsv_CurrentChanged);
            bmgb.CurrentItemChanged += new EventHandler(bmgb_CurrentChanged);
            bmgs.CurrentItemChanged += new EventHandler(bmgs_CurrentChanged);
            // femalevalid is set only for a positive number. Null or empty leaves it untouched,
            // and non-numeric text makes Convert.ToDecimal throw.
            if (survey_value_female.EditValue != null && survey_value_female.EditValue.ToString() != "" && Convert.ToDecimal(survey_value_female.EditValue) > 0)
            {
                femalevalid = true;
            }

         
        }

        private void cmcy_dataerror(object sender, BindingManagerDataErrorEventArgs e)
        {
        }
        /// <summary>
        /// Rebuilds both month combos from the French month names. The year-start combo gets twelve
        /// items with values 1 to 12, each suffixed with company_year. The calving combo gets
        /// thirty-six items with values 0 to 35 across three years. For example, with "2020" and i
        /// = 13 the item reads "février 2021" with value 13. An empty company_year leaves the year
        /// part blank, and non-numeric text makes Convert.ToInt32 throw.
        /// </summary>
        private void refreshmonthstart(string company_year)
        {
            this.company_year_start.Properties.Items.Clear();
            this.company_calving_start.Properties.Items.Clear();

            ComboBoxItemCollection itemsmonth = this.company_year_start.Properties.Items;
            itemsmonth.BeginUpdate();
            try
            {

                for (int i = 1; i <= 12; i++)
                {
                    itemsmonth.Add(new company_year_start_combo(System.Globalization.DateTimeFormatInfo.GetInstance(new System.Globalization.CultureInfo("FR-fr")).GetMonthName(i) + " " + company_year, i));
                }
            }
            finally
            {
                itemsmonth.EndUpdate();
            }

            ComboBoxItemCollection itemscalving = this.company_calving_start.Properties.Items;
            itemscalving.BeginUpdate();
            try
            {

                for (int i = 0; i <= 35; i++)
                {
                    String year = "";
                    if (company_year != "")
                    {
                        year = (Convert.ToInt32(company_year) + (i / 12)).ToString();
                    }
                    itemscalving.Add(new company_year_start_combo(System.Globalization.DateTimeFormatInfo.GetInstance(new System.Globalization.CultureInfo("FR-fr")).GetMonthName((i % 12) + 1) + " " + year, i));
                }
            }
            finally
            {
                itemscalving.EndUpdate();
            }

            // Clearing the items drops the selection, so the bound values are read back in to
            // reselect the matching items.
            if (company_year_start.DataBindings.Count > 0)
            {
                company_year_start.DataBindings[0].ReadValue();
                company_calving_start.DataBindings[0].ReadValue();
            }
        }
        
        /// <summary>
        /// Commits each manager's pending edit into its DataRow so updateDS sees what is typed in
        /// the controls. bmgcv stays null until a year has been selected.
        /// </summary>
        private void EndEdit()
        {
            this.bmgs.EndCurrentEdit();
            this.bmgb.EndCurrentEdit();      
            this.bmcy.EndCurrentEdit();
            this.bmsv.EndCurrentEdit();
            this.bmc.EndCurrentEdit();
            this.bm.EndCurrentEdit();
            if (bmgcv != null)
            {
                bmgcv.EndCurrentEdit();
            }
        }
        /// <summary>
        /// RefreshCompany rebuilds the year combo after writing. confirm controls whether the
        /// success box is shown. The if blocks below leave every flag false.
        /// </summary>
        private void SaveData(bool RefreshCompany=true,bool confirm=true)
        {
            EndEdit();

            clsClient cls = new clsClient();
            cls.updateDS(_DsDatasource);

            if (RefreshCompany)
            {
                refreshcompany_year();
            }

            _datachanged = false;
            if (_datachangedcy)
            {
                _datachangedcy = false;
            }
            if (_datachangedsv)
            {
                _datachangedsv = false;
            }
            if (_datachangedgb)
            {
                _datachangedgb = false;
            }
            if (_datachangedgs)
            {
                _datachangedgs = false;
            }
            if (_datachangedgcv)
            {
                _datachangedgcv = false;
            }
           
            if (confirm)
            {
                MessageBox.Show("Enregistré avec succès", "Confirmation");
            }

        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            SaveData();
        }


        private void gridView5_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {

        }

        private void gridView5_CustomDrawFooterCell(object sender, DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventArgs e)
        {



        }



        private void checkedListBoxControl4_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {

        }

        private void xtraTabPage17_Paint(object sender, PaintEventArgs e)
        {

        }

        private void textEdit11_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void textEdit95_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs on year selection. The combos are rebuilt first so their captions carry the chosen
        /// year. Every DefaultView[0] below throws if a table has no row for that year.
        /// </summary>
        private void comboBoxEdit21_SelectedIndexChanged(object sender, EventArgs e)
        {
            company_year_combo cy = (company_year_combo)company_year.SelectedItem;

            refreshmonthstart(cy.ToString());

            _DsDatasource.Tables["company_year"].DefaultView.RowFilter = " company_year_id = " + cy.value();
            cmcy.Position = _DsDatasource.Tables["company_year"].Rows.IndexOf(_DsDatasource.Tables["company_year"].DefaultView[0].Row);
            // The company filter is taken from the selected year row, so the company manager
            // follows the year's owner.
            _DsDatasource.Tables["company"].DefaultView.RowFilter = " company_id = " + _DsDatasource.Tables["company_year"].DefaultView[0]["company_id"];
            bmc.Position = _DsDatasource.Tables["company"].Rows.IndexOf(_DsDatasource.Tables["company"].DefaultView[0].Row);
            _DsDatasource.Tables["survey_value"].DefaultView.RowFilter = " company_year_id = " + cy.value();
            cmsv.Position = _DsDatasource.Tables["survey_value"].Rows.IndexOf(_DsDatasource.Tables["survey_value"].DefaultView[0].Row);

            _DsDatasource.Tables["GMQBirth"].DefaultView.RowFilter = "company_year_id = " + cy.value();
            bmgb.Position = _DsDatasource.Tables["GMQBirth"].Rows.IndexOf(_DsDatasource.Tables["GMQBirth"].DefaultView[0].Row);
            _DsDatasource.Tables["GMQSale"].DefaultView.RowFilter = "company_year_id = " + cy.value();
            bmgs.Position = _DsDatasource.Tables["GMQSale"].Rows.IndexOf(_DsDatasource.Tables["GMQSale"].DefaultView[0].Row);
            

            // A fresh group table is loaded for each year, so the old one is removed first to
            // avoid a duplicate name on Add. bmgcv is then fetched again, because a new table
            // needs a new manager.
            if (_DsDatasource.Tables.IndexOf("group_criteria_value") > -1)
            {
                _DsDatasource.Tables.Remove("group_criteria_value");
            }
            _DsDatasource.Tables.Add(_cls_year.get_group(cy.value()));
            bmgcv = BindingContext[_DsDatasource, "group_criteria_value"];
            criteria_group_1.DataSource = _DsDatasource.Tables["group_criteria_value"];
            criteria_group_2.DataSource = _DsDatasource.Tables["group_criteria_value"];
            gridControl4.DataSource = _DsDatasource.Tables["group_criteria_value"];
            gridControl3.DataSource = _DsDatasource.Tables["group_criteria_value"];

            // All four grids show the same table. The column filters split it so that the
            // criteria_category 1 rows and the category 2 rows each appear in separate controls.
            ColumnFilterInfo fi;
            fi = new ColumnFilterInfo(ColumnFilterType.Value, null, "criteria_category = 1");
            gridColumn18.FilterInfo = fi;
            bandedGridColumn8.FilterInfo = fi;
            fi = new ColumnFilterInfo(ColumnFilterType.Value, null, "criteria_category = 2");
            gridColumn19.FilterInfo = fi;
            bandedGridColumn9.FilterInfo = fi;
            
            criteria_group_1.RefreshDataSource();
            criteria_group_2.RefreshDataSource();
            gridControl4.RefreshDataSource();
            gridControl3.RefreshDataSource();
            RefreshGraph();

            // The repositioning above fires CurrentItemChanged. A silent save with no combo
            // rebuild writes the DataSet and clears the flags those moves raised.
            SaveData(false, false);
            gridView1.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            gridView2.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
        }
     

        /// <summary>
        /// Needs a selection in the year, year-start and calving combos, otherwise the casts yield
        /// null and value() throws. Sales span the twelve months from the year-start month onward.
        /// s[i] is the mid-month day of year, counted from 1 January of the selected year. For
        /// example, cy = 2021 and startcy = 3 give 1 March = day 60, so s runs 75, 105, … up to
        /// 405.
        /// </summary>
        public void RefreshGMQ_ColName()
        {
            int startcy = ((company_year_start_combo)company_year_start.SelectedItem).value();
            int startcal = ((company_year_start_combo)company_calving_start.SelectedItem).value();
            int cy = Convert.ToInt32(((company_year_combo)company_year.SelectedItem).ToString());
            int interval = 15;
            Decimal[] s = new Decimal[12];
            Decimal[] c1 = new Decimal[12];
            Decimal[] c2 = new Decimal[12];
            Decimal[] c3 = new Decimal[24];
            Decimal[] c4 = new Decimal[24];
            Decimal sold_sum = 0;
            Decimal sold_weight = 0;
            Decimal sold_avgnumber = 0;
            Decimal birth_sum = 0;

            Decimal birth_count = 0;
           
            for (int i = 0; i < 12; i++)
            {
                // The current year only supplies the month name. (i + startcy - 1) % 12 + 1 wraps,
                // so startcy = 11 with i = 2 gives month 1.
                DateTime Mn = Convert.ToDateTime(System.DateTime.Now.Year.ToString() + "-" +((i + startcy - 1) % 12 + 1) + "-01");
                gridView3.Columns["GMQSale_value_" + (i + 1).ToString()].Caption = System.Globalization.DateTimeFormatInfo.GetInstance(new System.Globalization.CultureInfo("FR-fr")).GetMonthName(Mn.Month);
            
                if (i == 0)
                {
                    s[i] = (Convert.ToDateTime(cy.ToString() + "-" + ((i + startcy - 1) % 12 + 1).ToString() + "-01")).DayOfYear + interval;
                }
                else
                {
                    s[i] = s[i - 1] + interval;
                }
                // Row 0 of the filtered GMQSale view holds the sale counts per month, and row 1
                // holds the weights summed in sold_weight. Both rows must exist, or DefaultView[1]
                // throws.
                c1[i] = Convert.ToDecimal(_DsDatasource.Tables["GMQSale"].DefaultView[0].Row["GMQSale_value_" + (i + 1).ToString()]);
                sold_sum += c1[i];
                // Adds count × day, so dividing by sold_sum later gives the count-weighted mean
                // day of sale.
                sold_avgnumber += c1[i] * s[i];

                c2[i] = Convert.ToDecimal(_DsDatasource.Tables["GMQSale"].DefaultView[1].Row["GMQSale_value_" + (i + 1).ToString()]);
                sold_weight += c2[i];

                // The first step is half a month (15), and every later step is a whole month.
                interval = 30;

            }
            // Row 0 of gridColumn22 gets the total count and row 1 the total weight, and only when
            // something was sold.
            if (sold_sum != 0)
            {
                gridView3.SetRowCellValue(0, gridColumn22, sold_sum);
                gridView3.SetRowCellValue(1, gridColumn22, sold_weight);
            }
            interval = -30;

            // Births run backwards over 24 months, starting at month startcal - 1 after January of
            // cy. For example, cy = 2021 and startcal = 14 start at February 2022. A new
            // gridBandyearN band begins whenever the calendar year changes, and each band's column
            // order restarts at 0.
            DateTime oldest = Convert.ToDateTime(cy.ToString() + "-" + "01-01").AddMonths(startcal).AddMonths(-1);

            int currentbandcf = oldest.Year;
            int currentband = 1;
            int currentband_offset = 0;
            DevExpress.XtraGrid.Views.BandedGrid.GridBand bd = bandedGridView3.Bands["gridBandyear" + currentband];
            bd.Caption = currentbandcf.ToString();

            for (int i = 0; i < 24; i++)
            {
                if (oldest.Year != currentbandcf)
                {
                    currentbandcf = oldest.Year;
                    currentband++;
                    bd = bandedGridView3.Bands["gridBandyear" + currentband];
                    bd.Caption = currentbandcf.ToString();
                    currentband_offset = 0;
                }

                bandedGridView3.Columns["GMQBirth_count_" + (i + 1).ToString()].Caption = System.Globalization.DateTimeFormatInfo.GetInstance(new System.Globalization.CultureInfo("FR-fr")).GetMonthName(oldest.Month) + " " + oldest.Year;
                bandedGridView3.Columns["GMQBirth_count_" + (i + 1).ToString()].OwnerBand = bd;
                bandedGridView3.Columns["GMQBirth_count_" + (i + 1).ToString()].ColVIndex = currentband_offset;
                currentband_offset++;

                c4[i] = Convert.ToDecimal(_DsDatasource.Tables["GMQBirth"].DefaultView[0].Row["GMQBirth_count_" + (i + 1).ToString()]);
                birth_count += c4[i];

                if (i == 0)
                {
                    // The first value is the day of year of the month startcal months after
                    // January of cy, less 30. It is counted within that date's own calendar year.
                    // With startcal = 14 this is 1 March 2022, so day 60 gives 30, and later
                    // entries fall by 30 each.
                    c3[i] = Convert.ToDecimal(Convert.ToDateTime(cy.ToString() + "-" + "01-01").AddMonths(startcal).DayOfYear) + interval;
                }
                else
                {
                    c3[i] = c3[i - 1] + interval;
                }
                birth_sum += c4[i] * c3[i];

                oldest = oldest.AddMonths(-1);
                interval = -30;
            }
            // The 24 months can span two or three calendar years, so band 3 is shown only when
            // some column was moved into it.
            if (bandedGridView3.Bands["gridBandyear3"].Columns.Count == 0)
            {
                bandedGridView3.Bands["gridBandyear3"].Visible = false;
            }
            else
            {
                bandedGridView3.Bands["gridBandyear3"].Visible = true;
            }
            if (birth_count != 0)
            {
                bandedGridView3.SetRowCellValue(0, gridColumn44, birth_count);
            }

            WarningGMQ.Hide();
            WarningSold.Hide();
            // The averages are computed only when all three totals are non-zero, which keeps every
            // divisor non-zero.
            if (sold_sum != 0 &&
                sold_weight != 0 &&
                (birth_count != 0))
            {
                // sold_weight is the sum of the second GMQSale row. Dividing it by the number of
                // animals sold gives the average weight per animal.
                Decimal average_weight_sold = sold_weight / sold_sum;
                Decimal average_age_sold = sold_avgnumber / sold_sum;

                Decimal average_age_born = birth_sum / birth_count;
                txtSaleAvg.Text = average_age_sold.ToString();
                txtBirthAvg.Text = average_age_born.ToString();
                // This adds 365 for each whole year in startcal, using integer division. That puts
                // the birth days, counted in their own year, on the same axis as the sale days,
                // which count from January of cy. For example, startcal = 14 adds 365.
                average_age_born += 365 * (startcal / 12);
                // If the two average ages are equal, the decimal division throws.
                txtGMQ.Text = ((average_weight_sold - 90) / (average_age_sold - average_age_born)).ToString();
                // Warns when the number sold differs from the number born.
                if (sold_sum != birth_count)
                {
                    WarningSold.Show();
                }

                // Warns when the result is below 1.5 or above 3.
                if (Convert.ToDouble(txtGMQ.Text) < 1.5 || Convert.ToDouble(txtGMQ.Text) > 3)
                {
                    WarningGMQ.Show();
                }

                survey_value_fatten_born_sell.Select();

                survey_value_fatten_born_sell.Text = txtGMQ.Text;
                survey_value_female.Select();
              
            }
            else
            {
                // When any total is zero, the outputs are reset to zero instead of being divided.
                txtSaleAvg.Text = "0";
                txtBirthAvg.Text = "0";
                txtGMQ.Text = "0";
                survey_value_fatten_born_sell.EditValue = "0";
            }
        }
        public void calculateGMQ()
        {

        }

        /// <summary>
        /// Shows or hides the five result tabs together.
        /// </summary>
        public void ShowTab(bool isVisible)
        {
            diagram.PageVisible = isVisible;
            survey_value.PageVisible = isVisible;
            criteria.PageVisible = isVisible;
            criteria_value.PageVisible = isVisible;
           GMQ.PageVisible =isVisible;
        }
        /// <summary>
        /// When the dialog isn't cancelled, ExcelLibrary writes every table of _DsDatasource to the
        /// chosen file.
        /// </summary>
        private void export()
        {
            DataSet ds = new DataSet();


            ds.Tables.Add(_DsDatasource.Tables["criteria_value"].Clone());
         
            saveFileDialog1.AddExtension = true;
            saveFileDialog1.Filter = "format microsoft excel|*.xls";
            DialogResult dr = saveFileDialog1.ShowDialog();
            if (dr != DialogResult.Cancel)
            {
                ExcelLibrary.DataSetHelper.CreateWorkbook(saveFileDialog1.FileName, _DsDatasource);
            }
        }
        /// <summary>
        /// Rebuilds the year combo from this company's company_year rows, sorted on
        /// company_year_year. Each item shows the year and carries its company_year_id. With no
        /// years, four tabs are disabled and Count - 1 = -1 leaves nothing selected. Otherwise the
        /// previous index is restored, or, on first fill, the last year in sort order is chosen.
        /// </summary>
        private void refreshcompany_year()
        {
            int prevcompanyyearselecteditem = company_year.SelectedIndex;
            this.company_year.Properties.Items.Clear();

            _DsDatasource.Tables["company_year"].DefaultView.RowFilter = "company_id = " + filter_company_id.ToString();
            _DsDatasource.Tables["company_year"].DefaultView.Sort = "company_year_year";

            ComboBoxItemCollection items = this.company_year.Properties.Items;
            items.BeginUpdate();
            try
            {
                for (int i = 0; i < _DsDatasource.Tables["company_year"].DefaultView.ToTable().Rows.Count; i++)
                {
                    items.Add(new company_year_combo(_DsDatasource.Tables["company_year"].DefaultView.ToTable().Rows[i]["company_year_year"].ToString(), Convert.ToInt32(_DsDatasource.Tables["company_year"].DefaultView.ToTable().Rows[i]["company_year_id"])));
                }
            }
            finally
            {
                items.EndUpdate();
            }

            if (this.company_year.Properties.Items.Count == 0)
            {
                survey_value.PageEnabled = false;
                criteria_value.PageEnabled = false;
                criteria.PageEnabled = false;
                diagram.PageEnabled = false;
            }
            else
            {
                survey_value.PageEnabled = true;
                criteria_value.PageEnabled = true;
                criteria.PageEnabled = true;
                diagram.PageEnabled = true;
            }
            if (prevcompanyyearselecteditem == -1)
            {
                company_year.SelectedIndex = company_year.Properties.Items.Count - 1;
            }
            else
            {
                company_year.SelectedIndex = prevcompanyyearselecteditem;
            }

        }

        /// <summary>
        /// Pending edits are saved first, because the new-year data is then reloaded and merged
        /// into _DsDatasource. The currency managers are refreshed so the merged rows reach the
        /// bound controls before the combo is rebuilt.
        /// </summary>
        private void btnNewYear_Click(object sender, EventArgs e)
        {
            SaveData(true,false);
            clsCompanyYear cls = new clsCompanyYear();
            cls.ShowCompanyYearData(filter_company_id);
            DataSet ds = cls.RefreshCompanyDatasource(filter_company_id);

            _DsDatasource.Merge(ds);
            cmcy.Refresh();
            cmsv.Refresh();

            refreshcompany_year();
        }

      
        /// <summary>
        /// Walks the control tree depth first and clears the bindings of each child before its
        /// parent.
        /// </summary>
        private void unbindform(Control ctrl)
        {

            if (ctrl.Controls.Count > 0)
            {
                for (int i = 0; i < ctrl.Controls.Count; i++)
                {
                    unbindform(ctrl.Controls[i]);
                }
            }
            ctrl.DataBindings.Clear();

        }



        private void textEdit7_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void textEdit6_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void textEdit5_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void comboBoxEdit1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void textEdit4_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void textEdit3_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void textEdit2_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void listBoxControl1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void dateEdit1_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Keeps the window title in step with the company name.
        /// </summary>
        private void textEdit1_EditValueChanged(object sender, EventArgs e)
        {
            Text = "Fiche d'entreprise : " +company_name.Text ;
        }

        private void xtraTabControl1_TabIndexChanged(object sender, EventArgs e)
        {

        }

        private void frmCompanyMasterData_Validated(object sender, EventArgs e)
        {

        }

        private void cboTypeGraph_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshGraph();
        }

        /// <summary>
        /// Throws if no year is selected. The report receives that year's text and the company id.
        /// </summary>
        private void simpleButton3_Click(object sender, EventArgs e)
        {

            FenlaRo.Classes.Reports.clReportManagement rep_mgmt = new FenlaRo.Classes.Reports.clResultsReport();
            rep_mgmt.ParamList.Add(new KeyValuePair<string, object>("Year", ((company_year_combo)company_year.SelectedItem).ToString()));
            rep_mgmt.ParamList.Add(new KeyValuePair<string, object>("CompanyId", filter_company_id));
            rep_mgmt.PrintReport();
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            export();
        }
    }
}
