/*
 * Drives the radar chart, the survey tab pages and the survey input checks of the company master
 * data form. RefreshGraph rebuilds the chart from the "group_criteria_value" rows of the selected
 * category. It scales each value by the row's formula type and caps it at currentZoom, which the
 * zoom track bar sets before it redraws. Tab changes and form closing share one save prompt, which
 * reads the _datachanged flag after EndEdit. The Validating handlers for the survey fields depend
 * on femalevalid, which the female-count check sets, so that check has to pass before any of the
 * others run. A small unit converter rewrites its result whenever its input or either unit list
 * changes.
 */
#region Using directives
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FenlaRo;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using System.ComponentModel;
using DevExpress.XtraCharts;
using DevExpress.XtraPrintingLinks;
#endregion
namespace FenlaRo.Forms
{
    public partial class frmCompanyMasterData : frmBase
    {
        /// <summary>
        /// Rebuilds every series and the title from scratch each time, so it can be called again at
        /// any point. It is called again after each zoom change.
        /// </summary>
        private void RefreshGraph()
        {
            double zoomvalue;
            // The zoom is both the cap applied to each plotted value and the half-width of the
            // radial axis range set at the end.
            zoomvalue = currentZoom;

            System.Data.DataTable _tableSource = this._DsDatasource.Tables["group_criteria_value"];
            string _searchQuery = " criteria_category = ";

            int _value = cboTypeGraph.SelectedIndex + 1;
            // The filter is built from the combo position plus one, so index 0 gives "
            // criteria_category = 1". The category must have at least one row, because
            // CopyToDataTable throws on an empty selection.
            System.Data.DataTable _newdata = _tableSource.Select(_searchQuery + _value.ToString()).CopyToDataTable();
            chartControl1.Series.Clear();

            // Four radar series share one set of point labels. They are told apart by dash style
            // and color: upper bound, lower bound, the company's targets, and the company's own
            // values.
            Series seriessup = new Series("Supéreur", DevExpress.XtraCharts.ViewType.RadarLine);
            RadarLineSeriesView viewsup = (RadarLineSeriesView)seriessup.View;
            viewsup.LineStyle.DashStyle = DevExpress.XtraCharts.DashStyle.Dash;
            viewsup.Color = Color.Green;



            Series seriesinf = new Series("Inférieur", DevExpress.XtraCharts.ViewType.RadarLine);
            RadarLineSeriesView viewinf = (RadarLineSeriesView)seriesinf.View;
            viewinf.LineStyle.DashStyle = DevExpress.XtraCharts.DashStyle.Dot;
            viewinf.Color = Color.Red;

            Series seriestargetvalue = new Series("Vos cibles", DevExpress.XtraCharts.ViewType.RadarLine);
            RadarLineSeriesView viewtargetvalue = (RadarLineSeriesView)seriestargetvalue.View;
            viewtargetvalue.LineStyle.DashStyle = DevExpress.XtraCharts.DashStyle.DashDotDot;
            viewtargetvalue.Color = Color.Orange;





            // The company series is named after the company_name of the first row in the company
            // table's default view, so that table must not be empty.
            Series series2 = new Series(_DsDatasource.Tables["company"].DefaultView[0].Row["company_name"].ToString(), DevExpress.XtraCharts.ViewType.RadarLine);
            RadarLineSeriesView view2 = (RadarLineSeriesView)series2.View;
            view2.LineStyle.DashStyle = DevExpress.XtraCharts.DashStyle.Solid;
            view2.Color = Color.Blue;


            // Only the "exemple" column is divided by this factor. Rows whose unit is "%" hold it
            // a hundred times larger than "tête", "fin" and "cible".
            decimal multipleby = 1;

            for (int i = 0; i < _newdata.Rows.Count; i++)
            {

                if (_newdata.Rows[i]["criteria_unit"].ToString() == "%")
                {
                    multipleby = 100;
                }
                else
                {

                    multipleby = 1;
                }

                decimal value_sup = 0;
                decimal value_inf = 0;
                decimal value_target = 0;
                decimal value_group = 0;

                // Each formula type expresses the four values relative to "tête", so the upper
                // series always plots at 1. A formula type outside "1" to "3" leaves all four
                // values at 0.
                switch (_newdata.Rows[i]["criteria_formula_type"].ToString())
                {



                    // Plain ratio to "tête". With tête 80, fin 40, cible 60 and exemple 50 (not
                    // %), the values are 1, 0.5, 0.75 and 0.625.
                    case "1":
                        value_sup = Convert.ToDecimal(_newdata.Rows[i]["tête"]) / Convert.ToDecimal(_newdata.Rows[i]["tête"]);
                        value_inf = Convert.ToDecimal(_newdata.Rows[i]["fin"]) / Convert.ToDecimal(_newdata.Rows[i]["tête"]);
                        value_target = Convert.ToDecimal(_newdata.Rows[i]["cible"]) / Convert.ToDecimal(_newdata.Rows[i]["tête"]);
                        value_group = (Convert.ToDecimal(_newdata.Rows[i]["exemple"]) / multipleby) / Convert.ToDecimal(_newdata.Rows[i]["tête"]);
                        break;
                    // Ratio of complements. With tête 0.2 and fin 0.5, inf = (1 - 0.5) / (1 - 0.2)
                    // = 0.625. A value of "%" unit exemple 30 becomes 0.3 first, giving 0.7 / 0.8
                    // = 0.875.
                    case "2":
                        value_sup = (1 - Convert.ToDecimal(_newdata.Rows[i]["tête"])) / (1 - Convert.ToDecimal(_newdata.Rows[i]["tête"]));
                        value_inf = (1 - Convert.ToDecimal(_newdata.Rows[i]["fin"])) / (1 - Convert.ToDecimal(_newdata.Rows[i]["tête"]));
                        value_target = (1 - Convert.ToDecimal(_newdata.Rows[i]["cible"])) / (1 - Convert.ToDecimal(_newdata.Rows[i]["tête"]));
                        value_group = (1 - (Convert.ToDecimal(_newdata.Rows[i]["exemple"]) / multipleby)) / (1 - Convert.ToDecimal(_newdata.Rows[i]["tête"]));
                        break;
                    // Inverted ratio, so the result equals tête divided by the value. With tête 4
                    // and fin 8, inf = 0.5. Zero target or exemple values plot as 0 and are not
                    // divided.
                    case "3":
                        value_sup = 1 / (Convert.ToDecimal(_newdata.Rows[i]["tête"]) / Convert.ToDecimal(_newdata.Rows[i]["tête"]));
                        value_inf = 1 / (Convert.ToDecimal(_newdata.Rows[i]["fin"]) / Convert.ToDecimal(_newdata.Rows[i]["tête"]));
                        if (Convert.ToDecimal(_newdata.Rows[i]["cible"]) == 0)
                        {
                            value_target = 0;
                        }
                        else
                        {
                            value_target = 1 / (Convert.ToDecimal(_newdata.Rows[i]["cible"]) / Convert.ToDecimal(_newdata.Rows[i]["tête"]));
                        }
                        if (Convert.ToDecimal(_newdata.Rows[i]["exemple"]) == 0)
                        {
                            value_group = 0;
                        }
                        else
                        {
                            value_group = 1 / (Convert.ToDecimal(_newdata.Rows[i]["exemple"]) / multipleby / Convert.ToDecimal(_newdata.Rows[i]["tête"]));
                        }
                        break;
                }






                // Each value is capped at the zoom, so points beyond the visible range sit on the
                // outer edge. For example, at zoom 2 a value of 3.4 is drawn as 2. Values are not
                // raised to a minimum here.
                if (value_sup > Convert.ToDecimal(zoomvalue))
                {
                    value_sup = Convert.ToDecimal(zoomvalue);
                }

                if (value_inf > Convert.ToDecimal(zoomvalue))
                {
                    value_inf = Convert.ToDecimal(zoomvalue);
                }

                if (value_target > Convert.ToDecimal(zoomvalue))
                {
                    value_target = Convert.ToDecimal(zoomvalue);
                }
                if (value_group > Convert.ToDecimal(zoomvalue))
                {
                    value_group = Convert.ToDecimal(zoomvalue);
                }

                // Each label is the criteria_number, a space and the criteria_name. All four
                // series use the same label for a given row, so their points share one spoke.
                seriessup.Points.Add(new SeriesPoint(_newdata.Rows[i]["criteria_number"].ToString() + " " + _newdata.Rows[i]["criteria_name"], value_sup));
                seriesinf.Points.Add(new SeriesPoint(_newdata.Rows[i]["criteria_number"].ToString() + " " + _newdata.Rows[i]["criteria_name"], value_inf));
                seriestargetvalue.Points.Add(new SeriesPoint(_newdata.Rows[i]["criteria_number"].ToString() + " " + _newdata.Rows[i]["criteria_name"], value_target));
                series2.Points.Add(new SeriesPoint(_newdata.Rows[i]["criteria_number"].ToString() + " " + _newdata.Rows[i]["criteria_name"], value_group));

            }


            // With ascending sorting, spoke order follows the label text rather than the row order
            // of the filtered table.
            chartControl1.SeriesSorting = DevExpress.XtraCharts.SortingMode.Ascending;
            chartControl1.Series.Add(seriessup);
            chartControl1.Series.Add(seriesinf);
            // The target series is included only when the second entry of cmbShowTarget is chosen.
            // The other three series are always added.
            if (cmbShowTarget.SelectedIndex == 1)
                chartControl1.Series.Add(seriestargetvalue);
            chartControl1.Series.Add(series2);
            ChartTitle chartTitle1 = new ChartTitle();
            // The title combines the company name with the first userinfo row's name, address,
            // city, postal code and telephone. The userinfo table must have a row.
            chartTitle1.Text = "Producteur : " + _DsDatasource.Tables["company"].DefaultView[0].Row["company_name"].ToString() + "\n" + "Conseiller : " + _DsDatasource.Tables["userinfo"].Rows[0]["userinfo_name"].ToString() + " (Adresse : " + _DsDatasource.Tables["userinfo"].Rows[0]["userinfo_address"].ToString() + ", " + _DsDatasource.Tables["userinfo"].Rows[0]["userinfo_city"].ToString() + ", " + _DsDatasource.Tables["userinfo"].Rows[0]["userinfo_postal"].ToString() + ", Tel : " + _DsDatasource.Tables["userinfo"].Rows[0]["userinfo_telephone"].ToString() + ")";
            
            Font f = new Font("Tahoma", 9.75f);
            chartTitle1.Font = f;
            chartTitle1.Indent = 0;
            chartTitle1.Alignment = StringAlignment.Near;
            // The fonts of the titles being replaced are disposed before the titles are cleared.
            // Each redraw creates a new Font for its own title.
            foreach (ChartTitle oldTitle in chartControl1.Titles)
                oldTitle.Font.Dispose();
            chartControl1.Titles.Clear();
            chartControl1.Titles.Add(chartTitle1);
            // The title stays hidden on screen. btnExportGraph_Click shows it only while the PDF
            // is written.
            chartControl1.Titles[0].Visible = false;
            chartControl1.Legend.Visible = true;


            // The cast assumes the chart's diagram is already a radar diagram. The diagram comes
            // from the series type.
            DevExpress.XtraCharts.RadarDiagram rdiagram = (DevExpress.XtraCharts.RadarDiagram)chartControl1.Diagram;
            rdiagram.RotationDirection = DevExpress.XtraCharts.RadarDiagramRotationDirection.Clockwise;
            rdiagram.StartAngleInDegrees =0;
            // The range runs from minus to plus the zoom, for example -2.5 to 2.5 at zoom 2.5,
            // which matches the cap applied to each value above.
            rdiagram.AxisY.Range.SetInternalMinMaxValues(zoomvalue * -1, zoomvalue);
            rdiagram.AxisY.Visible = false;

        }
        private void gridControl4_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shows the solution HTML for the focused criterion. The zero-based index is
        /// criteria_number minus one, so criterion 1 reads entry 0.
        /// </summary>
        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
          
            // A negative handle, such as no row or a group row, clears the viewer instead of
            // reading a data row.
            if (e.FocusedRowHandle>=0)
            {
                
                 ShowSolutionHtml w = new ShowSolutionHtml();
                 richEditControl1.HtmlText = w.Get_Html(Convert.ToInt32(gridView1.GetDataRow(e.FocusedRowHandle)["criteria_number"])-1);
            }
            else
            {
               
                richEditControl1.HtmlText = "";
            }
        }

        /// <summary>
        /// Same lookup as gridView1_FocusedRowChanged, for the second grid. Both write into the
        /// same richEditControl1.
        /// </summary>
        private void gridView2_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {

            if (e.FocusedRowHandle >= 0)
            {

                ShowSolutionHtml w = new ShowSolutionHtml();
                richEditControl1.HtmlText = w.Get_Html(Convert.ToInt32(gridView2.GetDataRow(e.FocusedRowHandle)["criteria_number"]) - 1);
            }
            else
            {

                richEditControl1.HtmlText = "";
            }
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Leaves the GMQ view: the GMQ column names are refreshed, the other pages are shown again
        /// and the GMQ page is hidden. The survey_value page is then selected.
        /// </summary>
        private void cmdSaveGMQ_Click(object sender, EventArgs e)
        {
            RefreshGMQ_ColName();
            company.PageVisible = true;
            diagram.PageVisible = true;
            survey_value.PageVisible = true;
            criteria.PageVisible = true;
            criteria_value.PageVisible = true;
            GMQ.PageVisible = false;
           // The page change raises xtratabControl1_SelectedPageChanged, which runs the save
           // prompt.
           xtratabControl1.SelectedTabPage = survey_value;

        }

        /// <summary>
        /// Switches to a GMQ-only view by hiding every other page listed here. cmdSaveGMQ_Click
        /// reverses this.
        /// </summary>
        private void cmdGMQ_Click(object sender, EventArgs e)
        {
             RefreshGMQ_ColName();
             company.PageVisible = false;
             diagram.PageVisible = false;
             survey_value.PageVisible = false;
             criteria.PageVisible = false ;
             criteria_value.PageVisible = false ;
             GMQ.PageVisible = true;
        }

        private void company_owner_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Exports the chart alone to a landscape PDF with zero margins, stretched to the page. The
        /// JPEG conversion of images is turned off.
        /// </summary>
        private void btnExportGraph_Click(object sender, EventArgs e)
        {
            PdfExportOptions options1 = new PdfExportOptions();
            options1.ImageQuality = PdfJpegImageQuality.Highest;
            options1.ConvertImagesToJpeg = false;

            PrintableComponentLinkBase linkToPrinting = new DevExpress.XtraPrintingLinks.PrintableComponentLinkBase(new PrintingSystemBase());
            linkToPrinting.Margins.Bottom = 0;
            linkToPrinting.Margins.Top = 0;
            linkToPrinting.Margins.Left = 0;
            linkToPrinting.Margins.Right = 0;
            linkToPrinting.Component = chartControl1;
            chartControl1.OptionsPrint.SizeMode = DevExpress.XtraCharts.Printing.PrintSizeMode.Stretch;
            linkToPrinting.Landscape = true;
            saveFileDialog1.AddExtension = true;
            saveFileDialog1.Filter = "format pdf|*.pdf";
            DialogResult _result = saveFileDialog1.ShowDialog();
           
            // Any result other than Cancel proceeds to export using the dialog's FileName.
            if (_result != System.Windows.Forms.DialogResult.Cancel)
            {
                // The title is shown only for the export and hidden again, so the on-screen chart
                // keeps its hidden title.
                chartControl1.Titles[0].Visible = true;
                linkToPrinting.ExportToPdf(saveFileDialog1.FileName, options1);
                chartControl1.Titles[0].Visible = false;
            }
            // The link and its printing system are disposed whether or not the export ran.
            linkToPrinting.Dispose();
            linkToPrinting.PrintingSystem.Dispose();
        }

        /// <summary>
        /// Any tab switch gives the user the chance to save changes made on the page being left.
        /// </summary>
        private void xtratabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            
            AskAndSave(); 
        }

        private void xtratabControl1_Click(object sender, EventArgs e)
        {
            
        }

        private void GMQSale_Click(object sender, EventArgs e)
        {
            
        }

        private void gridView3_RowClick(object sender, RowClickEventArgs e)
        {
            
        }

        /// <summary>
        /// Keeps the binding manager bmgs on the GMQSale row that matches the focused grid row. The
        /// row's position in the table is used, not its position in the grid view. Nothing happens
        /// until bmgs is set.
        /// </summary>
        private void gridView3_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (bmgs != null)
                bmgs.Position = _DsDatasource.Tables["GMQSale"].Rows.IndexOf(((GridView)sender).GetDataRow(e.FocusedRowHandle));
        
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshGMQ_ColName();
        }

        /// <summary>
        /// Each part of the machinery cost follows the same pattern. Focus moves to the total box
        /// while it is recomputed, then returns to the edited box.
        /// </summary>
        private void survey_value_machinery_maintenance_EditValueChanged(object sender, EventArgs e)
        {
            survey_value_machinery.Select();
            RefreshMachineryTotal();
            ((TextEdit)sender).Select();
        }

        private void survey_value_machinery_fuel_EditValueChanged(object sender, EventArgs e)
        {
            survey_value_machinery.Select();
            RefreshMachineryTotal();
            ((TextEdit)sender).Select();
        }

        private void survey_value_machinery_package_sold_EditValueChanged(object sender, EventArgs e)
        {
            survey_value_machinery.Select();
            RefreshMachineryTotal();
            ((TextEdit)sender).Select();
        }

        private void survey_value_machinery_package_purchased_EditValueChanged(object sender, EventArgs e)
        {
            survey_value_machinery.Select();
            RefreshMachineryTotal();
            ((TextEdit)sender).Select();
        }

        private void survey_value_machinery_amortization_EditValueChanged(object sender, EventArgs e)
        {
            survey_value_machinery.Select();
            RefreshMachineryTotal();
            ((TextEdit)sender).Select();
        }
        /// <summary>
        /// The total is the sum of the maintenance, fuel, package purchased and amortization
        /// values.
        /// </summary>
        private void RefreshMachineryTotal()
        {
            try
            {
                survey_value_machinery.Text = (Convert.ToDecimal(survey_value_machinery_maintenance.EditValue) + Convert.ToDecimal(survey_value_machinery_fuel.EditValue) + Convert.ToDecimal(survey_value_machinery_package_purchased.EditValue) + Convert.ToDecimal(survey_value_machinery_amortization.EditValue)).ToString();
                
                
            }
            catch
            {
                survey_value_machinery.Text = "0";
            }
        }

        private void frmCompanyMasterData_FormClosed(object sender, FormClosedEventArgs e)
        {
        }
        /// <summary>
        /// Asks with Yes/No only, so a tab change can't be cancelled. Choosing No leaves the
        /// changes unsaved and _datachanged is not reset here.
        /// </summary>
        private void AskAndSave()
        {

            // EndEdit runs before _datachanged is read, so the flag is checked only after it.
            EndEdit();
            if (this._datachanged == true)
            {
                DialogResult d;
                d = MessageBox.Show("Voulez-vous sauvegarder les modifications?", "Modifications effectuées dans l'onglet", MessageBoxButtons.YesNo);
                if (d == DialogResult.Yes)
                {
                    SaveData(true, true);
                }


            }
        
        }

        /// <summary>
        /// Unlike AskAndSave, this prompt offers Cancel, which keeps the form open. Yes saves
        /// before closing and No closes without saving.
        /// </summary>
        private void frmCompanyMasterData_FormClosing(object sender, FormClosingEventArgs e)
        {
            EndEdit();
            if (this._datachanged == true)
            {
                DialogResult d;
                d = MessageBox.Show("Voulez-vous sauvegarder les modifications?", "Modifications effectuées", MessageBoxButtons.YesNoCancel);
                if (d == DialogResult.Cancel)
                {
                    e.Cancel = true;
                    return;
                }
                else
                    if (d == DialogResult.Yes)
                    {
                        SaveData(true, true);
                    }
                    else
                    {
                        e.Cancel = false;
                    }


            }
           
        }

        private void survey_value_machinery_maintenance_Leave(object sender, EventArgs e)
        {

        }

        private void survey_value_machinery_fuel_Leave(object sender, EventArgs e)
        {

        }

        private void survey_value_machinery_package_sold_Leave(object sender, EventArgs e)
        {

        }

        private void survey_value_machinery_package_purchased_Leave(object sender, EventArgs e)
        {

        }

        private void survey_value_machinery_amortization_Leave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// WriteValue pushes the edited value into the bound data source at once, without waiting
        /// for the control's validation.
        /// </summary>
        private void survey_value_fatten_born_sell_EditValueChanged(object sender, EventArgs e)
        {
            survey_value_fatten_born_sell.DataBindings[0].WriteValue();
        }

        /// <summary>
        /// Pushes the recomputed machinery total into the bound data source as soon as
        /// RefreshMachineryTotal sets the text.
        /// </summary>
        private void survey_value_machinery_EditValueChanged(object sender, EventArgs e)
        {
            survey_value_machinery.DataBindings[0].WriteValue();
        }

        /// <summary>
        /// The female count is the base for most of the checks below. An empty or negative value
        /// shows message 0 and keeps focus in the box. Zero is accepted.
        /// </summary>
        private void survey_value_female_Validating(object sender, CancelEventArgs e)
        {
            if (survey_value_female.EditValue.ToString() == "" || Convert.ToDecimal(survey_value_female.EditValue)<0)
            {
                MessageBox.Show(this._SurveyValidationText.Get_Text(0), this._SurveyValidationText.Get_Title(0));
                // The other survey checks are skipped while this is false, so they never compare
                // against an invalid female count.
                femalevalid = false;
                e.Cancel = true;
            } 
            else
            {
                femalevalid = true;
            }
        }

        /// <summary>
        /// Warns only and never cancels. Born calves are expected between 85% and 100% of females:
        /// with 100 females, anything below 85 or above 100 shows message 1.
        /// </summary>
        private void survey_value_calf_born_Validating(object sender, CancelEventArgs e)
        {
            if (femalevalid == true)
            {
                if (survey_value_calf_born.EditValue.ToString() != "" && Convert.ToDecimal(survey_value_female.EditValue) > 0)
                {
                    if (Convert.ToDouble(survey_value_calf_born.EditValue) < Convert.ToDouble(survey_value_female.EditValue) * 0.85 || Convert.ToDouble(survey_value_calf_born.EditValue) > Convert.ToDouble(survey_value_female.EditValue))
                    {
                        MessageBox.Show(this._SurveyValidationText.Get_Text(1), this._SurveyValidationText.Get_Title(1));
                    }
                }
            }
        }

        /// <summary>
        /// Warns with message 2 when dead calves exceed 15% of females. For example, with 40
        /// females more than 6 dead triggers it. Zero or empty is not checked.
        /// </summary>
        private void survey_value_calf_dead_Validating(object sender, CancelEventArgs e)
        {
            if (femalevalid == true)
            {
                if (survey_value_calf_dead.EditValue.ToString() != "" && Convert.ToDecimal(survey_value_calf_dead.EditValue) > 0)
                {
                    if (Convert.ToDouble(survey_value_calf_dead.EditValue) > Convert.ToDouble(survey_value_female.EditValue) * 0.15)
                    {
                        MessageBox.Show(this._SurveyValidationText.Get_Text(2), this._SurveyValidationText.Get_Title(2));
                    }
                }
            }
        }

        /// <summary>
        /// Warns with message 3 when more are sold than there are females. It is a warning only,
        /// and the value is kept.
        /// </summary>
        private void survey_value_c_s_h_sold_Validating(object sender, CancelEventArgs e)
        {
            if (femalevalid == true)
            {
                if (survey_value_c_s_h_sold.EditValue.ToString() != "" && Convert.ToDecimal(survey_value_c_s_h_sold.EditValue) > 0)
                {
                    if (Convert.ToDouble(survey_value_c_s_h_sold.EditValue) > Convert.ToDouble(survey_value_female.EditValue))
                    {
                        MessageBox.Show(this._SurveyValidationText.Get_Text(3), this._SurveyValidationText.Get_Title(3));
                    }
                }
            }
        }

        /// <summary>
        /// Runs only when both the weight and the sold count are positive. The weight is expected
        /// between 475 and 875 times the count: 10 sold gives a range of 4750 to 8750, shown by
        /// message 4 when outside.
        /// </summary>
        private void survey_value_pound_c_s_h_sold_Validating(object sender, CancelEventArgs e)
        {
            if (femalevalid == true)
            {
                if ((survey_value_pound_c_s_h_sold.EditValue.ToString() != "" && Convert.ToDecimal(survey_value_pound_c_s_h_sold.EditValue) > 0) && (survey_value_c_s_h_sold.EditValue.ToString() != "" && Convert.ToDecimal(survey_value_c_s_h_sold.EditValue) > 0))
                {
                    if (Convert.ToDouble(survey_value_pound_c_s_h_sold.EditValue) < Convert.ToDouble(survey_value_c_s_h_sold.EditValue) * 475 || Convert.ToDouble(survey_value_pound_c_s_h_sold.EditValue) > Convert.ToDouble(survey_value_c_s_h_sold.EditValue) * 875)
                    {
                        MessageBox.Show(this._SurveyValidationText.Get_Text(4), this._SurveyValidationText.Get_Title(4));
                    }
                }
            }
        }

        /// <summary>
        /// Expected between 5% and 20% of females. For example, 100 females allow 5 to 20 before
        /// message 5 appears.
        /// </summary>
        private void survey_value_heifer_first_Validating(object sender, CancelEventArgs e)
        {
            if (femalevalid == true)
            {
                if (survey_value_heifer_first.EditValue.ToString() != "" && Convert.ToDecimal(survey_value_heifer_first.EditValue) > 0)
                {
                    if (Convert.ToDouble(survey_value_heifer_first.EditValue) < Convert.ToDouble(survey_value_female.EditValue) * 0.05 || Convert.ToDouble(survey_value_heifer_first.EditValue) > Convert.ToDouble(survey_value_female.EditValue) * 0.20)
                    {
                        MessageBox.Show(this._SurveyValidationText.Get_Text(5), this._SurveyValidationText.Get_Title(5));
                    }
                }
            }
        }

        /// <summary>
        /// Expected between 0.5 and 1.5 times the female count, checked against message index 7.
        /// </summary>
        private void survey_value_size_grazing_Validating(object sender, CancelEventArgs e)
        {
            if (femalevalid == true)
            {
                if (survey_value_size_grazing.EditValue.ToString() != "" && Convert.ToDecimal(survey_value_size_grazing.EditValue) > 0)
                {
                    if (Convert.ToDouble(survey_value_size_grazing.EditValue) < Convert.ToDouble(survey_value_female.EditValue) * 0.5 || Convert.ToDouble(survey_value_size_grazing.EditValue) > Convert.ToDouble(survey_value_female.EditValue) * 1.5)
                    {
                        MessageBox.Show(this._SurveyValidationText.Get_Text(7), this._SurveyValidationText.Get_Title(7));
                    }
                }
            }
        }

        /// <summary>
        /// Expected between 500 and 1000 times the female count. For example, 30 females give a
        /// range of 15000 to 30000, shown by message 8 when outside.
        /// </summary>
        private void survey_value_gross_Validating(object sender, CancelEventArgs e)
        {
            if (femalevalid == true)
            {
                if (survey_value_gross.EditValue.ToString() != "" && Convert.ToDecimal(survey_value_gross.EditValue) > 0)
                {
                    if (Convert.ToDouble(survey_value_gross.EditValue) < Convert.ToDouble(survey_value_female.EditValue) * 500 || Convert.ToDouble(survey_value_gross.EditValue) > Convert.ToDouble(survey_value_female.EditValue) * 1000)
                    {
                        MessageBox.Show(this._SurveyValidationText.Get_Text(8), this._SurveyValidationText.Get_Title(8));
                    }
                }
            }
        }

        /// <summary>
        /// Runs only when both this value and the sold count are positive. It is expected between
        /// 400 and 1200 times the sold count, shown by message 9 when outside.
        /// </summary>
        private void survey_value_c_s_h_sell_Validating(object sender, CancelEventArgs e)
        {
            if (femalevalid == true)
            {
                if (survey_value_c_s_h_sell.EditValue.ToString() != "" && Convert.ToDecimal(survey_value_c_s_h_sell.EditValue) > 0 && survey_value_c_s_h_sold.EditValue.ToString() != "" && Convert.ToDecimal(survey_value_c_s_h_sold.EditValue) > 0)
                {
                    if (Convert.ToDouble(survey_value_c_s_h_sell.EditValue) < Convert.ToDouble(survey_value_c_s_h_sold.EditValue) * 400 || Convert.ToDouble(survey_value_c_s_h_sell.EditValue) > Convert.ToDouble(survey_value_c_s_h_sold.EditValue) * 1200)
                    {
                        MessageBox.Show(this._SurveyValidationText.Get_Text(9), this._SurveyValidationText.Get_Title(9));
                    }
                }
            }
        }

        private void survey_value_type_TextChanged(object sender, EventArgs e)
        {
            // The stored type text "1" or "2" selects the matching check box and clears the other
            // one first, so BindType keeps the stored type. Any other text clears both.
            if (((TextEdit)sender).Text == "1")
            {
                surveytype2.Checked = false;
                surveytype1.Checked = true;
            }
            else if (((TextEdit)sender).Text == "2")
            {
                surveytype1.Checked = false;
                surveytype2.Checked = true;
            }
            else
            {
                surveytype1.Checked = false;
                surveytype2.Checked = false;
            }
        }

        private void surveytype1_CheckedChanged(object sender, EventArgs e)
        {
            BindType();
        }
        private void surveytype2_CheckedChanged(object sender, EventArgs e)
        {
            BindType();
        }

        /// <summary>
        /// If both boxes are checked at once, type "1" wins because it is assigned last. With
        /// neither checked, the current value is written back unchanged.
        /// </summary>
        private void BindType()
        {
            if (surveytype2.Checked == true)
            {
                survey_value_type.EditValue = "2";

            }
            if (surveytype1.Checked == true)
            {
                survey_value_type.EditValue = "1";
            }
            // The binding is written immediately, so the data source gets the new type without
            // waiting for validation.
            survey_value_type.DataBindings[0].WriteValue();
        }

        /// <summary>
        /// Maps the eleven track bar positions 0 to 10 onto zoom factors from 0.5 to 10. Any other
        /// position keeps the default of 5.
        /// </summary>
        private void zoomTrackBarControl1_EditValueChanged(object sender, EventArgs e)
        {
          
            double newvalue = 5;
            ZoomTrackBarControl tr = (ZoomTrackBarControl)sender;
          
            switch (tr.Value)
            {
                case 0 : 
                    newvalue = 0.5;
                    break;
                case 1:
                    newvalue = 0.75;
                    break;
                case 2:
                    newvalue = 1;
                    break;
                case 3:
                    newvalue = 1.5;
                    break;
                case 4:
                    newvalue = 2;
                    break;
                case 5:
                    newvalue = 2.5;
                    break;
                case 6:
                    newvalue = 3;
                    break;
                case 7:
                    newvalue = 4;
                    break;
                case 8:
                    newvalue = 5;
                    break;
                case 9:
                    newvalue = 7.5;
                    break;
                case 10:
                    newvalue = 10;
                    break;

            }

            // The zoom must be stored before the redraw, since RefreshGraph reads currentZoom for
            // both the cap and the axis range.
            currentZoom = newvalue;
            
          
            this.RefreshGraph();
          
        }

        private void survey_value_female_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void weightvaluefrom_EditValueChanged(object sender, EventArgs e)
        {
            calculweight();
        }

        private void sizevaluefrom_EditValueChanged(object sender, EventArgs e)
        {
            calculsize();
        }

        private void convertweightfrom_SelectedIndexChanged(object sender, EventArgs e)
        {
            calculweight();
        }

        private void convertweightto_SelectedIndexChanged(object sender, EventArgs e)
        {
            calculweight();
        }

        private void convertsizefrom_SelectedIndexChanged(object sender, EventArgs e)
        {
            calculsize();
        }

        private void convertsizeto_SelectedIndexChanged(object sender, EventArgs e)
        {
            calculsize();
        }

        private void fillweightandsize()
        {

        }

        /// <summary>
        /// The result is converted only between list positions 0 and 1. For example, 10 from 0 to 1
        /// gives 4.537 and 10 from 1 to 0 gives 22.04.
        /// </summary>
        private void calculweight()
        {
            // An empty or unreadable input leaves the previous result in place.
            double weight;
            if (double.TryParse(weightvaluefrom.Text, out weight))
            {
                if (convertweightfrom.SelectedIndex == 0 && convertweightto.SelectedIndex == 1)
                {
                    weightvalueto.Text = (weight * 0.4537).ToString();
                }
                else if (convertweightfrom.SelectedIndex == 1 && convertweightto.SelectedIndex == 0)
                {
                    weightvalueto.Text = (weight * 2.204).ToString();
                }
                else
                {
                    // Any other pair of positions, including the same unit on both sides, copies
                    // the input text unchanged.
                    weightvalueto.Text = weightvaluefrom.Text;
                }
            }
        }

      
    }

   
}
