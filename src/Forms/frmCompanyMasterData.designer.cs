using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraRichEdit;
using DevExpress.XtraTab;

namespace FenlaRo.Forms
{
    partial class frmCompanyMasterData
    {
        #region Code généré par le Concepteur Windows Form
        private IContainer components;
        private LabelControl labelControl1;
        private ComboBoxEdit company_year;
        private SimpleButton btnNewYear;
        private SimpleButton simpleButton2;
        private SimpleButton simpleButton3;
        private SimpleButton btnExport;
        private SimpleButton simpleButton1;
        private LabelControl labelControl2;
        private TextEdit company_name;
        private LabelControl labelControl3;
        private TextEdit company_owner;
        private LabelControl labelControl4;
        private TextEdit company_address;
        private LabelControl labelControl5;
        private TextEdit company_city;
        private LabelControl labelControl6;
        private TextEdit company_postal;
        private LabelControl labelControl7;
        private TextEdit company_region;
        private LabelControl labelControl8;
        private TextEdit company_phone;
        private LabelControl labelControl9;
        private TextEdit company_fax;
        private LabelControl labelControl10;
        private TextEdit company_email;
        private LabelControl labelControl11;
        private ComboBoxEdit company_year_start;
        private LabelControl labelControl12;
        private ComboBoxEdit company_calving_start;
        private GroupControl groupControl1;
        private CheckEdit company_pure_blood;
        private CheckEdit company_commercial;
        private CheckEdit company_other;
        private CheckEdit company_full_time;
        private CheckEdit surveytype1;
        private CheckEdit surveytype2;
        private TextEdit survey_value_type;
        private LabelControl labelControl13;
        private TextEdit survey_value_female;
        private LabelControl labelControl14;
        private TextEdit survey_value_calf_born;
        private LabelControl labelControl15;
        private TextEdit survey_value_calf_dead;
        private LabelControl labelControl16;
        private TextEdit survey_value_c_s_h_sold;
        private LabelControl labelControl17;
        private TextEdit survey_value_pound_c_s_h_sold;
        private LabelControl labelControl18;
        private TextEdit survey_value_heifer_first;
        private LabelControl labelControl19;
        private TextEdit survey_value_fatten_born_sell;
        private SimpleButton cmdGMQ;
        private LabelControl labelControl20;
        private TextEdit survey_value_size_grazing;
        private LabelControl labelControl21;
        private TextEdit survey_value_gross;
        private LabelControl labelControl22;
        private TextEdit survey_value_c_s_h_sell;
        private LabelControl labelControl23;
        private TextEdit survey_value_machinery_charge;
        private LabelControl labelControl24;
        private TextEdit survey_value_machinery_asset;
        private LabelControl labelControl25;
        private TextEdit survey_value_machinery_loan;
        private LabelControl labelControl26;
        private LabelControl labelControl27;
        private TextEdit survey_value_machinery;
        private LabelControl labelControl28;
        private TextEdit survey_value_machinery_maintenance;
        private LabelControl labelControl29;
        private TextEdit survey_value_machinery_fuel;
        private LabelControl labelControl30;
        private TextEdit survey_value_machinery_package_sold;
        private LabelControl labelControl31;
        private TextEdit survey_value_machinery_package_purchased;
        private LabelControl labelControl32;
        private TextEdit survey_value_machinery_amortization;
        private GroupControl groupControl2;
        private LabelControl labelControl33;
        private TextEdit sizevaluefrom;
        private ComboBoxEdit convertsizefrom;
        private LabelControl labelControl34;
        private TextEdit sizevalueto;
        private ComboBoxEdit convertsizeto;
        private LabelControl labelControl35;
        private TextEdit weightvaluefrom;
        private ComboBoxEdit convertweightfrom;
        private LabelControl labelControl36;
        private TextEdit weightvalueto;
        private ComboBoxEdit convertweightto;
        private LabelControl labelControl37;
        private GridControl GMQSale;
        private LabelControl labelControl38;
        private GridControl GMQBirth;
        private LabelControl labelControl39;
        private TextEdit txtSaleAvg;
        private LabelControl labelControl40;
        private TextEdit txtBirthAvg;
        private LabelControl labelControl41;
        private TextEdit txtGMQ;
        private LabelControl WarningSold;
        private LabelControl WarningGMQ;
        private SimpleButton btnRefresh;
        private SimpleButton cmdSaveGMQ;
        private GridView gridView3;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        private GridColumn gridColumn23;
        private GridColumn gridColumn24;
        private GridColumn gridColumn25;
        private GridColumn gridColumn26;
        private GridColumn gridColumn27;
        private GridColumn gridColumn28;
        private GridColumn gridColumn29;
        private GridColumn gridColumn30;
        private GridColumn gridColumn31;
        private GridColumn gridColumn32;
        private GridColumn gridColumn33;
        private GridColumn gridColumn34;
        private GridColumn gridColumn22;
        private BandedGridView bandedGridView3;
        private GridBand gridBandyear1;
        private GridBand gridBandyear2;
        private GridBand gridBandyear3;
        private GridBand gridBandTotal;
        private BandedGridColumn bandedGridColumn17;
        private BandedGridColumn bandedGridColumn18;
        private BandedGridColumn bandedGridColumn19;
        private BandedGridColumn bandedGridColumn20;
        private BandedGridColumn bandedGridColumn21;
        private BandedGridColumn bandedGridColumn22;
        private BandedGridColumn bandedGridColumn23;
        private BandedGridColumn bandedGridColumn24;
        private BandedGridColumn bandedGridColumn25;
        private BandedGridColumn bandedGridColumn26;
        private BandedGridColumn bandedGridColumn27;
        private BandedGridColumn bandedGridColumn28;
        private BandedGridColumn bandedGridColumn29;
        private BandedGridColumn bandedGridColumn30;
        private BandedGridColumn bandedGridColumn31;
        private BandedGridColumn bandedGridColumn32;
        private BandedGridColumn bandedGridColumn33;
        private BandedGridColumn bandedGridColumn34;
        private BandedGridColumn bandedGridColumn35;
        private BandedGridColumn bandedGridColumn36;
        private BandedGridColumn bandedGridColumn37;
        private BandedGridColumn bandedGridColumn38;
        private BandedGridColumn bandedGridColumn39;
        private BandedGridColumn bandedGridColumn40;
        private BandedGridColumn bandedGridColumn41;
        private BandedGridColumn bandedGridColumn42;
        private BandedGridColumn gridColumn44;
        private LabelControl labelControl42;
        private GridControl criteria_group_1;
        private LabelControl labelControl43;
        private GridControl criteria_group_2;
        private LabelControl labelControl44;
        private RichEditControl richEditControl1;
        private GridView gridView1;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn gridColumn18;
        private GridView gridView2;
        private GridColumn gridColumn11;
        private GridColumn gridColumn12;
        private GridColumn gridColumn13;
        private GridColumn gridColumn14;
        private GridColumn gridColumn15;
        private GridColumn gridColumn16;
        private GridColumn gridColumn17;
        private GridColumn gridColumn19;
        private LabelControl labelControl45;
        private GridControl gridControl4;
        private LabelControl labelControl46;
        private GridControl gridControl3;
        private BandedGridView bandedGridView1;
        private GridBand gridBand1;
        private GridBand gridBand2;
        private GridBand gridBand3;
        private BandedGridColumn bandedGridColumn1;
        private BandedGridColumn bandedGridColumn2;
        private BandedGridColumn bandedGridColumn3;
        private BandedGridColumn bandedGridColumn4;
        private BandedGridColumn bandedGridColumn5;
        private BandedGridColumn bandedGridColumn6;
        private BandedGridColumn bandedGridColumn7;
        private BandedGridColumn bandedGridColumn8;
        private BandedGridView bandedGridView2;
        private GridBand gridBand4;
        private GridBand gridBand5;
        private GridBand gridBand6;
        private BandedGridColumn bandedGridColumn10;
        private BandedGridColumn bandedGridColumn11;
        private BandedGridColumn bandedGridColumn12;
        private BandedGridColumn bandedGridColumn13;
        private BandedGridColumn bandedGridColumn14;
        private BandedGridColumn bandedGridColumn15;
        private BandedGridColumn bandedGridColumn16;
        private BandedGridColumn bandedGridColumn9;
        private LabelControl labelControl47;
        private ComboBoxEdit cboTypeGraph;
        private ComboBoxEdit cmbShowTarget;
        private LabelControl labelControl48;
        private ZoomTrackBarControl zoomTrackBarControl1;
        private SimpleButton btnExportGraph;
        private ChartControl chartControl1;
        private XtraTabPage company;
        private XtraTabPage survey_value;
        private XtraTabPage GMQ;
        private XtraTabPage criteria;
        private XtraTabPage criteria_value;
        private XtraTabPage diagram;
        private XtraTabControl xtratabControl1;
        private SaveFileDialog saveFileDialog1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DevExpress.XtraCharts.RadarDiagram radarDiagram1 = new DevExpress.XtraCharts.RadarDiagram();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.company_year = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnNewYear = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.company_name = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.company_owner = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.company_address = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.company_city = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.company_postal = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.company_region = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.company_phone = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.company_fax = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.company_email = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.company_year_start = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.company_calving_start = new DevExpress.XtraEditors.ComboBoxEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.company_pure_blood = new DevExpress.XtraEditors.CheckEdit();
            this.company_commercial = new DevExpress.XtraEditors.CheckEdit();
            this.company_other = new DevExpress.XtraEditors.CheckEdit();
            this.company_full_time = new DevExpress.XtraEditors.CheckEdit();
            this.surveytype1 = new DevExpress.XtraEditors.CheckEdit();
            this.surveytype2 = new DevExpress.XtraEditors.CheckEdit();
            this.survey_value_type = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.survey_value_female = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.survey_value_calf_born = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.survey_value_calf_dead = new DevExpress.XtraEditors.TextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.survey_value_c_s_h_sold = new DevExpress.XtraEditors.TextEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.survey_value_pound_c_s_h_sold = new DevExpress.XtraEditors.TextEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.survey_value_heifer_first = new DevExpress.XtraEditors.TextEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.survey_value_fatten_born_sell = new DevExpress.XtraEditors.TextEdit();
            this.cmdGMQ = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.survey_value_size_grazing = new DevExpress.XtraEditors.TextEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.survey_value_gross = new DevExpress.XtraEditors.TextEdit();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.survey_value_c_s_h_sell = new DevExpress.XtraEditors.TextEdit();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.survey_value_machinery_charge = new DevExpress.XtraEditors.TextEdit();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.survey_value_machinery_asset = new DevExpress.XtraEditors.TextEdit();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.survey_value_machinery_loan = new DevExpress.XtraEditors.TextEdit();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.survey_value_machinery = new DevExpress.XtraEditors.TextEdit();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.survey_value_machinery_maintenance = new DevExpress.XtraEditors.TextEdit();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.survey_value_machinery_fuel = new DevExpress.XtraEditors.TextEdit();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.survey_value_machinery_package_sold = new DevExpress.XtraEditors.TextEdit();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.survey_value_machinery_package_purchased = new DevExpress.XtraEditors.TextEdit();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.survey_value_machinery_amortization = new DevExpress.XtraEditors.TextEdit();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.sizevaluefrom = new DevExpress.XtraEditors.TextEdit();
            this.convertsizefrom = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.sizevalueto = new DevExpress.XtraEditors.TextEdit();
            this.convertsizeto = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl35 = new DevExpress.XtraEditors.LabelControl();
            this.weightvaluefrom = new DevExpress.XtraEditors.TextEdit();
            this.convertweightfrom = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl36 = new DevExpress.XtraEditors.LabelControl();
            this.weightvalueto = new DevExpress.XtraEditors.TextEdit();
            this.convertweightto = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl37 = new DevExpress.XtraEditors.LabelControl();
            this.GMQSale = new DevExpress.XtraGrid.GridControl();
            this.labelControl38 = new DevExpress.XtraEditors.LabelControl();
            this.GMQBirth = new DevExpress.XtraGrid.GridControl();
            this.labelControl39 = new DevExpress.XtraEditors.LabelControl();
            this.txtSaleAvg = new DevExpress.XtraEditors.TextEdit();
            this.labelControl40 = new DevExpress.XtraEditors.LabelControl();
            this.txtBirthAvg = new DevExpress.XtraEditors.TextEdit();
            this.labelControl41 = new DevExpress.XtraEditors.LabelControl();
            this.txtGMQ = new DevExpress.XtraEditors.TextEdit();
            this.WarningSold = new DevExpress.XtraEditors.LabelControl();
            this.WarningGMQ = new DevExpress.XtraEditors.LabelControl();
            this.btnRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.cmdSaveGMQ = new DevExpress.XtraEditors.SimpleButton();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn29 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn30 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn31 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn32 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn33 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn34 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bandedGridView3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBandyear1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBandyear2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBandyear3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBandTotal = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn17 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn18 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn19 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn20 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn21 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn22 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn23 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn24 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn25 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn26 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn27 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn28 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn29 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn30 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn31 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn32 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn33 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn34 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn35 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn36 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn37 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn38 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn39 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn40 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn41 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn42 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn44 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.labelControl42 = new DevExpress.XtraEditors.LabelControl();
            this.criteria_group_1 = new DevExpress.XtraGrid.GridControl();
            this.labelControl43 = new DevExpress.XtraEditors.LabelControl();
            this.criteria_group_2 = new DevExpress.XtraGrid.GridControl();
            this.labelControl44 = new DevExpress.XtraEditors.LabelControl();
            this.richEditControl1 = new DevExpress.XtraRichEdit.RichEditControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl45 = new DevExpress.XtraEditors.LabelControl();
            this.gridControl4 = new DevExpress.XtraGrid.GridControl();
            this.labelControl46 = new DevExpress.XtraEditors.LabelControl();
            this.gridControl3 = new DevExpress.XtraGrid.GridControl();
            this.bandedGridView1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn4 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn5 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn6 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn7 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn8 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridView2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand6 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn10 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn11 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn12 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn13 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn14 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn15 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn16 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn9 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.labelControl47 = new DevExpress.XtraEditors.LabelControl();
            this.cboTypeGraph = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbShowTarget = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl48 = new DevExpress.XtraEditors.LabelControl();
            this.zoomTrackBarControl1 = new DevExpress.XtraEditors.ZoomTrackBarControl();
            this.btnExportGraph = new DevExpress.XtraEditors.SimpleButton();
            this.chartControl1 = new DevExpress.XtraCharts.ChartControl();
            this.company = new DevExpress.XtraTab.XtraTabPage();
            this.survey_value = new DevExpress.XtraTab.XtraTabPage();
            this.GMQ = new DevExpress.XtraTab.XtraTabPage();
            this.criteria = new DevExpress.XtraTab.XtraTabPage();
            this.criteria_value = new DevExpress.XtraTab.XtraTabPage();
            this.diagram = new DevExpress.XtraTab.XtraTabPage();
            this.xtratabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            ((ISupportInitialize)(this._DsDatasource)).BeginInit();
            this.xtratabControl1.SuspendLayout();
            this.company.SuspendLayout();
            this.survey_value.SuspendLayout();
            this.GMQ.SuspendLayout();
            this.criteria.SuspendLayout();
            this.criteria_value.SuspendLayout();
            this.diagram.SuspendLayout();
            this.groupControl1.SuspendLayout();
            this.groupControl2.SuspendLayout();
            this.company_year.Properties.BeginInit();
            this.company_name.Properties.BeginInit();
            this.company_owner.Properties.BeginInit();
            this.company_address.Properties.BeginInit();
            this.company_city.Properties.BeginInit();
            this.company_postal.Properties.BeginInit();
            this.company_region.Properties.BeginInit();
            this.company_phone.Properties.BeginInit();
            this.company_fax.Properties.BeginInit();
            this.company_email.Properties.BeginInit();
            this.company_year_start.Properties.BeginInit();
            this.company_calving_start.Properties.BeginInit();
            this.company_pure_blood.Properties.BeginInit();
            this.company_commercial.Properties.BeginInit();
            this.company_other.Properties.BeginInit();
            this.company_full_time.Properties.BeginInit();
            this.surveytype1.Properties.BeginInit();
            this.surveytype2.Properties.BeginInit();
            this.survey_value_type.Properties.BeginInit();
            this.survey_value_female.Properties.BeginInit();
            this.survey_value_calf_born.Properties.BeginInit();
            this.survey_value_calf_dead.Properties.BeginInit();
            this.survey_value_c_s_h_sold.Properties.BeginInit();
            this.survey_value_pound_c_s_h_sold.Properties.BeginInit();
            this.survey_value_heifer_first.Properties.BeginInit();
            this.survey_value_fatten_born_sell.Properties.BeginInit();
            this.survey_value_size_grazing.Properties.BeginInit();
            this.survey_value_gross.Properties.BeginInit();
            this.survey_value_c_s_h_sell.Properties.BeginInit();
            this.survey_value_machinery_charge.Properties.BeginInit();
            this.survey_value_machinery_asset.Properties.BeginInit();
            this.survey_value_machinery_loan.Properties.BeginInit();
            this.survey_value_machinery.Properties.BeginInit();
            this.survey_value_machinery_maintenance.Properties.BeginInit();
            this.survey_value_machinery_fuel.Properties.BeginInit();
            this.survey_value_machinery_package_sold.Properties.BeginInit();
            this.survey_value_machinery_package_purchased.Properties.BeginInit();
            this.survey_value_machinery_amortization.Properties.BeginInit();
            this.sizevaluefrom.Properties.BeginInit();
            this.convertsizefrom.Properties.BeginInit();
            this.sizevalueto.Properties.BeginInit();
            this.convertsizeto.Properties.BeginInit();
            this.weightvaluefrom.Properties.BeginInit();
            this.convertweightfrom.Properties.BeginInit();
            this.weightvalueto.Properties.BeginInit();
            this.convertweightto.Properties.BeginInit();
            this.txtSaleAvg.Properties.BeginInit();
            this.txtBirthAvg.Properties.BeginInit();
            this.txtGMQ.Properties.BeginInit();
            this.gridView3.BeginInit();
            this.bandedGridView3.BeginInit();
            this.gridView1.BeginInit();
            this.gridView2.BeginInit();
            this.bandedGridView1.BeginInit();
            this.bandedGridView2.BeginInit();
            this.cboTypeGraph.Properties.BeginInit();
            this.cmbShowTarget.Properties.BeginInit();
            this.zoomTrackBarControl1.Properties.BeginInit();
            ((ISupportInitialize)(this.chartControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // xtratabControl1
            // 
            this.xtratabControl1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.xtratabControl1.Location = new Point(12, 41);
            this.xtratabControl1.Name = "xtratabControl1";
            this.xtratabControl1.Size = new Size(986, 605);
            this.xtratabControl1.TabIndex = 2;
            this.xtratabControl1.TabPages.AddRange(new XtraTabPage[] {
            this.company,
            this.survey_value,
            this.GMQ,
            this.criteria,
            this.criteria_value,
            this.diagram});
            this.xtratabControl1.SelectedTabPage = this.company;
            this.xtratabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtratabControl1_SelectedPageChanged);
            // 
            // company
            // 
            this.company.Controls.Add(this.labelControl2);
            this.company.Controls.Add(this.company_name);
            this.company.Controls.Add(this.labelControl3);
            this.company.Controls.Add(this.company_owner);
            this.company.Controls.Add(this.labelControl4);
            this.company.Controls.Add(this.company_address);
            this.company.Controls.Add(this.labelControl5);
            this.company.Controls.Add(this.company_city);
            this.company.Controls.Add(this.labelControl6);
            this.company.Controls.Add(this.company_postal);
            this.company.Controls.Add(this.labelControl7);
            this.company.Controls.Add(this.company_region);
            this.company.Controls.Add(this.labelControl8);
            this.company.Controls.Add(this.company_phone);
            this.company.Controls.Add(this.labelControl9);
            this.company.Controls.Add(this.company_fax);
            this.company.Controls.Add(this.labelControl10);
            this.company.Controls.Add(this.company_email);
            this.company.Controls.Add(this.labelControl11);
            this.company.Controls.Add(this.company_year_start);
            this.company.Controls.Add(this.labelControl12);
            this.company.Controls.Add(this.company_calving_start);
            this.company.Controls.Add(this.groupControl1);
            this.company.Name = "company";
            this.company.Size = new Size(984, 579);
            this.company.Text = "Entreprise";
            // 
            // survey_value
            // 
            this.survey_value.Controls.Add(this.surveytype1);
            this.survey_value.Controls.Add(this.surveytype2);
            this.survey_value.Controls.Add(this.survey_value_type);
            this.survey_value.Controls.Add(this.labelControl13);
            this.survey_value.Controls.Add(this.survey_value_female);
            this.survey_value.Controls.Add(this.labelControl14);
            this.survey_value.Controls.Add(this.survey_value_calf_born);
            this.survey_value.Controls.Add(this.labelControl15);
            this.survey_value.Controls.Add(this.survey_value_calf_dead);
            this.survey_value.Controls.Add(this.labelControl16);
            this.survey_value.Controls.Add(this.survey_value_c_s_h_sold);
            this.survey_value.Controls.Add(this.labelControl17);
            this.survey_value.Controls.Add(this.survey_value_pound_c_s_h_sold);
            this.survey_value.Controls.Add(this.labelControl18);
            this.survey_value.Controls.Add(this.survey_value_heifer_first);
            this.survey_value.Controls.Add(this.labelControl19);
            this.survey_value.Controls.Add(this.survey_value_fatten_born_sell);
            this.survey_value.Controls.Add(this.cmdGMQ);
            this.survey_value.Controls.Add(this.labelControl20);
            this.survey_value.Controls.Add(this.survey_value_size_grazing);
            this.survey_value.Controls.Add(this.labelControl21);
            this.survey_value.Controls.Add(this.survey_value_gross);
            this.survey_value.Controls.Add(this.labelControl22);
            this.survey_value.Controls.Add(this.survey_value_c_s_h_sell);
            this.survey_value.Controls.Add(this.labelControl23);
            this.survey_value.Controls.Add(this.survey_value_machinery_charge);
            this.survey_value.Controls.Add(this.labelControl24);
            this.survey_value.Controls.Add(this.survey_value_machinery_asset);
            this.survey_value.Controls.Add(this.labelControl25);
            this.survey_value.Controls.Add(this.survey_value_machinery_loan);
            this.survey_value.Controls.Add(this.labelControl26);
            this.survey_value.Controls.Add(this.labelControl27);
            this.survey_value.Controls.Add(this.survey_value_machinery);
            this.survey_value.Controls.Add(this.labelControl28);
            this.survey_value.Controls.Add(this.survey_value_machinery_maintenance);
            this.survey_value.Controls.Add(this.labelControl29);
            this.survey_value.Controls.Add(this.survey_value_machinery_fuel);
            this.survey_value.Controls.Add(this.labelControl30);
            this.survey_value.Controls.Add(this.survey_value_machinery_package_sold);
            this.survey_value.Controls.Add(this.labelControl31);
            this.survey_value.Controls.Add(this.survey_value_machinery_package_purchased);
            this.survey_value.Controls.Add(this.labelControl32);
            this.survey_value.Controls.Add(this.survey_value_machinery_amortization);
            this.survey_value.Controls.Add(this.groupControl2);
            this.survey_value.Name = "survey_value";
            this.survey_value.Size = new Size(984, 579);
            this.survey_value.Text = "Données d'enquête";
            // 
            // GMQ
            // 
            this.GMQ.Controls.Add(this.labelControl37);
            this.GMQ.Controls.Add(this.GMQSale);
            this.GMQ.Controls.Add(this.labelControl38);
            this.GMQ.Controls.Add(this.GMQBirth);
            this.GMQ.Controls.Add(this.labelControl39);
            this.GMQ.Controls.Add(this.txtSaleAvg);
            this.GMQ.Controls.Add(this.labelControl40);
            this.GMQ.Controls.Add(this.txtBirthAvg);
            this.GMQ.Controls.Add(this.labelControl41);
            this.GMQ.Controls.Add(this.txtGMQ);
            this.GMQ.Controls.Add(this.WarningSold);
            this.GMQ.Controls.Add(this.WarningGMQ);
            this.GMQ.Controls.Add(this.btnRefresh);
            this.GMQ.Controls.Add(this.cmdSaveGMQ);
            this.GMQ.Name = "GMQ";
            this.GMQ.PageVisible = false;
            this.GMQ.Size = new Size(984, 579);
            this.GMQ.Text = "Calcul du GMQ";
            // 
            // criteria
            // 
            this.criteria.Controls.Add(this.labelControl42);
            this.criteria.Controls.Add(this.criteria_group_1);
            this.criteria.Controls.Add(this.labelControl43);
            this.criteria.Controls.Add(this.criteria_group_2);
            this.criteria.Controls.Add(this.labelControl44);
            this.criteria.Controls.Add(this.richEditControl1);
            this.criteria.Name = "criteria";
            this.criteria.Size = new Size(984, 579);
            this.criteria.Text = "Critères";
            // 
            // criteria_value
            // 
            this.criteria_value.Controls.Add(this.labelControl45);
            this.criteria_value.Controls.Add(this.gridControl4);
            this.criteria_value.Controls.Add(this.labelControl46);
            this.criteria_value.Controls.Add(this.gridControl3);
            this.criteria_value.Name = "criteria_value";
            this.criteria_value.Size = new Size(984, 579);
            this.criteria_value.Text = "Valeurs des critères";
            // 
            // diagram
            // 
            this.diagram.Controls.Add(this.labelControl47);
            this.diagram.Controls.Add(this.cboTypeGraph);
            this.diagram.Controls.Add(this.cmbShowTarget);
            this.diagram.Controls.Add(this.labelControl48);
            this.diagram.Controls.Add(this.zoomTrackBarControl1);
            this.diagram.Controls.Add(this.btnExportGraph);
            this.diagram.Controls.Add(this.chartControl1);
            this.diagram.Name = "diagram";
            this.diagram.Size = new Size(984, 579);
            this.diagram.Text = "Diagramme";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.company_pure_blood);
            this.groupControl1.Controls.Add(this.company_commercial);
            this.groupControl1.Controls.Add(this.company_other);
            this.groupControl1.Controls.Add(this.company_full_time);
            this.groupControl1.Location = new Point(540, 12);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new Size(280, 125);
            this.groupControl1.TabIndex = 15;
            this.groupControl1.Text = "Type de producteur";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.labelControl33);
            this.groupControl2.Controls.Add(this.sizevaluefrom);
            this.groupControl2.Controls.Add(this.convertsizefrom);
            this.groupControl2.Controls.Add(this.labelControl34);
            this.groupControl2.Controls.Add(this.sizevalueto);
            this.groupControl2.Controls.Add(this.convertsizeto);
            this.groupControl2.Controls.Add(this.labelControl35);
            this.groupControl2.Controls.Add(this.weightvaluefrom);
            this.groupControl2.Controls.Add(this.convertweightfrom);
            this.groupControl2.Controls.Add(this.labelControl36);
            this.groupControl2.Controls.Add(this.weightvalueto);
            this.groupControl2.Controls.Add(this.convertweightto);
            this.groupControl2.Location = new Point(15, 400);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new Size(415, 90);
            this.groupControl2.TabIndex = 31;
            this.groupControl2.Text = "Convertisseurs";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new Point(12, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(92, 13);
            this.labelControl1.Text = "Année financière :";
            // 
            // company_year
            // 
            this.company_year.Location = new Point(110, 12);
            this.company_year.Name = "company_year";
            this.company_year.Size = new Size(100, 20);
            this.company_year.TabIndex = 0;
            this.company_year.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit21_SelectedIndexChanged);
            // 
            // btnNewYear
            // 
            this.btnNewYear.Location = new Point(220, 10);
            this.btnNewYear.Name = "btnNewYear";
            this.btnNewYear.Size = new Size(120, 23);
            this.btnNewYear.TabIndex = 1;
            this.btnNewYear.Text = "Ajouter une année";
            this.btnNewYear.Click += new System.EventHandler(this.btnNewYear_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.simpleButton2.Location = new Point(12, 655);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new Size(90, 23);
            this.simpleButton2.TabIndex = 3;
            this.simpleButton2.Text = "Enregistrer";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // simpleButton3
            // 
            this.simpleButton3.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.simpleButton3.Location = new Point(108, 655);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new Size(90, 23);
            this.simpleButton3.TabIndex = 4;
            this.simpleButton3.Text = "Rapport";
            this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
            // 
            // btnExport
            // 
            this.btnExport.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.btnExport.Location = new Point(204, 655);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new Size(120, 23);
            this.btnExport.TabIndex = 5;
            this.btnExport.Text = "Exporter vers Excel";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.simpleButton1.Location = new Point(923, 655);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new Size(75, 23);
            this.simpleButton1.TabIndex = 6;
            this.simpleButton1.Text = "Fermer";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new Point(15, 18);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(150, 13);
            this.labelControl2.Text = "Entreprise :";
            // 
            // company_name
            // 
            this.company_name.Location = new Point(200, 15);
            this.company_name.Name = "company_name";
            this.company_name.Size = new Size(300, 20);
            this.company_name.TabIndex = 0;
            this.company_name.EditValueChanged += new System.EventHandler(this.textEdit1_EditValueChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new Point(15, 44);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new Size(150, 13);
            this.labelControl3.Text = "Propriétaire(s) :";
            // 
            // company_owner
            // 
            this.company_owner.Location = new Point(200, 41);
            this.company_owner.Name = "company_owner";
            this.company_owner.Size = new Size(300, 20);
            this.company_owner.TabIndex = 1;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new Point(15, 70);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new Size(150, 13);
            this.labelControl4.Text = "Adresse :";
            // 
            // company_address
            // 
            this.company_address.Location = new Point(200, 67);
            this.company_address.Name = "company_address";
            this.company_address.Size = new Size(300, 20);
            this.company_address.TabIndex = 2;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new Point(15, 96);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new Size(150, 13);
            this.labelControl5.Text = "Ville :";
            // 
            // company_city
            // 
            this.company_city.Location = new Point(200, 93);
            this.company_city.Name = "company_city";
            this.company_city.Size = new Size(300, 20);
            this.company_city.TabIndex = 3;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new Point(15, 122);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new Size(150, 13);
            this.labelControl6.Text = "Code postal :";
            // 
            // company_postal
            // 
            this.company_postal.Location = new Point(200, 119);
            this.company_postal.Name = "company_postal";
            this.company_postal.Size = new Size(300, 20);
            this.company_postal.TabIndex = 4;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new Point(15, 148);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new Size(150, 13);
            this.labelControl7.Text = "Région agricole :";
            // 
            // company_region
            // 
            this.company_region.Location = new Point(200, 145);
            this.company_region.Name = "company_region";
            this.company_region.Size = new Size(300, 20);
            this.company_region.TabIndex = 5;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new Point(15, 174);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new Size(150, 13);
            this.labelControl8.Text = "Téléphone :";
            // 
            // company_phone
            // 
            this.company_phone.Location = new Point(200, 171);
            this.company_phone.Name = "company_phone";
            this.company_phone.Size = new Size(300, 20);
            this.company_phone.TabIndex = 6;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new Point(15, 200);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new Size(150, 13);
            this.labelControl9.Text = "Fax :";
            // 
            // company_fax
            // 
            this.company_fax.Location = new Point(200, 197);
            this.company_fax.Name = "company_fax";
            this.company_fax.Size = new Size(300, 20);
            this.company_fax.TabIndex = 7;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new Point(15, 226);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new Size(150, 13);
            this.labelControl10.Text = "Courriel :";
            // 
            // company_email
            // 
            this.company_email.Location = new Point(200, 223);
            this.company_email.Name = "company_email";
            this.company_email.Size = new Size(300, 20);
            this.company_email.TabIndex = 8;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new Point(15, 252);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new Size(150, 13);
            this.labelControl11.Text = "Début de l'année financière :";
            // 
            // company_year_start
            // 
            this.company_year_start.Location = new Point(200, 249);
            this.company_year_start.Name = "company_year_start";
            this.company_year_start.Size = new Size(150, 20);
            this.company_year_start.TabIndex = 9;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new Point(15, 278);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new Size(150, 13);
            this.labelControl12.Text = "Date de début des ventes :";
            // 
            // company_calving_start
            // 
            this.company_calving_start.Location = new Point(200, 275);
            this.company_calving_start.Name = "company_calving_start";
            this.company_calving_start.Size = new Size(150, 20);
            this.company_calving_start.TabIndex = 10;
            // 
            // company_pure_blood
            // 
            this.company_pure_blood.Location = new Point(10, 25);
            this.company_pure_blood.Name = "company_pure_blood";
            this.company_pure_blood.Properties.Caption = "Producteur pur-sang";
            this.company_pure_blood.Size = new Size(260, 19);
            this.company_pure_blood.TabIndex = 11;
            // 
            // company_commercial
            // 
            this.company_commercial.Location = new Point(10, 49);
            this.company_commercial.Name = "company_commercial";
            this.company_commercial.Properties.Caption = "Producteur commercial";
            this.company_commercial.Size = new Size(260, 19);
            this.company_commercial.TabIndex = 12;
            // 
            // company_other
            // 
            this.company_other.Location = new Point(10, 73);
            this.company_other.Name = "company_other";
            this.company_other.Properties.Caption = "Producteur ayant une autre occupation";
            this.company_other.Size = new Size(260, 19);
            this.company_other.TabIndex = 13;
            // 
            // company_full_time
            // 
            this.company_full_time.Location = new Point(10, 97);
            this.company_full_time.Name = "company_full_time";
            this.company_full_time.Properties.Caption = "Producteur à temps plein";
            this.company_full_time.Size = new Size(260, 19);
            this.company_full_time.TabIndex = 14;
            // 
            // surveytype1
            // 
            this.surveytype1.Location = new Point(15, 12);
            this.surveytype1.Name = "surveytype1";
            this.surveytype1.Properties.Caption = "Données réelles";
            this.surveytype1.Size = new Size(150, 19);
            this.surveytype1.TabIndex = 0;
            this.surveytype1.CheckedChanged += new System.EventHandler(this.surveytype1_CheckedChanged);
            // 
            // surveytype2
            // 
            this.surveytype2.Location = new Point(180, 12);
            this.surveytype2.Name = "surveytype2";
            this.surveytype2.Properties.Caption = "Données prévisionnelles";
            this.surveytype2.Size = new Size(170, 19);
            this.surveytype2.TabIndex = 1;
            this.surveytype2.CheckedChanged += new System.EventHandler(this.surveytype2_CheckedChanged);
            // 
            // survey_value_type
            // 
            this.survey_value_type.Location = new Point(360, 10);
            this.survey_value_type.Name = "survey_value_type";
            this.survey_value_type.Size = new Size(50, 20);
            this.survey_value_type.TabIndex = 2;
            this.survey_value_type.Visible = false;
            this.survey_value_type.TextChanged += new System.EventHandler(this.survey_value_type_TextChanged);
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new Point(15, 48);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new Size(395, 13);
            this.labelControl13.Text = "Nombre de femelles de reproduction 22 mois et plus :";
            // 
            // survey_value_female
            // 
            this.survey_value_female.Location = new Point(420, 45);
            this.survey_value_female.Name = "survey_value_female";
            this.survey_value_female.Size = new Size(100, 20);
            this.survey_value_female.TabIndex = 3;
            this.survey_value_female.Validating += new System.ComponentModel.CancelEventHandler(this.survey_value_female_Validating);
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new Point(15, 74);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new Size(395, 13);
            this.labelControl14.Text = "Nombre total de veaux nés dans l'année :";
            // 
            // survey_value_calf_born
            // 
            this.survey_value_calf_born.Location = new Point(420, 71);
            this.survey_value_calf_born.Name = "survey_value_calf_born";
            this.survey_value_calf_born.Size = new Size(100, 20);
            this.survey_value_calf_born.TabIndex = 4;
            this.survey_value_calf_born.Validating += new System.ComponentModel.CancelEventHandler(this.survey_value_calf_born_Validating);
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new Point(15, 100);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new Size(395, 13);
            this.labelControl15.Text = "Nombre de veaux morts dans l'année :";
            // 
            // survey_value_calf_dead
            // 
            this.survey_value_calf_dead.Location = new Point(420, 97);
            this.survey_value_calf_dead.Name = "survey_value_calf_dead";
            this.survey_value_calf_dead.Size = new Size(100, 20);
            this.survey_value_calf_dead.TabIndex = 5;
            this.survey_value_calf_dead.Validating += new System.ComponentModel.CancelEventHandler(this.survey_value_calf_dead_Validating);
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new Point(15, 126);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new Size(395, 13);
            this.labelControl16.Text = "Nombre de veaux, bouvillons et taures vendus dans l'année :";
            // 
            // survey_value_c_s_h_sold
            // 
            this.survey_value_c_s_h_sold.Location = new Point(420, 123);
            this.survey_value_c_s_h_sold.Name = "survey_value_c_s_h_sold";
            this.survey_value_c_s_h_sold.Size = new Size(100, 20);
            this.survey_value_c_s_h_sold.TabIndex = 6;
            this.survey_value_c_s_h_sold.Validating += new System.ComponentModel.CancelEventHandler(this.survey_value_c_s_h_sold_Validating);
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new Point(15, 152);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new Size(395, 13);
            this.labelControl17.Text = "Livres totales de veaux, bouvillons et taures vendues dans l'année :";
            // 
            // survey_value_pound_c_s_h_sold
            // 
            this.survey_value_pound_c_s_h_sold.Location = new Point(420, 149);
            this.survey_value_pound_c_s_h_sold.Name = "survey_value_pound_c_s_h_sold";
            this.survey_value_pound_c_s_h_sold.Size = new Size(100, 20);
            this.survey_value_pound_c_s_h_sold.TabIndex = 7;
            this.survey_value_pound_c_s_h_sold.Validating += new System.ComponentModel.CancelEventHandler(this.survey_value_pound_c_s_h_sold_Validating);
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new Point(15, 178);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new Size(395, 13);
            this.labelControl18.Text = "Nombre de taures au premier vêlage (produites et achetées) :";
            // 
            // survey_value_heifer_first
            // 
            this.survey_value_heifer_first.Location = new Point(420, 175);
            this.survey_value_heifer_first.Name = "survey_value_heifer_first";
            this.survey_value_heifer_first.Size = new Size(100, 20);
            this.survey_value_heifer_first.TabIndex = 8;
            this.survey_value_heifer_first.Validating += new System.ComponentModel.CancelEventHandler(this.survey_value_heifer_first_Validating);
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new Point(15, 204);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new Size(395, 13);
            this.labelControl19.Text = "Gain naissance vente (lbs/jour) :";
            // 
            // survey_value_fatten_born_sell
            // 
            this.survey_value_fatten_born_sell.Location = new Point(420, 201);
            this.survey_value_fatten_born_sell.Name = "survey_value_fatten_born_sell";
            this.survey_value_fatten_born_sell.Size = new Size(100, 20);
            this.survey_value_fatten_born_sell.TabIndex = 9;
            this.survey_value_fatten_born_sell.EditValueChanged += new System.EventHandler(this.survey_value_fatten_born_sell_EditValueChanged);
            // 
            // cmdGMQ
            // 
            this.cmdGMQ.Location = new Point(525, 200);
            this.cmdGMQ.Name = "cmdGMQ";
            this.cmdGMQ.Size = new Size(100, 23);
            this.cmdGMQ.TabIndex = 10;
            this.cmdGMQ.Text = "Calculer le GMQ";
            this.cmdGMQ.Click += new System.EventHandler(this.cmdGMQ_Click);
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new Point(15, 230);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new Size(395, 13);
            this.labelControl20.Text = "Superficie pâturage permanent clôturé avec point d'eau (ha) :";
            // 
            // survey_value_size_grazing
            // 
            this.survey_value_size_grazing.Location = new Point(420, 227);
            this.survey_value_size_grazing.Name = "survey_value_size_grazing";
            this.survey_value_size_grazing.Size = new Size(100, 20);
            this.survey_value_size_grazing.TabIndex = 11;
            this.survey_value_size_grazing.Validating += new System.ComponentModel.CancelEventHandler(this.survey_value_size_grazing_Validating);
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new Point(15, 256);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new Size(395, 13);
            this.labelControl21.Text = "Produits bruts totaux (≥70% vache-veau) :";
            // 
            // survey_value_gross
            // 
            this.survey_value_gross.Location = new Point(420, 253);
            this.survey_value_gross.Name = "survey_value_gross";
            this.survey_value_gross.Size = new Size(100, 20);
            this.survey_value_gross.TabIndex = 12;
            this.survey_value_gross.Validating += new System.ComponentModel.CancelEventHandler(this.survey_value_gross_Validating);
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new Point(15, 282);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new Size(395, 13);
            this.labelControl22.Text = "Vente totale de veaux, bouvillons et taures dans l'année (sans ASRA) :";
            // 
            // survey_value_c_s_h_sell
            // 
            this.survey_value_c_s_h_sell.Location = new Point(420, 279);
            this.survey_value_c_s_h_sell.Name = "survey_value_c_s_h_sell";
            this.survey_value_c_s_h_sell.Size = new Size(100, 20);
            this.survey_value_c_s_h_sell.TabIndex = 13;
            this.survey_value_c_s_h_sell.Validating += new System.ComponentModel.CancelEventHandler(this.survey_value_c_s_h_sell_Validating);
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new Point(15, 308);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new Size(395, 13);
            this.labelControl23.Text = "Charge avant travail et intérêts moyen long terme :";
            // 
            // survey_value_machinery_charge
            // 
            this.survey_value_machinery_charge.Location = new Point(420, 305);
            this.survey_value_machinery_charge.Name = "survey_value_machinery_charge";
            this.survey_value_machinery_charge.Size = new Size(100, 20);
            this.survey_value_machinery_charge.TabIndex = 14;
            this.survey_value_machinery_charge.Validating += new System.ComponentModel.CancelEventHandler(this.survey_value_machinery_charge_Validating);
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new Point(15, 334);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new Size(395, 13);
            this.labelControl24.Text = "Actif machinerie :";
            // 
            // survey_value_machinery_asset
            // 
            this.survey_value_machinery_asset.Location = new Point(420, 331);
            this.survey_value_machinery_asset.Name = "survey_value_machinery_asset";
            this.survey_value_machinery_asset.Size = new Size(100, 20);
            this.survey_value_machinery_asset.TabIndex = 15;
            this.survey_value_machinery_asset.Validating += new System.ComponentModel.CancelEventHandler(this.survey_value_machinery_asset_Validating);
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new Point(15, 360);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new Size(395, 13);
            this.labelControl25.Text = "Dette à moyen long terme :";
            // 
            // survey_value_machinery_loan
            // 
            this.survey_value_machinery_loan.Location = new Point(420, 357);
            this.survey_value_machinery_loan.Name = "survey_value_machinery_loan";
            this.survey_value_machinery_loan.Size = new Size(100, 20);
            this.survey_value_machinery_loan.TabIndex = 16;
            this.survey_value_machinery_loan.Validating += new System.ComponentModel.CancelEventHandler(this.survey_value_machinery_loan_Validating);
            // 
            // labelControl26
            // 
            this.labelControl26.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.labelControl26.Location = new Point(630, 48);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new Size(250, 13);
            this.labelControl26.Text = "Charges de machinerie et équipements";
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new Point(630, 204);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new Size(200, 13);
            this.labelControl27.Text = "Total des charges de machinerie :";
            // 
            // survey_value_machinery
            // 
            this.survey_value_machinery.Location = new Point(835, 201);
            this.survey_value_machinery.Name = "survey_value_machinery";
            this.survey_value_machinery.Size = new Size(100, 20);
            this.survey_value_machinery.TabIndex = 17;
            this.survey_value_machinery.EditValueChanged += new System.EventHandler(this.survey_value_machinery_EditValueChanged);
            // 
            // labelControl28
            // 
            this.labelControl28.Location = new Point(630, 74);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new Size(200, 13);
            this.labelControl28.Text = "Entretien et réparations :";
            // 
            // survey_value_machinery_maintenance
            // 
            this.survey_value_machinery_maintenance.Location = new Point(835, 71);
            this.survey_value_machinery_maintenance.Name = "survey_value_machinery_maintenance";
            this.survey_value_machinery_maintenance.Size = new Size(100, 20);
            this.survey_value_machinery_maintenance.TabIndex = 18;
            this.survey_value_machinery_maintenance.EditValueChanged += new System.EventHandler(this.survey_value_machinery_maintenance_EditValueChanged);
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new Point(630, 100);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new Size(200, 13);
            this.labelControl29.Text = "Carburant et lubrifiants :";
            // 
            // survey_value_machinery_fuel
            // 
            this.survey_value_machinery_fuel.Location = new Point(835, 97);
            this.survey_value_machinery_fuel.Name = "survey_value_machinery_fuel";
            this.survey_value_machinery_fuel.Size = new Size(100, 20);
            this.survey_value_machinery_fuel.TabIndex = 19;
            this.survey_value_machinery_fuel.EditValueChanged += new System.EventHandler(this.survey_value_machinery_fuel_EditValueChanged);
            // 
            // labelControl30
            // 
            this.labelControl30.Location = new Point(630, 126);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new Size(200, 13);
            this.labelControl30.Text = "Travaux à forfait vendus :";
            // 
            // survey_value_machinery_package_sold
            // 
            this.survey_value_machinery_package_sold.Location = new Point(835, 123);
            this.survey_value_machinery_package_sold.Name = "survey_value_machinery_package_sold";
            this.survey_value_machinery_package_sold.Size = new Size(100, 20);
            this.survey_value_machinery_package_sold.TabIndex = 20;
            this.survey_value_machinery_package_sold.EditValueChanged += new System.EventHandler(this.survey_value_machinery_package_sold_EditValueChanged);
            // 
            // labelControl31
            // 
            this.labelControl31.Location = new Point(630, 152);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new Size(200, 13);
            this.labelControl31.Text = "Travaux à forfait achetés :";
            // 
            // survey_value_machinery_package_purchased
            // 
            this.survey_value_machinery_package_purchased.Location = new Point(835, 149);
            this.survey_value_machinery_package_purchased.Name = "survey_value_machinery_package_purchased";
            this.survey_value_machinery_package_purchased.Size = new Size(100, 20);
            this.survey_value_machinery_package_purchased.TabIndex = 21;
            this.survey_value_machinery_package_purchased.EditValueChanged += new System.EventHandler(this.survey_value_machinery_package_purchased_EditValueChanged);
            // 
            // labelControl32
            // 
            this.labelControl32.Location = new Point(630, 178);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.Size = new Size(200, 13);
            this.labelControl32.Text = "Amortissement :";
            // 
            // survey_value_machinery_amortization
            // 
            this.survey_value_machinery_amortization.Location = new Point(835, 175);
            this.survey_value_machinery_amortization.Name = "survey_value_machinery_amortization";
            this.survey_value_machinery_amortization.Size = new Size(100, 20);
            this.survey_value_machinery_amortization.TabIndex = 22;
            this.survey_value_machinery_amortization.EditValueChanged += new System.EventHandler(this.survey_value_machinery_amortization_EditValueChanged);
            // 
            // labelControl33
            // 
            this.labelControl33.Location = new Point(10, 31);
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.Size = new Size(60, 13);
            this.labelControl33.Text = "Superficie :";
            // 
            // sizevaluefrom
            // 
            this.sizevaluefrom.Location = new Point(75, 28);
            this.sizevaluefrom.Name = "sizevaluefrom";
            this.sizevaluefrom.Size = new Size(60, 20);
            this.sizevaluefrom.TabIndex = 23;
            this.sizevaluefrom.EditValueChanged += new System.EventHandler(this.sizevaluefrom_EditValueChanged);
            // 
            // convertsizefrom
            // 
            this.convertsizefrom.Location = new Point(140, 28);
            this.convertsizefrom.Name = "convertsizefrom";
            this.convertsizefrom.Properties.Items.AddRange(new object[] {
                        "Acres",
                        "Hectares",
                        "Arpents"});
            this.convertsizefrom.SelectedIndex = 0;
            this.convertsizefrom.Size = new Size(90, 20);
            this.convertsizefrom.TabIndex = 24;
            this.convertsizefrom.SelectedIndexChanged += new System.EventHandler(this.convertsizefrom_SelectedIndexChanged);
            // 
            // labelControl34
            // 
            this.labelControl34.Location = new Point(235, 31);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Size = new Size(10, 13);
            this.labelControl34.Text = "=";
            // 
            // sizevalueto
            // 
            this.sizevalueto.Location = new Point(250, 28);
            this.sizevalueto.Name = "sizevalueto";
            this.sizevalueto.Properties.ReadOnly = true;
            this.sizevalueto.Size = new Size(60, 20);
            this.sizevalueto.TabIndex = 25;
            // 
            // convertsizeto
            // 
            this.convertsizeto.Location = new Point(315, 28);
            this.convertsizeto.Name = "convertsizeto";
            this.convertsizeto.Properties.Items.AddRange(new object[] {
                        "Acres",
                        "Hectares",
                        "Arpents"});
            this.convertsizeto.SelectedIndex = 1;
            this.convertsizeto.Size = new Size(90, 20);
            this.convertsizeto.TabIndex = 26;
            this.convertsizeto.SelectedIndexChanged += new System.EventHandler(this.convertsizeto_SelectedIndexChanged);
            // 
            // labelControl35
            // 
            this.labelControl35.Location = new Point(10, 57);
            this.labelControl35.Name = "labelControl35";
            this.labelControl35.Size = new Size(60, 13);
            this.labelControl35.Text = "Poids :";
            // 
            // weightvaluefrom
            // 
            this.weightvaluefrom.Location = new Point(75, 54);
            this.weightvaluefrom.Name = "weightvaluefrom";
            this.weightvaluefrom.Size = new Size(60, 20);
            this.weightvaluefrom.TabIndex = 27;
            this.weightvaluefrom.EditValueChanged += new System.EventHandler(this.weightvaluefrom_EditValueChanged);
            // 
            // convertweightfrom
            // 
            this.convertweightfrom.Location = new Point(140, 54);
            this.convertweightfrom.Name = "convertweightfrom";
            this.convertweightfrom.Properties.Items.AddRange(new object[] {
                        "Livres",
                        "Kilogrammes"});
            this.convertweightfrom.SelectedIndex = 0;
            this.convertweightfrom.Size = new Size(90, 20);
            this.convertweightfrom.TabIndex = 28;
            this.convertweightfrom.SelectedIndexChanged += new System.EventHandler(this.convertweightfrom_SelectedIndexChanged);
            // 
            // labelControl36
            // 
            this.labelControl36.Location = new Point(235, 57);
            this.labelControl36.Name = "labelControl36";
            this.labelControl36.Size = new Size(10, 13);
            this.labelControl36.Text = "=";
            // 
            // weightvalueto
            // 
            this.weightvalueto.Location = new Point(250, 54);
            this.weightvalueto.Name = "weightvalueto";
            this.weightvalueto.Properties.ReadOnly = true;
            this.weightvalueto.Size = new Size(60, 20);
            this.weightvalueto.TabIndex = 29;
            // 
            // convertweightto
            // 
            this.convertweightto.Location = new Point(315, 54);
            this.convertweightto.Name = "convertweightto";
            this.convertweightto.Properties.Items.AddRange(new object[] {
                        "Livres",
                        "Kilogrammes"});
            this.convertweightto.SelectedIndex = 1;
            this.convertweightto.Size = new Size(90, 20);
            this.convertweightto.TabIndex = 30;
            this.convertweightto.SelectedIndexChanged += new System.EventHandler(this.convertweightto_SelectedIndexChanged);
            // 
            // labelControl37
            // 
            this.labelControl37.Location = new Point(15, 12);
            this.labelControl37.Name = "labelControl37";
            this.labelControl37.Size = new Size(450, 13);
            this.labelControl37.Text = "Ventes par mois : nombre de têtes vendues (1re ligne) et poids vendu en livres (2e ligne)";
            // 
            // GMQSale
            // 
            this.GMQSale.Location = new Point(15, 30);
            this.GMQSale.MainView = this.gridView3;
            this.GMQSale.Name = "GMQSale";
            this.GMQSale.Size = new Size(950, 90);
            this.GMQSale.TabIndex = 0;
            this.GMQSale.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView3});
            // 
            // labelControl38
            // 
            this.labelControl38.Location = new Point(15, 132);
            this.labelControl38.Name = "labelControl38";
            this.labelControl38.Size = new Size(250, 13);
            this.labelControl38.Text = "Naissances par mois : nombre de veaux nés";
            // 
            // GMQBirth
            // 
            this.GMQBirth.Location = new Point(15, 150);
            this.GMQBirth.MainView = this.bandedGridView3;
            this.GMQBirth.Name = "GMQBirth";
            this.GMQBirth.Size = new Size(950, 110);
            this.GMQBirth.TabIndex = 1;
            this.GMQBirth.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.bandedGridView3});
            // 
            // labelControl39
            // 
            this.labelControl39.Location = new Point(15, 278);
            this.labelControl39.Name = "labelControl39";
            this.labelControl39.Size = new Size(200, 13);
            this.labelControl39.Text = "Jour moyen de vente :";
            // 
            // txtSaleAvg
            // 
            this.txtSaleAvg.Location = new Point(220, 275);
            this.txtSaleAvg.Name = "txtSaleAvg";
            this.txtSaleAvg.Properties.ReadOnly = true;
            this.txtSaleAvg.Size = new Size(110, 20);
            this.txtSaleAvg.TabIndex = 2;
            // 
            // labelControl40
            // 
            this.labelControl40.Location = new Point(15, 304);
            this.labelControl40.Name = "labelControl40";
            this.labelControl40.Size = new Size(200, 13);
            this.labelControl40.Text = "Jour moyen de naissance :";
            // 
            // txtBirthAvg
            // 
            this.txtBirthAvg.Location = new Point(220, 301);
            this.txtBirthAvg.Name = "txtBirthAvg";
            this.txtBirthAvg.Properties.ReadOnly = true;
            this.txtBirthAvg.Size = new Size(110, 20);
            this.txtBirthAvg.TabIndex = 3;
            // 
            // labelControl41
            // 
            this.labelControl41.Location = new Point(15, 330);
            this.labelControl41.Name = "labelControl41";
            this.labelControl41.Size = new Size(200, 13);
            this.labelControl41.Text = "GMQ naissance-vente (lbs/jour) :";
            // 
            // txtGMQ
            // 
            this.txtGMQ.Location = new Point(220, 327);
            this.txtGMQ.Name = "txtGMQ";
            this.txtGMQ.Properties.ReadOnly = true;
            this.txtGMQ.Size = new Size(110, 20);
            this.txtGMQ.TabIndex = 4;
            // 
            // WarningSold
            // 
            this.WarningSold.ForeColor = Color.Red;
            this.WarningSold.Location = new Point(340, 278);
            this.WarningSold.Name = "WarningSold";
            this.WarningSold.Size = new Size(380, 13);
            this.WarningSold.Text = "Attention : le nombre de veaux vendus diffère du nombre de veaux nés.";
            // 
            // WarningGMQ
            // 
            this.WarningGMQ.ForeColor = Color.Red;
            this.WarningGMQ.Location = new Point(340, 330);
            this.WarningGMQ.Name = "WarningGMQ";
            this.WarningGMQ.Size = new Size(380, 13);
            this.WarningGMQ.Text = "Attention : le GMQ est hors des valeurs habituelles (1,5 à 3 lbs/jour).";
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new Point(15, 360);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new Size(100, 23);
            this.btnRefresh.TabIndex = 5;
            this.btnRefresh.Text = "Recalculer";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // cmdSaveGMQ
            // 
            this.cmdSaveGMQ.Location = new Point(125, 360);
            this.cmdSaveGMQ.Name = "cmdSaveGMQ";
            this.cmdSaveGMQ.Size = new Size(110, 23);
            this.cmdSaveGMQ.TabIndex = 6;
            this.cmdSaveGMQ.Text = "Retenir le GMQ";
            this.cmdSaveGMQ.Click += new System.EventHandler(this.cmdSaveGMQ_Click);
            // 
            // gridView3
            // 
            this.gridView3.Columns.AddRange(new GridColumn[] {
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn23,
            this.gridColumn24,
            this.gridColumn25,
            this.gridColumn26,
            this.gridColumn27,
            this.gridColumn28,
            this.gridColumn29,
            this.gridColumn30,
            this.gridColumn31,
            this.gridColumn32,
            this.gridColumn33,
            this.gridColumn34,
            this.gridColumn22});
            this.gridView3.GridControl = this.GMQSale;
            this.gridView3.Name = "gridView3";
            this.gridView3.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView3_FocusedRowChanged);
            // 
            // gridColumn8
            // 
            this.gridColumn8.FieldName = "GMQSale_id";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = false;
            // 
            // gridColumn9
            // 
            this.gridColumn9.FieldName = "company_year_id";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = false;
            // 
            // gridColumn23
            // 
            this.gridColumn23.FieldName = "GMQSale_value_1";
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.Visible = true;
            this.gridColumn23.VisibleIndex = 0;
            // 
            // gridColumn24
            // 
            this.gridColumn24.FieldName = "GMQSale_value_2";
            this.gridColumn24.Name = "gridColumn24";
            this.gridColumn24.Visible = true;
            this.gridColumn24.VisibleIndex = 1;
            // 
            // gridColumn25
            // 
            this.gridColumn25.FieldName = "GMQSale_value_3";
            this.gridColumn25.Name = "gridColumn25";
            this.gridColumn25.Visible = true;
            this.gridColumn25.VisibleIndex = 2;
            // 
            // gridColumn26
            // 
            this.gridColumn26.FieldName = "GMQSale_value_4";
            this.gridColumn26.Name = "gridColumn26";
            this.gridColumn26.Visible = true;
            this.gridColumn26.VisibleIndex = 3;
            // 
            // gridColumn27
            // 
            this.gridColumn27.FieldName = "GMQSale_value_5";
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.Visible = true;
            this.gridColumn27.VisibleIndex = 4;
            // 
            // gridColumn28
            // 
            this.gridColumn28.FieldName = "GMQSale_value_6";
            this.gridColumn28.Name = "gridColumn28";
            this.gridColumn28.Visible = true;
            this.gridColumn28.VisibleIndex = 5;
            // 
            // gridColumn29
            // 
            this.gridColumn29.FieldName = "GMQSale_value_7";
            this.gridColumn29.Name = "gridColumn29";
            this.gridColumn29.Visible = true;
            this.gridColumn29.VisibleIndex = 6;
            // 
            // gridColumn30
            // 
            this.gridColumn30.FieldName = "GMQSale_value_8";
            this.gridColumn30.Name = "gridColumn30";
            this.gridColumn30.Visible = true;
            this.gridColumn30.VisibleIndex = 7;
            // 
            // gridColumn31
            // 
            this.gridColumn31.FieldName = "GMQSale_value_9";
            this.gridColumn31.Name = "gridColumn31";
            this.gridColumn31.Visible = true;
            this.gridColumn31.VisibleIndex = 8;
            // 
            // gridColumn32
            // 
            this.gridColumn32.FieldName = "GMQSale_value_10";
            this.gridColumn32.Name = "gridColumn32";
            this.gridColumn32.Visible = true;
            this.gridColumn32.VisibleIndex = 9;
            // 
            // gridColumn33
            // 
            this.gridColumn33.FieldName = "GMQSale_value_11";
            this.gridColumn33.Name = "gridColumn33";
            this.gridColumn33.Visible = true;
            this.gridColumn33.VisibleIndex = 10;
            // 
            // gridColumn34
            // 
            this.gridColumn34.FieldName = "GMQSale_value_12";
            this.gridColumn34.Name = "gridColumn34";
            this.gridColumn34.Visible = true;
            this.gridColumn34.VisibleIndex = 11;
            // 
            // gridColumn22
            // 
            this.gridColumn22.Caption = "Total";
            this.gridColumn22.FieldName = "GMQSale_total";
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.OptionsColumn.AllowEdit = false;
            this.gridColumn22.Visible = true;
            this.gridColumn22.VisibleIndex = 12;
            // 
            // bandedGridView3
            // 
            this.bandedGridView3.Bands.AddRange(new GridBand[] {
            this.gridBandyear1,
            this.gridBandyear2,
            this.gridBandyear3,
            this.gridBandTotal});
            this.bandedGridView3.Columns.AddRange(new BandedGridColumn[] {
            this.bandedGridColumn17,
            this.bandedGridColumn18,
            this.bandedGridColumn19,
            this.bandedGridColumn20,
            this.bandedGridColumn21,
            this.bandedGridColumn22,
            this.bandedGridColumn23,
            this.bandedGridColumn24,
            this.bandedGridColumn25,
            this.bandedGridColumn26,
            this.bandedGridColumn27,
            this.bandedGridColumn28,
            this.bandedGridColumn29,
            this.bandedGridColumn30,
            this.bandedGridColumn31,
            this.bandedGridColumn32,
            this.bandedGridColumn33,
            this.bandedGridColumn34,
            this.bandedGridColumn35,
            this.bandedGridColumn36,
            this.bandedGridColumn37,
            this.bandedGridColumn38,
            this.bandedGridColumn39,
            this.bandedGridColumn40,
            this.bandedGridColumn41,
            this.bandedGridColumn42,
            this.gridColumn44});
            this.bandedGridView3.GridControl = this.GMQBirth;
            this.bandedGridView3.Name = "bandedGridView3";
            // 
            // gridBandyear1
            // 
            this.gridBandyear1.Columns.Add(this.bandedGridColumn19);
            this.gridBandyear1.Columns.Add(this.bandedGridColumn20);
            this.gridBandyear1.Columns.Add(this.bandedGridColumn21);
            this.gridBandyear1.Columns.Add(this.bandedGridColumn22);
            this.gridBandyear1.Columns.Add(this.bandedGridColumn23);
            this.gridBandyear1.Columns.Add(this.bandedGridColumn24);
            this.gridBandyear1.Columns.Add(this.bandedGridColumn25);
            this.gridBandyear1.Columns.Add(this.bandedGridColumn26);
            this.gridBandyear1.Columns.Add(this.bandedGridColumn27);
            this.gridBandyear1.Columns.Add(this.bandedGridColumn28);
            this.gridBandyear1.Columns.Add(this.bandedGridColumn29);
            this.gridBandyear1.Columns.Add(this.bandedGridColumn30);
            this.gridBandyear1.Name = "gridBandyear1";
            // 
            // gridBandyear2
            // 
            this.gridBandyear2.Columns.Add(this.bandedGridColumn31);
            this.gridBandyear2.Columns.Add(this.bandedGridColumn32);
            this.gridBandyear2.Columns.Add(this.bandedGridColumn33);
            this.gridBandyear2.Columns.Add(this.bandedGridColumn34);
            this.gridBandyear2.Columns.Add(this.bandedGridColumn35);
            this.gridBandyear2.Columns.Add(this.bandedGridColumn36);
            this.gridBandyear2.Columns.Add(this.bandedGridColumn37);
            this.gridBandyear2.Columns.Add(this.bandedGridColumn38);
            this.gridBandyear2.Columns.Add(this.bandedGridColumn39);
            this.gridBandyear2.Columns.Add(this.bandedGridColumn40);
            this.gridBandyear2.Columns.Add(this.bandedGridColumn41);
            this.gridBandyear2.Columns.Add(this.bandedGridColumn42);
            this.gridBandyear2.Name = "gridBandyear2";
            // 
            // gridBandyear3
            // 
            this.gridBandyear3.Name = "gridBandyear3";
            // 
            // gridBandTotal
            // 
            this.gridBandTotal.Caption = "Total";
            this.gridBandTotal.Columns.Add(this.gridColumn44);
            this.gridBandTotal.Name = "gridBandTotal";
            // 
            // bandedGridColumn17
            // 
            this.bandedGridColumn17.FieldName = "GMQBirth_id";
            this.bandedGridColumn17.Name = "bandedGridColumn17";
            this.bandedGridColumn17.Visible = false;
            // 
            // bandedGridColumn18
            // 
            this.bandedGridColumn18.FieldName = "company_year_id";
            this.bandedGridColumn18.Name = "bandedGridColumn18";
            this.bandedGridColumn18.Visible = false;
            // 
            // bandedGridColumn19
            // 
            this.bandedGridColumn19.FieldName = "GMQBirth_count_1";
            this.bandedGridColumn19.Name = "bandedGridColumn19";
            this.bandedGridColumn19.Visible = true;
            this.bandedGridColumn19.VisibleIndex = 0;
            // 
            // bandedGridColumn20
            // 
            this.bandedGridColumn20.FieldName = "GMQBirth_count_2";
            this.bandedGridColumn20.Name = "bandedGridColumn20";
            this.bandedGridColumn20.Visible = true;
            this.bandedGridColumn20.VisibleIndex = 1;
            // 
            // bandedGridColumn21
            // 
            this.bandedGridColumn21.FieldName = "GMQBirth_count_3";
            this.bandedGridColumn21.Name = "bandedGridColumn21";
            this.bandedGridColumn21.Visible = true;
            this.bandedGridColumn21.VisibleIndex = 2;
            // 
            // bandedGridColumn22
            // 
            this.bandedGridColumn22.FieldName = "GMQBirth_count_4";
            this.bandedGridColumn22.Name = "bandedGridColumn22";
            this.bandedGridColumn22.Visible = true;
            this.bandedGridColumn22.VisibleIndex = 3;
            // 
            // bandedGridColumn23
            // 
            this.bandedGridColumn23.FieldName = "GMQBirth_count_5";
            this.bandedGridColumn23.Name = "bandedGridColumn23";
            this.bandedGridColumn23.Visible = true;
            this.bandedGridColumn23.VisibleIndex = 4;
            // 
            // bandedGridColumn24
            // 
            this.bandedGridColumn24.FieldName = "GMQBirth_count_6";
            this.bandedGridColumn24.Name = "bandedGridColumn24";
            this.bandedGridColumn24.Visible = true;
            this.bandedGridColumn24.VisibleIndex = 5;
            // 
            // bandedGridColumn25
            // 
            this.bandedGridColumn25.FieldName = "GMQBirth_count_7";
            this.bandedGridColumn25.Name = "bandedGridColumn25";
            this.bandedGridColumn25.Visible = true;
            this.bandedGridColumn25.VisibleIndex = 6;
            // 
            // bandedGridColumn26
            // 
            this.bandedGridColumn26.FieldName = "GMQBirth_count_8";
            this.bandedGridColumn26.Name = "bandedGridColumn26";
            this.bandedGridColumn26.Visible = true;
            this.bandedGridColumn26.VisibleIndex = 7;
            // 
            // bandedGridColumn27
            // 
            this.bandedGridColumn27.FieldName = "GMQBirth_count_9";
            this.bandedGridColumn27.Name = "bandedGridColumn27";
            this.bandedGridColumn27.Visible = true;
            this.bandedGridColumn27.VisibleIndex = 8;
            // 
            // bandedGridColumn28
            // 
            this.bandedGridColumn28.FieldName = "GMQBirth_count_10";
            this.bandedGridColumn28.Name = "bandedGridColumn28";
            this.bandedGridColumn28.Visible = true;
            this.bandedGridColumn28.VisibleIndex = 9;
            // 
            // bandedGridColumn29
            // 
            this.bandedGridColumn29.FieldName = "GMQBirth_count_11";
            this.bandedGridColumn29.Name = "bandedGridColumn29";
            this.bandedGridColumn29.Visible = true;
            this.bandedGridColumn29.VisibleIndex = 10;
            // 
            // bandedGridColumn30
            // 
            this.bandedGridColumn30.FieldName = "GMQBirth_count_12";
            this.bandedGridColumn30.Name = "bandedGridColumn30";
            this.bandedGridColumn30.Visible = true;
            this.bandedGridColumn30.VisibleIndex = 11;
            // 
            // bandedGridColumn31
            // 
            this.bandedGridColumn31.FieldName = "GMQBirth_count_13";
            this.bandedGridColumn31.Name = "bandedGridColumn31";
            this.bandedGridColumn31.Visible = true;
            this.bandedGridColumn31.VisibleIndex = 12;
            // 
            // bandedGridColumn32
            // 
            this.bandedGridColumn32.FieldName = "GMQBirth_count_14";
            this.bandedGridColumn32.Name = "bandedGridColumn32";
            this.bandedGridColumn32.Visible = true;
            this.bandedGridColumn32.VisibleIndex = 13;
            // 
            // bandedGridColumn33
            // 
            this.bandedGridColumn33.FieldName = "GMQBirth_count_15";
            this.bandedGridColumn33.Name = "bandedGridColumn33";
            this.bandedGridColumn33.Visible = true;
            this.bandedGridColumn33.VisibleIndex = 14;
            // 
            // bandedGridColumn34
            // 
            this.bandedGridColumn34.FieldName = "GMQBirth_count_16";
            this.bandedGridColumn34.Name = "bandedGridColumn34";
            this.bandedGridColumn34.Visible = true;
            this.bandedGridColumn34.VisibleIndex = 15;
            // 
            // bandedGridColumn35
            // 
            this.bandedGridColumn35.FieldName = "GMQBirth_count_17";
            this.bandedGridColumn35.Name = "bandedGridColumn35";
            this.bandedGridColumn35.Visible = true;
            this.bandedGridColumn35.VisibleIndex = 16;
            // 
            // bandedGridColumn36
            // 
            this.bandedGridColumn36.FieldName = "GMQBirth_count_18";
            this.bandedGridColumn36.Name = "bandedGridColumn36";
            this.bandedGridColumn36.Visible = true;
            this.bandedGridColumn36.VisibleIndex = 17;
            // 
            // bandedGridColumn37
            // 
            this.bandedGridColumn37.FieldName = "GMQBirth_count_19";
            this.bandedGridColumn37.Name = "bandedGridColumn37";
            this.bandedGridColumn37.Visible = true;
            this.bandedGridColumn37.VisibleIndex = 18;
            // 
            // bandedGridColumn38
            // 
            this.bandedGridColumn38.FieldName = "GMQBirth_count_20";
            this.bandedGridColumn38.Name = "bandedGridColumn38";
            this.bandedGridColumn38.Visible = true;
            this.bandedGridColumn38.VisibleIndex = 19;
            // 
            // bandedGridColumn39
            // 
            this.bandedGridColumn39.FieldName = "GMQBirth_count_21";
            this.bandedGridColumn39.Name = "bandedGridColumn39";
            this.bandedGridColumn39.Visible = true;
            this.bandedGridColumn39.VisibleIndex = 20;
            // 
            // bandedGridColumn40
            // 
            this.bandedGridColumn40.FieldName = "GMQBirth_count_22";
            this.bandedGridColumn40.Name = "bandedGridColumn40";
            this.bandedGridColumn40.Visible = true;
            this.bandedGridColumn40.VisibleIndex = 21;
            // 
            // bandedGridColumn41
            // 
            this.bandedGridColumn41.FieldName = "GMQBirth_count_23";
            this.bandedGridColumn41.Name = "bandedGridColumn41";
            this.bandedGridColumn41.Visible = true;
            this.bandedGridColumn41.VisibleIndex = 22;
            // 
            // bandedGridColumn42
            // 
            this.bandedGridColumn42.FieldName = "GMQBirth_count_24";
            this.bandedGridColumn42.Name = "bandedGridColumn42";
            this.bandedGridColumn42.Visible = true;
            this.bandedGridColumn42.VisibleIndex = 23;
            // 
            // gridColumn44
            // 
            this.gridColumn44.Caption = "Total";
            this.gridColumn44.FieldName = "GMQBirth_total";
            this.gridColumn44.Name = "gridColumn44";
            this.gridColumn44.OptionsColumn.AllowEdit = false;
            this.gridColumn44.Visible = true;
            this.gridColumn44.VisibleIndex = 24;
            // 
            // labelControl42
            // 
            this.labelControl42.Location = new Point(15, 12);
            this.labelControl42.Name = "labelControl42";
            this.labelControl42.Size = new Size(120, 13);
            this.labelControl42.Text = "Critères techniques";
            // 
            // criteria_group_1
            // 
            this.criteria_group_1.Location = new Point(15, 30);
            this.criteria_group_1.MainView = this.gridView1;
            this.criteria_group_1.Name = "criteria_group_1";
            this.criteria_group_1.Size = new Size(600, 230);
            this.criteria_group_1.TabIndex = 0;
            this.criteria_group_1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // labelControl43
            // 
            this.labelControl43.Location = new Point(15, 277);
            this.labelControl43.Name = "labelControl43";
            this.labelControl43.Size = new Size(120, 13);
            this.labelControl43.Text = "Critères économiques";
            // 
            // criteria_group_2
            // 
            this.criteria_group_2.Location = new Point(15, 295);
            this.criteria_group_2.MainView = this.gridView2;
            this.criteria_group_2.Name = "criteria_group_2";
            this.criteria_group_2.Size = new Size(600, 230);
            this.criteria_group_2.TabIndex = 1;
            this.criteria_group_2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // labelControl44
            // 
            this.labelControl44.Location = new Point(630, 12);
            this.labelControl44.Name = "labelControl44";
            this.labelControl44.Size = new Size(250, 13);
            this.labelControl44.Text = "Moyens pour améliorer le critère choisi :";
            // 
            // richEditControl1
            // 
            this.richEditControl1.Location = new Point(630, 30);
            this.richEditControl1.Name = "richEditControl1";
            this.richEditControl1.ReadOnly = true;
            this.richEditControl1.Size = new Size(335, 495);
            this.richEditControl1.TabIndex = 2;
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn18});
            this.gridView1.GridControl = this.criteria_group_1;
            this.gridView1.Name = "gridView1";
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "N°";
            this.gridColumn1.FieldName = "criteria_number";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 30;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Critère";
            this.gridColumn2.FieldName = "criteria_name";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 210;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Unité";
            this.gridColumn3.FieldName = "criteria_unit";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 55;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Tête";
            this.gridColumn4.FieldName = "tête";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            this.gridColumn4.Width = 60;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Fin";
            this.gridColumn5.FieldName = "fin";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            this.gridColumn5.Width = 60;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Cible";
            this.gridColumn6.FieldName = "cible";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 5;
            this.gridColumn6.Width = 60;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Entreprise";
            this.gridColumn7.FieldName = "exemple";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 6;
            this.gridColumn7.Width = 65;
            // 
            // gridColumn18
            // 
            this.gridColumn18.FieldName = "criteria_category";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.Visible = false;
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new GridColumn[] {
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumn13,
            this.gridColumn14,
            this.gridColumn15,
            this.gridColumn16,
            this.gridColumn17,
            this.gridColumn19});
            this.gridView2.GridControl = this.criteria_group_2;
            this.gridView2.Name = "gridView2";
            this.gridView2.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView2_FocusedRowChanged);
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "N°";
            this.gridColumn11.FieldName = "criteria_number";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.AllowEdit = false;
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 0;
            this.gridColumn11.Width = 30;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "Critère";
            this.gridColumn12.FieldName = "criteria_name";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.AllowEdit = false;
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 1;
            this.gridColumn12.Width = 210;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "Unité";
            this.gridColumn13.FieldName = "criteria_unit";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.OptionsColumn.AllowEdit = false;
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 2;
            this.gridColumn13.Width = 55;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "Tête";
            this.gridColumn14.FieldName = "tête";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.OptionsColumn.AllowEdit = false;
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 3;
            this.gridColumn14.Width = 60;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "Fin";
            this.gridColumn15.FieldName = "fin";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.OptionsColumn.AllowEdit = false;
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 4;
            this.gridColumn15.Width = 60;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "Cible";
            this.gridColumn16.FieldName = "cible";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 5;
            this.gridColumn16.Width = 60;
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "Entreprise";
            this.gridColumn17.FieldName = "exemple";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.OptionsColumn.AllowEdit = false;
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 6;
            this.gridColumn17.Width = 65;
            // 
            // gridColumn19
            // 
            this.gridColumn19.FieldName = "criteria_category";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.Visible = false;
            // 
            // labelControl45
            // 
            this.labelControl45.Location = new Point(15, 12);
            this.labelControl45.Name = "labelControl45";
            this.labelControl45.Size = new Size(120, 13);
            this.labelControl45.Text = "Critères techniques";
            // 
            // gridControl4
            // 
            this.gridControl4.Location = new Point(15, 30);
            this.gridControl4.MainView = this.bandedGridView1;
            this.gridControl4.Name = "gridControl4";
            this.gridControl4.Size = new Size(850, 230);
            this.gridControl4.TabIndex = 0;
            this.gridControl4.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.bandedGridView1});
            // 
            // labelControl46
            // 
            this.labelControl46.Location = new Point(15, 277);
            this.labelControl46.Name = "labelControl46";
            this.labelControl46.Size = new Size(120, 13);
            this.labelControl46.Text = "Critères économiques";
            // 
            // gridControl3
            // 
            this.gridControl3.Location = new Point(15, 295);
            this.gridControl3.MainView = this.bandedGridView2;
            this.gridControl3.Name = "gridControl3";
            this.gridControl3.Size = new Size(850, 230);
            this.gridControl3.TabIndex = 1;
            this.gridControl3.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.bandedGridView2});
            // 
            // bandedGridView1
            // 
            this.bandedGridView1.Bands.AddRange(new GridBand[] {
            this.gridBand1,
            this.gridBand2,
            this.gridBand3});
            this.bandedGridView1.Columns.AddRange(new BandedGridColumn[] {
            this.bandedGridColumn1,
            this.bandedGridColumn2,
            this.bandedGridColumn3,
            this.bandedGridColumn4,
            this.bandedGridColumn5,
            this.bandedGridColumn6,
            this.bandedGridColumn7,
            this.bandedGridColumn8});
            this.bandedGridView1.GridControl = this.gridControl4;
            this.bandedGridView1.Name = "bandedGridView1";
            // 
            // gridBand1
            // 
            this.gridBand1.Caption = "Critère";
            this.gridBand1.Columns.Add(this.bandedGridColumn1);
            this.gridBand1.Columns.Add(this.bandedGridColumn2);
            this.gridBand1.Columns.Add(this.bandedGridColumn3);
            this.gridBand1.Name = "gridBand1";
            // 
            // gridBand2
            // 
            this.gridBand2.Caption = "Normes";
            this.gridBand2.Columns.Add(this.bandedGridColumn4);
            this.gridBand2.Columns.Add(this.bandedGridColumn5);
            this.gridBand2.Name = "gridBand2";
            // 
            // gridBand3
            // 
            this.gridBand3.Caption = "Votre entreprise";
            this.gridBand3.Columns.Add(this.bandedGridColumn6);
            this.gridBand3.Columns.Add(this.bandedGridColumn7);
            this.gridBand3.Name = "gridBand3";
            // 
            // bandedGridColumn1
            // 
            this.bandedGridColumn1.Caption = "N°";
            this.bandedGridColumn1.FieldName = "criteria_number";
            this.bandedGridColumn1.Name = "bandedGridColumn1";
            this.bandedGridColumn1.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn1.Visible = true;
            this.bandedGridColumn1.VisibleIndex = 0;
            this.bandedGridColumn1.Width = 30;
            // 
            // bandedGridColumn2
            // 
            this.bandedGridColumn2.Caption = "Critère";
            this.bandedGridColumn2.FieldName = "criteria_name";
            this.bandedGridColumn2.Name = "bandedGridColumn2";
            this.bandedGridColumn2.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn2.Visible = true;
            this.bandedGridColumn2.VisibleIndex = 1;
            this.bandedGridColumn2.Width = 390;
            // 
            // bandedGridColumn3
            // 
            this.bandedGridColumn3.Caption = "Unité";
            this.bandedGridColumn3.FieldName = "criteria_unit";
            this.bandedGridColumn3.Name = "bandedGridColumn3";
            this.bandedGridColumn3.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn3.Visible = true;
            this.bandedGridColumn3.VisibleIndex = 2;
            this.bandedGridColumn3.Width = 55;
            // 
            // bandedGridColumn4
            // 
            this.bandedGridColumn4.Caption = "Tête";
            this.bandedGridColumn4.FieldName = "tête";
            this.bandedGridColumn4.Name = "bandedGridColumn4";
            this.bandedGridColumn4.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn4.Visible = true;
            this.bandedGridColumn4.VisibleIndex = 3;
            this.bandedGridColumn4.Width = 60;
            // 
            // bandedGridColumn5
            // 
            this.bandedGridColumn5.Caption = "Fin";
            this.bandedGridColumn5.FieldName = "fin";
            this.bandedGridColumn5.Name = "bandedGridColumn5";
            this.bandedGridColumn5.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn5.Visible = true;
            this.bandedGridColumn5.VisibleIndex = 4;
            this.bandedGridColumn5.Width = 60;
            // 
            // bandedGridColumn6
            // 
            this.bandedGridColumn6.Caption = "Cible";
            this.bandedGridColumn6.FieldName = "cible";
            this.bandedGridColumn6.Name = "bandedGridColumn6";
            this.bandedGridColumn6.Visible = true;
            this.bandedGridColumn6.VisibleIndex = 5;
            this.bandedGridColumn6.Width = 60;
            // 
            // bandedGridColumn7
            // 
            this.bandedGridColumn7.Caption = "Entreprise";
            this.bandedGridColumn7.FieldName = "exemple";
            this.bandedGridColumn7.Name = "bandedGridColumn7";
            this.bandedGridColumn7.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn7.Visible = true;
            this.bandedGridColumn7.VisibleIndex = 6;
            this.bandedGridColumn7.Width = 65;
            // 
            // bandedGridColumn8
            // 
            this.bandedGridColumn8.FieldName = "criteria_category";
            this.bandedGridColumn8.Name = "bandedGridColumn8";
            this.bandedGridColumn8.Visible = false;
            // 
            // bandedGridView2
            // 
            this.bandedGridView2.Bands.AddRange(new GridBand[] {
            this.gridBand4,
            this.gridBand5,
            this.gridBand6});
            this.bandedGridView2.Columns.AddRange(new BandedGridColumn[] {
            this.bandedGridColumn10,
            this.bandedGridColumn11,
            this.bandedGridColumn12,
            this.bandedGridColumn13,
            this.bandedGridColumn14,
            this.bandedGridColumn15,
            this.bandedGridColumn16,
            this.bandedGridColumn9});
            this.bandedGridView2.GridControl = this.gridControl3;
            this.bandedGridView2.Name = "bandedGridView2";
            // 
            // gridBand4
            // 
            this.gridBand4.Caption = "Critère";
            this.gridBand4.Columns.Add(this.bandedGridColumn10);
            this.gridBand4.Columns.Add(this.bandedGridColumn11);
            this.gridBand4.Columns.Add(this.bandedGridColumn12);
            this.gridBand4.Name = "gridBand4";
            // 
            // gridBand5
            // 
            this.gridBand5.Caption = "Normes";
            this.gridBand5.Columns.Add(this.bandedGridColumn13);
            this.gridBand5.Columns.Add(this.bandedGridColumn14);
            this.gridBand5.Name = "gridBand5";
            // 
            // gridBand6
            // 
            this.gridBand6.Caption = "Votre entreprise";
            this.gridBand6.Columns.Add(this.bandedGridColumn15);
            this.gridBand6.Columns.Add(this.bandedGridColumn16);
            this.gridBand6.Name = "gridBand6";
            // 
            // bandedGridColumn10
            // 
            this.bandedGridColumn10.Caption = "N°";
            this.bandedGridColumn10.FieldName = "criteria_number";
            this.bandedGridColumn10.Name = "bandedGridColumn10";
            this.bandedGridColumn10.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn10.Visible = true;
            this.bandedGridColumn10.VisibleIndex = 0;
            this.bandedGridColumn10.Width = 30;
            // 
            // bandedGridColumn11
            // 
            this.bandedGridColumn11.Caption = "Critère";
            this.bandedGridColumn11.FieldName = "criteria_name";
            this.bandedGridColumn11.Name = "bandedGridColumn11";
            this.bandedGridColumn11.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn11.Visible = true;
            this.bandedGridColumn11.VisibleIndex = 1;
            this.bandedGridColumn11.Width = 390;
            // 
            // bandedGridColumn12
            // 
            this.bandedGridColumn12.Caption = "Unité";
            this.bandedGridColumn12.FieldName = "criteria_unit";
            this.bandedGridColumn12.Name = "bandedGridColumn12";
            this.bandedGridColumn12.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn12.Visible = true;
            this.bandedGridColumn12.VisibleIndex = 2;
            this.bandedGridColumn12.Width = 55;
            // 
            // bandedGridColumn13
            // 
            this.bandedGridColumn13.Caption = "Tête";
            this.bandedGridColumn13.FieldName = "tête";
            this.bandedGridColumn13.Name = "bandedGridColumn13";
            this.bandedGridColumn13.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn13.Visible = true;
            this.bandedGridColumn13.VisibleIndex = 3;
            this.bandedGridColumn13.Width = 60;
            // 
            // bandedGridColumn14
            // 
            this.bandedGridColumn14.Caption = "Fin";
            this.bandedGridColumn14.FieldName = "fin";
            this.bandedGridColumn14.Name = "bandedGridColumn14";
            this.bandedGridColumn14.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn14.Visible = true;
            this.bandedGridColumn14.VisibleIndex = 4;
            this.bandedGridColumn14.Width = 60;
            // 
            // bandedGridColumn15
            // 
            this.bandedGridColumn15.Caption = "Cible";
            this.bandedGridColumn15.FieldName = "cible";
            this.bandedGridColumn15.Name = "bandedGridColumn15";
            this.bandedGridColumn15.Visible = true;
            this.bandedGridColumn15.VisibleIndex = 5;
            this.bandedGridColumn15.Width = 60;
            // 
            // bandedGridColumn16
            // 
            this.bandedGridColumn16.Caption = "Entreprise";
            this.bandedGridColumn16.FieldName = "exemple";
            this.bandedGridColumn16.Name = "bandedGridColumn16";
            this.bandedGridColumn16.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn16.Visible = true;
            this.bandedGridColumn16.VisibleIndex = 6;
            this.bandedGridColumn16.Width = 65;
            // 
            // bandedGridColumn9
            // 
            this.bandedGridColumn9.FieldName = "criteria_category";
            this.bandedGridColumn9.Name = "bandedGridColumn9";
            this.bandedGridColumn9.Visible = false;
            // 
            // labelControl47
            // 
            this.labelControl47.Location = new Point(15, 15);
            this.labelControl47.Name = "labelControl47";
            this.labelControl47.Size = new Size(55, 13);
            this.labelControl47.Text = "Critères :";
            // 
            // cboTypeGraph
            // 
            this.cboTypeGraph.Location = new Point(75, 12);
            this.cboTypeGraph.Name = "cboTypeGraph";
            this.cboTypeGraph.Properties.Items.AddRange(new object[] {
                        "Critères techniques",
                        "Critères économiques"});
            this.cboTypeGraph.SelectedIndex = 0;
            this.cboTypeGraph.Size = new Size(150, 20);
            this.cboTypeGraph.TabIndex = 0;
            this.cboTypeGraph.SelectedIndexChanged += new System.EventHandler(this.cboTypeGraph_SelectedIndexChanged);
            // 
            // cmbShowTarget
            // 
            this.cmbShowTarget.Location = new Point(235, 12);
            this.cmbShowTarget.Name = "cmbShowTarget";
            this.cmbShowTarget.Properties.Items.AddRange(new object[] {
                        "Sans les cibles",
                        "Avec les cibles"});
            this.cmbShowTarget.SelectedIndex = 0;
            this.cmbShowTarget.Size = new Size(130, 20);
            this.cmbShowTarget.TabIndex = 1;
            this.cmbShowTarget.SelectedIndexChanged += new System.EventHandler(this.cmbShowTarget_SelectedIndexChanged);
            // 
            // labelControl48
            // 
            this.labelControl48.Location = new Point(385, 15);
            this.labelControl48.Name = "labelControl48";
            this.labelControl48.Size = new Size(40, 13);
            this.labelControl48.Text = "Zoom :";
            // 
            // zoomTrackBarControl1
            // 
            this.zoomTrackBarControl1.Location = new Point(425, 8);
            this.zoomTrackBarControl1.Name = "zoomTrackBarControl1";
            this.zoomTrackBarControl1.Size = new Size(150, 45);
            this.zoomTrackBarControl1.TabIndex = 2;
            this.zoomTrackBarControl1.Value = 5;
            this.zoomTrackBarControl1.EditValueChanged += new System.EventHandler(this.zoomTrackBarControl1_EditValueChanged);
            // 
            // btnExportGraph
            // 
            this.btnExportGraph.Location = new Point(590, 10);
            this.btnExportGraph.Name = "btnExportGraph";
            this.btnExportGraph.Size = new Size(110, 23);
            this.btnExportGraph.TabIndex = 3;
            this.btnExportGraph.Text = "Exporter en PDF";
            this.btnExportGraph.Click += new System.EventHandler(this.btnExportGraph_Click);
            // 
            // chartControl1
            // 
            this.chartControl1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.chartControl1.Diagram = radarDiagram1;
            this.chartControl1.Location = new Point(15, 55);
            this.chartControl1.Name = "chartControl1";
            this.chartControl1.Size = new Size(950, 505);
            this.chartControl1.TabIndex = 4;
            // 
            // frmCompanyMasterData
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1010, 690);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.company_year);
            this.Controls.Add(this.btnNewYear);
            this.Controls.Add(this.xtratabControl1);
            this.Controls.Add(this.simpleButton2);
            this.Controls.Add(this.simpleButton3);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.simpleButton1);
            this.LookAndFeel.SkinName = "Blue";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Name = "frmCompanyMasterData";
            this.Text = "Fiche d'entreprise";
            this.FormClosing += new FormClosingEventHandler(this.frmCompanyMasterData_FormClosing);
            this.Load += new System.EventHandler(this.frmCompanyMasterData_Load);
            ((ISupportInitialize)(this._DsDatasource)).EndInit();
            this.xtratabControl1.ResumeLayout(false);
            this.company.ResumeLayout(false);
            this.survey_value.ResumeLayout(false);
            this.GMQ.ResumeLayout(false);
            this.criteria.ResumeLayout(false);
            this.criteria_value.ResumeLayout(false);
            this.diagram.ResumeLayout(false);
            this.groupControl1.ResumeLayout(false);
            this.groupControl2.ResumeLayout(false);
            this.company_year.Properties.EndInit();
            this.company_name.Properties.EndInit();
            this.company_owner.Properties.EndInit();
            this.company_address.Properties.EndInit();
            this.company_city.Properties.EndInit();
            this.company_postal.Properties.EndInit();
            this.company_region.Properties.EndInit();
            this.company_phone.Properties.EndInit();
            this.company_fax.Properties.EndInit();
            this.company_email.Properties.EndInit();
            this.company_year_start.Properties.EndInit();
            this.company_calving_start.Properties.EndInit();
            this.company_pure_blood.Properties.EndInit();
            this.company_commercial.Properties.EndInit();
            this.company_other.Properties.EndInit();
            this.company_full_time.Properties.EndInit();
            this.surveytype1.Properties.EndInit();
            this.surveytype2.Properties.EndInit();
            this.survey_value_type.Properties.EndInit();
            this.survey_value_female.Properties.EndInit();
            this.survey_value_calf_born.Properties.EndInit();
            this.survey_value_calf_dead.Properties.EndInit();
            this.survey_value_c_s_h_sold.Properties.EndInit();
            this.survey_value_pound_c_s_h_sold.Properties.EndInit();
            this.survey_value_heifer_first.Properties.EndInit();
            this.survey_value_fatten_born_sell.Properties.EndInit();
            this.survey_value_size_grazing.Properties.EndInit();
            this.survey_value_gross.Properties.EndInit();
            this.survey_value_c_s_h_sell.Properties.EndInit();
            this.survey_value_machinery_charge.Properties.EndInit();
            this.survey_value_machinery_asset.Properties.EndInit();
            this.survey_value_machinery_loan.Properties.EndInit();
            this.survey_value_machinery.Properties.EndInit();
            this.survey_value_machinery_maintenance.Properties.EndInit();
            this.survey_value_machinery_fuel.Properties.EndInit();
            this.survey_value_machinery_package_sold.Properties.EndInit();
            this.survey_value_machinery_package_purchased.Properties.EndInit();
            this.survey_value_machinery_amortization.Properties.EndInit();
            this.sizevaluefrom.Properties.EndInit();
            this.convertsizefrom.Properties.EndInit();
            this.sizevalueto.Properties.EndInit();
            this.convertsizeto.Properties.EndInit();
            this.weightvaluefrom.Properties.EndInit();
            this.convertweightfrom.Properties.EndInit();
            this.weightvalueto.Properties.EndInit();
            this.convertweightto.Properties.EndInit();
            this.txtSaleAvg.Properties.EndInit();
            this.txtBirthAvg.Properties.EndInit();
            this.txtGMQ.Properties.EndInit();
            this.gridView3.EndInit();
            this.bandedGridView3.EndInit();
            this.gridView1.EndInit();
            this.gridView2.EndInit();
            this.bandedGridView1.EndInit();
            this.bandedGridView2.EndInit();
            this.cboTypeGraph.Properties.EndInit();
            this.cmbShowTarget.Properties.EndInit();
            this.zoomTrackBarControl1.Properties.EndInit();
            ((ISupportInitialize)(this.chartControl1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private int filter_company_id;
        private bool _datachanged;
        private bool _datachangedcy;
        private bool _datachangedsv;
        private bool _datachangedgb;
        private bool _datachangedgs;
        private bool _datachangedgcv;
        private bool femalevalid;
        private BindingManagerBase bmc;
        private BindingManagerBase bmcy;
        private BindingManagerBase bmsv;
        private BindingManagerBase bmgs;
        private BindingManagerBase bmgb;
        private BindingManagerBase bmgcv;
        private CurrencyManager cmcy;
        private CurrencyManager cmsv;

        public class BubbleText
        {
            private string[] _bubble_text = new string[14];
            private string[] _bubble_title = new string[14];
            public BubbleText()
            {
                _bubble_text[0] = "Le nombre saisi est invalide. Veuillez le corriger.";
                _bubble_title[0] = "Femelle - erreur de saisie!";

                _bubble_text[1] = "Le taux de vêlages est généralement compris entre 85% à 100% par vache. Veuillez valider le nombre retenu et s'il s'avère exact continuez la saisie.";
                _bubble_title[1] = "Naissance - valeur à approuver!";

                _bubble_text[2] = "Le taux de mortalité doit être inférieur à 15%. Veuillez valider le nombre retenu et s'il s'avère exact continuez la saisie.";
                _bubble_title[2] = "Mortalité - valeur à approuver!";

                _bubble_text[3] = "Le nombre de veaux, bouvillons et taures vendus doit être inférieur au nombre de femelles en inventaire. Veuillez valider le nombre retenu et s'il s'avère exact continuez la saisie.";
                _bubble_title[3] = "Veaux vendus - valeur à approuver!";

                _bubble_text[4] = "Le nombre de livres vendues est généralement compris entre 475 lbs à 875 lbs par veaux. Veuillez valider le nombre retenu et s'il s'avère exact continuez la saisie.";
                _bubble_title[4] = "Livres vendues – valeur à valider!";

                _bubble_text[5] = "Le taux de remplacement des vaches est généralement compris entre 5 % à 20 %. Veuillez valider le nombre retenu et s'il s'avère exact continuez la saisie.";
                _bubble_title[5] = "Taures au premier vêlage - valeur à approuver!";

                _bubble_text[6] = "Le gain moyen quotidien est généralement compris entre 1,5 à 3 livres par jour. Veuillez valider le nombre retenu et s'il s'avère exact continuez la saisie.";
                _bubble_title[6] = "Bulle 7 : GMQ - valeur à approuver!";

                _bubble_text[7] = "La superficie en pâturage permanent est généralement comprise entre 0,5 à 1,5 hectare par vache. Veuillez valider le nombre retenu et s'il s'avère exact continuez la saisie.";
                _bubble_title[7] = "Bulle8 : Pâturage - superficie à approuver!";

                _bubble_text[8] = "Les produits bruts totaux sont généralement compris entre 500 $ à 2000 $ par vache. Veuillez valider le nombre retenu et s'il s'avère exact continuez la saisie.";
                _bubble_title[8] = "Produits bruts – valeur à valider!";

                _bubble_text[9] = "Les revenus de vente de veaux sont généralement compris entre 400 $ à 1200 $ par veaux. Veuillez valider le nombre retenu et s'il s'avère exact continuez la saisie.";
                _bubble_title[9] = "Bulle 10 : Vente de veaux – valeur à approuver!";

                _bubble_text[10] = "Les charges de machinerie et équipement sont généralement comprises entre 200 $ à 500 $ par vache. Veuillez valider le nombre retenu et s'il s'avère exact continuez la saisie.";
                _bubble_title[10] = "Charges de machinerie et équipement!";

                _bubble_text[11] = "Les charges avant salaire et intérêts à moyen long terme sont généralement comprises entre 50 % à 100 % du revenu brut. Veuillez valider le nombre retenu et s'il s'avère exact continuez la saisie.";
                _bubble_title[11] = "Charges avant travail – valeur à approuver!";

                _bubble_text[12] = "L’actif machinerie est généralement compris entre 750 $ à 1750 $ par femelle en inventaire. Veuillez valider le nombre retenu et s'il s'avère exact continuez la saisie.";
                _bubble_title[12] = "Actif machinerie – valeur à approuver!";

                _bubble_text[13] = "La dette à moyen et long terme est généralement inférieure à 2500 $ par vache. Veuillez valider le nombre retenu et s'il s'avère exact continuez la saisie.";
                _bubble_title[13] = "Dette moyen long terme – valeur à approuver!";
            }
            public string Get_Title(int index)
            {
                return _bubble_title[index];
            }
            public string Get_Text(int index)
            {
                return _bubble_text[index];
            }
        }

        private delegate BindingManagerDataErrorEventHandler allo(object o, BindingManagerDataErrorEventArgs e);
    }
}
