/*
 * Reads the local SQL Server Compact file next to the executable into typed seltevoDataSet tables.
 * It attaches "Caption" and "Visible" extended properties to their columns for display code to
 * read. The constructor checks that the file exists, builds the connection string and preloads the
 * fieldCaption table, which getExtProperties filters by column name for several fill methods.
 * Table adapters each get a new connection, while the raw SQL queries share _sqlConnect.
 * ValidDatabase checks the default criteria and the stored version and calls updatedatabase to
 * upgrade in one transaction. fill_group_criteria evaluates each criterion formula with NCalc
 * after replace_formula_value substitutes survey values.
 */
using System;
using System.Linq;
using System.Data.SqlServerCe;
using System.Windows;
using System.IO;
using System.Windows.Forms;
using FenlaRo.seltevoDataSetTableAdapters;
using System.Data;
using System.Globalization;

namespace FenlaRo.DataLogic
{
    class clsFill
    {
        /// <summary>
        /// Chooses which column get_company_date_start_info selects: company_year_start or
        /// company_calving_start.
        /// </summary>
        public enum Company_start_info_type
        {
            Year_Start,
            Sale_Start
        }
        /// <summary>
        /// Loaded once by the constructor. getExtProperties rewrites its DefaultView filter on
        /// every call, so the view only reflects the last column looked up.
        /// </summary>
        private seltevoDataSet.fieldCaptionDataTable _fieldcaption;
        /// <summary>
        /// Expected schema version. ValidDatabase compares the value stored in setting against it,
        /// and updatedatabase writes it back after upgrading.
        /// </summary>
        private string bdversion = "1.0.0.1";
        private string _ConnectionString = "";

        /// <summary>
        /// Throws when the database file is missing. Building an instance already queries the
        /// database, and _ConnectionString must be set before fill_fieldcaption runs because that
        /// method builds its connection from it.
        /// </summary>
        public clsFill()
        {
            //Description: Verify existing database

            string tmpfile_name = Path.GetDirectoryName(Application.ExecutablePath) + @"\bovin_simple.sdf";
            if (!File.Exists(tmpfile_name))
                throw(new Exception("Le fichier de la base de donnée n'est pas dans le dossier : " + tmpfile_name));              
            _ConnectionString = "Data Source=" + tmpfile_name + ";Persist Security Info=True;Password=YOUR_DATABASE_PASSWORD";

            _sqlConnect = new SqlCeConnection(_ConnectionString);

            _fieldcaption = fill_fieldcaption();
        }

        /// <summary>
        /// Columns whose name has no fieldname match get no properties at all. Because
        /// ExtendedProperties.Add throws on an existing key, calling this twice for the same column
        /// fails.
        /// </summary>
        private void getExtProperties(DataColumn dc)
        {
            _fieldcaption.DefaultView.RowFilter = "fieldname = '" + dc.ColumnName + "'";
            if (_fieldcaption.DefaultView.Count > 0)
            {
                // Only the first matching caption row is used; later duplicates are ignored.
                dc.ExtendedProperties.Add("Caption", _fieldcaption.DefaultView[0]["fieldcaption_french"]);
                dc.ExtendedProperties.Add("Visible", _fieldcaption.DefaultView[0]["fieldvisible"]);
            }
        }
        /// <summary>
        /// Returns every userinfo row unfiltered; clsLogin takes the password from row 0.
        /// </summary>
        public seltevoDataSet.userinfoDataTable fill_userinfo()
        {
            userinfoTableAdapter Nadapt = new userinfoTableAdapter();
            Nadapt.Connection = new SqlCeConnection(_ConnectionString);
            seltevoDataSet.userinfoDataTable table_info = new seltevoDataSet.userinfoDataTable();
            Nadapt.Fill(table_info);
            for (int i = 0; i < table_info.Columns.Count; i++)
            {
                getExtProperties(table_info.Columns[i]);
            }
            return table_info;
        }

        /// <summary>
        /// Fills each source table afresh and merges its rows into the same-named table of one new
        /// seltevoDataSet. fill_company_yearDataTable is called with its default of -1, so its view
        /// filter is not set.
        /// </summary>
        public seltevoDataSet fill_companyinfo(int company_id)
        {            
            seltevoDataSet cRecord = new seltevoDataSet();
            cRecord.Tables["company"].Merge(fill_companyDataTable());
            cRecord.Tables["company_year"].Merge(fill_company_yearDataTable());
            cRecord.Tables["survey_value"].Merge(fill_survey_valueDataTable());
            cRecord.Tables["GMQSale"].Merge(fill_GMQSaleDataTable());
            cRecord.Tables["GMQBirth"].Merge(fill_GMQBirthDataTable());
            cRecord.Tables["userinfo"].Merge(fill_userinfo());
            return cRecord;
        }
        /// <summary>
        /// Returns raw caption rows without extended properties. The constructor uses it to seed
        /// _fieldcaption.
        /// </summary>
        public seltevoDataSet.fieldCaptionDataTable fill_fieldcaption()
        {
            fieldCaptionTableAdapter adapt = new fieldCaptionTableAdapter();
            adapt.Connection = new SqlCeConnection(_ConnectionString);
            seltevoDataSet.fieldCaptionDataTable table = new seltevoDataSet.fieldCaptionDataTable();
            adapt.Fill(table);
            return table;
        }
        /// <summary>
        /// Every company_year row stays in the table. A positive company_id only sets
        /// DefaultView.RowFilter, so readers must go through DefaultView to see the filtered rows;
        /// 0 or the default -1 leaves the view unfiltered.
        /// </summary>
        public seltevoDataSet.company_yearDataTable fill_company_yearDataTable(int company_id=-1)
        {
            company_yearTableAdapter Nadapt = new company_yearTableAdapter();
            Nadapt.Connection = new SqlCeConnection(_ConnectionString);
            seltevoDataSet.company_yearDataTable table_info = new seltevoDataSet.company_yearDataTable();
            Nadapt.Fill(table_info);
            if (company_id > 0)
            {
                table_info.DefaultView.RowFilter = "company_id = " + company_id;

            }
            for (int i = 0; i < table_info.Columns.Count; i++)
            {                
                // Add is safe here only because the table was just created. Every column first
                // gets its own name as caption and is hidden.
                table_info.Columns[i].ExtendedProperties.Add("Caption", table_info.Columns[i].ColumnName);
                table_info.Columns[i].ExtendedProperties.Add("Visible",false);
            }
            // Overrides the hidden defaults so that only the year and creation date columns show,
            // with French captions.
            table_info.Columns[table_info.company_year_yearColumn.ColumnName].ExtendedProperties["Caption"] = "Année financière";
            table_info.Columns[table_info.company_year_yearColumn.ColumnName].ExtendedProperties["Visible"] = true;

            table_info.Columns[table_info.company_year_creationColumn.ColumnName].ExtendedProperties["Caption"] = "Date de création";
            table_info.Columns[table_info.company_year_creationColumn.ColumnName].ExtendedProperties["Visible"] = true;
 
            return table_info;
        }
        public seltevoDataSet.companyDataTable fill_companyDataTable()
        {
            companyTableAdapter Nadapt = new companyTableAdapter();
            Nadapt.Connection = new SqlCeConnection(_ConnectionString);
            seltevoDataSet.companyDataTable table_info = new seltevoDataSet.companyDataTable();
            Nadapt.Fill(table_info);
            for (int i = 0; i < table_info.Columns.Count; i++)
            {
                getExtProperties(table_info.Columns[i]);
            }
            return table_info;
        }
        public seltevoDataSet.company_region_listDataTable fill_company_region_listDataTable()
        {
            company_region_listTableAdapter Nadapt = new company_region_listTableAdapter();
            Nadapt.Connection = new SqlCeConnection(_ConnectionString);
            seltevoDataSet.company_region_listDataTable table_info = new seltevoDataSet.company_region_listDataTable();
            Nadapt.Fill(table_info);
            for (int i = 0; i < table_info.Columns.Count; i++)
            {
                getExtProperties(table_info.Columns[i]);
            }
            return table_info;
        }

        /// <summary>
        /// Marks every column visible, then captions only GMQSale_value_1 to GMQSale_value_11 with
        /// French month names. All eleven columns must exist: a missing name makes the indexer
        /// return null and the Add call fail.
        /// </summary>
        public seltevoDataSet.GMQSaleDataTable fill_GMQSaleDataTable()
        {
            GMQSaleTableAdapter Nadapt = new GMQSaleTableAdapter();
            Nadapt.Connection = new SqlCeConnection(_ConnectionString);
            seltevoDataSet.GMQSaleDataTable table_info = new seltevoDataSet.GMQSaleDataTable();
            Nadapt.Fill(table_info);
            for (int i = 0; i < table_info.Columns.Count; i++)
            {
                table_info.Columns[i].ExtendedProperties.Add("Visible", true);
            }
            for (int i = 0; i < 11; i++)
            {
                // The loop is zero-based while the names and months are one-based: i = 0 gives
                // GMQSale_value_1 with GetMonthName(1), and i = 10 gives GMQSale_value_11 with
                // GetMonthName(11).
                table_info.Columns["GMQSale_value_" + (i + 1).ToString()].ExtendedProperties.Add("Caption", DateTimeFormatInfo.GetInstance(new CultureInfo("FR-fr")).GetMonthName(i + 1));
            }

            return table_info;
        }

        /// <summary>
        /// Follows the same pattern over eighteen count columns. Months wrap through i % 12:
        /// GMQBirth_count_1 to _12 get months 1 to 12, then i = 12 gives GMQBirth_count_13 month 1
        /// again, and i = 17 gives GMQBirth_count_18 month 6.
        /// </summary>
        public seltevoDataSet.GMQBirthDataTable fill_GMQBirthDataTable()
        {
            GMQBirthTableAdapter Nadapt = new GMQBirthTableAdapter();
            Nadapt.Connection = new SqlCeConnection(_ConnectionString);
            seltevoDataSet.GMQBirthDataTable table_info = new seltevoDataSet.GMQBirthDataTable();
            Nadapt.Fill(table_info);
            for (int i = 0; i < table_info.Columns.Count; i++)
            {
                table_info.Columns[i].ExtendedProperties.Add("Visible", true);
            }
            for (int i = 0; i < 18; i++)
            {
                table_info.Columns["GMQBirth_count_" + (i + 1).ToString()].ExtendedProperties.Add("Caption", DateTimeFormatInfo.GetInstance(new CultureInfo("FR-fr")).GetMonthName((i%12) + 1));
            }

            return table_info;
        }
        /// <summary>
        /// Selects the chosen start value plus one for the company that owns company_year_id and
        /// returns the first DataRow as object. The computed column has no alias, so callers read
        /// it by position. With no matching row, Rows[0] throws.
        /// </summary>
        public object get_company_date_start_info(Company_start_info_type type, int company_year_id)
        {
            DataTable tmptable = new DataTable();
            string sql;
            sql = "SELECT ";
            switch (type)
            {
                case Company_start_info_type.Year_Start:
                    sql = sql + " company_year_start + 1 ";
                    break;
                case Company_start_info_type.Sale_Start:
                    sql = sql + " company_calving_start + 1 ";
                    break;
                default:
                    break;
            }
            sql = sql + " from company,company_year where company.company_id = company_year.company_id and company_year_id = " + company_year_id;
            SqlCeCommand selectCommand = new SqlCeCommand(sql, _sqlConnect);
            SqlCeDataAdapter da = new SqlCeDataAdapter(selectCommand);
            da.Fill(tmptable);
            return(tmptable.Rows[0]);

        }

        public seltevoDataSet.survey_valueDataTable fill_survey_valueDataTable()
        {
            survey_valueTableAdapter adapt = new survey_valueTableAdapter();
            adapt.Connection = new SqlCeConnection(_ConnectionString);
            seltevoDataSet.survey_valueDataTable table = new seltevoDataSet.survey_valueDataTable();
            adapt.Fill(table);
            for (int i = 0; i < table.Columns.Count; i++)
            {
                getExtProperties(table.Columns[i]);
            }
            return table;
        }

        #region fill_criteria
        /// <summary>
        /// Builds one row per criterion from four criteria_value rows of the year's surveys: group
        /// 1 as tête, 2 as fin, 3 as cible, and no group as exemple. Because every join is INNER, a
        /// criterion lacking any of the four values is left out.
        /// </summary>
        public DataTable fill_group_criteria(int company_year_id)
        {
            DataTable tmptable = new DataTable();
            string sql;
            sql = "SELECT        criteria.criteria_id, criteria.criteria_number, criteria.criteria_category, criteria.criteria_name, criteria.criteria_unit, criteria.criteria_formula, ";
            sql += "      criteria_value_head.criteria_value AS tête, criteria_value_end.criteria_value AS fin, criteria_value_custom.criteria_value AS cible, criteria_value_year.criteria_value AS exemple , criteria_value_year.survey_id,criteria_formula_type ";
            sql += "FROM            criteria INNER JOIN ";
            sql += "criteria_value AS criteria_value_head ON criteria.criteria_number = criteria_value_head.criteria_id AND criteria_value_head.group_name_id = 1 AND  ";
            sql += "criteria_value_head.survey_id in (SELECT survey_value_id from survey_value where survey_value.company_year_id = " + company_year_id + " )  INNER JOIN ";
            sql += "criteria_value AS criteria_value_end ON criteria.criteria_number = criteria_value_end.criteria_id AND criteria_value_end.group_name_id = 2 AND  ";
            sql += "criteria_value_end.survey_id in (SELECT survey_value_id from survey_value where survey_value.company_year_id = " + company_year_id + " )  INNER JOIN ";
            sql += "criteria_value AS criteria_value_custom ON criteria.criteria_number = criteria_value_custom.criteria_id AND criteria_value_custom.group_name_id = 3 AND  ";
            sql += "criteria_value_custom.survey_id in (SELECT survey_value_id from survey_value where survey_value.company_year_id = " + company_year_id + " )  INNER JOIN ";
            sql += "criteria_value AS criteria_value_year ON criteria.criteria_number = criteria_value_year.criteria_id AND criteria_value_year.group_name_id IS NULL AND  ";
            sql += "criteria_value_year.survey_id in (SELECT survey_value_id from survey_value where survey_value.company_year_id = " + company_year_id + " ) ";
            
            SqlCeCommand selectCommand = new SqlCeCommand(sql, _sqlConnect);
            SqlCeDataAdapter da = new SqlCeDataAdapter(selectCommand);
            da.Fill(tmptable);


            for (int i = 0; i < tmptable.Rows.Count; i++)
            {
                // replace_formula_value runs its survey query again for every row and sits outside
                // the try, so its failures propagate. Only Evaluate is guarded, and a formula
                // NCalc cannot compute stores 0 in exemple.
                NCalc.Expression e = new NCalc.Expression(replace_formula_value(company_year_id, tmptable.Rows[i]["criteria_formula"].ToString()));
                try
                {
                    tmptable.Rows[i]["exemple"] = e.Evaluate();
                }
                catch
                {
                    tmptable.Rows[i]["exemple"] = 0;
                }
            }
            tmptable.TableName = "group_criteria_value";
            return tmptable;
        }
        /// <summary>
        /// Reads the first survey_value row of the year. With no such row, Rows[0] throws, and a
        /// DBNull value makes Convert.ToDecimal throw.
        /// </summary>
        private string replace_formula_value(int company_year_id, string formula)
        {

             string sql = "SELECT * from survey_value where company_year_id = " + company_year_id;
            DataTable tmptable = new DataTable();
            SqlCeCommand selectCommand = new SqlCeCommand(sql, _sqlConnect);
            SqlCeDataAdapter da = new SqlCeDataAdapter(selectCommand);
            da.Fill(tmptable);
            // Skips column 0 and maps placeholders to columns. {1} to {11} read columns 1 to 11,
            // and from {12} on the index shifts by 6, so {12} reads column 18. With 30 columns, i
            // runs to 23 and {23} reads column 29, the last.
            for (int i = 1; i < tmptable.Columns.Count - 6; i++)
            {
                int j = 0;
                if (i > 11)
                {
                    j = 6;
                }
                // The braces keep {1} from matching inside {11}. Invariant culture writes decimals
                // with a dot, which NCalc parses regardless of the machine's locale.
                formula = formula.Replace("{" + (i ) + "}", Convert.ToDecimal(tmptable.Rows[0][i  + j]).ToString(CultureInfo.InvariantCulture));
            }
            return formula;

        }

        /// <summary>
        /// Builds template rows from head and end criterion values stored with survey_id NULL, one
        /// row per criterion that has both. No formula is evaluated here.
        /// </summary>
        public DataTable fill_group_criteria_default()
        {
            DataTable tmptable = new DataTable();
            string sql;
            sql = "SELECT        criteria.criteria_id, criteria.criteria_number, criteria.criteria_category, criteria.criteria_name, criteria.criteria_unit, criteria.criteria_formula, ";
            sql += "      criteria_value_head.criteria_value AS tête, criteria_value_end.criteria_value AS fin  ";
            sql += "FROM            criteria  INNER JOIN ";
            sql += "criteria_value AS criteria_value_head ON criteria.criteria_number = criteria_value_head.criteria_id AND criteria_value_head.group_name_id = 1 AND  ";
            sql += "criteria_value_head.survey_id IS NULL  INNER JOIN ";
            sql += "criteria_value AS criteria_value_end ON criteria.criteria_number = criteria_value_end.criteria_id AND criteria_value_end.group_name_id = 2 AND  ";
            sql += "criteria_value_end.survey_id IS NULL ";

            SqlCeCommand selectCommand = new SqlCeCommand(sql, _sqlConnect);
            SqlCeDataAdapter da = new SqlCeDataAdapter(selectCommand);
            da.Fill(tmptable);

            tmptable.TableName = "group_criteria_default";
            return tmptable;
        }

        #endregion


        /// <summary>
        /// Created by the constructor and shared by the raw SQL methods. updatedatabase is the only
        /// method that opens it explicitly, and it closes it on both commit and rollback.
        /// </summary>
        private SqlCeConnection _sqlConnect;

        /// <summary>
        /// Throws unless exactly 48 default criterion values exist, then upgrades the schema when
        /// the stored version differs from bdversion, and throws when that upgrade fails. Returns 0.
        /// </summary>
        public int ValidDatabase()
        {
            DataTable tmptable = new DataTable();
            string sql;
            sql = "SELECT COUNT(CRITERIA_VALUE_ID) AS VALUE FROM CRITERIA_VALUE WHERE SURVEY_ID IS NULL";
            SqlCeCommand selectCommand = new SqlCeCommand(sql, _sqlConnect);
            SqlCeDataAdapter da = new SqlCeDataAdapter(selectCommand);
            da.Fill(tmptable);
            // The count is compared as text, so it must convert to exactly "48".
            string value = Convert.ToString(tmptable.Rows[0][0]);
            if (value != "48")
            {
                throw(new Exception("Le nombre de critère de base dans la base de données n'est pas bon"));
            }
            sql = "SELECT Database_version FROM setting ";
            tmptable = new DataTable();
            // Reusing the command object is enough, because it is the adapter's SelectCommand.
            selectCommand.CommandText = sql;
            da.Fill(tmptable);

            // Only the first setting row is consulted; an empty setting table makes Rows[0] throw.
            if (tmptable.Rows[0][0].ToString() != bdversion)
            { 
                if (updatedatabase(tmptable.Rows[0][0].ToString()) == 0)
                {
                    throw(new Exception("La mise à jour de la base de données n'a pas réussi"));
                }
            }
            return 0;
        }

        /// <summary>
        /// Applies the steps for the old version, then stamps bdversion into setting, all in one
        /// transaction. Any failure rolls back and returns 0; success commits and returns 1. A
        /// version with no case only gets the new stamp.
        /// </summary>
        int updatedatabase(string version)
        {
            SqlCeCommand cmd = new SqlCeCommand();
            if (_sqlConnect.State != ConnectionState.Open)
            {
                _sqlConnect.Open();
            }
            // BeginTransaction needs the open connection from above. The command carries the
            // transaction so that every statement is undone on rollback.
            SqlCeTransaction trn = _sqlConnect.BeginTransaction();
            cmd.Connection = _sqlConnect;
            cmd.Transaction = trn;
            string update;
            try
            {
                switch (version)
                {
                    case "1.0.0.0":
                        update = "ALTER TABLE userinfo ADD userinfo_extension NVARCHAR(10)";
                        cmd.CommandText = update;
                        cmd.ExecuteScalar();

                        update = "ALTER TABLE company ADD company_extension NVARCHAR(10)";
                        cmd.CommandText = update;
                        cmd.ExecuteScalar();

                        break;

                    default:
                        break;
                }


                update = "update setting set database_version = '" + bdversion + "';";
                cmd.CommandText = update;
                cmd.ExecuteScalar();
            }
            catch
            {
                trn.Rollback();
                _sqlConnect.Close();
                return (0);
            }
            trn.Commit();
            _sqlConnect.Close();
            return (1);


        }


    }


    
}
