/* Stands in for the content of the templates library server (catalog TemplatesLibrary): a small library of
   laboratory panels, one row per item, as FrmTemplates browses it. The SQL Server stand-in runs this file once,
   right after it creates the TemplatesLibrary catalog from db/schema.sql.
   Expression letters name the panel's items by position (a = first item), as the report entry reads them. */
INSERT INTO dbo.Templates (CategoryID, Category, ReportID, ReportCode, ReportName, ReportOrder, RowNumber, SubItemCode,
                           SubItemName, UnitName, NormalRange, Expression, LIST, IsVerified, SourceName, SourceVersion)
VALUES
(1, N'Clinical Chemistry', 101, N'LIP', N'Lipid Profile', 1, 1, N'CHOL', N'Total Cholesterol', N'mg/dL', N'< 200', NULL, NULL, 1, N'NCEP ATP III', N'2002'),
(1, N'Clinical Chemistry', 101, N'LIP', N'Lipid Profile', 1, 2, N'TG', N'Triglycerides', N'mg/dL', N'< 150', NULL, NULL, 1, N'NCEP ATP III', N'2002'),
(1, N'Clinical Chemistry', 101, N'LIP', N'Lipid Profile', 1, 3, N'HDL', N'HDL Cholesterol', N'mg/dL', N'> 40', NULL, NULL, 1, N'NCEP ATP III', N'2002'),
(1, N'Clinical Chemistry', 101, N'LIP', N'Lipid Profile', 1, 4, N'LDL', N'LDL Cholesterol (calculated)', N'mg/dL', N'< 130', N'a-c-b/5', NULL, 1, N'NCEP ATP III', N'2002'),
(1, N'Clinical Chemistry', 102, N'RFT', N'Renal Function', 2, 1, N'UREA', N'Urea', N'mg/dL', N'15 - 45', NULL, NULL, 1, N'Tietz Clinical Guide to Laboratory Tests', N'4th ed.'),
(1, N'Clinical Chemistry', 102, N'RFT', N'Renal Function', 2, 2, N'CREA', N'Creatinine', N'mg/dL', N'0.6 - 1.2', NULL, NULL, 1, N'Tietz Clinical Guide to Laboratory Tests', N'4th ed.'),
(1, N'Clinical Chemistry', 102, N'RFT', N'Renal Function', 2, 3, N'UA', N'Uric Acid', N'mg/dL', N'3.5 - 7.2', NULL, NULL, 1, N'Tietz Clinical Guide to Laboratory Tests', N'4th ed.'),
(2, N'Urine Analysis', 201, N'GUE', N'Urinalysis', 3, 1, N'COL', N'Colour', NULL, N'Pale yellow - Yellow', NULL, N'Pale yellow,Yellow,Dark yellow,Amber,Red,Brown', 1, N'CLSI GP16-A3', N'2009'),
(2, N'Urine Analysis', 201, N'GUE', N'Urinalysis', 3, 2, N'APP', N'Appearance', NULL, N'Clear', NULL, N'Clear,Slightly turbid,Turbid', 1, N'CLSI GP16-A3', N'2009'),
(2, N'Urine Analysis', 201, N'GUE', N'Urinalysis', 3, 3, N'PH', N'pH', NULL, N'5.0 - 8.0', NULL, NULL, 1, N'CLSI GP16-A3', N'2009'),
(2, N'Urine Analysis', 201, N'GUE', N'Urinalysis', 3, 4, N'SG', N'Specific Gravity', NULL, N'1.005 - 1.030', NULL, NULL, 1, N'CLSI GP16-A3', N'2009'),
(2, N'Urine Analysis', 201, N'GUE', N'Urinalysis', 3, 5, N'PRO', N'Protein', NULL, N'Negative', NULL, N'Negative,Trace,+,++,+++', 1, N'CLSI GP16-A3', N'2009');
