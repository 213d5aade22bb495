/*
 * Supplies the results report's SQL and report file name to the clReportManagement base. The query
 * gives one row per criteria value recorded for a company's survey in a given year, with the
 * company's contact fields repeated on each row.
 */
using System.Linq;
using System.Text;
using FenlaRo.Data_Logic;

namespace FenlaRo.Classes.Reports
{
    public class clResultsReport : clReportManagement
    {
        protected override StringBuilder GetQuery()
        {
            StringBuilder query = new StringBuilder();
            // The inner joins drop a company-year that has no survey or no criteria values.
            // Nullable contact fields become '' and a missing category or group becomes 0. Rows
            // are sorted by criteria category, then by criteria number.
            query.Append(
                            @" SELECT
	            c.company_name AS CompanyName
            ,	c.company_address AS CompanyAddress
            ,	c.company_city AS CompanyCity
            ,	CASE WHEN c.company_postal IS NULL THEN '' ELSE c.company_postal END AS CompanyPostal
            ,	CASE WHEN c.company_region IS NULL THEN '' ELSE c.company_region END as CompanyRegion
            ,	CASE WHEN c.company_phone IS NULL THEN '' ELSE c.company_phone END AS CompanyPhone
            ,	CASE WHEN c.company_fax IS NULL THEN '' ELSE c.company_fax END AS CompanyFax
            ,	CASE WHEN cr.criteria_category IS NULL THEN 0 ELSE cr.criteria_category END AS CriteriaCategory
            ,	cr.criteria_number As CriteriaNumber
            ,	cr.criteria_name AS CriteriaName
            ,	cv.criteria_value AS CriteriaValue
            ,	CASE WHEN cv.group_name_id IS NULL THEN 0 ELSE cv.group_name_id END AS CriteriaGroup
            FROM Company c
            INNER JOIN Company_year cy on cy.company_id=c.company_id
            INNER JOIN Survey_value sv on sv.company_year_id=cy.company_year_id
            INNER JOIN Criteria_value cv on cv.survey_id=sv.survey_value_id
            INNER JOIN Criteria cr on cr.criteria_number=cv.criteria_id
            WHERE cy.company_year_year=@Year
            AND c.Company_id=@CompanyId
            ORDER BY cr.criteria_category ASC, cr.criteria_number ASC"
            );

            return query;
        }

        protected override string ReportName()
        {
            // Same string as the ResourceName of the Results report class.
            return "Results.rpt";
        }
    }
}
