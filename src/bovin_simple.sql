-- Schema and seed of bovin_simple.sdf, the program's local database (a SQLite file, see README.md).
-- The seed is at version 1.0.0.0: the first start upgrades it to 1.0.0.1 (clsFill.updatedatabase).
CREATE TABLE setting (database_version NVARCHAR(10));
INSERT INTO setting VALUES ('1.0.0.0');

CREATE TABLE layout (form_name NVARCHAR(100), control_name NVARCHAR(100), settings NTEXT);

-- The advisor; the password is "fenlaro" (MD5, lower-case hex).
CREATE TABLE userinfo (userinfo_id INTEGER PRIMARY KEY, userinfo_name NVARCHAR(100), userinfo_address NVARCHAR(100),
  userinfo_city NVARCHAR(100), userinfo_postal NVARCHAR(10), userinfo_telephone NVARCHAR(20), userinfo_password NVARCHAR(32));
INSERT INTO userinfo VALUES (1, 'Conseiller', '', '', '', '', '872a3070bb281a0b313c369d8305e8ca');

CREATE TABLE company (company_id INTEGER PRIMARY KEY, company_name NVARCHAR(100), company_owner NVARCHAR(100),
  company_address NVARCHAR(100), company_city NVARCHAR(100), company_postal NVARCHAR(10), company_region NVARCHAR(100),
  company_phone NVARCHAR(20), company_fax NVARCHAR(20), company_email NVARCHAR(100),
  company_year_start INTEGER DEFAULT 0, company_calving_start INTEGER DEFAULT 0,
  company_pure_blood BIT DEFAULT 0, company_commercial BIT DEFAULT 0, company_other BIT DEFAULT 0, company_full_time BIT DEFAULT 0);

CREATE TABLE company_region_list (company_region_id INTEGER PRIMARY KEY, company_region_name NVARCHAR(100));

CREATE TABLE company_year (company_year_id INTEGER PRIMARY KEY, company_id INTEGER, company_year_year NVARCHAR(4),
  company_year_creation DATETIME);

-- The column order counts: clsFill.replace_formula_value reads placeholder {i} from column i up to 11, from column i+6 above.
CREATE TABLE survey_value (survey_value_id INTEGER PRIMARY KEY,
  survey_value_female NUMERIC DEFAULT 0, survey_value_calf_born NUMERIC DEFAULT 0, survey_value_calf_dead NUMERIC DEFAULT 0,
  survey_value_c_s_h_sold NUMERIC DEFAULT 0, survey_value_pound_c_s_h_sold NUMERIC DEFAULT 0,
  survey_value_heifer_first NUMERIC DEFAULT 0, survey_value_fatten_born_sell NUMERIC DEFAULT 0,
  survey_value_size_grazing NUMERIC DEFAULT 0, survey_value_gross NUMERIC DEFAULT 0, survey_value_c_s_h_sell NUMERIC DEFAULT 0,
  survey_value_machinery NUMERIC DEFAULT 0, survey_value_machinery_maintenance NUMERIC DEFAULT 0,
  survey_value_machinery_fuel NUMERIC DEFAULT 0, survey_value_machinery_package_sold NUMERIC DEFAULT 0,
  survey_value_machinery_package_purchased NUMERIC DEFAULT 0, survey_value_machinery_amortization NUMERIC DEFAULT 0,
  survey_value_type INTEGER DEFAULT 0, survey_value_machinery_charge NUMERIC DEFAULT 0,
  survey_value_machinery_asset NUMERIC DEFAULT 0, survey_value_machinery_loan NUMERIC DEFAULT 0, company_year_id INTEGER);

CREATE TABLE GMQSale (GMQSale_id INTEGER PRIMARY KEY, company_year_id INTEGER,
  GMQSale_value_1 NUMERIC DEFAULT 0, GMQSale_value_2 NUMERIC DEFAULT 0, GMQSale_value_3 NUMERIC DEFAULT 0,
  GMQSale_value_4 NUMERIC DEFAULT 0, GMQSale_value_5 NUMERIC DEFAULT 0, GMQSale_value_6 NUMERIC DEFAULT 0,
  GMQSale_value_7 NUMERIC DEFAULT 0, GMQSale_value_8 NUMERIC DEFAULT 0, GMQSale_value_9 NUMERIC DEFAULT 0,
  GMQSale_value_10 NUMERIC DEFAULT 0, GMQSale_value_11 NUMERIC DEFAULT 0, GMQSale_value_12 NUMERIC DEFAULT 0,
  GMQSale_total NUMERIC DEFAULT 0);

CREATE TABLE GMQBirth (GMQBirth_id INTEGER PRIMARY KEY, company_year_id INTEGER,
  GMQBirth_count_1 NUMERIC DEFAULT 0, GMQBirth_count_2 NUMERIC DEFAULT 0, GMQBirth_count_3 NUMERIC DEFAULT 0,
  GMQBirth_count_4 NUMERIC DEFAULT 0, GMQBirth_count_5 NUMERIC DEFAULT 0, GMQBirth_count_6 NUMERIC DEFAULT 0,
  GMQBirth_count_7 NUMERIC DEFAULT 0, GMQBirth_count_8 NUMERIC DEFAULT 0, GMQBirth_count_9 NUMERIC DEFAULT 0,
  GMQBirth_count_10 NUMERIC DEFAULT 0, GMQBirth_count_11 NUMERIC DEFAULT 0, GMQBirth_count_12 NUMERIC DEFAULT 0,
  GMQBirth_count_13 NUMERIC DEFAULT 0, GMQBirth_count_14 NUMERIC DEFAULT 0, GMQBirth_count_15 NUMERIC DEFAULT 0,
  GMQBirth_count_16 NUMERIC DEFAULT 0, GMQBirth_count_17 NUMERIC DEFAULT 0, GMQBirth_count_18 NUMERIC DEFAULT 0,
  GMQBirth_count_19 NUMERIC DEFAULT 0, GMQBirth_count_20 NUMERIC DEFAULT 0, GMQBirth_count_21 NUMERIC DEFAULT 0,
  GMQBirth_count_22 NUMERIC DEFAULT 0, GMQBirth_count_23 NUMERIC DEFAULT 0, GMQBirth_count_24 NUMERIC DEFAULT 0,
  GMQBirth_total NUMERIC DEFAULT 0);

-- French captions and visibility of the farm list's columns (clsFill.getExtProperties).
CREATE TABLE fieldCaption (fieldname NVARCHAR(100) PRIMARY KEY, fieldcaption_french NVARCHAR(100), fieldvisible BIT);
INSERT INTO fieldCaption VALUES ('company_id', 'Numéro', 0), ('company_name', 'Entreprise', 1),
  ('company_owner', 'Propriétaire(s)', 1), ('company_address', 'Adresse', 1), ('company_city', 'Ville', 1),
  ('company_postal', 'Code postal', 1), ('company_region', 'Région agricole', 1), ('company_phone', 'Téléphone', 1),
  ('company_fax', 'Fax', 0), ('company_email', 'Courriel', 1),
  ('company_year_start', 'Début année financière (mois)', 0), ('company_calving_start', 'Date de début des ventes', 0),
  ('company_pure_blood', 'Producteur pur-sang', 0), ('company_commercial', 'Producteur commercial', 0),
  ('company_other', 'Producteur ayant une autre occupation', 0), ('company_full_time', 'Producteur à temps plein', 0);

-- The 16 efficiency criteria. Placeholders: {1} females, {2} calves born, {3} calves dead, {4} calves sold,
-- {5} pounds sold, {6} first-calf heifers, {7} birth-to-sale gain, {8} grazing area, {9} gross product,
-- {10} calf sales, {11} machinery charges, {12} charges before labour and interest, {13} machinery assets, {14} debt.
-- Formula type: 1 higher is better, 3 lower is better, 2 compared by complement (RefreshGraph).
CREATE TABLE criteria (criteria_id INTEGER PRIMARY KEY, criteria_number INTEGER, criteria_category INTEGER,
  criteria_name NVARCHAR(200), criteria_unit NVARCHAR(20), criteria_formula NVARCHAR(200), criteria_formula_type INTEGER);
INSERT INTO criteria VALUES
  (1, 1, 1, 'Livres de veau vendu / vache', 'lbs', '{5}/{1}', 1),
  (2, 2, 1, 'Taux de vêlage', '%', '{2}/{1}*100', 1),
  (3, 3, 1, 'Taux de mortalité des veaux', '%', '{3}/{2}*100', 2),
  (4, 4, 1, 'Nombre de veaux vendus / vache', '%', '{4}/{1}*100', 1),
  (5, 5, 1, 'Poids de vente des veaux', 'lbs', '{5}/{4}', 1),
  (6, 6, 1, 'Taux de remplacement', '%', '{6}/{1}*100', 3),
  (7, 7, 1, 'Gain moyen quotidien naissance-vente', 'lb/jr', '{7}', 1),
  (8, 8, 1, 'Superficie en pâturage permanent / vache', 'ha/vache', '{8}/{1}', 3),
  (9, 9, 2, 'Produit brut / vache', '$', '{9}/{1}', 1),
  (10, 10, 2, 'Vente de veau / vache', '$', '{10}/{1}', 1),
  (11, 11, 2, 'Charges de machinerie / vache', '$', '{11}/{1}', 3),
  (12, 12, 2, 'Charges avant travail et intérêts à moyen et long terme / livres de veau vendu', '$/lb', '{12}/{5}', 3),
  (13, 13, 2, 'Marge avant travail et intérêts à moyen et long terme / vache', '$', '({9}-{12})/{1}', 1),
  (14, 14, 2, '% de charges avant travail et intérêts à long terme / produits bruts totaux', '%', '{12}/{9}*100', 2),
  (15, 15, 2, 'Actifs machinerie et équipements / vache', '$', '{13}/{1}', 3),
  (16, 16, 2, 'Dettes à moyen et long terme / vache', '$', '{14}/{1}', 3);

-- criteria_id holds criteria.criteria_number; group_name_id 1 head group, 2 end group, 3 target, NULL the farm's value.
-- The rows with no survey are the 48 defaults (head, end and target of each criterion) that clsFill.ValidDatabase counts.
CREATE TABLE criteria_value (criteria_value_id INTEGER PRIMARY KEY, criteria_id INTEGER, group_name_id INTEGER,
  survey_id INTEGER, criteria_value NUMERIC);
INSERT INTO criteria_value (criteria_id, group_name_id, survey_id, criteria_value) VALUES
  (1, 1, NULL, 586), (1, 2, NULL, 488), (1, 3, NULL, 586),
  (2, 1, NULL, 0.97), (2, 2, NULL, 0.87), (2, 3, NULL, 0.97),
  (3, 1, NULL, 0.08), (3, 2, NULL, 0.09), (3, 3, NULL, 0.08),
  (4, 1, NULL, 0.86), (4, 2, NULL, 0.73), (4, 3, NULL, 0.86),
  (5, 1, NULL, 687), (5, 2, NULL, 668), (5, 3, NULL, 687),
  (6, 1, NULL, 0.11), (6, 2, NULL, 0.16), (6, 3, NULL, 0.11),
  (7, 1, NULL, 1.91), (7, 2, NULL, 1.80), (7, 3, NULL, 1.91),
  (8, 1, NULL, 0.75), (8, 2, NULL, 0.76), (8, 3, NULL, 0.75),
  (9, 1, NULL, 1395), (9, 2, NULL, 1170), (9, 3, NULL, 1395),
  (10, 1, NULL, 634), (10, 2, NULL, 521), (10, 3, NULL, 634),
  (11, 1, NULL, 320), (11, 2, NULL, 392), (11, 3, NULL, 320),
  (12, 1, NULL, 1.40), (12, 2, NULL, 2.23), (12, 3, NULL, 1.40),
  (13, 1, NULL, 577), (13, 2, NULL, 84), (13, 3, NULL, 577),
  (14, 1, NULL, 0.59), (14, 2, NULL, 0.93), (14, 3, NULL, 0.59),
  (15, 1, NULL, 1113), (15, 2, NULL, 1354), (15, 3, NULL, 1113),
  (16, 1, NULL, 725), (16, 2, NULL, 1478), (16, 3, NULL, 725);
