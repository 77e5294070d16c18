/*
 * Holds application-wide state and sends SQL Server access through one shared SqlConnection, con,
 * which the query helpers open when it is closed and mostly close again. TestConnection builds
 * strcon1 from saved settings. con itself starts without a connection string and must be given one
 * before any helper opens it. valu_red and valu_string_red check a result against reference rows
 * cached in color_val and return true when it falls outside them. max_text_update_data uses the
 * sms_msg setting as a stage marker to apply repeatable schema changes and fetch missing library
 * files. Small helpers manage local data files.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Management;
using System.Net;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace QuaveRen
{
    /// <summary>
    /// Every member is static, so the connection, cached tables and flags last for the life of the
    /// process and are shared by every caller.
    /// </summary>
    internal static class connect
    {
        public static string[] check_user_form;

        public static string command_click;

        /// <summary>
        /// Shared by RunQuery, write_sql, read_sql, analys_user and the first three migration
        /// stages. Each helper sees the open or closed state the previous one left, which matters
        /// because RunQuery opens it without checking.
        /// </summary>
        public static SqlConnection con = new SqlConnection();

        /// <summary>
        /// Assigned only by TestConnection in this class. con_device and the last migration stage
        /// read it, so TestConnection must have run before them.
        /// </summary>
        public static string strcon1;

        public static int nom_rep;

        public static int web_qr;

        public static int color_mada;


        public static bool run_app = false;


        public static int nom_app = 0;

        /// <summary>
        /// Refilled by analys_user with the not2 and not4 columns of the current user's login row.
        /// </summary>
        public static DataTable tt_user = new DataTable();

        public static string[] color_list;

        public static string name_test;

        public static string name_mktber;

        /// <summary>
        /// Reference rows for valu_red and valu_string_red, which filter on code, gender and val_st
        /// and read not1, val_1, val_2, ye_mo, age_val1 and age_val2. It starts with no columns, so
        /// it must be filled before either method runs, or the column lookup inside Select throws.
        /// </summary>
        public static DataTable color_val = new DataTable();

        public static bool first_str = false;

        public static string user_name = "";

        public static int ver_web = 0;

        /// <summary>
        /// A different table from the local dt inside login_demo_new, which hides this field there.
        /// </summary>
        public static DataTable dt = new DataTable();

        /// <summary>
        /// Defaults to true; it selects the demo connection in TestConnection and the demo branch
        /// in max_text_update_data.
        /// </summary>
        public static bool IsDemo = true;

        /// <summary>
        /// Permission flags that match the login columns added by the last migration stage; they
        /// default to false.
        /// </summary>
        public static bool CanEdit;
        public static bool CanApprove;
        public static bool CanDelete;
        public static bool CanPrint;
        public static bool ViewResults;
        public static string AppLanguage;
        /// <summary>
        /// Rebuilds strcon1 from saved settings on every call, then checks it by opening a
        /// throwaway connection that the using block disposes. Any failure, such as bad settings or
        /// an unreachable server, is swallowed and yields false. strcon1 keeps the new value either
        /// way, and con is not touched.
        /// </summary>
        public static bool TestConnection()
        {
            try
            {
                if (connect.IsDemo)
                {
                    // The demo branch takes only the host from settings; the catalog and login are
                    // written into the string.
                    connect.strcon1 = "Data Source = " + QuaveRen.My.MySettings.Default.demo_host + ";Initial Catalog=DEMO_DATABASE;User Id=DEMO_USER;Password=DEMO_PASSWORD";
                }
                else
                {
                    // The non-demo branch always appends port 1433 to server_name and reads
                    // catalog, user and password from settings.
                    connect.strcon1 = "Server=" + QuaveRen.My.MySettings.Default.server_name + ",1433;Initial Catalog=" + QuaveRen.My.MySettings.Default.data_name + ";User Id=" + QuaveRen.My.MySettings.Default.username + ";Password=" + QuaveRen.My.MySettings.Default.pasword + ";";
                }
                using (SqlConnection sqlConnection = new SqlConnection(connect.strcon1))
                {
                    sqlConnection.Open();
                    // Open throws when it cannot connect, so reaching this check already means
                    // success and the state test returns true in practice.
                    return sqlConnection.State == ConnectionState.Open;
                }
            }
            catch (Exception ex)
            {
                // SetProjectError followed by ClearProjectError records the exception in the
                // Visual Basic Err object and clears it again, so the only trace of the failure is
                // the false result.
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
            return false;
        }

        /// <summary>
        /// Fills a new DataTable from Query on con and returns it. Unlike read_sql, it calls Open
        /// without checking state, so con must be closed on entry. If con is already open, Open
        /// throws, the catch shows the message and an empty table comes back. Errors never reach
        /// the caller.
        /// </summary>
        public static DataTable RunQuery(string Query)
        {
            DataTable dataTable = new DataTable();
            try
            {
                connect.con.Open();
                // Fill leaves a connection that was already open still open, hence the explicit
                // Close after it.
                new SqlDataAdapter(Query, connect.con).Fill(dataTable);
                connect.con.Close();
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                if (connect.con.State == ConnectionState.Open)
                {
                    connect.con.Close();
                }
                // The user sees the raw exception text. The returned table holds whatever rows
                // were loaded before the failure, usually none.
                Interaction.MsgBox(ex.Message, MsgBoxStyle.OkOnly);
                connect.con.Close();
                ProjectData.ClearProjectError();
            }
            return dataTable;
        }

        /// <summary>
        /// Runs sql as a non-query and returns the affected row count, which is -1 for statements
        /// other than INSERT, UPDATE and DELETE. It opens con only when it is closed and never
        /// closes it, so con stays open after a successful call. Exceptions reach the caller
        /// unhandled.
        /// </summary>
        public static int write_sql(string sql)
        {
            SqlCommand sqlCommand = connect.con.CreateCommand();
            sqlCommand.CommandType = CommandType.Text;
            sqlCommand.CommandText = sql;
            if (connect.con.State == ConnectionState.Closed)
            {
                connect.con.Open();
            }
            return sqlCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Returns true and sets plainText when Simple3Des, keyed by pw, decrypts cipherText. A
        /// CryptographicException yields false and leaves plainText untouched; other exception
        /// types are not caught.
        /// </summary>
        public static bool Decrypt3DES(string cipherText, string pw, ref string plainText)
        {
            Simple3Des simple3Des = new Simple3Des(pw);
            try
            {
                plainText = simple3Des.DecryptData(cipherText);
                return true;
            }
            catch (CryptographicException ex)
            {
                ProjectData.SetProjectError(ex);
                bool result = false;
                ProjectData.ClearProjectError();
                return result;
            }
        }

        /// <summary>
        /// Runs sql through a data reader, so any statement that returns a result set works,
        /// including the INSERT with an OUTPUT clause used by login_demo_new. The finally block
        /// closes con on success and failure alike, so con is closed on return even if it was open
        /// on entry. Failures show a message and return an empty or partly loaded table instead of
        /// throwing.
        /// </summary>
        public static DataTable read_sql(string sql)
        {
            DataTable dataTable = new DataTable();
            try
            {
                using (SqlCommand sqlCommand = connect.con.CreateCommand())
                {
                    sqlCommand.CommandType = CommandType.Text;
                    sqlCommand.CommandText = sql;

                    if (connect.con.State == ConnectionState.Closed)
                    {
                        connect.con.Open();
                    }

                    using (SqlDataReader reader = sqlCommand.ExecuteReader())
                    {
                        // Load reads the reader to its end and takes the columns from the result
                        // schema.
                        dataTable.Load(reader);
                    }
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                if (connect.con.State == ConnectionState.Open)
                {
                    connect.con.Close();
                }
                Interaction.MsgBox(ex.Message, MsgBoxStyle.OkOnly);
                ProjectData.ClearProjectError();
            }
            finally
            {
                // Ensure connection is always closed
                if (connect.con.State == ConnectionState.Open)
                {
                    connect.con.Close();
                }
            }
            return dataTable;
        }

        /// <summary>
        /// Reloads tt_user with the not2 and not4 values of the login row whose ID_user equals the
        /// user_id setting. Exceptions from Open or Fill are not caught.
        /// </summary>
        public static void analys_user()
        {
            // This Open throws early when the server cannot be reached. The connection is closed
            // again before Fill, and Fill opens and closes a closed connection itself, so con ends
            // closed.
            if (connect.con.State == ConnectionState.Closed)
            {
                connect.con.Open();
            }
            SqlDataAdapter sqlDataAdapter = new SqlDataAdapter("SELECT not2, not4\r\nFROM   login\r\nwhere  ID_user = " + Conversions.ToString(QuaveRen.My.MySettings.Default.user_id), connect.con);
            connect.con.Close();
            // Clear removes earlier rows so they do not pile up. Columns from an earlier fill
            // remain, and the new result is merged onto them.
            connect.tt_user.Clear();
            sqlDataAdapter.Fill(connect.tt_user);
        }

        /// <summary>
        /// Returns true when val_ falls outside the reference limits stored in color_val for test
        /// ID, and false when it is inside or no rule applies. Rows are tried in three passes and
        /// the first row that applies decides. Every not1 read must be at least three characters
        /// long, or Substring throws. The last code digit picks the limit kind: 0 means val_1
        /// through val_2 inclusive, 1 means at least val_1, 2 means at most val_1.
        /// </summary>
        public static bool valu_red(string sex, int age, string yer_month, int ID, double val_)
        {
            DataRow[] array = connect.color_val.Select("code=" + Conversions.ToString(ID));
            // With no rows for ID there is nothing to compare against, so the value is never
            // flagged. A single row whose not1 starts with 000, 001 or 002 is decided at once,
            // with no gender or age test. Any other single row, and any set of several rows, falls
            // through to the passes below.
            switch (array.Count())
            {
                case 0:
                    return false;
                case 1:
                    if (Operators.CompareString(array[0]["not1"].ToString().Substring(0, 3), "000", TextCompare: false) == 0)
                    {
                        if (val_ >= Conversion.Val(array[0]["val_1"]) &&
                            val_ <= Conversion.Val(array[0]["val_2"]))
                        {
                            return false;
                        }
                        return true;
                    }
                    if (Operators.CompareString(array[0]["not1"].ToString().Substring(0, 3), "001", TextCompare: false) == 0)
                    {
                        if (val_ >= Conversion.Val(array[0]["val_1"]))
                        {
                            return false;
                        }
                        return true;
                    }
                    if (Operators.CompareString(array[0]["not1"].ToString().Substring(0, 3), "002", TextCompare: false) == 0)
                    {
                        if (val_ <= Conversion.Val(array[0]["val_1"]))
                        {
                            return false;
                        }
                        return true;
                    }
                    break;
            }
            // Second pass: rows for ID whose gender matches sex. sex is pasted into the filter
            // expression, so it must be a literal Select can parse; an empty string leaves the
            // expression incomplete and Select throws.
            DataRow[] array2 = connect.color_val.Select("code=" + Conversions.ToString(ID) + " AND gender=" + sex);
            int num = array2.Count() - 1;
            for (int i = 0; i <= num; i++)
            {
                // Uses the second and third characters of not1; the first of these sets the age
                // condition. 0 means no condition. 1 means ye_mo must equal yer_month and age must
                // lie between age_val1 and age_val2. 2 means a ye_mo match and age at least
                // age_val1, and 3 a ye_mo match and age at most age_val1. Example: not1 "012",
                // ye_mo "Y", ages 1 to 5, val_1 10, called with "Y", age 3 and val_ 12. The age
                // qualifies, 12 is above the maximum of 10, so the method returns true.
                string text = array2[i]["not1"].ToString().Substring(1, 2);
                switch (text)
                {
                    // Codes 00, 01 and 02 have no age condition, so the first such gender row ends
                    // the method whatever the age.
                    case "00":
                        if (val_ >= Conversion.Val(array2[i]["val_1"]) &&
                            val_ <= Conversion.Val(array2[i]["val_2"]))
                        {
                            return false;
                        }
                        return true;
                    case "01":
                        if (val_ >= Conversion.Val(array2[i]["val_1"]))
                        {
                            return false;
                        }
                        return true;
                    case "02":
                        if (val_ <= Conversion.Val(array2[i]["val_1"]))
                        {
                            return false;
                        }
                        return true;
                    case "10":
                        if (Operators.CompareString(yer_month, array2[i]["ye_mo"].ToString(), TextCompare: false) == 0 &&
                            age >= Conversion.Val(array2[i]["age_val1"]) &&
                            age <= Conversion.Val(array2[i]["age_val2"]))
                        {
                            if (val_ >= Conversion.Val(array2[i]["val_1"]) &&
                                val_ <= Conversion.Val(array2[i]["val_2"]))
                            {
                                return false;
                            }
                            return true;
                        }
                        // A row whose ye_mo or age condition fails is skipped, and the loop tries
                        // the next row.
                        break;
                    case "11":
                        if (Operators.CompareString(yer_month, array2[i]["ye_mo"].ToString(), TextCompare: false) == 0 &&
                            age >= Conversion.Val(array2[i]["age_val1"]) &&
                            age <= Conversion.Val(array2[i]["age_val2"]))
                        {
                            if (val_ >= Conversion.Val(array2[i]["val_1"]))
                            {
                                return false;
                            }
                            return true;
                        }
                        break;
                    case "12":
                        if (Operators.CompareString(yer_month, array2[i]["ye_mo"].ToString(), TextCompare: false) == 0 &&
                            age >= Conversion.Val(array2[i]["age_val1"]) &&
                            age <= Conversion.Val(array2[i]["age_val2"]))
                        {
                            if (val_ <= Conversion.Val(array2[i]["val_1"]))
                            {
                                return false;
                            }
                            return true;
                        }
                        break;
                    case "20":
                        if (Operators.CompareString(yer_month, array2[i]["ye_mo"].ToString(), TextCompare: false) == 0 &&
                            age >= Conversion.Val(array2[i]["age_val1"]))
                        {
                            if (val_ >= Conversion.Val(array2[i]["val_1"]) &&
                                val_ <= Conversion.Val(array2[i]["val_2"]))
                            {
                                return false;
                            }
                            return true;
                        }
                        break;
                    case "21":
                        if (Operators.CompareString(yer_month, array2[i]["ye_mo"].ToString(), TextCompare: false) == 0 &&
                            age >= Conversion.Val(array2[i]["age_val1"]))
                        {
                            if (val_ >= Conversion.Val(array2[i]["val_1"]))
                            {
                                return false;
                            }
                            return true;
                        }
                        break;
                    case "22":
                        if (Operators.CompareString(yer_month, array2[i]["ye_mo"].ToString(), TextCompare: false) == 0 &&
                            age >= Conversion.Val(array2[i]["age_val1"]))
                        {
                            if (val_ <= Conversion.Val(array2[i]["val_1"]))
                            {
                                return false;
                            }
                            return true;
                        }
                        break;
                    case "30":
                        if (Operators.CompareString(yer_month, array2[i]["ye_mo"].ToString(), TextCompare: false) == 0 &&
                            age <= Conversion.Val(array2[i]["age_val1"]))
                        {
                            if (val_ >= Conversion.Val(array2[i]["val_1"]) &&
                                val_ <= Conversion.Val(array2[i]["val_2"]))
                            {
                                return false;
                            }
                            return true;
                        }
                        break;
                    case "31":
                        if (Operators.CompareString(yer_month, array2[i]["ye_mo"].ToString(), TextCompare: false) == 0 &&
                            age <= Conversion.Val(array2[i]["age_val1"]))
                        {
                            if (val_ >= Conversion.Val(array2[i]["val_1"]))
                            {
                                return false;
                            }
                            return true;
                        }
                        break;
                    case "32":
                        if (Operators.CompareString(yer_month, array2[i]["ye_mo"].ToString(), TextCompare: false) == 0 &&
                            age <= Conversion.Val(array2[i]["age_val1"]))
                        {
                            if (val_ <= Conversion.Val(array2[i]["val_1"]))
                            {
                                return false;
                            }
                            return true;
                        }
                        break;
                }
            }
            // Third pass: all rows for ID regardless of gender, matched on the full
            // three-character not1. Prefixes 0 and 6 follow the same age and limit rules as the
            // second pass, and 600, 601 and 602 apply limits with no age test. Rows with other
            // codes are ignored, and if no row applies the method returns false.
            int num2 = array.Count() - 1;
            for (int j = 0; j <= num2; j++)
            {
                string text = array[j]["not1"].ToString().Substring(0, 3);
                switch (text)
                {
                    case "010":
                    case "610":
                        if (Operators.CompareString(yer_month, array[j]["ye_mo"].ToString(), TextCompare: false) == 0 &&
                            age >= Conversion.Val(array[j]["age_val1"]) &&
                            age <= Conversion.Val(array[j]["age_val2"]))
                        {
                            if (val_ >= Conversion.Val(array[j]["val_1"]) &&
                                val_ <= Conversion.Val(array[j]["val_2"]))
                            {
                                return false;
                            }
                            return true;
                        }
                        break;
                    case "011":
                    case "611":
                        if (Operators.CompareString(yer_month, array[j]["ye_mo"].ToString(), TextCompare: false) == 0 &&
                            age >= Conversion.Val(array[j]["age_val1"]) &&
                            age <= Conversion.Val(array[j]["age_val2"]))
                        {
                            if (val_ >= Conversion.Val(array[j]["val_1"]))
                            {
                                return false;
                            }
                            return true;
                        }
                        break;
                    case "012":
                    case "612":
                        if (Operators.CompareString(yer_month, array[j]["ye_mo"].ToString(), TextCompare: false) == 0 &&
                            age >= Conversion.Val(array[j]["age_val1"]) &&
                            age <= Conversion.Val(array[j]["age_val2"]))
                        {
                            if (val_ <= Conversion.Val(array[j]["val_1"]))
                            {
                                return false;
                            }
                            return true;
                        }
                        break;
                    case "020":
                    case "620":
                        if (Operators.CompareString(yer_month, array[j]["ye_mo"].ToString(), TextCompare: false) == 0 &&
                            age >= Conversion.Val(array[j]["age_val1"]))
                        {
                            if (val_ >= Conversion.Val(array[j]["val_1"]) &&
                                val_ <= Conversion.Val(array[j]["val_2"]))
                            {
                                return false;
                            }
                            return true;
                        }
                        break;
                    case "021":
                    case "621":
                        if (Operators.CompareString(yer_month, array[j]["ye_mo"].ToString(), TextCompare: false) == 0 &&
                            age >= Conversion.Val(array[j]["age_val1"]))
                        {
                            if (val_ >= Conversion.Val(array[j]["val_1"]))
                            {
                                return false;
                            }
                            return true;
                        }
                        break;
                    case "022":
                    case "622":
                        if (Operators.CompareString(yer_month, array[j]["ye_mo"].ToString(), TextCompare: false) == 0 &&
                            age >= Conversion.Val(array[j]["age_val1"]))
                        {
                            if (val_ <= Conversion.Val(array[j]["val_1"]))
                            {
                                return false;
                            }
                            return true;
                        }
                        break;
                    case "030":
                    case "630":
                        if (Operators.CompareString(yer_month, array[j]["ye_mo"].ToString(), TextCompare: false) == 0 &&
                            age <= Conversion.Val(array[j]["age_val1"]))
                        {
                            if (val_ >= Conversion.Val(array[j]["val_1"]) &&
                                val_ <= Conversion.Val(array[j]["val_2"]))
                            {
                                return false;
                            }
                            return true;
                        }
                        break;
                    case "031":
                    case "631":
                        if (Operators.CompareString(yer_month, array[j]["ye_mo"].ToString(), TextCompare: false) == 0 &&
                            age <= Conversion.Val(array[j]["age_val1"]))
                        {
                            if (val_ >= Conversion.Val(array[j]["val_1"]))
                            {
                                return false;
                            }
                            return true;
                        }
                        break;
                    case "032":
                    case "632":
                        if (Operators.CompareString(yer_month, array[j]["ye_mo"].ToString(), TextCompare: false) == 0 &&
                            age <= Conversion.Val(array[j]["age_val1"]))
                        {
                            if (val_ <= Conversion.Val(array[j]["val_1"]))
                            {
                                return false;
                            }
                            return true;
                        }
                        break;
                    case "600":
                        if (val_ >= Conversion.Val(array[j]["val_1"]) &&
                            val_ <= Conversion.Val(array[j]["val_2"]))
                        {
                            return false;
                        }
                        return true;
                    case "601":
                        if (val_ >= Conversion.Val(array[j]["val_1"]))
                        {
                            return false;
                        }
                        return true;
                    case "602":
                        if (val_ <= Conversion.Val(array[j]["val_1"]))
                        {
                            return false;
                        }
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Handles text results. It returns false when val_ exactly equals any non-empty val_st
        /// stored for ID, true when such entries exist but none match, and false when ID has no
        /// text entries. The comparison is binary, so case and spacing must match: with "Negative"
        /// allowed, a val_ of "negative" returns true. A null val_ throws on ToString.
        /// </summary>
        public static bool valu_string_red(int ID, string val_)
        {
            DataRow[] array = connect.color_val.Select("code=" + Conversions.ToString(ID) + " AND NOT val_st IS NULL AND NOT val_st =''");
            if (array.Count() > 0)
            {
                int num = array.Count() - 1;
                for (int i = 0; i <= num; i++)
                {
                    if (Operators.CompareString(val_.ToString(), array[i]["val_st"].ToString(), TextCompare: false) == 0)
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Writes the three tables into one file, each under its own banner line, and overwrites
        /// the file each time. Only the first and second tables are separated by a blank line. Any
        /// failure, such as a locked file, is shown in a message box and not rethrown, so a partly
        /// written file can remain.
        /// </summary>
        public static void ExportTablesToSingleCSV(DataTable table1, DataTable table2, DataTable table3, string filePath)
        {
            try
            {
                using (StreamWriter streamWriter = new StreamWriter(filePath, append: false))
                {
                    streamWriter.WriteLine("=== tabel_subitem 1 ===");
                    SaveDataTableToCSV(table1, streamWriter);
                    streamWriter.WriteLine();
                    streamWriter.WriteLine("==============2 tabel_color 2 =========================");
                    SaveDataTableToCSV(table2, streamWriter);
                    streamWriter.WriteLine("==============3 tabel_main 3 =========================");
                    SaveDataTableToCSV(table3, streamWriter);
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                MessageBox.Show("خطأ أثناء التصدير: " + ex.Message, "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// Writes a header of column names, then one line per row. Column names are written as they
        /// are. Each field goes through ToString and has its commas replaced by spaces so it cannot
        /// split into extra columns; no quoting is added. DBNull fields become empty strings.
        /// Example: a value "3,5" is written as "3 5".
        /// </summary>
        private static void SaveDataTableToCSV(DataTable table, StreamWriter writer)
        {
            string arg = ",";
            string str = string.Join(arg, table.Columns.Cast<DataColumn>().Select((DataColumn col) => col.ColumnName));
            writer.WriteLine(str);

            foreach (DataRow row in table.Rows)
            {
                string arg2 = ",";
                string str2 = string.Join(arg2, row.ItemArray.Select(field => field.ToString().Replace(",", " ")));
                writer.WriteLine(str2);
            }
        }

        /// <summary>
        /// Sets every named column that exists in table to 0 in each row and ignores names the
        /// table lacks. The column type must accept the integer 0, or the assignment throws. Rows
        /// change in place, and nothing happens when fieldNames is empty or there are no rows.
        /// </summary>
        public static void UpdateTableValues(ref DataTable table, string[] fieldNames)
        {
            foreach (DataRow row in table.Rows)
            {
                string text;
                foreach (string text2 in fieldNames)
                {
                    text = text2;
                    if (table.Columns.Contains(text))
                    {
                        row[text] = 0;
                    }
                }
            }
        }



        /// <summary>
        /// Upgrades the database schema in stages keyed by the sms_msg setting, which records the
        /// last completed stage. The stage checks run in sequence, so one call can walk a fresh
        /// value through all of them. Example: "0" runs stage one and becomes "3000"; that is below
        /// 3500, so stage two sets "4000", stage three sets "4010" and stage four ends at "4030". A
        /// stage that fails and returns keeps the marker, so the next call retries it.
        /// </summary>
        public static void max_text_update_data()
        {
            if (IsDemo)
            {
                // In demo mode, a marker without DEMO means no demo user exists yet.
                // login_demo_new creates one and stores its name in sms_msg, so this happens once.
                // No schema stages run in demo mode.
                if (!QuaveRen.My.MySettings.Default.sms_msg.ToString().Contains("DEMO"))
                {
                    login_demo_new();
                    return;
                }
            }
            else
            {
                // A DEMO marker on a non-demo install is replaced by the final stage value, which
                // skips every migration.
                if (QuaveRen.My.MySettings.Default.sms_msg.ToString().Contains("DEMO"))
                {
                    QuaveRen.My.MySettings.Default.sms_msg = "4030";
                    QuaveRen.My.MySettings.Default.Save();
                    return;
                }


                // A marker longer than 15 characters is reset to "0", which reruns every stage. A
                // shorter non-numeric marker makes the ToInteger call below throw, and nothing in
                // this method catches it.
                if (Strings.Len(QuaveRen.My.MySettings.Default.sms_msg.ToString()) > 15)
                {
                    QuaveRen.My.MySettings.Default.sms_msg = "0";
                    QuaveRen.My.MySettings.Default.Save();

                }


                // Stage one widens the listed text columns to NVARCHAR(MAX) and then adds the
                // print flag columns.
                if (Conversions.ToInteger(QuaveRen.My.MySettings.Default.sms_msg) < 1000)
                {
                    // قائمة الجداول والأعمدة المراد تعديلها
                    var tablesAndColumns = new Dictionary<string, string[]>
                {
                    { "test_be", new[] { "name_test", "val_", "unite", "normal" } },
                    { "subitem", new[] { "name_", "unit", "rang_m" } }
                };

                    try
                    {
                        // فتح الاتصال مرة واحدة فقط قبل تنفيذ الأوامر
                        if (connect.con.State == ConnectionState.Closed)
                        {
                            connect.con.Open();
                        }

                        // Each ALTER runs on its own, so a failing column is reported and the loop
                        // moves on; the success message still appears afterwards.
                        foreach (var table in tablesAndColumns)
                        {
                            string tableName = table.Key;
                            string[] columns = table.Value;

                            foreach (var column in columns)
                            {
                                string query = $"ALTER TABLE {tableName} ALTER COLUMN {column} NVARCHAR(MAX);";

                                try
                                {
                                    // استخدام using لضمان إغلاق الأمر بعد التنفيذ
                                    using (SqlCommand cmd = new SqlCommand(query, connect.con))
                                    {
                                        cmd.ExecuteNonQuery();
                                    }
                                }
                                catch (SqlException ex)
                                {
                                    // إدارة الأخطاء لكل أمر SQL
                                    MessageBox.Show($"خطأ في تعديل العمود '{column}' في الجدول '{tableName}': {ex.Message}",
                                                    "خطأ",
                                                    MessageBoxButtons.OK,
                                                    MessageBoxIcon.Error);
                                }
                            }
                        }

                        // رسالة نجاح العملية
                        MessageBox.Show("تم تعديل جميع الأعمدة بنجاح.",
                                        "نجاح",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Information);
                    }
                    catch (Exception ex)
                    {
                        // إدارة الأخطاء العامة
                        MessageBox.Show($"حدث خطأ أثناء الاتصال أو تنفيذ العمليات: {ex.Message}",
                                        "خطأ",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Error);
                    }
                    finally
                    {
                        // إغلاق الاتصال بعد الانتهاء من العمليات
                        if (connect.con.State == ConnectionState.Open)
                        {
                            connect.con.Close();
                        }
                    }
                    try
                    {
                        // COL_LENGTH returns NULL only when the column is missing, so these
                        // scripts add each column once and do nothing on later runs.
                        string sql = @"
IF COL_LENGTH('[subitem]', 'prnt_test') IS NULL
BEGIN
   ALTER TABLE [dbo].[subitem]
   ADD prnt_test BIT NULL 
END";
                        string sql1 = @"
IF COL_LENGTH('[test_be]', 'prnt_testt') IS NULL
BEGIN
   ALTER TABLE [dbo].[test_be]
   ADD prnt_testt BIT NULL 
END";
                        // Opened without a state check; the finally block above has just closed
                        // con, so it is closed here.
                        connect.con.Open();



                        using (SqlCommand command = new SqlCommand(sql, connect.con))
                        {
                            command.ExecuteNonQuery();
                        }


                        // تنفيذ استعلام SQL لإضافة الحقل الجديد
                        using (SqlCommand command = new SqlCommand(sql1, connect.con))
                        {
                            command.ExecuteNonQuery();
                        }


                        connect.con.Close();
                        Interaction.MsgBox("تم تحديث حقل الطباعة بنجاح");
                    }
                    catch (Exception ex)
                    {
                        ProjectData.SetProjectError(ex);
                        if (connect.con.State == ConnectionState.Open)
                        {
                            connect.con.Close();
                        }
                        Interaction.MsgBox("خطأ تحديث حقل الطباعة ");
                        ProjectData.ClearProjectError();
                        // Returning before the marker is written leaves sms_msg below 1000, so the
                        // next call repeats the whole stage, including the column widening.
                        return;
                    }
                    QuaveRen.My.MySettings.Default.sms_msg = "3000";
                    QuaveRen.My.MySettings.Default.Save();
                }

                // Stage two adds code and val_old to test_be, then creates two indexes.
                if (Conversions.ToInteger(QuaveRen.My.MySettings.Default.sms_msg) < 3500)
                {
                    try
                    {
                        string sql = @"
        IF COL_LENGTH('test_be', 'code') IS NULL
        BEGIN
           ALTER TABLE [dbo].[test_be]
           ADD code INT NULL 
        END";
                        string sql1 = @"
        IF COL_LENGTH('test_be', 'val_old') IS NULL
        BEGIN
           ALTER TABLE [dbo].[test_be]
           ADD val_old NVARCHAR(MAX) NULL 
        END";

                        // Opened without a state check, so con must be closed here. Stage one
                        // closes it, but when stage one is skipped con is in whatever state the
                        // caller left.
                        connect.con.Open();


                        // تنفيذ استعلام SQL لإضافة الحقل الجديد
                        using (SqlCommand command = new SqlCommand(sql1, connect.con))
                        {
                            command.ExecuteNonQuery();
                        }


                        using (SqlCommand command = new SqlCommand(sql, connect.con))
                        {
                            command.ExecuteNonQuery();
                        }






                        connect.con.Close();
                        QuaveRen.My.MySettings.Default.sms_msg = "3000";
                        QuaveRen.My.MySettings.Default.Save();

                        Interaction.MsgBox("تم تحديث حقل code و val_old بنجاح", MsgBoxStyle.OkOnly);


                    }
                    catch (Exception ex)
                    {
                        // معالجة الأخطاء في حالة حدوث مشكلة
                        ProjectData.SetProjectError(ex);
                        if (connect.con.State == ConnectionState.Open)
                        {
                            connect.con.Close();
                        }
                        Interaction.MsgBox("خطأ في تحديث حقل code و val_old: " + ex.Message, MsgBoxStyle.OkOnly);
                        ProjectData.ClearProjectError();
                        return;
                    }

                    // Each index is created only when sys.indexes has no entry with that name on
                    // the table, so reruns do nothing.
                    string createTestIndex = @"
IF NOT EXISTS (SELECT * FROM sys.indexes WHERE name = 'idx_code_date' AND object_id = OBJECT_ID('test_be'))
BEGIN
    CREATE NONCLUSTERED INDEX idx_code_date ON test_be (code, id_181);
END";

                    string createResultIndex = @"
IF NOT EXISTS (SELECT * FROM sys.indexes WHERE name = 'idx_nom_zm_nom_test' AND object_id = OBJECT_ID('181_h'))
BEGIN
    CREATE NONCLUSTERED INDEX idx_nom_zm_nom_test ON [dbo].[181_h] (nom_zm, nom_test);
END";

                    try
                    {
                        // فتح الاتصال إذا كان مغلقًا
                        if (connect.con.State == ConnectionState.Closed)
                            connect.con.Open();

                        // إنشاء فهرس test_be
                        using (SqlCommand command = new SqlCommand(createTestIndex, connect.con))
                        {
                            command.ExecuteNonQuery();
                        }

                        // إنشاء فهرس result
                        using (SqlCommand command = new SqlCommand(createResultIndex, connect.con))
                        {
                            command.ExecuteNonQuery();
                        }

                        // رسالة نجاح
                        Interaction.MsgBox("تم التحقق من الفهارس وإنشاؤها إذا لم تكن موجودة.", MsgBoxStyle.Information, "نجاح");
                    }
                    catch (Exception ex)
                    {
                        // معالجة الأخطاء
                        ProjectData.SetProjectError(ex);
                        Interaction.MsgBox("خطأ أثناء إنشاء الفهارس: " + ex.Message, MsgBoxStyle.Critical, "خطأ");
                        ProjectData.ClearProjectError();
                    }
                    finally
                    {
                        // إغلاق الاتصال إذا كان مفتوحًا
                        if (connect.con.State == ConnectionState.Open)
                            connect.con.Close();
                    }

                    // Reached whether or not the indexes were created, because the index catch
                    // only reports the error.
                    QuaveRen.My.MySettings.Default.sms_msg = "4000";
                    QuaveRen.My.MySettings.Default.Save();
                }

                // Stage three matches the exact string 4000, not a numeric range, so it runs only
                // right after stage two has completed.
                if (Operators.CompareString(QuaveRen.My.MySettings.Default.sms_msg, "4000", TextCompare: false) == 0)
                {
                    string sql = @"
IF COL_LENGTH('dbo.181_h', 'ReportStatus') IS NULL
BEGIN
    ALTER TABLE [dbo].[181_h]
    ADD ReportStatus TINYINT NULL
END
";

                    string sql1 = @"IF NOT EXISTS (
    SELECT 1 
    FROM sys.columns 
    WHERE Name = N'DEVname' 
      AND Object_ID = Object_ID(N'test_be')
)
BEGIN
    ALTER TABLE test_be
    ADD DEVname NVARCHAR(100) NULL
END";

                    try
                    {
                        if (connect.con.State == ConnectionState.Closed)
                            connect.con.Open();

                        using (SqlCommand command = new SqlCommand(sql, connect.con))
                        {
                            command.ExecuteNonQuery();
                        }

                        using (SqlCommand command = new SqlCommand(sql1, connect.con))
                        {
                            command.ExecuteNonQuery();
                        }
                    }
                    catch (Exception ex)
                    {
                        ProjectData.SetProjectError(ex);


                        Interaction.MsgBox("خطأ أثناء إضافة الحقل: " + ex.Message, MsgBoxStyle.Critical, "خطأ");
                        ProjectData.ClearProjectError();
                        // Returns before the marker moves, but the finally block below still runs
                        // first and closes con.
                        return;
                    }
                    finally
                    {
                        if (connect.con.State == ConnectionState.Open)
                            connect.con.Close();

                    }

                    QuaveRen.My.MySettings.Default.sms_msg = "4010";
                    QuaveRen.My.MySettings.Default.Save();
                }




                // Stage four accepts 4010 or 4020 and ends at 4030.
                if (Operators.CompareString(QuaveRen.My.MySettings.Default.sms_msg, "4010", TextCompare: false) == 0 ||
                    Operators.CompareString(QuaveRen.My.MySettings.Default.sms_msg, "4020", TextCompare: false) == 0)
                {
                    try
                    {
                        // XACT_ABORT with TRY/CATCH makes the script all or nothing. Any error
                        // rolls back every table, column and index it created, and THROW raises it
                        // again. ExecuteNonQuery then throws, and the catch below leaves the
                        // marker unchanged. Each part checks for existence first, so a rerun skips
                        // what already exists.
                        string sql = @"
SET XACT_ABORT ON;

BEGIN TRY
    BEGIN TRANSACTION;

    IF OBJECT_ID(N'dbo.ReportAttachments', N'U') IS NULL
    BEGIN
        CREATE TABLE dbo.ReportAttachments
        (
            AttachmentID INT IDENTITY(1,1) NOT NULL
                CONSTRAINT PK_ReportAttachments PRIMARY KEY,

            ReportID INT NOT NULL,

            FileName NVARCHAR(255) NOT NULL,

            FileData VARBINARY(MAX) NOT NULL,

            Notes NVARCHAR(500) NULL,

            PrintWithReport BIT NOT NULL
                CONSTRAINT DF_ReportAttachments_PrintWithReport
                DEFAULT (0),

            CreatedDate DATETIME NOT NULL
                CONSTRAINT DF_ReportAttachments_CreatedDate
                DEFAULT (GETDATE())
        );
    END;


    IF COL_LENGTH(N'dbo.[181_h]', N'CollectionTime') IS NULL
    BEGIN
        ALTER TABLE dbo.[181_h]
        ADD CollectionTime DATETIME NULL;
    END;


    IF COL_LENGTH(N'dbo.login', N'CanEdit') IS NULL
    BEGIN
        ALTER TABLE dbo.login
        ADD CanEdit BIT NOT NULL
            CONSTRAINT DF_login_CanEdit DEFAULT (1);
    END;


    IF COL_LENGTH(N'dbo.login', N'CanApprove') IS NULL
    BEGIN
        ALTER TABLE dbo.login
        ADD CanApprove BIT NOT NULL
            CONSTRAINT DF_login_CanApprove DEFAULT (1);
    END;


    IF COL_LENGTH(N'dbo.login', N'CanDelete') IS NULL
    BEGIN
        ALTER TABLE dbo.login
        ADD CanDelete BIT NOT NULL
            CONSTRAINT DF_login_CanDelete DEFAULT (1);
    END;


    IF COL_LENGTH(N'dbo.login', N'CanPrint') IS NULL
    BEGIN
        ALTER TABLE dbo.login
        ADD CanPrint BIT NOT NULL
            CONSTRAINT DF_login_CanPrint DEFAULT (1);
    END;


    IF COL_LENGTH(N'dbo.login', N'ViewResults') IS NULL
    BEGIN
        ALTER TABLE dbo.login
        ADD ViewResults BIT NOT NULL
            CONSTRAINT DF_login_ViewResults DEFAULT (1);
    END;

IF COL_LENGTH('main', 'Active') IS NULL
BEGIN
    ALTER TABLE main
    ADD Active BIT NOT NULL
        CONSTRAINT DF_Templates_Active DEFAULT (1);
END


    IF OBJECT_ID(N'dbo.AuditLog', N'U') IS NULL
    BEGIN
        CREATE TABLE dbo.AuditLog
        (
            AuditID BIGINT IDENTITY(1,1) NOT NULL
                CONSTRAINT PK_AuditLog PRIMARY KEY,

            UserID INT NOT NULL,
            UserName NVARCHAR(100) NULL,

            ActionType NVARCHAR(50) NOT NULL,
            TableName NVARCHAR(100) NOT NULL,
            RecordID NVARCHAR(100) NULL,

            FieldName NVARCHAR(100) NULL,
            OldValue NVARCHAR(MAX) NULL,
            NewValue NVARCHAR(MAX) NULL,

            Description NVARCHAR(500) NULL,
            Reason NVARCHAR(500) NULL,

            ActionDate DATETIME2(0) NOT NULL
                CONSTRAINT DF_AuditLog_ActionDate
                DEFAULT (SYSDATETIME()),

            ComputerName NVARCHAR(100) NULL,
            WindowsUser NVARCHAR(100) NULL
        );
    END;


    IF NOT EXISTS
    (
        SELECT 1
        FROM sys.indexes
        WHERE name = N'IX_AuditLog_Record'
          AND object_id = OBJECT_ID(N'dbo.AuditLog')
    )
    BEGIN
        CREATE INDEX IX_AuditLog_Record
        ON dbo.AuditLog(TableName, RecordID);
    END;


    IF NOT EXISTS
    (
        SELECT 1
        FROM sys.indexes
        WHERE name = N'IX_AuditLog_UserDate'
          AND object_id = OBJECT_ID(N'dbo.AuditLog')
    )
    BEGIN
        CREATE INDEX IX_AuditLog_UserDate
        ON dbo.AuditLog(UserID, ActionDate);
    END;


    IF NOT EXISTS
    (
        SELECT 1
        FROM sys.indexes
        WHERE name = N'IX_ReportAttachments_ReportID'
          AND object_id = OBJECT_ID(N'dbo.ReportAttachments')
    )
    BEGIN
        CREATE INDEX IX_ReportAttachments_ReportID
        ON dbo.ReportAttachments(ReportID);
    END;


    COMMIT TRANSACTION;
END TRY

BEGIN CATCH

    IF @@TRANCOUNT > 0
        ROLLBACK TRANSACTION;

    THROW;

END CATCH;
";


                        // This stage uses its own connection built from strcon1 rather than con,
                        // so TestConnection must have set strcon1. The 120-second timeout gives
                        // the script more time than the 30-second default.
                        using (SqlConnection sqlCon = new SqlConnection(connect.strcon1))
                        {
                            sqlCon.Open();


                            using (SqlCommand cmd = new SqlCommand(sql, sqlCon))
                            {
                                cmd.CommandTimeout = 120;
                                cmd.ExecuteNonQuery();
                            }
                        }



                        // The wait form stays up during the downloads and is closed on both the
                        // success and the failure path.
                        SplashScreenManager.ShowForm(QuaveRen.My.MyProject.Forms.login, typeof(wait), true, true, false);
                        // Library files come from a constant folder under the update_host setting
                        // and are saved next to the executable.
                        string baseUrl = My.MySettings.Default.update_host + @"/LabDevice/";
                        string[] requiredFiles = new[]
                        {
                           "DevExpress.Docs.v22.2.dll",
                           "DevExpress.Diagram.v22.2.Core.dll",
                           "DevExpress.XtraDiagram.v22.2.dll",
                           "DevExpress.XtraTreeMap.v22.2.dll"
                        };

                        // Counts files that are missing or smaller than 1024 bytes, the same test
                        // the loop uses to decide on a download, so the shown count matches the
                        // work left. Example: two missing files, one 500-byte file and one full
                        // file give 3, shown as 3, 2 and 1 as each download starts.
                        int remaining = 0;

                        // تحديد الملفات الناقصة مسبقاً (لأغراض العرض)
                        foreach (string file in requiredFiles)
                        {
                            string path = System.IO.Path.Combine(Application.StartupPath, file);

                            if (!System.IO.File.Exists(path))
                                remaining++;
                            else
                            {
                                var fi = new System.IO.FileInfo(path);
                                if (fi.Length < 1024)
                                    remaining++;
                            }
                        }

                        // بدء التنزيل
                        for (int i = 0; i < requiredFiles.Length; i++)
                        {
                            string fileName = requiredFiles[i];
                            string targetPath = System.IO.Path.Combine(Application.StartupPath, fileName);

                            // تخطي الملف إذا كان موجوداً وبحجم صحيح
                            if (System.IO.File.Exists(targetPath))
                            {
                                var fi = new System.IO.FileInfo(targetPath);
                                if (fi.Length >= 1024)
                                    continue;
                            }

                            // واجهة المستخدم
                            SplashScreenManager.Default.SetWaitFormCaption("Downloading required files");
                            SplashScreenManager.Default.SetWaitFormDescription(
                                "File: " + fileName + Environment.NewLine +
                                "Remaining: " + remaining
                            );

                            // Downloading to a .download file and moving it only after the checks
                            // pass means a failed or short download never replaces the target. A
                            // temp file left over from an earlier failure is deleted first.
                            string tempPath = targetPath + ".download";
                            string downloadUrl = baseUrl + fileName;

                            if (System.IO.File.Exists(tempPath))
                                System.IO.File.Delete(tempPath);

                            using (var client = new WebClient())
                            {
                                // NoCacheNoStore makes the request skip HTTP caches, so the
                                // current server copy is fetched.
                                client.CachePolicy = new System.Net.Cache.RequestCachePolicy(
                                    System.Net.Cache.RequestCacheLevel.NoCacheNoStore
                                );
                                client.DownloadFile(downloadUrl, tempPath);
                            }

                            // تحقق بعد التنزيل
                            if (!System.IO.File.Exists(tempPath))
                                throw new System.IO.IOException("لم يتم تنزيل الملف: " + fileName);

                            var fiNew = new System.IO.FileInfo(tempPath);
                            // A file under 1024 bytes counts as invalid and throws. Files already
                            // moved stay in place. Because the marker has not advanced, the next
                            // call reruns the repeatable script and downloads only what is still
                            // missing.
                            if (fiNew.Length < 1024)
                                throw new System.IO.IOException("الملف الذي تم تنزيله غير صالح: " + fileName);

                            // نقل الملف للمكان النهائي
                            if (System.IO.File.Exists(targetPath))
                                System.IO.File.Delete(targetPath);

                            // File.Move fails when the target exists, which is why any existing
                            // file is deleted just before.
                            System.IO.File.Move(tempPath, targetPath);

                            // تحديث العداد
                            remaining--;
                        }

                        SplashScreenManager.Default.SetWaitFormCaption("JALRAVIA Labs");
                        SplashScreenManager.Default.SetWaitFormDescription("Starting application...");

                        QuaveRen.My.MySettings.Default.space_row = 40;
                        QuaveRen.My.MySettings.Default.sms_msg = "4030";
                        QuaveRen.My.MySettings.Default.Save();

                        // The marker is saved before the message, so the stage counts as done even
                        // if the user does not restart.
                        SplashScreenManager.CloseForm(false);
                        XtraMessageBox.Show(
                            "تم تحديث قاعدة البيانات وإضافة ملفات البرنامج بنجاح." + Environment.NewLine +
                            "يجب إعادة تشغيل البرنامج.",
                            "نجاح التحديث",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Information
                        );

                    }
                    catch (Exception ex)
                    {
                        ProjectData.SetProjectError(ex);

                        SplashScreenManager.CloseForm(false);

                        Interaction.Beep();
                        XtraMessageBox.Show(
                            "لم يكتمل التحديث." + Environment.NewLine + Environment.NewLine +
                            ex.Message,
                            "خطأ في التحديث",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error
                        );


                        ProjectData.ClearProjectError();
                        return;
                    }
                }
            }



        }







        /// <summary>
        /// Queries WMI Win32_PhysicalMedia and returns the trimmed SerialNumber of the first object
        /// enumerated. It returns an empty string when there are no objects or any step throws; a
        /// null SerialNumber throws inside the try and so also gives an empty string. Errors go
        /// only to the console.
        /// </summary>
        public static string GetHardDriveSerialNumber()
        {
            string text = string.Empty;
            try
            {
                ManagementObjectSearcher managementObjectSearcher = new ManagementObjectSearcher("SELECT * FROM Win32_PhysicalMedia");
                foreach (ManagementObject managementObject in managementObjectSearcher.Get())
                {
                    text = managementObject["SerialNumber"].ToString().Trim();
                    break;
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Console.WriteLine("An error occurred: " + ex.Message);
                ProjectData.ClearProjectError();
            }
            return text;
        }




        // قراءة سطر معين (1-25)
        public static string ReadOrCreateLine(int lineNumber)
        {
            // تحديد ملف السيريال نمبر باستخدام المسار الرئيسي للتطبيق
            string filePath = Path.Combine(Application.StartupPath, "valuttMTT1.dat");

            // التأكد من وجود ملف السيريال نمبر وإنشاؤه بـ 25 سطر فارغ إن لم يكن موجودًا
            if (!File.Exists(filePath))
            {
                // A missing file is created with 25 lines, each holding one space, so a fresh file
                // returns " " rather than an empty string; callers testing for a blank value
                // should trim.
                File.WriteAllLines(filePath, new[]
                {
            " ", " ", " ", " ", " ", " ", " ", " ", " ", " ", // السطور من 1 إلى 10
            " ", " ", " ", " ", " ", " ", " ", " ", " ", " ", // السطور من 11 إلى 20
            " ", " ", " ", " ", " "                          // السطور من 21 إلى 25
        });
            }

            // قراءة جميع الأسطر من الملف
            string[] lines = File.ReadAllLines(filePath);

            // التأكد من أن رقم السطر ضمن النطاق
            if (lineNumber > 0 && lineNumber <= lines.Length)
            {
                return lines[lineNumber - 1];
            }
            else
            {
                return ""; // إرجاع فارغ إذا كان السطر خارج النطاق
            }
        }

        // استبدال سطر معين (1-25)
        public static void ReplaceLineInValuesFile(int lineNumber, string newText)
        {
            // تحديد ملف السيريال نمبر باستخدام المسار الرئيسي للتطبيق
            string filePath = Path.Combine(Application.StartupPath, "valuttMTT1.dat");

            // التأكد من أن رقم السطر ضمن النطاق (1-25)
            if (lineNumber < 1 || lineNumber > 25)
            {
                // The 1 to 25 limit is a constant here, unlike ReadOrCreateLine, which checks the
                // real line count. This method does not create the file, so reading it throws if
                // ReadOrCreateLine has never run. A file with fewer lines than lineNumber makes
                // the replacement throw.
                XtraMessageBox.Show("رقم السطر يجب أن يكون بين 1 و 25", "تحذير", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // قراءة الأسطر الحالية من الملف
            string[] lines = File.ReadAllLines(filePath);

            // استبدال السطر المحدد
            lines[lineNumber - 1] = newText;

            // كتابة الأسطر المحدثة إلى الملف
            File.WriteAllLines(filePath, lines);
        }

        /// <summary>
        /// Keeps valuttMTT2.dat holding strcon1 through SecureTextFile. It writes the file when it
        /// is missing, when the loaded value differs from strcon1, or when loading throws. An
        /// unchanged connection string causes no write. A failure in the Save inside the catch is
        /// not handled and reaches the caller.
        /// </summary>
        public static void con_device()
        {
            string filePath = Path.Combine(Application.StartupPath, "valuttMTT2.dat");
            string connectionString = connect.strcon1;

            try
            {
                // إذا الملف ما كان موجود ننشئه ونكتب فيه الاتصال بطريقة مشفرة
                if (!File.Exists(filePath))
                {
                    SecureTextFile.Save(filePath, connectionString);
                    return;
                }

                // نحاول نقرأ القيمة المشفرة من الملف
                string currentValue = SecureTextFile.Load(filePath);

                // إذا kan القيمة مختلفة عن الاتصال الحالي نعيد كتابتها
                if (currentValue != connectionString)
                {
                    SecureTextFile.Save(filePath, connectionString);
                }
            }
            catch
            {
                // لو صار أي خلل في الملف ننشئه من جديد
                SecureTextFile.Save(filePath, connectionString);
            }
        }

        /// <summary>
        /// Creates a demo login row and renames it to DEMO followed by its new ID_user. It then
        /// saves that name into sms_msg, which max_text_update_data checks so that this does not
        /// run again. Example: a new ID_user of 57 gives DEMO57 as both name_ and pasword.
        /// </summary>
        private static void login_demo_new()
        {


            // Sent through read_sql because OUTPUT INSERTED.ID_user returns the new key as a
            // result set; read_sql also closes con afterwards.
            DataTable dt = read_sql(@"
INSERT INTO [login]
(
    pasword,
not1,
    not2,
    not3,
    not4,
    not5,
    not6,
    not7,
    plas_nom,
    CanEdit,
    CanApprove,
    CanDelete,
    CanPrint,
    ViewResults
)
OUTPUT INSERTED.ID_user
VALUES
(
' ',  
'1',
    '1, 2, 3, 6, 7, 68, 73, 104, 106, 108, 111, 122, 124, 138, 168, 191, 219, 222, 235, 246, 277',
    '1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13',
    NULL,
    'True',
    NULL,
    NULL,
    NULL,
      1,
    1,
    1,
    1,
    1
)
");
            // read_sql reports its own errors and returns an empty table on failure, so an empty
            // result means no row was created.
            if (dt == null || dt.Rows.Count == 0)
            {
                Interaction.MsgBox("لم يتم إنشاء مستخدم Demo");
                return;
            }

            // The UPDATE below returns no rows and its result is ignored. If it fails, read_sql
            // only shows a message, and the name is still saved to settings afterwards.
            int idUser = Conversions.ToInteger(dt.Rows[0]["ID_user"]);
            string username = "DEMO" + idUser.ToString();

            // تحديث الاسم وكلمة المرور في الداتابيز نفسها
            read_sql($@"
UPDATE [login]
SET
    name_ = '{username}',
    pasword = '{username}'
WHERE ID_user = {idUser}
");

            // حفظ الاسم في الإعدادات
            QuaveRen.My.MySettings.Default.sms_msg = username;
            QuaveRen.My.MySettings.Default.Save();

            // Shows the generated name, which the UPDATE above also set as the row's pasword.
            Interaction.MsgBox(username);
        }
    }
}
