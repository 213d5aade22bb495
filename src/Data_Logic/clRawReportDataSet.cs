/*
 * Builds the parameterized query for a company's survey data in one year, with French column
 * labels. Year and Company are set by the constructor and fed to getParameters. getQuery splices
 * in whatever GetExtraFields and GetExtraTables return, which is empty here, so subclasses can add
 * columns and joins without rewriting the base query.
 */
using System.Collections.Generic;

namespace FenlaRo.Data_Logic
{
    public class clRawReportDataSet : clAbstractReportDataset
    {
        public int Year { get; private set; }
        public int Company { get; private set; }

        /// <summary>
        /// Values are fixed after construction because the setters are private.
        /// </summary>
        public clRawReportDataSet(int year, int company_id)
        {
            this.Year = year;
            this.Company = company_id;
        }

        /// <summary>
        /// Subclass hook whose text is placed right after the last fixed column, so each added
        /// expression must start with a comma.
        /// </summary>
        protected virtual string GetExtraFields()
        {
            return string.Empty;
        }

        /// <summary>
        /// Subclass hook whose text is placed after the survey_value join and before WHERE, so
        /// added joins may refer to the aliases c, cy and sv.
        /// </summary>
        protected virtual string GetExtraTables()
        {
            return string.Empty;
        }

        protected override string getQuery()
        {
            // Any literal brace added to this SQL must be doubled, because the whole text goes
            // through string.Format with {0} and {1} as its only placeholders.
            return 
            string.Format
            (
                @"SELECT        COALESCE (c.company_name, '') AS [Entreprise]
                            , COALESCE (c.company_owner, '') AS [Propriétaire(s)]
                            , COALESCE (c.company_address, '') AS [Adresse]
                            , COALESCE (c.company_city, '') AS [Ville]
                            , COALESCE (c.company_postal, '') AS [Code postal]
                            , COALESCE (c.company_region, '') AS [Région agricole]
                            , COALESCE (c.company_phone, '') AS [Téléphone]
                            , COALESCE (c.company_fax, '') AS [Fax]
                            , COALESCE (c.company_email, '') AS [Courriel]
                            , COALESCE (c.company_year_start, '') AS [Début année financière (mois)]
                            , COALESCE (c.company_calving_start, '') AS [Date de début des ventes]
                            , CASE WHEN c.company_pure_blood = 1 THEN 'OUI' ELSE 'NON' END AS [Producteur pur-sang]
                            , CASE WHEN c.company_commercial = 1 THEN 'OUI' ELSE 'NON' END AS [Producteur commercial]
                            , CASE WHEN c.company_other = 1 THEN 'OUI' ELSE 'NON' END AS [Producteur ayant une autre occupation]
                            , CASE WHEN c.company_full_time = 1 THEN 'OUI' ELSE 'NON' END AS [Producteur à temps plein]
                            , COALESCE (CAST(sv.survey_value_female AS NVARCHAR(10)), '') AS [Nombre de femelles de reproduction 22 mois et plus]
                            , COALESCE (CAST(sv.survey_value_calf_born AS NVARCHAR(10)), '') AS [Nombre total de veaux nés dans l''année]
                            , COALESCE (CAST(sv.survey_value_calf_dead AS NVARCHAR(10)), '') AS [Nombre de veaux morts dans l''année]
                            , COALESCE (CAST(sv.survey_value_c_s_h_sold AS NVARCHAR(10)), '') AS [Nombre de veaux, bouvillons et taures vendus dans l''année]
                            , COALESCE (CAST(sv.survey_value_pound_c_s_h_sold AS NVARCHAR(10)), '') AS [Livres totales de veaux, bouvillons et taures vendues dans l''année]
                            , COALESCE (CAST(sv.survey_value_heifer_first AS NVARCHAR(10)), '') AS [Nombre de taures au premier vêlage (produites et achetées)]
                            , COALESCE (CAST(sv.survey_value_fatten_born_sell AS NVARCHAR(10)), '') AS [Gain naissance vente]
                            , COALESCE (CAST(sv.survey_value_size_grazing AS NVARCHAR(10)), '') AS [Superficie pâturage permanent clôturé avec point d''eau]
                            , COALESCE (CAST(sv.survey_value_gross AS NVARCHAR(10)), '') AS [Produits bruts totaux (≥70% vache-veau)]
                            , COALESCE (CAST(sv.survey_value_c_s_h_sell AS NVARCHAR(10)), '') AS [Vente totale  de veaux, bouvillons et taures dans l’année (sans ASRA)]
                            , COALESCE (CAST(sv.survey_value_machinery AS NVARCHAR(10)), '') AS [Charges de machinerie et équipements]
                            , COALESCE (CAST(sv.survey_value_machinery_charge AS NVARCHAR(10)), '') AS [Charge avant travail et intérêts moyen long terme]
                            , COALESCE (CAST(sv.survey_value_machinery_asset AS NVARCHAR(10)), '') AS [Actif machinerie]
                            , COALESCE (CAST(sv.survey_value_machinery_loan AS NVARCHAR(10)), '') AS [Dette à moyen long terme]
                         {0}                   
                        FROM            company AS c INNER JOIN
                        company_year AS cy ON cy.company_id = c.company_id INNER JOIN
                        survey_value AS sv ON sv.company_year_id = cy.company_year_id   
                         {1}                    
                        WHERE        (cy.company_id = @company AND cy.company_year_year = @year)"
                , this.GetExtraFields()
                , this.GetExtraTables()
            );
        }

        protected override Dictionary<string, object> getParameters()
        {
            return new Dictionary<string, object> 
                {
                    { "@company", this.Company },
                    { "@year", this.Year }
                };
        }
    }
}
