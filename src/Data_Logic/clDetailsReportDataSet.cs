/*
 * Extends the raw report with one column per criterion. The constructor loads every criterion's id
 * and name, and the two overridden hooks turn that list into matching select expressions and
 * joins. The base query thereby gains a value column for each criterion, ordered by category and
 * then by number.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlServerCe;

namespace FenlaRo.Data_Logic
{
    public class clDetailsReportDataSet : clRawReportDataSet
    {
        private DataTable table;

        public clDetailsReportDataSet(int year, int company)
            :base(year, company)
        {
            this.feedDataTable();
        }

        private void feedDataTable()
        {
            DataSet temp = new DataSet();

            using (SqlCeConnection cnn = this.getConnection())
            {
                cnn.Open();
                using (var command = new SqlCeCommand(this.getCriteriaQuery(), cnn))
                {
                    using (SqlCeDataAdapter da = new SqlCeDataAdapter(command))
                    {
                        da.Fill(temp);

                        if (temp.Tables.Count > 0)
                        {
                            this.table = temp.Tables[0];
                        }
                        else
                        {
                            this.table = null;
                        }
                    }
                }
            }
        }

        private string getCriteriaQuery()
        {
            return 
            @"select 
            criteria_number as criteria_id
            ,criteria_name
            from criteria c
            order by criteria_category, criteria_number";
        }

        protected override string GetExtraFields()
        {
            StringBuilder extra = new StringBuilder();

            foreach (DataRow dr in this.table.Rows)
            {
                // For criteria_id 5 named a]b this appends ", COALESCE(T5.criteria_value,0) AS
                // [a]]b]". Doubling ] keeps the name a single bracketed identifier, and 0 stands
                // in when no value row was joined.
                extra.AppendFormat(", COALESCE(T{0}.criteria_value,0) AS [{1}] \n", dr["criteria_id"], dr["criteria_name"].ToString().Replace("]", "]]"));
            }

            return extra.ToString();
        }

        protected override string GetExtraTables()
        {
            StringBuilder extra = new StringBuilder();

            foreach (DataRow dr in this.table.Rows)
            {
                // Walks the same rows in the same order as GetExtraFields, so each alias T{id}
                // used there exists. The left join keeps survey rows that lack a value, and only
                // values with no group are matched.
                extra.AppendFormat(" LEFT OUTER JOIN criteria_value T{0} ON T{0}.criteria_id={0} AND T{0}.group_name_id IS NULL AND T{0}.survey_id=sv.survey_value_id \n", dr["criteria_id"]);
            }

            return extra.ToString();
        }
    }
}
