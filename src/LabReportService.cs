/*
 * Saves a laboratory report together with its patient record, money row, result detail rows and
 * audit trail in one ReadCommitted transaction, and separately approves or withdraws approval of a
 * report. SaveReport drives the save: it reads the stored amount and status, upserts the patient,
 * inserts or updates the 181_h header, upserts mony_ by report id, stamps the detail rows, logs
 * result changes, then pushes the rows through the caller's SqlDataAdapter on the same
 * transaction. ApproveReport and UnApproveReport each read the status and change it with an UPDATE
 * guarded by the status they read, so a concurrent change makes them throw. Each public method
 * writes its audit rows through InsertAuditLog inside its own transaction, so they commit or roll
 * back with the data they describe.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace QuaveRen
{
    /// <summary>
    /// Each public method opens its own SqlConnection from the stored string and disposes it before
    /// returning; no connection, transaction or model is kept between calls.
    /// </summary>
    public class LabReportService
    {
        private readonly string _connectionString;

        /// <summary>
        /// Only checks that the string is not blank; nothing is opened here, so a malformed
        /// connection string first fails when a public method calls Open.
        /// </summary>
        public LabReportService(string connectionString)
        {
            if (string.IsNullOrWhiteSpace(connectionString))
            {
                throw new ArgumentException("يجب تحديد جملة اتصال صحيحة.", nameof(connectionString));
            }

            _connectionString = connectionString;
        }

        /// <summary>
        /// Returns a SaveReportResult rather than throwing for database failures: any exception
        /// inside the transaction is rolled back and reported through Success and ErrorMessage. The
        /// model is changed in place during the save (PatientCode, WebPassword, ReportID,
        /// ReportStatus), and these changes are not undone when the transaction rolls back.
        /// </summary>
        public SaveReportResult SaveReport(
            LabReportSaveModel model,
            DataTable detailsTable,
            SqlDataAdapter detailsAdapter)
        {
            // Runs outside the try block, so its ArgumentNullException and
            // InvalidOperationException reach the caller instead of becoming a failed result, and
            // no connection is opened for invalid input.
            ValidateModel(model, detailsTable, detailsAdapter);

            SaveReportResult result;

            var save = new SaveReportResult();

            using (var con = new SqlConnection(_connectionString))
            {
                con.Open();

                // Every command below, including the adapter's commands after
                // AttachAdapterTransaction, runs on this one transaction, so a failure at any step
                // undoes the patient, header, money, detail and audit writes together.
                using (SqlTransaction transaction =
                       con.BeginTransaction(IsolationLevel.ReadCommitted))
                {
                    try
                    {
                        bool isNewReport =
                            model.IsNew;

                        decimal? oldReportAmount =
                            null;
                        int? oldReportStatus = null;
                        // Falls back to a fixed label when the report name is blank, so the audit
                        // FieldName and descriptions written by this method never carry an empty
                        // name.
                        string auditReportName =
                            string.IsNullOrWhiteSpace(model.ReportName)
                                ? "Laboratory Report"
                                : model.ReportName.Trim();

                        // The old amount and status must be read before UpdateReportHeader runs,
                        // because afterwards the row holds the new values and the amount and
                        // status comparisons below would see no change.
                        if (!isNewReport)
                        {
                            oldReportAmount =
                                GetOldReportAmount(
                                    con,
                                    transaction,
                                    model.ReportID);

                            // GetOldReportStatus throws when the report row is missing and maps
                            // NULL to 0, so for an existing report this value is never null and
                            // the HasValue checks below always pass.
                            oldReportStatus =
                                GetOldReportStatus(con, transaction, model.ReportID);

                            // An approved report (status 3) stays approved whatever status the
                            // caller sent; withdrawing approval goes through UnApproveReport.
                            // Because the model is overwritten before the status comparison
                            // further down, editing an approved report logs no status change.
                            if (oldReportStatus.HasValue && oldReportStatus.Value == 3)
                                model.ReportStatus = 3;
                        }

                        // Runs before the header is written because AddReportParameters stores
                        // model.PatientCode in nom_zm, and a new patient only gets its code inside
                        // SavePatient.
                        SavePatient(
                            con,
                            transaction,
                            model);

                        // For a new report the identity returned by the insert becomes
                        // model.ReportID, which SaveMoney, PrepareDetailRows and every audit row
                        // below depend on.
                        if (isNewReport)
                        {
                            model.ReportID =
                                InsertReportHeader(
                                    con,
                                    transaction,
                                    model);
                        }
                        else
                        {
                            UpdateReportHeader(
                                con,
                                transaction,
                                model);
                        }

                        // Upserts the single mony_ row keyed by the report id, so re-saving a
                        // report updates that row instead of adding another.
                        SaveMoney(
                            con,
                            transaction,
                            model);

                        // Stamps each non-deleted detail row with the report id and date before
                        // auditing and saving, so rows added to a new report point at the header
                        // just inserted.
                        PrepareDetailRows(
                            detailsTable,
                            model.ReportID,
                            model.ReportDate);

                        // Must run before detailsAdapter.Update: the audit reads each row's
                        // RowState and Original/Current versions, which Update resets as it writes
                        // rows (deleted rows leave the table), leaving nothing to compare
                        // afterwards.
                        WriteResultAuditLogs(
                            con,
                            transaction,
                            model,
                            detailsTable);

                        // SqlClient refuses to run a command on a connection with a pending local
                        // transaction unless the command's Transaction is set, so the caller's
                        // commands must be re-pointed here before Update.
                        AttachAdapterTransaction(
                            detailsAdapter,
                            con,
                            transaction);

                        // The adapter's count of affected rows becomes SavedDetailRows in the
                        // result.
                        save.SavedDetailRows =
                            detailsAdapter.Update(
                                detailsTable);

                        // Header audit: a new report always gets CREATE_REPORT with a null old
                        // value and the amount as new value; an existing one is logged only when
                        // ReportAmountChanged is true. In both cases the report name goes into
                        // FieldName and the patient name into the Reason column.
                        if (isNewReport)
                        {
                            string newAmountText =
                                DecimalToAuditText(
                                    model.IncomingAmount);

                            InsertAuditLog(
                                con,
                                transaction,
                                model.UserID,
                                model.UserName,
                                "CREATE_REPORT",
                                "181_h",
                                model.ReportID.ToString(),
                                auditReportName,
                                null,
                                newAmountText,
                                $"إنشاء تقرير مختبري {auditReportName} بمبلغ {newAmountText}",
                                model.PatientName);
                        }
                        else if (
                            ReportAmountChanged(
                                oldReportAmount,
                                model.IncomingAmount))
                        {
                            // A null old amount (NULL or unparsable in_) stays null in OldValue
                            // but shows as 0 in the description. Example: old 120.50 and new 150
                            // give OldValue "120.5" and NewValue "150".
                            string oldAmountText =
                                null;

                            if (oldReportAmount.HasValue)
                            {
                                oldAmountText =
                                    DecimalToAuditText(
                                        oldReportAmount.Value);
                            }

                            string newAmountText =
                                DecimalToAuditText(
                                    model.IncomingAmount);

                            InsertAuditLog(
                                con,
                                transaction,
                                model.UserID,
                                model.UserName,
                                "UPDATE_REPORT_AMOUNT",
                                "181_h",
                                model.ReportID.ToString(),
                                auditReportName,
                                oldAmountText,
                                newAmountText,
                                $"تعديل مبلغ التقرير {auditReportName} من {(oldAmountText ?? "0")} إلى {newAmountText}",
                                model.PatientName);
                        }
                        // Example: stored status 2 and model status 3 logs APPROVE_REPORT with the
                        // short approval description; stored 1 and model 2 logs
                        // CHANGE_REPORT_STATUS naming both states through GetReportStatusName. Old
                        // and new values are the raw integers as text, with FieldName
                        // "ReportStatus".
                        if (!isNewReport && oldReportStatus.HasValue && oldReportStatus.Value != model.ReportStatus)
                        {
                            string action = "CHANGE_REPORT_STATUS";
                            string description = $"تغيير حالة التقرير {auditReportName} من {GetReportStatusName(oldReportStatus.Value)} إلى {GetReportStatusName(model.ReportStatus)}";
                            if (oldReportStatus.Value != 3 && model.ReportStatus == 3) { action = "APPROVE_REPORT"; description = $"اعتماد التقرير {auditReportName}"; }
                            InsertAuditLog(con, transaction, model.UserID, model.UserName, action, "181_h", model.ReportID.ToString(), "ReportStatus", oldReportStatus.Value.ToString(), model.ReportStatus.ToString(), description, model.PatientName);
                        }
                        // AcceptChanges runs only after a successful Commit; if Commit throws,
                        // control goes to the catch and AcceptChanges is skipped.
                        transaction.Commit();
                        detailsTable.AcceptChanges();

                        save.Success = true;
                        save.ReportID = model.ReportID;
                        save.PatientCode = model.PatientCode;
                        // WebPassword is generated only for a new patient; for an existing patient
                        // it echoes whatever the caller put in the model.
                        save.WebPassword = model.WebPassword;

                        result = save;
                    }
                    catch (Exception ex)
                    {
                        // Rollback is wrapped so a second failure, such as a broken connection,
                        // cannot replace the original exception, whose message is returned
                        // instead.
                        try
                        {
                            transaction.Rollback();
                        }
                        catch
                        {
                        }

                        save.Success = false;
                        // For a new report this holds whatever InsertReportHeader assigned before
                        // the failure, or the caller's value if the failure came earlier.
                        save.ReportID = model.ReportID;
                        save.ErrorMessage = ex.Message;

                        result = save;
                    }
                }
            }

            return result;
        }



        /// <summary>
        /// Sets a report to status 3 in its own transaction. Returns false without writing anything
        /// when it is already 3, and true after the update and APPROVE_REPORT audit row commit; any
        /// other failure is rolled back and rethrown, unlike SaveReport, which reports errors in
        /// its result.
        /// </summary>
        public bool ApproveReport(int reportID, int userID, string userName, string patientName = null)
        {
            if (reportID <= 0)
                throw new ArgumentOutOfRangeException(nameof(reportID), "رقم التقرير غير صحيح.");
            if (userID <= 0)
                throw new ArgumentOutOfRangeException(nameof(userID), "رقم المستخدم غير صحيح.");

            using (var con = new SqlConnection(_connectionString))
            {
                con.Open();
                using (SqlTransaction transaction = con.BeginTransaction(IsolationLevel.ReadCommitted))
                {
                    try
                    {
                        int oldStatus = 0;
                        string reportName = string.Empty;
                        // ISNULL maps a NULL status to 0 and a NULL name to an empty string, so
                        // the conversions below never see DBNull.
                        using (var read = new SqlCommand(@"SELECT
         ISNULL(ReportStatus, 0) AS ReportStatus,
         ISNULL(nom_test, '') AS ReportName
     FROM dbo.[181_h]
     WHERE id = @ReportID;", con, transaction))
                        {
                            read.Parameters.Add("@ReportID", SqlDbType.Int).Value = reportID;
                            using (SqlDataReader rdr = read.ExecuteReader())
                            {
                                if (!rdr.Read())
                                    throw new InvalidOperationException("لم يتم العثور على التقرير رقم " + reportID + ".");
                                oldStatus = Convert.ToInt32(rdr["ReportStatus"]);
                                reportName = Convert.ToString(rdr["ReportName"]).Trim();
                            }
                        }

                        // Commit ends the transaction, which has only read; an already approved
                        // report needs no change.
                        if (oldStatus == 3)
                        {
                            transaction.Commit();
                            return false;
                        }

                        // The WHERE repeats the status just read, so if another session changed it
                        // in between, zero rows match and the DBConcurrencyException below rolls
                        // everything back. Example: read 2, another user sets 1, this update
                        // affects 0 rows and throws.
                        using (var update = new SqlCommand(@"UPDATE dbo.[181_h] SET ReportStatus = @NewStatus WHERE id = @ReportID   AND ISNULL(ReportStatus, 0) = @OldStatus;", con, transaction))
                        {
                            update.Parameters.Add("@NewStatus", SqlDbType.Int).Value = 3;
                            update.Parameters.Add("@OldStatus", SqlDbType.Int).Value = oldStatus;
                            update.Parameters.Add("@ReportID", SqlDbType.Int).Value = reportID;
                            if (update.ExecuteNonQuery() != 1)
                                throw new DBConcurrencyException("تغيرت حالة التقرير بواسطة مستخدم آخر. أعد تحميل التقرير ثم حاول مجدداً.");
                        }
                        // Same fallback label SaveReport uses, keeping the audit description
                        // non-empty.
                        if (string.IsNullOrWhiteSpace(reportName)) reportName = "Laboratory Report";
                        InsertAuditLog(
                            con,
                            transaction,
                            userID,
                            (userName ?? string.Empty).Trim(),
                            "APPROVE_REPORT",
                            "181_h",
                            reportID.ToString(),
                            "ReportStatus",
                            oldStatus.ToString(),
                            "3",
                            "اعتماد التقرير " + reportName,
                            patientName
                        );

                        transaction.Commit();
                        return true;
                    }
                    catch
                    {
                        // Rollback failures are swallowed so that throw; rethrows the original
                        // exception with its stack intact.
                        try { transaction.Rollback(); } catch { }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// ExecuteScalar returns null when no row matches, which throws here, and DBNull for a NULL
        /// column, which is read as status 0. Unlike GetOldReportAmount, a missing report is an
        /// error at this point.
        /// </summary>
        private int? GetOldReportStatus(SqlConnection con, SqlTransaction transaction, int reportID)
        {
            using (var cmd = new SqlCommand(
                @"SELECT ReportStatus FROM dbo.[181_h] WHERE id = @id;",
                con,
                transaction))
            {
                cmd.Parameters.Add("@id", SqlDbType.Int).Value = reportID;
                object result = cmd.ExecuteScalar();
                if (result == null)
                    throw new InvalidOperationException("لم يتم العثور على التقرير المطلوب تعديله.");
                if (result == DBNull.Value)
                    return 0;
                return Convert.ToInt32(result);
            }
        }
        /// <summary>
        /// Only 1, 2 and 3 have names; any other value, including 0 for a NULL status, renders as
        /// the undefined label followed by the number in parentheses, e.g. 0 gives the label with
        /// "(0)".
        /// </summary>
        private static string GetReportStatusName(int reportStatus)
        {
            switch (reportStatus)
            {
                case 1:
                    return "فارغ";
                case 2:
                    return "قيد الإنجاز";
                case 3:
                    return "معتمد";
                default:
                    return "غير محدد (" + reportStatus + ")";
            }
        }
        /// <summary>
        /// Reads in_ as text and parses it with the current culture, returning null when the row is
        /// missing, the column is NULL or parsing fails; callers treat null as no known old amount.
        /// A missing row is not an error here because GetOldReportStatus, called right after,
        /// throws for it.
        /// </summary>
        private decimal? GetOldReportAmount(
            SqlConnection con,
            SqlTransaction transaction,
            int reportID)
        {
            using (SqlCommand cmd = new SqlCommand(
                @"SELECT in_
         FROM [181_h]
         WHERE id = @id;",
                con,
                transaction))
            {
                cmd.Parameters
                    .Add("@id", SqlDbType.Int)
                    .Value = reportID;

                object result =
                    cmd.ExecuteScalar();

                if (result == null
                    || result == DBNull.Value)
                {
                    return null;
                }

                decimal value;

                if (
                    decimal.TryParse(
                        Convert.ToString(result),
                        out value))
                {
                    return value;
                }

                return null;
            }
        }

        /// <summary>
        /// A missing old amount always counts as a change, so the first known amount is logged.
        /// decimal.Compare ignores scale: stored 150.00 and incoming 150 compare equal and produce
        /// no log.
        /// </summary>
        private static bool ReportAmountChanged(
            decimal? oldAmount,
            decimal newAmount)
        {
            if (!oldAmount.HasValue)
                return true;

            return decimal.Compare(
                       oldAmount.Value,
                       newAmount) != 0;
        }

        /// <summary>
        /// Invariant culture keeps a '.' separator whatever the machine's settings, and the
        /// optional # digits drop trailing zeros, so 150.50 becomes "150.5" and 150.00 becomes
        /// "150".
        /// </summary>
        private static string DecimalToAuditText(decimal value)
        {
            return value.ToString(
                "0.############################",
                System.Globalization
                    .CultureInfo
                    .InvariantCulture);
        }

        /// <summary>
        /// Matches the patient by model.PatientCode: a known code updates that hesabat row with
        /// every model field; no code or an unknown code inserts a new row, then derives the code
        /// and web password from the new identity and writes them in a second update, since the id
        /// only exists after the insert. The code and password are also written back to the model
        /// for the header and the result.
        /// </summary>
        private void SavePatient(
            SqlConnection con,
            SqlTransaction transaction,
            LabReportSaveModel model)
        {
            int? patientID =
                GetPatientID(
                    con,
                    transaction,
                    model.PatientCode);

            if (patientID.HasValue)
            {
                UpdatePatient(
                    con,
                    transaction,
                    patientID.Value,
                    model);
            }
            else
            {
                patientID =
                    InsertPatient(
                        con,
                        transaction,
                        model);

                // Example: new identity 25 gives patient code 25 + 1610000 = 1610025.
                model.PatientCode =
                    patientID.Value + 1610000L;

                // Nine characters, each a decimal digit taken from GUID text; see
                // CreateNumericPassword.
                model.WebPassword =
                    CreateNumericPassword(9);

                UpdateGeneratedPatientData(
                    con,
                    transaction,
                    patientID.Value,
                    model.PatientCode,
                    model.WebPassword);
            }
        }

        /// <summary>
        /// Codes of zero or below mean no patient yet and skip the query. TOP (1) returns one id
        /// even if several rows share a code; which one is left to the server.
        /// </summary>
        private int? GetPatientID(
            SqlConnection con,
            SqlTransaction transaction,
            long patientCode)
        {
            if (patientCode <= 0)
                return null;

            using (SqlCommand cmd = new SqlCommand(
                @"SELECT TOP (1) id
             FROM hesabat
             WHERE code = @code;",
                con,
                transaction))
            {
                cmd.Parameters
                    .Add("@code", SqlDbType.BigInt)
                    .Value = patientCode;

                object result =
                    cmd.ExecuteScalar();

                if (result == null || result == DBNull.Value)
                    return null;

                return Convert.ToInt32(result);
            }
        }

        /// <summary>
        /// SCOPE_IDENTITY in the same batch returns the identity generated by this INSERT, cast to
        /// INT for Convert.ToInt32. code and pas_web are left out here and filled afterwards by
        /// UpdateGeneratedPatientData.
        /// </summary>
        private int InsertPatient(
            SqlConnection con,
            SqlTransaction transaction,
            LabReportSaveModel model)
        {
            using (SqlCommand cmd = new SqlCommand(
                @"INSERT INTO hesabat
             (
                 name_,
                 typ,
                 age_,
                 mobile,
                 email,
                 M_F,
                 adress,
                 user_id,
                 not3
             )
             VALUES
             (
                 @name_,
                 @typ,
                 @age_,
                 @mobile,
                 @email,
                 @M_F,
                 @adress,
                 @user_id,
                 @not3
             );

             SELECT CAST(SCOPE_IDENTITY() AS INT);",
                con,
                transaction))
            {
                AddPatientParameters(cmd, model);

                return Convert.ToInt32(
                    cmd.ExecuteScalar());
            }
        }

        /// <summary>
        /// Overwrites code and pas_web along with the shared fields. Because DbValue turns a blank
        /// string into NULL, a model with an empty WebPassword clears the stored password. The SET
        /// list does not include user_id, so the row keeps its existing value.
        /// </summary>
        private void UpdatePatient(
            SqlConnection con,
            SqlTransaction transaction,
            int patientID,
            LabReportSaveModel model)
        {
            using (SqlCommand cmd = new SqlCommand(
                @"UPDATE hesabat
             SET
                 code = @code,
                 name_ = @name_,
                 typ = @typ,
                 age_ = @age_,
                 mobile = @mobile,
                 email = @email,
                 M_F = @M_F,
                 pas_web = @pas_web,
                 adress = @adress,
                 not3 = @not3
             WHERE id = @id;",
                con,
                transaction))
            {
                AddPatientParameters(cmd, model);

                cmd.Parameters
                    .Add("@code", SqlDbType.BigInt)
                    .Value = model.PatientCode;

                cmd.Parameters
                    .Add("@pas_web", SqlDbType.NVarChar, 50)
                    .Value = DbValue(model.WebPassword);

                cmd.Parameters
                    .Add("@id", SqlDbType.Int)
                    .Value = patientID;

                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Second step for a new patient: writes the code derived from the identity and the
        /// generated password onto the row InsertPatient just created. The password is assigned
        /// directly rather than through DbValue; CreateNumericPassword(9) always returns nine
        /// characters.
        /// </summary>
        private void UpdateGeneratedPatientData(
            SqlConnection con,
            SqlTransaction transaction,
            int patientID,
            long patientCode,
            string webPassword)
        {
            using (SqlCommand cmd = new SqlCommand(
                @"UPDATE hesabat
             SET
                 code = @code,
                 pas_web = @pas_web
             WHERE id = @id;",
                con,
                transaction))
            {
                cmd.Parameters
                    .Add("@code", SqlDbType.BigInt)
                    .Value = patientCode;

                cmd.Parameters
                    .Add("@pas_web", SqlDbType.NVarChar, 50)
                    .Value = webPassword;

                cmd.Parameters
                    .Add("@id", SqlDbType.Int)
                    .Value = patientID;

                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Shared by InsertPatient and UpdatePatient, so a field added here reaches a statement
        /// only if its SQL references the parameter. Blank strings go through DbValue and are
        /// stored as NULL; typ is always the fixed value "z".
        /// </summary>
        private static void AddPatientParameters(
            SqlCommand cmd,
            LabReportSaveModel model)
        {
            cmd.Parameters
                .Add("@name_", SqlDbType.NVarChar, 250)
                .Value = DbValue(model.PatientName);

            cmd.Parameters
                .Add("@typ", SqlDbType.NVarChar, 10)
                .Value = "z";
            cmd.Parameters
                .Add("@age_", SqlDbType.Int)
                .Value = model.Age;

            cmd.Parameters
                .Add("@mobile", SqlDbType.NVarChar, 50)
                .Value = DbValue(model.Mobile);

            cmd.Parameters
                .Add("@email", SqlDbType.NVarChar, 250)
                .Value = DbValue(model.Email);

            cmd.Parameters
                .Add("@M_F", SqlDbType.NVarChar, 20)
                .Value = DbValue(model.Gender);

            cmd.Parameters
                .Add("@adress", SqlDbType.NVarChar, 500)
                .Value = DbValue(model.Address);

            cmd.Parameters
                .Add("@user_id", SqlDbType.Int)
                .Value = model.UserID;

            cmd.Parameters
                .Add("@not3", SqlDbType.NVarChar, 250)
                .Value = DbValue(model.PatientType);
        }

        /// <summary>
        /// Returns the new 181_h identity through SCOPE_IDENTITY in the same batch; the caller
        /// stores it in model.ReportID.
        /// </summary>
        private int InsertReportHeader(
            SqlConnection con,
            SqlTransaction transaction,
            LabReportSaveModel model)
        {
            using (SqlCommand cmd = new SqlCommand(
                @"INSERT INTO [181_h]
             (
                 user_id,
                 typ_,
                 nom_zm,
                 nom_test,
                 date_,
                 in_,
                 out_,
                 ksm_,
                 nom_hesab_mkabl,
                 not_program,
                 mndob,
                 not2,
                 not3,
                 biops,
                 code_yer,
                 Cancer,
                 ReportStatus,
                 CollectionTime
             )
             VALUES
             (
                 @user_id,
                 @typ_,
                 @nom_zm,
                 @nom_test,
                 @date_,
                 @in_,
                 @out_,
                 @ksm_,
                 @nom_hesab_mkabl,
                 @not_program,
                 @mndob,
                 @not2,
                 @not3,
                 @biops,
                 @code_yer,
                 @Cancer,
                 @ReportStatus,
                 @CollectionTime
             );

             SELECT CAST(SCOPE_IDENTITY() AS INT);",
                con,
                transaction))
            {
                AddReportParameters(cmd, model);

                return Convert.ToInt32(
                    cmd.ExecuteScalar());
            }
        }

        private void UpdateReportHeader(
            SqlConnection con,
            SqlTransaction transaction,
            LabReportSaveModel model)
        {
            using (SqlCommand cmd = new SqlCommand(
                @"UPDATE [181_h]
             SET
                 typ_ = @typ_,
                 nom_zm = @nom_zm,
                 nom_test = @nom_test,
                  in_ = @in_,
                 out_ = @out_,
                 ksm_ = @ksm_,
                 nom_hesab_mkabl = @nom_hesab_mkabl,
                 not_program = @not_program,
                 mndob = @mndob,
                 not2 = @not2,
                 not3 = @not3,
                 biops = @biops,
                 Cancer = @Cancer,
                 ReportStatus = @ReportStatus,
                CollectionTime=@CollectionTime
             WHERE id = @id;",
                con,
                transaction))
            {
                AddReportParameters(cmd, model);

                cmd.Parameters
                    .Add("@id", SqlDbType.Int)
                    .Value = model.ReportID;

                if (cmd.ExecuteNonQuery() == 0)
                    throw new InvalidOperationException(
                        "لم يتم العثور على التقرير المطلوب تعديله.");
            }
        }

        /// <summary>
        /// Used by both header statements. Amounts go through AddDecimalParameter; ksm_,
        /// nom_hesab_mkabl, not2 and not3 always get the fixed values below, so an edit resets
        /// whatever those columns held.
        /// </summary>
        private static void AddReportParameters(
            SqlCommand cmd,
            LabReportSaveModel model)
        {
            cmd.Parameters
                .Add("@user_id", SqlDbType.Int)
                .Value = model.UserID;

            cmd.Parameters
                .Add("@typ_", SqlDbType.NVarChar, 10)
                .Value = "f";

            cmd.Parameters
                .Add("@nom_zm", SqlDbType.BigInt)
                .Value = model.PatientCode;

            cmd.Parameters
                .Add("@nom_test", SqlDbType.NVarChar, 500)
                .Value = DbValue(model.ReportName);

            cmd.Parameters
                .Add("@date_", SqlDbType.DateTime)
                .Value = model.ReportDate;

            AddDecimalParameter(
                cmd,
                "@in_",
                model.IncomingAmount);

            AddDecimalParameter(
                cmd,
                "@out_",
                model.RemainingAmount);

            cmd.Parameters
                .Add("@ksm_", SqlDbType.Int)
                .Value = 0;

            cmd.Parameters
                .Add("@nom_hesab_mkabl", SqlDbType.Int)
                .Value = 181;

            cmd.Parameters
                .Add("@not_program", SqlDbType.NVarChar, 100)
                .Value = DbValue(model.ProgramNote);
            cmd.Parameters
                .Add("@mndob", SqlDbType.NVarChar, 250)
                .Value = DbValue(model.RepresentativeName);
            cmd.Parameters
                .Add("@not2", SqlDbType.NVarChar, 250)
                .Value = string.Empty;

            cmd.Parameters
                .Add("@not3", SqlDbType.NVarChar, 250)
                .Value = string.Empty;

            // A size of -1 maps to NVARCHAR(MAX), so the biopsy note is not length-limited by the
            // parameter.
            cmd.Parameters
                .Add("@biops", SqlDbType.NVarChar, -1)
                .Value = DbValue(model.BiopsyNote);

            cmd.Parameters
                .Add("@code_yer", SqlDbType.Int)
                .Value = model.YearCode;

            cmd.Parameters
                .Add("@Cancer", SqlDbType.Int)
                .Value = model.CancerStatus;

            cmd.Parameters
            .Add("@ReportStatus", SqlDbType.Int)
            .Value = model.ReportStatus;

            // A missing sampling time is sent as DBNull so CollectionTime is stored as NULL; the
            // object cast lets both branches of the conditional share one type.
            cmd.Parameters
            .Add("@CollectionTime", SqlDbType.DateTime)
            .Value = model.samplingTime.HasValue ? (object)model.samplingTime.Value : DBNull.Value;

        }

        /// <summary>
        /// One batch checks for a mony_ row whose code_181 equals the report id and updates it,
        /// otherwise inserts one. not1 to not4 are set to empty strings in both branches, so any
        /// text stored there is cleared on each save, and blank names go through DbValue and become
        /// NULL.
        /// </summary>
        private void SaveMoney(
            SqlConnection con,
            SqlTransaction transaction,
            LabReportSaveModel model)
        {
            using (SqlCommand cmd = new SqlCommand(
                @"IF EXISTS
             (
                 SELECT 1
                 FROM mony_
                 WHERE code_181 = @code_181
             )
             BEGIN
                 UPDATE mony_
                 SET
                     date_ = @date_,
                     zn = @zn,
                     mn = @mn,
                     in_ = @in_,
                     out_ = @out_,
                     not1 = '',
                     not2 = '',
                     not3 = '',
                     not4 = ''
                 WHERE code_181 = @code_181;
             END
             ELSE
             BEGIN
                 INSERT INTO mony_
                 (
                     date_,
                     code_181,
                     zn,
                     mn,
                     in_,
                     out_,
                     not1,
                     not2,
                     not3,
                     not4
                 )
                 VALUES
                 (
                     @date_,
                     @code_181,
                     @zn,
                     @mn,
                     @in_,
                     @out_,
                     '',
                     '',
                     '',
                     ''
                 );
             END;",
                con,
                transaction))
            {
                cmd.Parameters
                    .Add("@date_", SqlDbType.DateTime)
                    .Value = model.ReportDate;

                cmd.Parameters
                    .Add("@code_181", SqlDbType.Int)
                    .Value = model.ReportID;

                cmd.Parameters
                    .Add("@zn", SqlDbType.NVarChar, 250)
                    .Value = DbValue(model.PatientName);

                cmd.Parameters
                    .Add("@mn", SqlDbType.NVarChar, 250)
                    .Value = DbValue(model.RepresentativeName);

                AddDecimalParameter(
                    cmd,
                    "@in_",
                    model.IncomingAmount);

                AddDecimalParameter(
                    cmd,
                    "@out_",
                    model.RemainingAmount);

                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Deleted rows are skipped because writing to them throws, as only their Original version
        /// exists. The column checks let this work with detail tables lacking id_181, date_ or
        /// complet. A complet value that is NULL or whitespace becomes 0; any other value is left
        /// as it is.
        /// </summary>
        private static void PrepareDetailRows(
            DataTable detailsTable,
            int reportID,
            DateTime reportDate)
        {
            foreach (DataRow row in detailsTable.Rows)
            {
                if (row.RowState == DataRowState.Deleted)
                {
                    continue;
                }

                if (detailsTable.Columns.Contains("id_181"))
                {
                    row["id_181"] = reportID;
                }

                if (detailsTable.Columns.Contains("date_"))
                {
                    row["date_"] = reportDate;
                }

                if (detailsTable.Columns.Contains("complet"))
                {
                    if (row.IsNull("complet")
                        || string.IsNullOrWhiteSpace(
                            Convert.ToString(row["complet"])))
                    {
                        row["complet"] = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Attaches whichever of the three commands exist and throws only when all three are
        /// missing. A single missing command is left for the adapter to report when a row needs it,
        /// e.g. a deleted row with no DeleteCommand.
        /// </summary>
        private static void AttachAdapterTransaction(
            SqlDataAdapter adapter,
            SqlConnection con,
            SqlTransaction transaction)
        {
            AttachCommand(
                adapter.InsertCommand,
                con,
                transaction);

            AttachCommand(
                adapter.UpdateCommand,
                con,
                transaction);

            AttachCommand(
                adapter.DeleteCommand,
                con,
                transaction);

            if (adapter.InsertCommand == null
                && adapter.UpdateCommand == null
                && adapter.DeleteCommand == null)
            {
                throw new InvalidOperationException(
                    "لم يتم إعداد أوامر Insert/Update/Delete داخل DataAdapter.");
            }
        }

        /// <summary>
        /// Null commands are ignored so adapters configured for only some operations still pass
        /// through.
        /// </summary>
        private static void AttachCommand(
            SqlCommand command,
            SqlConnection con,
            SqlTransaction transaction)
        {
            if (command == null)
            {
                return;
            }

            command.Connection = con;
            command.Transaction = transaction;
        }

        /// <summary>
        /// One audit row per detail change, all against table name "test_be" and the report id,
        /// with model.ChangeReason as the reason. Added rows are logged only when val_ holds text,
        /// modified rows only when val_'s text differs from its original, and deleted rows always.
        /// Unchanged rows, and rows modified only in other columns such as those touched by
        /// PrepareDetailRows, write nothing.
        /// </summary>
        private void WriteResultAuditLogs(
            SqlConnection con,
            SqlTransaction transaction,
            LabReportSaveModel model,
            DataTable detailsTable)
        {
            foreach (DataRow row in detailsTable.Rows)
            {
                switch (row.RowState)
                {
                    case DataRowState.Added:
                        {
                            string newValue =
                                GetCurrentValue(row, "val_");

                            if (!string.IsNullOrWhiteSpace(newValue))
                            {
                                InsertAuditLog(
                                    con,
                                    transaction,
                                    model.UserID,
                                    model.UserName,
                                    "INSERT_RESULT",
                                    "test_be",
                                    model.ReportID.ToString(),
                                    GetTestName(row, false),
                                    null,
                                    newValue,
                                    "إدخال نتيجة فحص",
                                    model.ChangeReason);
                            }

                            break;
                        }

                    case DataRowState.Modified:
                        {
                            if (HasColumnChanged(row, "val_"))
                            {
                                InsertAuditLog(
                                    con,
                                    transaction,
                                    model.UserID,
                                    model.UserName,
                                    "UPDATE_RESULT",
                                    "test_be",
                                    model.ReportID.ToString(),
                                    GetTestName(row, false),
                                    GetOriginalValue(row, "val_"),
                                    GetCurrentValue(row, "val_"),
                                    "تعديل نتيجة فحص",
                                    model.ChangeReason);
                            }

                            break;
                        }

                    // Deleted rows expose only their Original version, so the test name and old
                    // value are read from it and the new value is null.
                    case DataRowState.Deleted:
                        {
                            InsertAuditLog(
                                con,
                                transaction,
                                model.UserID,
                                model.UserName,
                                "DELETE_RESULT",
                                "test_be",
                                model.ReportID.ToString(),
                                GetTestName(row, true),
                                GetDeletedValue(row, "val_"),
                                null,
                                "حذف فحص أو نتيجة",
                                model.ChangeReason);

                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Returns the fixed "Unknown Test" label whenever the column is missing, the needed
        /// version is absent, or the value is NULL or blank. Deleted rows force the Original
        /// version even when useOriginalVersion is false, because reading their Current version
        /// throws.
        /// </summary>
        private static string GetTestName(
            DataRow row,
            bool useOriginalVersion)
        {
            if (!row.Table.Columns.Contains("name_test"))
                return "Unknown Test";

            DataRowVersion version =
                useOriginalVersion
                    || row.RowState == DataRowState.Deleted
                        ? DataRowVersion.Original
                        : DataRowVersion.Current;

            // Guards requests for a version the row lacks, for example Original on an Added row.
            if (!row.HasVersion(version))
                return "Unknown Test";

            object value =
                row["name_test", version];

            if (value == null || value == DBNull.Value)
                return "Unknown Test";

            string testName =
                Convert.ToString(value).Trim();

            return string.IsNullOrWhiteSpace(testName)
                ? "Unknown Test"
                : testName;
        }

        /// <summary>
        /// Writes one dbo.AuditLog row on the caller's connection and transaction, so it commits or
        /// rolls back with the change it describes. ActionDate comes from the server clock via
        /// SYSDATETIME(); ComputerName and WindowsUser come from the process running this code, not
        /// from the application user passed in. Text arguments go through DbValue, so blanks are
        /// stored as NULL, while actionType and tableName are passed as given.
        /// </summary>
        private void InsertAuditLog(
            SqlConnection con,
            SqlTransaction transaction,
            int userID,
            string userName,
            string actionType,
            string tableName,
            string recordID,
            string fieldName,
            string oldValue,
            string newValue,
            string description,
            string reason)
        {
            using (SqlCommand cmd = new SqlCommand(
                @"INSERT INTO dbo.AuditLog
             (
                 UserID,
                 UserName,
                 ActionType,
                 TableName,
                 RecordID,
                 FieldName,
                 OldValue,
                 NewValue,
                 Description,
                 Reason,
                 ActionDate,
                 ComputerName,
                 WindowsUser
             )
             VALUES
             (
                 @UserID,
                 @UserName,
                 @ActionType,
                 @TableName,
                 @RecordID,
                 @FieldName,
                 @OldValue,
                 @NewValue,
                 @Description,
                 @Reason,
                 SYSDATETIME(),
                 @ComputerName,
                 @WindowsUser
             );",
                con,
                transaction))
            {
                cmd.Parameters
                    .Add("@UserID", SqlDbType.Int)
                    .Value = userID;

                cmd.Parameters
                    .Add("@UserName", SqlDbType.NVarChar, 100)
                    .Value = DbValue(userName);

                cmd.Parameters
                    .Add("@ActionType", SqlDbType.NVarChar, 50)
                    .Value = actionType;

                cmd.Parameters
                    .Add("@TableName", SqlDbType.NVarChar, 100)
                    .Value = tableName;

                cmd.Parameters
                    .Add("@RecordID", SqlDbType.NVarChar, 100)
                    .Value = DbValue(recordID);

                cmd.Parameters
                    .Add("@FieldName", SqlDbType.NVarChar, 100)
                    .Value = DbValue(fieldName);

                // A size of -1 makes OldValue and NewValue NVARCHAR(MAX), so long result text is
                // not cut by the parameter.
                cmd.Parameters
                    .Add("@OldValue", SqlDbType.NVarChar, -1)
                    .Value = DbValue(oldValue);

                cmd.Parameters
                    .Add("@NewValue", SqlDbType.NVarChar, -1)
                    .Value = DbValue(newValue);

                cmd.Parameters
                    .Add("@Description", SqlDbType.NVarChar, 500)
                    .Value = DbValue(description);

                cmd.Parameters
                    .Add("@Reason", SqlDbType.NVarChar, 500)
                    .Value = DbValue(reason);

                cmd.Parameters
                    .Add("@ComputerName", SqlDbType.NVarChar, 100)
                    .Value = Environment.MachineName;

                cmd.Parameters
                    .Add("@WindowsUser", SqlDbType.NVarChar, 100)
                    .Value = Environment.UserName;

                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Compares the string forms ordinally, so "5" against "5.0" or a change of letter case
        /// counts as a change, while surrounding spaces do not, since ConvertValueToString trims.
        /// NULL on both sides is equal; NULL against text is not. A row without an Original version
        /// gives a null original, so any current text counts as changed.
        /// </summary>
        private static bool HasColumnChanged(
            DataRow row,
            string columnName)
        {
            if (!row.Table.Columns.Contains(columnName))
                return false;

            string originalValue =
                GetOriginalValue(
                    row,
                    columnName);

            string currentValue =
                GetCurrentValue(
                    row,
                    columnName);

            return !string.Equals(
                originalValue,
                currentValue,
                StringComparison.Ordinal);
        }

        /// <summary>
        /// Returns null when the column is missing or the row has no Original version, as with
        /// Added rows.
        /// </summary>
        private static string GetOriginalValue(
            DataRow row,
            string columnName)
        {
            if (!row.Table.Columns.Contains(columnName)
                || !row.HasVersion(DataRowVersion.Original))
            {
                return null;
            }

            return ConvertValueToString(
                row[columnName,
                    DataRowVersion.Original]);
        }

        /// <summary>
        /// Deleted rows return null because reading their Current version throws
        /// DeletedRowInaccessibleException.
        /// </summary>
        private static string GetCurrentValue(
            DataRow row,
            string columnName)
        {
            if (!row.Table.Columns.Contains(columnName)
                || row.RowState == DataRowState.Deleted)
            {
                return null;
            }

            return ConvertValueToString(
                row[columnName,
                    DataRowVersion.Current]);
        }

        /// <summary>
        /// Same lookup as GetOriginalValue, called for the old value of deleted rows.
        /// </summary>
        private static string GetDeletedValue(
            DataRow row,
            string columnName)
        {
            if (!row.Table.Columns.Contains(columnName)
                || !row.HasVersion(DataRowVersion.Original))
            {
                return null;
            }

            return ConvertValueToString(
                row[columnName,
                    DataRowVersion.Original]);
        }

        private static string GetRowRecordID(
            DataRow row,
            int reportID)
        {
            string deviceName = null;

            if (row.Table.Columns.Contains("DEVname"))
            {
                deviceName = GetCurrentValue(
                    row,
                    "DEVname");
            }

            return string.Format(
                "{0}:{1}",
                reportID,
                deviceName);
        }

        private static string GetDeletedRowRecordID(
            DataRow row,
            int reportID)
        {
            string deviceName = null;

            if (row.Table.Columns.Contains("DEVname"))
            {
                deviceName = GetDeletedValue(
                    row,
                    "DEVname");
            }

            return string.Format(
                "{0}:{1}",
                reportID,
                deviceName);
        }

        /// <summary>
        /// Checks only what the save cannot proceed without: non-null arguments, a patient name, a
        /// positive user id, and a positive report id for an existing report. A new report may
        /// carry any ReportID because it is replaced by the inserted identity.
        /// </summary>
        private static void ValidateModel(
            LabReportSaveModel model,
            DataTable detailsTable,
            SqlDataAdapter detailsAdapter)
        {
            if (model == null)
                throw new ArgumentNullException(nameof(model));

            if (detailsTable == null)
                throw new ArgumentNullException(nameof(detailsTable));

            if (detailsAdapter == null)
                throw new ArgumentNullException(nameof(detailsAdapter));

            if (string.IsNullOrWhiteSpace(model.PatientName))
                throw new InvalidOperationException(
                    "يجب إدخال اسم المراجع.");

            if (!model.IsNew && model.ReportID <= 0)
                throw new InvalidOperationException(
                    "رقم التقرير غير صحيح.");

            if (model.UserID <= 0)
                throw new InvalidOperationException(
                    "رقم المستخدم غير صحيح.");
        }

        /// <summary>
        /// Every amount is declared as decimal with precision 18 and scale 2, so the header insert,
        /// header update and mony_ upsert send the same type.
        /// </summary>
        private static void AddDecimalParameter(
            SqlCommand cmd,
            string parameterName,
            decimal value)
        {
            var parameter =
                cmd.Parameters.Add(
                    parameterName,
                    SqlDbType.Decimal);

            parameter.Precision = 18;
            parameter.Scale = 2;
            parameter.Value = value;
        }

        /// <summary>
        /// Blank or whitespace text becomes DBNull and anything else is trimmed; e.g. "  abc " is
        /// sent as "abc" and "   " as NULL.
        /// </summary>
        private static object DbValue(string value)
        {
            if (string.IsNullOrWhiteSpace(value))
                return DBNull.Value;

            return value.Trim();
        }

        /// <summary>
        /// Null or DBNull becomes null; other values use Convert.ToString with the current culture
        /// and are trimmed, so a number's text follows the machine's culture settings.
        /// </summary>
        private static string ConvertValueToString(object value)
        {
            if (value == null || value == DBNull.Value)
                return null;

            return Convert.ToString(value).Trim();
        }

        /// <summary>
        /// Keeps only the digit characters of a GUID's 32 hex characters and appends digits from
        /// further GUIDs until at least length digits exist, then cuts to length. The number of
        /// digits per GUID varies, so the loop may run zero or more times; a negative length makes
        /// Substring throw.
        /// </summary>
        private static string CreateNumericPassword(int length)
        {
            string rawValue =
                Guid.NewGuid()
                    .ToString("N");

            string numbers =
                new string(
                    rawValue
                        .Where(char.IsDigit)
                        .ToArray());

            while (numbers.Length < length)
            {
                numbers += new string(
                    Guid.NewGuid()
                        .ToString("N")
                        .Where(char.IsDigit)
                        .ToArray());
            }

            return numbers.Substring(0, length);
        }


        /// <summary>
        /// Moves an approved report (status 3) back to status 2 and logs CANCEL_REPORT_APPROVAL
        /// with the required reason. Returns false and writes nothing when the report is not at
        /// status 3; failures roll back and rethrow.
        /// </summary>
        public bool UnApproveReport(int reportID, int userID, string userName, string patientName, string reason)
        {
            if (reportID <= 0) throw new ArgumentOutOfRangeException(nameof(reportID), "رقم التقرير غير صحيح.");
            if (userID <= 0) throw new ArgumentOutOfRangeException(nameof(userID), "رقم المستخدم غير صحيح.");
            if (string.IsNullOrWhiteSpace(reason)) throw new ArgumentException("يجب إدخال سبب إلغاء الاعتماد.", nameof(reason));

            using (var con = new SqlConnection(_connectionString))
            {
                con.Open();
                using (SqlTransaction transaction = con.BeginTransaction(IsolationLevel.ReadCommitted))
                {
                    try
                    {
                        int oldStatus = 0;
                        string reportName = string.Empty;
                        // UPDLOCK with ROWLOCK holds an update lock on this report row until the
                        // transaction ends, so another session taking the same lock or writing the
                        // row waits until this one finishes.
                        using (var read = new SqlCommand("SELECT ISNULL(ReportStatus, 0) AS ReportStatus, ISNULL(nom_test, '') AS ReportName FROM dbo.[181_h] WITH (UPDLOCK, ROWLOCK) WHERE id = @ReportID;", con, transaction))
                        {
                            read.Parameters.Add("@ReportID", SqlDbType.Int).Value = reportID;
                            using (SqlDataReader rdr = read.ExecuteReader())
                            {
                                if (!rdr.Read()) throw new InvalidOperationException("لم يتم العثور على التقرير رقم " + reportID + ".");
                                oldStatus = Convert.ToInt32(rdr["ReportStatus"]);
                                reportName = Convert.ToString(rdr["ReportName"]).Trim();
                            }
                        }

                        // Commit ends the transaction, which has only read; a report that is not
                        // approved needs no change.
                        if (oldStatus != 3)
                        {
                            transaction.Commit();
                            return false;
                        }

                        // The WHERE still requires status 3, so a change that slipped in leaves
                        // zero rows and throws DBConcurrencyException.
                        using (var update = new SqlCommand("UPDATE dbo.[181_h] SET ReportStatus = @NewStatus WHERE id = @ReportID   AND ISNULL(ReportStatus, 0) = @OldStatus;", con, transaction))
                        {
                            update.Parameters.Add("@NewStatus", SqlDbType.Int).Value = 2;
                            update.Parameters.Add("@OldStatus", SqlDbType.Int).Value = 3;
                            update.Parameters.Add("@ReportID", SqlDbType.Int).Value = reportID;
                            if (update.ExecuteNonQuery() != 1) throw new DBConcurrencyException("تغيرت حالة التقرير بواسطة مستخدم آخر. أعد تحميل التقرير ثم حاول مجدداً.");
                        }
                        if (string.IsNullOrWhiteSpace(reportName)) reportName = "Laboratory Report";
                        // The patient name, when given, is folded into the description, while the
                        // Reason column holds the trimmed reason; old and new values are the fixed
                        // "3" and "2".
                        InsertAuditLog(con, transaction, userID, (userName ?? string.Empty).Trim(), "CANCEL_REPORT_APPROVAL", "181_h", reportID.ToString(), "ReportStatus", "3", "2", "إلغاء اعتماد التقرير " + reportName + (string.IsNullOrWhiteSpace(patientName) ? string.Empty : " للمراجع " + patientName.Trim()), reason.Trim());
                        transaction.Commit();
                        return true;
                    }
                    catch
                    {
                        try { transaction.Rollback(); } catch { }
                        throw;
                    }
                }
            }
        }
    }
}
