/*
 * Partial form code that converts a company's land size between three units, checks survey
 * machinery amounts against other survey fields, and supplies the item types for the year and
 * start-month combo boxes. The size converter reads the value and the two unit selectors and
 * writes into the target text box. Each machinery validator runs only while the femalevalid flag
 * is set and a positive amount is entered, and it shows a message chosen by number from
 * _SurveyValidationText when the amount falls outside its bounds.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraCharts;
using System.Data.SqlServerCe;
using DevExpress.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using FenlaRo.Data;
using FenlaRo.Classes;
using FenlaRo.Reports;
using FenlaRo.Forms.Reports;
using System.Globalization;

namespace FenlaRo.Forms
{
    public partial class frmCompanyMasterData : frmBase
    {
        // -------------------- Calculate the Company Size Value start ------------------
        private void calculsize()
        {
            double size;
            // If the text does not parse, sizevalueto keeps its old text.
            if (double.TryParse(sizevaluefrom.Text, out size))//only if theres a number entered then calculate the sie capacity
            {
                // Index 0 is acres, 1 is hectares and 2 is arpents; for example, 10 acres to
                // hectares gives 10 * 0.4047 = 4.047.
                if (convertsizefrom.SelectedIndex == 0 && convertsizeto.SelectedIndex == 1)//Acres-> Hectares
                {
                    sizevalueto.Text = (size * 0.4047).ToString();
                }
                else if (convertsizefrom.SelectedIndex == 1 && convertsizeto.SelectedIndex == 0)//Hectares-> Acres
                {
                    sizevalueto.Text = (size * 2.471).ToString();
                }
                else if (convertsizefrom.SelectedIndex == 0 && convertsizeto.SelectedIndex == 2)//Acres-> Arpents
                {
                    sizevalueto.Text = (size * 1.18367552697).ToString();
                }
                else if (convertsizefrom.SelectedIndex == 2 && convertsizeto.SelectedIndex == 0)//Arpents-> Acres
                {
                    sizevalueto.Text = (size * 0.8448261176).ToString();
                }
                else if (convertsizefrom.SelectedIndex == 1 && convertsizeto.SelectedIndex == 2)//Hectares-> Arpents
                {
                    sizevalueto.Text = (size * 2.92492592625).ToString();
                }
                else if (convertsizefrom.SelectedIndex == 2 && convertsizeto.SelectedIndex == 1)//Arpents-> Hectares
                {
                    sizevalueto.Text = (size * 0.3418890000001073).ToString();
                }
                else if (convertsizefrom.SelectedIndex == convertsizeto.SelectedIndex) //for none containing index
                {
                    sizevalueto.Text = sizevaluefrom.Text;
                }
            }
        }

        // -------------------- Calculate the Company Size Value end ------------------

        // -------------------- Chart Advanced start ------------------
        private void cmbShowTarget_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A change in the target selection only redraws the chart.
            RefreshGraph();
        }
        // -------------------- Chart Advanced end ------------------

        private void survey_value_machinery_Validating(object sender, CancelEventArgs e)
        {


        }

        private void survey_value_machinery_charge_Validating(object sender, CancelEventArgs e)
        {

            // The empty-text checks come before Convert.ToDecimal because converting an empty
            // string throws a FormatException.
            if (((femalevalid) && (survey_value_machinery_charge.EditValue.ToString() != "") && (Convert.ToDecimal(survey_value_machinery_charge.EditValue) > 0) && (survey_value_gross.EditValue.ToString() != "") && (Convert.ToDecimal(survey_value_gross.EditValue) > 0)))
            {
                // The charge must lie between half and all of the gross value; with a gross of
                // 1000, anything below 500 or above 1000 shows message 11. The message is only a
                // warning, since e.Cancel is never set and focus can still leave the field.
                if ((Convert.ToDouble(survey_value_machinery_charge.EditValue) < Convert.ToDouble(survey_value_gross.EditValue) * 0.5) || (Convert.ToDouble(survey_value_machinery_charge.EditValue) > Convert.ToDouble(survey_value_gross.EditValue) * 1.0))
                    MessageBox.Show(_SurveyValidationText.Get_Text(11), _SurveyValidationText.Get_Title(11));

            }

        }

        private void survey_value_machinery_asset_Validating(object sender, CancelEventArgs e)
        {
            if ((femalevalid) && (survey_value_machinery_asset.EditValue.ToString() != "") && (Convert.ToDecimal(survey_value_machinery_asset.EditValue) > 0))
            {
                // The asset is bounded by 750 to 1750 times survey_value_female; with that value
                // at 2, the allowed range is 1500 to 3500, and 4000 shows message 12.
                if ((Convert.ToDouble(survey_value_machinery_asset.EditValue) < Convert.ToDouble(survey_value_female.EditValue) * 750) || (Convert.ToDouble(survey_value_machinery_asset.EditValue) > Convert.ToDouble(survey_value_female.EditValue) * 1750))
                    MessageBox.Show(_SurveyValidationText.Get_Text(12), _SurveyValidationText.Get_Title(12));
            }
        }

        private void survey_value_machinery_loan_Validating(object sender, CancelEventArgs e)
        {
            if ((femalevalid) && (survey_value_machinery_loan.EditValue.ToString() != "") && (Convert.ToDecimal(survey_value_machinery_loan.EditValue) > 0))
            {
                // The loan has only an upper bound of 2500 times survey_value_female, so any
                // positive amount below it passes.
                if (Convert.ToDouble(survey_value_machinery_loan.EditValue) > Convert.ToDouble(survey_value_female.EditValue) * 2500)
                    MessageBox.Show(_SurveyValidationText.Get_Text(13), _SurveyValidationText.Get_Title(13));
            }
        }

        // ........Start........

        public class company_year_combo
        {
            /// <summary>
            /// The displayed year text is kept apart from the numeric id so the combo can show one
            /// and the code can read the other.
            /// </summary>
            private string _company_year_year;
            private int _company_year_id;

            public company_year_combo(string company_year_year, int company_year_id)
            {
                _company_year_year = company_year_year;
                _company_year_id = company_year_id;
            }

            public int value()
            {
                return (_company_year_id);
            }
            /// <summary>
            /// A WinForms combo box with no DisplayMember shows each item's ToString, so the year
            /// text is what the user sees, and value() gives the id back.
            /// </summary>
            public override string ToString()
            {
                return (_company_year_year);
            }
        }

        public class company_year_start_combo
        {
            private string _month;
            private int _month_id;

            /// <summary>
            /// The same display-and-id pairing as company_year_combo, here for a month name and its
            /// id.
            /// </summary>
            public company_year_start_combo(string month, int month_id)
            {
                _month = month;
                _month_id = month_id;
            }

            public int value()
            {
                return (_month_id);
            }
            public override string ToString()
            {
                return (_month);
            }
        }

        // ########## End #############
    }
}
