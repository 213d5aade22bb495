/*
 * Builds the in-memory schema of the local database by hand. Every table derives from
 * seltevoDataTable, which creates the key column first and then the other columns from compact
 * "name:type" strings. Numbered and Join assemble those string lists for tables with runs of
 * numbered columns. The constructor adds nine tables, and six of them have typed accessors; the
 * rest are reached through Tables by name.
 */
using System;
using System.Data;

namespace FenlaRo
{
    /// <summary>
    /// Typed data set of the local database: one table per database table that the forms bind, each with its
    /// columns in the database's order and its primary key, so that Merge updates rows instead of adding them.
    /// </summary>
    public partial class seltevoDataSet : DataSet
    {
        public seltevoDataSet()
        {
            DataSetName = "seltevoDataSet";
            // Each table's name, set in its own constructor, is the string the accessors below
            // look up, so renaming a table means changing both.
            Tables.Add(new companyDataTable());
            Tables.Add(new company_yearDataTable());
            Tables.Add(new survey_valueDataTable());
            Tables.Add(new GMQSaleDataTable());
            Tables.Add(new GMQBirthDataTable());
            Tables.Add(new userinfoDataTable());
            Tables.Add(new fieldCaptionDataTable());
            Tables.Add(new company_region_listDataTable());
            Tables.Add(new criteria_valueDataTable());
        }

        /// <summary>
        /// A cast of Tables by name; a name with no matching table yields null rather than
        /// throwing.
        /// </summary>
        public companyDataTable company { get { return (companyDataTable)Tables["company"]; } }
        public company_yearDataTable company_year { get { return (company_yearDataTable)Tables["company_year"]; } }
        public survey_valueDataTable survey_value { get { return (survey_valueDataTable)Tables["survey_value"]; } }
        public GMQSaleDataTable GMQSale { get { return (GMQSaleDataTable)Tables["GMQSale"]; } }
        public GMQBirthDataTable GMQBirth { get { return (GMQBirthDataTable)Tables["GMQBirth"]; } }
        public userinfoDataTable userinfo { get { return (userinfoDataTable)Tables["userinfo"]; } }

        /// <summary>
        /// A table whose first column is its key. A new row gets a negative key until the table adapter saves it
        /// and writes back the key that the database gave.
        /// </summary>
        public abstract class seltevoDataTable : DataTable
        {
            /// <summary>
            /// The first entry in columns is the key column's bare name, typed by keyType. Every
            /// later entry must be "name:type", with a type from the System namespace.
            /// </summary>
            protected seltevoDataTable(string name, Type keyType, params string[] columns) : base(name)
            {
                DataColumn key = Columns.Add(columns[0], keyType);
                // Only int keys auto-number. A string key, as in fieldCaption, must be set by the
                // caller before the row is added.
                if (keyType == typeof(int))
                {
                    key.AutoIncrement = true;
                    // Seed and step of -1 count downward: three rows added to an empty table get
                    // -1, -2 and -3.
                    key.AutoIncrementSeed = -1;
                    key.AutoIncrementStep = -1;
                }
                // Adding a second row with an existing key throws a ConstraintException, and
                // Rows.Find looks rows up by this column.
                PrimaryKey = new DataColumn[] { key };
                // The other columns are named "name:type"; a number column defaults to 0, as in the database.
                for (int i = 1; i < columns.Length; i++)
                {
                    // For "company_year_creation:DateTime", part[0] is the column name and the
                    // type becomes System.DateTime. An entry without a colon makes part[1] throw.
                    string[] part = columns[i].Split(':');
                    DataColumn column = Columns.Add(part[0], Type.GetType("System." + part[1]));
                    // Convert.ChangeType turns 0 into 0 for int, 0m for decimal and false for
                    // bool. String and DateTime columns get no default and start as DBNull.
                    if (column.DataType == typeof(decimal) || column.DataType == typeof(int) || column.DataType == typeof(bool))
                        column.DefaultValue = Convert.ChangeType(0, column.DataType);
                }
            }

            protected override DataTable CreateInstance()
            {
                // Clone and Copy call this to get an empty table of the same subclass. Activator
                // uses the parameterless constructor, which every table here has.
                DataTable instance = (DataTable)Activator.CreateInstance(GetType());
                // That constructor has already built the columns and key. Reset removes them so
                // the copy's schema comes only from the table being cloned, with no duplicate
                // columns.
                instance.Reset();
                return instance;
            }
        }

        /// <summary>
        /// Numbered("GMQSale_value_", 12) yields "GMQSale_value_1:Decimal" through
        /// "GMQSale_value_12:Decimal"; a count of 0 yields an empty array.
        /// </summary>
        private static string[] Numbered(string name, int count)
        {
            string[] columns = new string[count];
            for (int i = 0; i < count; i++)
                columns[i] = name + (i + 1) + ":Decimal";
            return columns;
        }

        /// <summary>
        /// Flattens strings and string arrays into one list in argument order. Any other argument
        /// type throws at the string cast.
        /// </summary>
        private static string[] Join(params object[] parts)
        {
            System.Collections.Generic.List<string> all = new System.Collections.Generic.List<string>();
            foreach (object part in parts)
            {
                if (part is string[])
                    all.AddRange((string[])part);
                else
                    all.Add((string)part);
            }
            return all.ToArray();
        }

        public class companyDataTable : seltevoDataTable
        {
            public companyDataTable() : base("company", typeof(int), "company_id", "company_name:String",
                "company_owner:String", "company_address:String", "company_city:String", "company_postal:String",
                "company_region:String", "company_phone:String", "company_fax:String", "company_email:String",
                "company_year_start:Int32", "company_calving_start:Int32", "company_pure_blood:Boolean",
                "company_commercial:Boolean", "company_other:Boolean", "company_full_time:Boolean")
            { }
        }

        public class company_yearDataTable : seltevoDataTable
        {
            /// <summary>
            /// company_id links each year to its farm, and frmManageYear filters on it.
            /// </summary>
            public company_yearDataTable() : base("company_year", typeof(int), "company_year_id", "company_id:Int32",
                "company_year_year:String", "company_year_creation:DateTime")
            { }
            public DataColumn company_year_yearColumn { get { return Columns["company_year_year"]; } }
            public DataColumn company_year_creationColumn { get { return Columns["company_year_creation"]; } }
        }

        public class survey_valueDataTable : seltevoDataTable
        {
            public survey_valueDataTable() : base("survey_value", typeof(int), "survey_value_id",
                "survey_value_female:Decimal", "survey_value_calf_born:Decimal", "survey_value_calf_dead:Decimal",
                "survey_value_c_s_h_sold:Decimal", "survey_value_pound_c_s_h_sold:Decimal",
                "survey_value_heifer_first:Decimal", "survey_value_fatten_born_sell:Decimal",
                "survey_value_size_grazing:Decimal", "survey_value_gross:Decimal", "survey_value_c_s_h_sell:Decimal",
                "survey_value_machinery:Decimal", "survey_value_machinery_maintenance:Decimal",
                "survey_value_machinery_fuel:Decimal", "survey_value_machinery_package_sold:Decimal",
                "survey_value_machinery_package_purchased:Decimal", "survey_value_machinery_amortization:Decimal",
                "survey_value_type:Int32", "survey_value_machinery_charge:Decimal", "survey_value_machinery_asset:Decimal",
                "survey_value_machinery_loan:Decimal", "company_year_id:Int32")
            { }
        }

        public class GMQSaleDataTable : seltevoDataTable
        {
            /// <summary>
            /// Columns in order are GMQSale_id, company_year_id, twelve GMQSale_value_ columns and
            /// GMQSale_total, fifteen in all.
            /// </summary>
            public GMQSaleDataTable() : base("GMQSale", typeof(int), Join("GMQSale_id", "company_year_id:Int32",
                Numbered("GMQSale_value_", 12), "GMQSale_total:Decimal"))
            { }
        }

        public class GMQBirthDataTable : seltevoDataTable
        {
            /// <summary>
            /// Same pattern with twenty-four count columns: 1 + 1 + 24 + 1 = 27 columns.
            /// </summary>
            public GMQBirthDataTable() : base("GMQBirth", typeof(int), Join("GMQBirth_id", "company_year_id:Int32",
                Numbered("GMQBirth_count_", 24), "GMQBirth_total:Decimal"))
            { }
        }

        public class userinfoDataTable : seltevoDataTable
        {
            public userinfoDataTable() : base("userinfo", typeof(int), "userinfo_id", "userinfo_name:String",
                "userinfo_address:String", "userinfo_city:String", "userinfo_postal:String",
                "userinfo_telephone:String", "userinfo_password:String")
            { }
        }

        public class fieldCaptionDataTable : seltevoDataTable
        {
            /// <summary>
            /// Keyed by field name, so this table gets no auto-numbering.
            /// </summary>
            public fieldCaptionDataTable() : base("fieldCaption", typeof(string), "fieldname",
                "fieldcaption_french:String", "fieldvisible:Boolean")
            { }
        }

        public class company_region_listDataTable : seltevoDataTable
        {
            public company_region_listDataTable() : base("company_region_list", typeof(int), "company_region_id",
                "company_region_name:String")
            { }
        }

        public class criteria_valueDataTable : seltevoDataTable
        {
            public criteria_valueDataTable() : base("criteria_value", typeof(int), "criteria_value_id",
                "criteria_id:Int32", "group_name_id:Int32", "survey_id:Int32", "criteria_value:Decimal")
            { }
        }
    }
}
