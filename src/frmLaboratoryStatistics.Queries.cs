/*
 * Loads each page of the laboratory statistics form from SQL Server and binds the results to that
 * page's grid and chart. RefreshStatistics runs all six loaders with the dates taken from
 * barEditFromDate and barEditToDate, while single controls reload only their own page through
 * RefreshSection. Every query treats the range as whole days, from the start of the first day up
 * to but not including the day after the last. Several queries also compare the range with a
 * previous period of equal length that ends just before it. The chart builders read their table
 * back from the grid's DataSource, so each must run after its loader has bound that grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using DevExpress.XtraCharts;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using Microsoft.VisualBasic.CompilerServices;

namespace QuaveRen
{
    public partial class frmLaboratoryStatistics
    {
        /// <summary>
        /// Builds one row per day, week, month or year with patient, sample and test counts, plus
        /// an optional comparison with the previous period. The result is bound to gridTimeline and
        /// chartTimeline is then redrawn.
        /// </summary>
        private void LoadTimelineStatistics(DateTime fromDate, DateTime toDate)
        {
            DataTable dt = new DataTable();

            // The combo text picks the grouping. Any value not matched by a case, including an
            // empty or null one, falls to the default branch.
            string groupingMode =
                Convert.ToString(cmbTimelineGrouping.EditValue).Trim();

            string groupingExpression;

            switch (groupingMode)
            {
                case "أسبوعي":
                    // SQL Server's day 0 is a Monday, so subtracting DATEDIFF(DAY, 0, date_) % 7
                    // days moves each date back to the Monday of its week. A remainder of 3 is a
                    // Thursday, which moves back 3 days.
                    groupingExpression =
                        "DATEADD(DAY, -(DATEDIFF(DAY, 0, date_) % 7), CAST(date_ AS date))";
                    break;

                case "شهري":
                    // Every row of a month gets the first day of that month as its key, so one row
                    // per month comes out.
                    groupingExpression =
                        "DATEFROMPARTS(YEAR(date_), MONTH(date_), 1)";
                    break;

                case "سنوي":
                    groupingExpression =
                        "DATEFROMPARTS(YEAR(date_), 1, 1)";
                    break;

                default:
                    // groupingMode is reset to the daily text so that the @GroupMode label choice
                    // in the SQL matches the expression actually used.
                    groupingMode = "يومي";
                    groupingExpression =
                        "CAST(date_ AS date)";
                    break;
            }

            // This is an inclusive day count: a range from day 1 to day 10 gives 9 + 1 = 10.
            int periodDays =
                (int)Math.Round((toDate.Date - fromDate.Date).TotalDays) + 1;

            // The previous period covers the same number of days right before fromDate. With 10
            // days it starts 10 days earlier, and because @PreviousTo is compared with <, it stops
            // at the end of the day before fromDate.
            DateTime previousFrom =
                fromDate.Date.AddDays(-periodDays);

            DateTime previousTo =
                fromDate.Date;

            // The grouping expression is pasted into the SQL six times because GROUP BY must
            // repeat the SELECT expression. It comes only from the fixed strings in the switch
            // above, and all values are passed as parameters.
            using (SqlConnection conn =
                new SqlConnection(connect.strcon1))
            {
                // Reports give SampleCount and PatientCount; only distinct nom_zm values above
                // 1650000 count as patients, and NULL becomes 0 and is therefore excluded. Test
                // rows count only when val_ holds something besides spaces.
                conn.Open();

                string q = string.Format(@"
WITH CurrentReports AS
(
    SELECT
        {0} AS PeriodDate,

        COUNT(*) AS SampleCount,

        COUNT(DISTINCT CASE
            WHEN ISNULL(nom_zm, 0) > 1650000
            THEN nom_zm
        END) AS PatientCount

    FROM [181_h]

    WHERE date_ >= @FromDate
      AND date_ < @ToDate

    GROUP BY {1}
),
CurrentTests AS
(
    SELECT
        {2} AS PeriodDate,
        COUNT(*) AS TestCount

    FROM test_be

    WHERE date_ >= @FromDate
      AND date_ < @ToDate
      AND NULLIF(LTRIM(RTRIM(ISNULL(val_, ''))), '') IS NOT NULL

    GROUP BY {3}
),
CurrentData AS
(
    SELECT
        ROW_NUMBER() OVER (ORDER BY r.PeriodDate) AS RowNo,
        r.PeriodDate,
        r.PatientCount,
        r.SampleCount,
        ISNULL(t.TestCount, 0) AS TestCount

    FROM CurrentReports r

    LEFT JOIN CurrentTests t
        ON t.PeriodDate = r.PeriodDate
),
PreviousTests AS
(
    SELECT
        {4} AS PeriodDate,
        COUNT(*) AS TestCount

    FROM test_be

    WHERE date_ >= @PreviousFrom
      AND date_ < @PreviousTo
      AND NULLIF(LTRIM(RTRIM(ISNULL(val_, ''))), '') IS NOT NULL

    GROUP BY {5}
),
PreviousData AS
(
    SELECT
        ROW_NUMBER() OVER (ORDER BY PeriodDate) AS RowNo,
        PeriodDate,
        TestCount

    FROM PreviousTests
)
SELECT
    c.PeriodDate,

    CASE
        WHEN @GroupMode = N'يومي'
            THEN CONVERT(varchar(10), c.PeriodDate, 103)

        WHEN @GroupMode = N'أسبوعي'
            THEN N'الأسبوع ' +
                 CAST(DATEPART(ISO_WEEK, c.PeriodDate) AS nvarchar(10))

        WHEN @GroupMode = N'شهري'
            THEN RIGHT('0' + CAST(MONTH(c.PeriodDate) AS varchar(2)), 2)
                 + '/' +
                 CAST(YEAR(c.PeriodDate) AS varchar(4))

        ELSE
            CAST(YEAR(c.PeriodDate) AS varchar(4))
    END AS PeriodLabel,

    c.PatientCount,
    c.SampleCount,
    c.TestCount,

    CAST(
        CASE
            WHEN c.PatientCount = 0 THEN 0
            ELSE c.TestCount * 1.0 / c.PatientCount
        END
    AS decimal(10,2)) AS AverageTestsPerPatient,

    CASE
        WHEN @ComparePrevious = 1
            THEN ISNULL(p.TestCount, 0)
        ELSE 0
    END AS PreviousCount,

    CAST(
        CASE
            WHEN @ComparePrevious = 0 THEN 0

            WHEN ISNULL(p.TestCount, 0) = 0 THEN 0

            ELSE
                (c.TestCount - p.TestCount) * 100.0 /
                p.TestCount
        END
    AS decimal(10,2)) AS ChangePercentage

FROM CurrentData c

LEFT JOIN PreviousData p
    ON p.RowNo = c.RowNo

ORDER BY c.PeriodDate
",
groupingExpression,
groupingExpression,
groupingExpression,
groupingExpression,
groupingExpression,
groupingExpression);

                // Current and previous periods are paired by position (RowNo), not by date, so the
                // third current period with data meets the third previous period with data.
                // ChangePercentage for 120 tests against 100 is (120 - 100) * 100.0 / 100 = 20.00.
                // It is 0 when comparison is off or the previous count is 0 or missing.
                using (SqlCommand cmd =
                    new SqlCommand(q, conn))
                {
                    cmd.Parameters.Add(
                        "@FromDate",
                        SqlDbType.DateTime).Value =
                        fromDate.Date;

                    // @ToDate is the day after toDate and is compared with <, so the whole last
                    // day is included whatever its time part.
                    cmd.Parameters.Add(
                        "@ToDate",
                        SqlDbType.DateTime).Value =
                        toDate.Date.AddDays(1);

                    cmd.Parameters.Add(
                        "@PreviousFrom",
                        SqlDbType.DateTime).Value =
                        previousFrom;

                    cmd.Parameters.Add(
                        "@PreviousTo",
                        SqlDbType.DateTime).Value =
                        previousTo;

                    // @GroupMode selects the PeriodLabel format. Daily uses style 103,
                    // day/month/year. Weekly uses a fixed word followed by the ISO week number.
                    // Monthly uses a two-digit month and the year, so month 3 becomes 03. Any
                    // other mode shows the year alone.
                    cmd.Parameters.Add(
                        "@GroupMode",
                        SqlDbType.NVarChar,
                        20).Value =
                        groupingMode;

                    // With the box unchecked, previous figures are still queried but returned as
                    // 0, and their columns are hidden below.
                    cmd.Parameters.Add(
                        "@ComparePrevious",
                        SqlDbType.Bit).Value =
                        chkComparePreviousPeriod.Checked;

                    using (SqlDataAdapter da =
                        new SqlDataAdapter(cmd))
                    {
                        da.Fill(dt);
                    }
                }
            }

            gridTimeline.DataSource = dt;

            viewTimeline.Columns["PreviousCount"].Visible =
                chkComparePreviousPeriod.Checked;

            viewTimeline.Columns["ChangePercentage"].Visible =
                chkComparePreviousPeriod.Checked;

            // This call must follow the DataSource assignment, because the chart reads its rows
            // back from gridTimeline.
            LoadTimelineChart();
        }

        private void LoadTimelineChart()
        {
            chartTimeline.Series.Clear();

            DataTable dt =
                gridTimeline.DataSource as DataTable;

            // The series are cleared first, so an empty result leaves an empty chart rather than
            // the previous one.
            if (dt == null || dt.Rows.Count <= 0)
                return;

            Series currentSeries =
                new Series(
                    "الفترة الحالية",
                    ViewType.Line);

            currentSeries.ArgumentDataMember = "PeriodLabel";

            currentSeries.ValueDataMembers.AddRange(
                new string[] { "TestCount" });

            // Both series bind to the same table, with PeriodLabel on the argument axis and
            // TestCount, or PreviousCount, as the value.
            chartTimeline.DataSource = dt;

            chartTimeline.Series.Add(currentSeries);

            // With comparison off, PreviousCount is 0 in every row, so the second line is simply
            // not added.
            if (chkComparePreviousPeriod.Checked)
            {
                Series previousSeries =
                    new Series(
                        "الفترة السابقة",
                        ViewType.Line);

                previousSeries.ArgumentDataMember =
                    "PeriodLabel";

                previousSeries.ValueDataMembers.AddRange(
                    new string[] { "PreviousCount" });

                chartTimeline.Series.Add(previousSeries);
            }
        }

        /// <summary>
        /// Builds per-department figures: distinct reports with a test in that department, filled
        /// tests, their share of all filled tests, and their daily average.
        /// </summary>
        private void LoadDepartmentsStatistics(
    DateTime fromDate,
    DateTime toDate)
        {
            DataTable dt = new DataTable();

            // daysCount is at least 1 whenever toDate is on or after fromDate. It divides
            // TestCount for AveragePerDay, so 45 tests over 15 days give 3.00.
            int daysCount =
                (int)Math.Round((toDate.Date - fromDate.Date).TotalDays) + 1;

            using (SqlConnection conn =
                new SqlConnection(connect.strcon1))
            {
                conn.Open();

                // Rows of main with a non-zero code_p are matched to test_be by name_main and
                // grouped under that code_p; rows with code_p 0 or NULL supply the department
                // names. The INNER JOIN to ReportStats drops departments with no reports in the
                // range. PatientCount holds the count of distinct id_181 values, and ValidReports
                // does not require a filled val_.
                string q = @"
WITH ValidReports AS
(
    SELECT DISTINCT
        tb.id_181,
        tb.name_main,
        m.code_p AS DepartmentID
    FROM test_be tb

    INNER JOIN main m
        ON m.name_ = tb.name_main
       AND ISNULL(m.code_p, 0) <> 0

    WHERE tb.date_ >= @FromDate
      AND tb.date_ < @ToDate
      AND NULLIF(LTRIM(RTRIM(ISNULL(tb.name_main, ''))), '') IS NOT NULL
),
ReportStats AS
(
    SELECT
        DepartmentID,
        COUNT(DISTINCT id_181) AS ReportCount
    FROM ValidReports
    GROUP BY DepartmentID
),
TestStats AS
(
    SELECT
        m.code_p AS DepartmentID,
        COUNT(*) AS TestCount
    FROM test_be tb

    INNER JOIN main m
        ON m.name_ = tb.name_main
       AND ISNULL(m.code_p, 0) <> 0

    WHERE tb.date_ >= @FromDate
      AND tb.date_ < @ToDate
      AND NULLIF(LTRIM(RTRIM(ISNULL(tb.val_, ''))), '') IS NOT NULL
      AND NULLIF(LTRIM(RTRIM(ISNULL(tb.name_main, ''))), '') IS NOT NULL

    GROUP BY m.code_p
),
Totals AS
(
    SELECT SUM(TestCount) AS TotalTests
    FROM TestStats
)
SELECT
    ROW_NUMBER() OVER
    (
        ORDER BY ISNULL(ts.TestCount, 0) DESC
    ) AS Rank,

    d.code AS DepartmentID,
    d.name_ AS DepartmentName,

    ISNULL(rs.ReportCount, 0) AS PatientCount,

    ISNULL(ts.TestCount, 0) AS TestCount,

    CAST(
        CASE
            WHEN ISNULL(t.TotalTests, 0) = 0 THEN 0
            ELSE ISNULL(ts.TestCount, 0) * 100.0 / t.TotalTests
        END
    AS decimal(10,2)) AS Percentage,

    CAST(
        ISNULL(ts.TestCount, 0) * 1.0 / @DaysCount
    AS decimal(10,2)) AS AveragePerDay

FROM main d

INNER JOIN ReportStats rs
    ON rs.DepartmentID = d.code

LEFT JOIN TestStats ts
    ON ts.DepartmentID = d.code

CROSS JOIN Totals t

WHERE ISNULL(d.code_p, 0) = 0

ORDER BY ISNULL(ts.TestCount, 0) DESC
";

                // Percentage is TestCount * 100.0 / TotalTests, so 30 of 120 tests gives 25.00; it
                // is 0 when no filled tests exist at all.
                using (SqlCommand cmd =
                    new SqlCommand(q, conn))
                {
                    cmd.Parameters.Add(
                        "@FromDate",
                        SqlDbType.DateTime).Value =
                        fromDate.Date;

                    cmd.Parameters.Add(
                        "@ToDate",
                        SqlDbType.DateTime).Value =
                        toDate.Date.AddDays(1);

                    cmd.Parameters.Add(
                        "@DaysCount",
                        SqlDbType.Int).Value =
                        daysCount;

                    using (SqlDataAdapter da =
                        new SqlDataAdapter(cmd))
                    {
                        da.Fill(dt);
                    }
                }
            }

            // The grid is bound first because LoadDepartmentsChart reads its table back from this
            // grid.
            gridDepartmentsStatistics.DataSource = dt;

            LoadDepartmentsChart();
        }

        private void LoadDepartmentsChart()
        {
            chartDepartmentsStatistics.Series.Clear();

            DataTable dt =
                gridDepartmentsStatistics.DataSource as DataTable;

            // An unbound or empty grid leaves the department chart with no series.
            if (dt == null || dt.Rows.Count <= 0)
                return;

            Series s =
                new Series(
                    "عدد التقارير",
                    ViewType.Bar);

            // Points are added one per row, with DepartmentName as the argument and TestCount as
            // the value, instead of binding the chart to the table.
            foreach (DataRow r in dt.Rows)
            {
                s.Points.Add(
                    new SeriesPoint(
                        Convert.ToString(
                            r["DepartmentName"]),
                        Conversions.ToInteger(
                            r["TestCount"])));
            }

            chartDepartmentsStatistics.Series.Add(s);
        }

        /// <summary>
        /// Builds revenue per day, week, month or year from the in_ column of [181_h]. Each row has
        /// the report count, the average value per report, and an optional comparison with the
        /// previous period of equal length.
        /// </summary>
        private void LoadRevenueStatistics(DateTime fromDate, DateTime toDate)
        {
            // An empty grouping box is set to daily before it is read, so the combo shows the mode
            // the query will use.
            if (string.IsNullOrWhiteSpace(
    Conversions.ToString(
        cmbRevenueGrouping.EditValue)))
            {
                cmbRevenueGrouping.EditValue = "يومي";
            }

            DataTable dt = new DataTable();

            string groupingMode =
                Conversions
                    .ToString(
                        cmbRevenueGrouping.EditValue)
                    .Trim();

            string groupingExpression;

            switch (groupingMode)
            {
                case "أسبوعي":
                    groupingExpression =
                        "DATEADD(DAY, -(DATEDIFF(DAY, 0, date_) % 7), CAST(date_ AS date))";
                    break;

                case "شهري":
                    groupingExpression =
                        "DATEFROMPARTS(YEAR(date_), MONTH(date_), 1)";
                    break;

                case "سنوي":
                    groupingExpression =
                        "DATEFROMPARTS(YEAR(date_), 1, 1)";
                    break;

                default:
                    groupingMode = "يومي";
                    groupingExpression =
                        "CAST(date_ AS date)";
                    break;
            }

            // The previous period follows the same rule as the timeline: the same number of days
            // immediately before fromDate.
            int periodDays =
                (int)Math.Round(
                    (toDate.Date - fromDate.Date).TotalDays) + 1;

            DateTime previousFrom =
                fromDate.Date.AddDays(-periodDays);

            DateTime previousTo =
                fromDate.Date;

            using (SqlConnection conn =
                new SqlConnection(connect.strcon1))
            {
                conn.Open();

                // Rows are paired by position, as on the timeline. Current revenue of 500 against
                // a previous 400 gives ChangeAmount 100 and ChangePercentage 25.00, and with 4
                // reports AverageReportValue is 500 / 4 = 125.00. A previous revenue of 0, or a
                // missing one, gives a percentage of 0.
                string query = string.Format(@"
WITH CurrentData AS
(
    SELECT
        {0} AS PeriodDate,

        COUNT(*) AS ReportCount,

        SUM(ISNULL(in_, 0)) AS RevenueAmount

    FROM [181_h]

    WHERE date_ >= @FromDate
      AND date_ < @ToDate

    GROUP BY {1}
),
PreviousData AS
(
    SELECT
        {2} AS PeriodDate,

        SUM(ISNULL(in_, 0)) AS RevenueAmount

    FROM [181_h]

    WHERE date_ >= @PreviousFrom
      AND date_ < @PreviousTo

    GROUP BY {3}
),
CurrentRows AS
(
    SELECT
        ROW_NUMBER() OVER (ORDER BY PeriodDate) AS RowNo,
        PeriodDate,
        ReportCount,
        RevenueAmount
    FROM CurrentData
),
PreviousRows AS
(
    SELECT
        ROW_NUMBER() OVER (ORDER BY PeriodDate) AS RowNo,
        PeriodDate,
        RevenueAmount
    FROM PreviousData
)
SELECT
    c.PeriodDate,

    CASE
        WHEN @GroupMode = N'يومي'
            THEN CONVERT(varchar(10), c.PeriodDate, 103)

        WHEN @GroupMode = N'أسبوعي'
            THEN N'الأسبوع ' +
                 CAST(DATEPART(ISO_WEEK, c.PeriodDate) AS nvarchar(10))

        WHEN @GroupMode = N'شهري'
            THEN RIGHT('0' + CAST(MONTH(c.PeriodDate) AS varchar(2)), 2)
                 + '/' +
                 CAST(YEAR(c.PeriodDate) AS varchar(4))

        ELSE
            CAST(YEAR(c.PeriodDate) AS varchar(4))
    END AS PeriodLabel,

    c.ReportCount,

    CAST(
        ISNULL(c.RevenueAmount, 0)
    AS decimal(18,2)) AS RevenueAmount,

    CAST(
        CASE
            WHEN c.ReportCount = 0 THEN 0
            ELSE ISNULL(c.RevenueAmount, 0) * 1.0 / c.ReportCount
        END
    AS decimal(18,2)) AS AverageReportValue,

    CAST(
        CASE
            WHEN @ComparePrevious = 1
            THEN ISNULL(p.RevenueAmount, 0)
            ELSE 0
        END
    AS decimal(18,2)) AS PreviousRevenue,

    CAST(
        CASE
            WHEN @ComparePrevious = 1
            THEN ISNULL(c.RevenueAmount, 0) - ISNULL(p.RevenueAmount, 0)
            ELSE 0
        END
    AS decimal(18,2)) AS ChangeAmount,

    CAST(
        CASE
            WHEN @ComparePrevious = 0 THEN 0

            WHEN ISNULL(p.RevenueAmount, 0) = 0 THEN 0

            ELSE
                (
                    ISNULL(c.RevenueAmount, 0) -
                    ISNULL(p.RevenueAmount, 0)
                ) * 100.0 /
                ISNULL(p.RevenueAmount, 0)
        END
    AS decimal(10,2)) AS ChangePercentage

FROM CurrentRows c

LEFT JOIN PreviousRows p
    ON p.RowNo = c.RowNo

ORDER BY c.PeriodDate
",
groupingExpression,
groupingExpression,
groupingExpression,
groupingExpression);

                using (SqlCommand cmd =
                    new SqlCommand(query, conn))
                {
                    cmd.Parameters.Add(
                        "@FromDate",
                        SqlDbType.DateTime).Value =
                        fromDate.Date;

                    cmd.Parameters.Add(
                        "@ToDate",
                        SqlDbType.DateTime).Value =
                        toDate.Date.AddDays(1);

                    cmd.Parameters.Add(
                        "@PreviousFrom",
                        SqlDbType.DateTime).Value =
                        previousFrom;

                    cmd.Parameters.Add(
                        "@PreviousTo",
                        SqlDbType.DateTime).Value =
                        previousTo;

                    // The same mode text selects the PeriodLabel format inside the SQL, so it must
                    // match the strings used in the switch above.
                    cmd.Parameters.Add(
                        "@GroupMode",
                        SqlDbType.NVarChar,
                        20).Value =
                        groupingMode;

                    // When the box is unchecked, previous revenue, change amount and change
                    // percentage come back as 0, and their columns are hidden below.
                    cmd.Parameters.Add(
                        "@ComparePrevious",
                        SqlDbType.Bit).Value =
                        chkComparePreviousRevenue.Checked;

                    using (SqlDataAdapter da =
                        new SqlDataAdapter(cmd))
                    {
                        da.Fill(dt);
                    }
                }
            }

            gridRevenue1.DataSource = dt;
            viewRevenue.Columns["PreviousRevenue"].Visible =
                chkComparePreviousRevenue.Checked;

            viewRevenue.Columns["ChangeAmount"].Visible =
                chkComparePreviousRevenue.Checked;

            viewRevenue.Columns["ChangePercentage"].Visible =
                chkComparePreviousRevenue.Checked;

            // This needs gridRevenue1 bound first, since the chart reads its table back from
            // there.
            LoadRevenueChart();
        }

        private void LoadRevenueChart()
        {
            chartRevenue.Series.Clear();

            DataTable dt =
                gridRevenue1.DataSource as DataTable;

            if (dt == null || dt.Rows.Count <= 0)
                return;

            chartRevenue.DataSource = dt;

            Series currentSeries =
                new Series(
                    "الإيرادات الحالية",
                    ViewType.Bar);

            currentSeries.ArgumentDataMember =
                "PeriodLabel";

            currentSeries.ValueDataMembers.AddRange(
                new string[] { "RevenueAmount" });

            chartRevenue.Series.Add(currentSeries);

            // The previous-revenue bars are added only when comparison is on; otherwise
            // PreviousRevenue is 0 in every row.
            if (chkComparePreviousRevenue.Checked)
            {
                Series previousSeries =
                    new Series(
                        "الإيرادات السابقة",
                        ViewType.Bar);

                previousSeries.ArgumentDataMember =
                    "PeriodLabel";

                previousSeries.ValueDataMembers.AddRange(
                    new string[] { "PreviousRevenue" });

                chartRevenue.Series.Add(previousSeries);
            }
        }

        /// <summary>
        /// Prints the chart and grid of the selected navigation page as one landscape document and
        /// shows a preview.
        /// </summary>
        private void PrintCurrentPage()
        {
            try
            {
                DevExpress.XtraGrid.GridControl grid = null;
                ChartControl chart = null;
                string title = "";

                string pageName =
                    navigationStatistics
                        .SelectedPage
                        .Name;

                // Pages are told apart by Name, and any page not listed returns before anything is
                // printed.
                if (pageName ==
                    pageSummary.Name)
                {
                    title = "الملخص العام";
                    grid = gridTopTests;
                    chart = chartDailyTests;
                }
                else if (pageName ==
                    pageTests.Name)
                {
                    title = "إحصائيات الفحوصات";
                    grid = gridTestsStatistics;
                    chart = chartTestsStatistics;
                }
                else if (pageName ==
                    pageDoctors.Name)
                {
                    title = "إحصائيات الأطباء";
                    grid = gridDoctorsStatistics;
                    chart = chartDoctorsStatistics;
                }
                else if (pageName ==
    pageTimeline.Name)
                {
                    title = "النشاط حسب الوقت";
                    grid = gridTimeline;
                    chart = chartTimeline;
                }
                else if (pageName ==
                         pageDepartments.Name)
                {
                    title = "إحصائيات الأقسام";
                    grid = gridDepartmentsStatistics;
                    chart = chartDepartmentsStatistics;
                }
                else if (pageName ==
                         pageRevenue.Name)
                {
                    title = "إحصائيات الواردات";
                    grid = gridRevenue1;
                    chart = chartRevenue;
                }
                else
                {
                    return;
                }

                // A new PrintingSystem is created on each call. It holds one CompositeLink that
                // joins the chosen chart and grid into a single document.
                PrintingSystem ps = new PrintingSystem();

                CompositeLink cl =
                    new CompositeLink(ps);

                cl.Landscape = true;

                cl.Margins.Left =
                    40;

                cl.Margins.Right =
                    40;

                cl.Margins.Top =
                    40;

                cl.Margins.Bottom =
                    40;

                // Links print in the order they are added: the chart first, then the grid.
                if (chart != null)
                {
                    PrintableComponentLink chartLink =
                        new PrintableComponentLink(ps);

                    chartLink.Component =
                        chart;

                    cl.Links.Add(
                        chartLink);
                }

                if (grid != null)
                {
                    PrintableComponentLink gridLink =
                        new PrintableComponentLink(ps);

                    gridLink.Component =
                        grid;

                    cl.Links.Add(
                        gridLink);
                }

                cl.CreateDocument();

                // The preview dialog is modal, so the link and the printing system are disposed
                // only after it closes.
                cl.ShowPreviewDialog();

                cl.Dispose();
                ps.Dispose();
            }
            catch (Exception ex)
            {
                // The Visual Basic Err state is set before the message and cleared after it.
                ProjectData.SetProjectError(ex);


                DevExpress.XtraEditors.XtraMessageBox.Show(
                    "حدث خطأ أثناء الطباعة." +
                    Environment.NewLine +
                    ex.Message,
                    "الطباعة",
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Error);

                ProjectData.ClearProjectError();
            }
        }

        private void RefreshStatistics()
        {
            // Runs all six page loaders in a fixed order under one shared error handler.
            RefreshSection(LoadSummaryStatistics, LoadTestsStatistics, LoadDoctorsStatistics,
                LoadTimelineStatistics, LoadDepartmentsStatistics, LoadRevenueStatistics);
        }

        private void RefreshSection(params Action<DateTime, DateTime>[] loaders)
        {
            try
            {
                // The dates are converted again for each loader. The first exception skips the
                // remaining loaders and shows a single message.
                foreach (Action<DateTime, DateTime> load in loaders)
                    load(Conversions.ToDate(barEditFromDate.EditValue), Conversions.ToDate(barEditToDate.EditValue));
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("حدث خطأ أثناء تحميل الإحصائيات." + Environment.NewLine + ex.Message, "إحصائيات المختبر", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Runs any statistics query with all five range parameters set, so a query may use any of
        /// them. The adapter opens and closes the connection itself during Fill.
        /// </summary>
        private DataTable ReadStatistics(string query, DateTime fromDate, DateTime toDate)
        {
            // periodDays is computed as in the timeline and revenue loaders, so every page agrees
            // on the previous period and on the per-day divisor.
            int periodDays = (int)Math.Round((toDate.Date - fromDate.Date).TotalDays) + 1;
            DataTable dt = new DataTable();
            using (SqlConnection conn = new SqlConnection(connect.strcon1))
            using (SqlCommand cmd = new SqlCommand(query, conn))
            {
                cmd.Parameters.Add("@FromDate", SqlDbType.DateTime).Value = fromDate.Date;
                cmd.Parameters.Add("@ToDate", SqlDbType.DateTime).Value = toDate.Date.AddDays(1);
                cmd.Parameters.Add("@PreviousFrom", SqlDbType.DateTime).Value = fromDate.Date.AddDays(-periodDays);
                cmd.Parameters.Add("@PreviousTo", SqlDbType.DateTime).Value = fromDate.Date;
                cmd.Parameters.Add("@DaysCount", SqlDbType.Int).Value = periodDays;
                new SqlDataAdapter(cmd).Fill(dt);
            }
            return dt;
        }

        private void LoadSummaryStatistics(DateTime fromDate, DateTime toDate)
        {
            // An aggregate with no GROUP BY always returns exactly one row, even for an empty
            // range, so Rows[0] exists. SUM yields NULL in that case, hence the ISNULL wrappers,
            // while COUNT gives 0.
            DataRow r = ReadStatistics(@"
SELECT
    COUNT(*) AS ReportCount,
    COUNT(DISTINCT nom_zm) AS PatientCount,
    ISNULL(SUM(in_), 0) AS RevenueAmount,
    ISNULL(SUM(CASE WHEN ReportStatus = 3 THEN 1 ELSE 0 END), 0) AS CompletedCount,
    ISNULL(SUM(CASE WHEN ReportStatus IN (1, 2) THEN 1 ELSE 0 END), 0) AS PendingCount,
    (SELECT COUNT(*) FROM test_be
      WHERE date_ >= @FromDate AND date_ < @ToDate
        AND NULLIF(LTRIM(RTRIM(ISNULL(val_, ''))), '') IS NOT NULL) AS TestCount
FROM [181_h]
WHERE date_ >= @FromDate AND date_ < @ToDate
", fromDate, toDate).Rows[0];

            lblTotalTestsValue.Elements[0].Text = Convert.ToString(r["TestCount"]);
            lblTotalPatientsValue.Elements[0].Text = Convert.ToString(r["PatientCount"]);
            lblTotalSamplesValue.Elements[0].Text = Convert.ToString(r["ReportCount"]);
            lblAverageTestsValue.Elements[0].Text = Convert.ToString(r["RevenueAmount"]);
            // Reports with ReportStatus 3 count as completed and those with 1 or 2 as pending; any
            // other status is in neither count.
            lblCompletedTestsValue.Elements[0].Text = Convert.ToString(r["CompletedCount"]);
            lblPendingTestsValue.Elements[0].Text = Convert.ToString(r["PendingCount"]);

            chartDailyTests.Series.Clear();
            // Only test rows whose val_ is not blank are counted, with one row for each calendar
            // day that has any.
            chartDailyTests.DataSource = ReadStatistics(@"
SELECT CAST(date_ AS date) AS TestDate, COUNT(*) AS TestCount
FROM test_be
WHERE date_ >= @FromDate AND date_ < @ToDate
  AND NULLIF(LTRIM(RTRIM(ISNULL(val_, ''))), '') IS NOT NULL
GROUP BY CAST(date_ AS date)
ORDER BY TestDate
", fromDate, toDate);
            // Days without tests have no row and therefore no bar.
            Series s = new Series("عدد الفحوصات", ViewType.Bar);
            s.ArgumentDataMember = "TestDate";
            s.ValueDataMembers.AddRange(new string[] { "TestCount" });
            chartDailyTests.Series.Add(s);
        }

        private void LoadTestsStatistics(DateTime fromDate, DateTime toDate)
        {
            // Percentage needs no zero check, because a row exists only for a group in
            // CurrentTests, so TotalTests is at least that row's count. 30 of 120 tests over 15
            // days gives 25.00 and 2.00 per day.
            DataTable dt = ReadStatistics(@"
WITH CurrentTests AS
(
    SELECT name_main AS TestName, COUNT(*) AS TestCount
    FROM test_be
    WHERE date_ >= @FromDate AND date_ < @ToDate
      AND NULLIF(LTRIM(RTRIM(ISNULL(val_, ''))), '') IS NOT NULL
      AND NULLIF(LTRIM(RTRIM(ISNULL(name_main, ''))), '') IS NOT NULL
    GROUP BY name_main
),
PreviousTests AS
(
    SELECT name_main AS TestName, COUNT(*) AS TestCount
    FROM test_be
    WHERE date_ >= @PreviousFrom AND date_ < @PreviousTo
      AND NULLIF(LTRIM(RTRIM(ISNULL(val_, ''))), '') IS NOT NULL
    GROUP BY name_main
),
Totals AS
(
    SELECT SUM(TestCount) AS TotalTests FROM CurrentTests
)
SELECT
    ROW_NUMBER() OVER (ORDER BY c.TestCount DESC) AS Rank,
    c.TestName,
    c.TestCount,
    CAST(c.TestCount * 100.0 / t.TotalTests AS decimal(10,2)) AS Percentage,
    CAST(c.TestCount * 1.0 / @DaysCount AS decimal(10,2)) AS AveragePerDay,
    ISNULL(p.TestCount, 0) AS PreviousCount,
    CAST(
        CASE
            WHEN ISNULL(p.TestCount, 0) = 0 THEN 0
            ELSE (c.TestCount - p.TestCount) * 100.0 / p.TestCount
        END
    AS decimal(10,2)) AS ChangePercentage
FROM CurrentTests c
CROSS JOIN Totals t
LEFT JOIN PreviousTests p
    ON p.TestName = c.TestName
ORDER BY c.TestCount DESC
", fromDate, toDate);

            // Previous counts are matched by test name, so a test absent from the previous period
            // shows 0 for both PreviousCount and ChangePercentage.
            gridTestsStatistics.DataSource = dt;
            // gridTopTests on the summary page shares this table, so it is filled by this loader
            // and not by LoadSummaryStatistics.
            gridTopTests.DataSource = dt;

            chartTestsStatistics.Series.Clear();
            chartTestsStatistics.DataSource = dt;
            Series s = new Series("عدد الفحوصات", ViewType.Bar);
            s.ArgumentDataMember = "TestName";
            s.ValueDataMembers.AddRange(new string[] { "TestCount" });
            chartTestsStatistics.Series.Add(s);
        }

        private void LoadDoctorsStatistics(DateTime fromDate, DateTime toDate)
        {
            // The test join condition sits in the ON clause, so a report with no filled tests
            // still counts toward PatientCount, while COUNT(tb.id) skips the NULLs. Reports with a
            // blank mndob are left out. DoctorID is the smallest matching mndob.id, or NULL when
            // no row has that name.
            DataTable dt = ReadStatistics(@"
WITH DoctorStats AS
(
    SELECT
        h.mndob AS DoctorName,
        COUNT(DISTINCT h.nom_zm) AS PatientCount,
        COUNT(tb.id) AS TestCount
    FROM [181_h] h
    LEFT JOIN test_be tb
        ON tb.id_181 = h.id
       AND NULLIF(LTRIM(RTRIM(ISNULL(tb.val_, ''))), '') IS NOT NULL
    WHERE h.date_ >= @FromDate AND h.date_ < @ToDate
      AND NULLIF(LTRIM(RTRIM(ISNULL(h.mndob, ''))), '') IS NOT NULL
    GROUP BY h.mndob
),
Totals AS
(
    SELECT SUM(TestCount) AS TotalTests FROM DoctorStats
)
SELECT
    ROW_NUMBER() OVER (ORDER BY d.TestCount DESC) AS Rank,
    d.DoctorName,
    d.PatientCount,
    d.TestCount,
    CAST(
        CASE
            WHEN d.PatientCount = 0 THEN 0
            ELSE d.TestCount * 1.0 / d.PatientCount
        END
    AS decimal(10,2)) AS AverageTestsPerPatient,
    CAST(
        CASE
            WHEN ISNULL(t.TotalTests, 0) = 0 THEN 0
            ELSE d.TestCount * 100.0 / t.TotalTests
        END
    AS decimal(10,2)) AS Percentage,
    (SELECT MIN(m.id) FROM mndob m WHERE m.name_ = d.DoctorName) AS DoctorID
FROM DoctorStats d
CROSS JOIN Totals t
ORDER BY d.TestCount DESC
", fromDate, toDate);

            gridDoctorsStatistics.DataSource = dt;

            chartDoctorsStatistics.Series.Clear();
            chartDoctorsStatistics.DataSource = dt;
            // The doctors chart plots PatientCount, not TestCount.
            Series s = new Series("عدد المرضى", ViewType.Bar);
            s.ArgumentDataMember = "DoctorName";
            s.ValueDataMembers.AddRange(new string[] { "PatientCount" });
            chartDoctorsStatistics.Series.Add(s);
        }

        private void barButtonThisMonth_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SetCurrentMonthPeriod();
            // SetCurrentMonthPeriod runs before the refresh, so the loaders read whatever range it
            // leaves in the editors.
            RefreshStatistics();
        }

        private void barButtonToday_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Setting both ends to today makes every query read one whole day.
            barEditFromDate.EditValue = DateTime.Today;
            barEditToDate.EditValue = DateTime.Today;
            RefreshStatistics();
        }

        private void barButtonRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            RefreshStatistics();
        }

        private void barButtonClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }

        // The pages follow the text each element shows.
        private void accordionStatistics_ElementClick(object sender, DevExpress.XtraBars.Navigation.ElementClickEventArgs e)
        {
            if (e.Element == accordionSummary)
                navigationStatistics.SelectedPage = pageSummary;
            else if (e.Element == accordionDepartments)
                navigationStatistics.SelectedPage = pageTests;
            else if (e.Element == accordionTests)
                navigationStatistics.SelectedPage = pageDepartments;
            else if (e.Element == accordionTimeline)
                navigationStatistics.SelectedPage = pageDoctors;
            else if (e.Element == accordionMony)
                navigationStatistics.SelectedPage = pageRevenue;
            else if (e.Element == accordionDoctors)
                navigationStatistics.SelectedPage = pageTimeline;
        }

        private void cmbTimelineGrouping_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the timeline page reloads when its grouping or comparison setting changes.
            RefreshSection(LoadTimelineStatistics);
        }

        private void chkComparePreviousPeriod_CheckedChanged(object sender, EventArgs e)
        {
            RefreshSection(LoadTimelineStatistics);
        }

        private void chkComparePreviousRevenue_CheckedChanged(object sender, EventArgs e)
        {
            RefreshSection(LoadRevenueStatistics);
        }

        private void cmbRevenueGrouping_EditValueChanged(object sender, EventArgs e)
        {
            // Only the revenue page reloads when its grouping changes.
            RefreshSection(LoadRevenueStatistics);
        }

        private void barButtonPrint_ItemClick(
            object sender,
            DevExpress.XtraBars.ItemClickEventArgs e)
        {
            PrintCurrentPage();
        }

        private void gridDoctorsStatistics_Click(System.Object sender, System.EventArgs e)
        {
        }
    }
}
