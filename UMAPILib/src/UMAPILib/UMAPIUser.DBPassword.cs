/*
 * Reads and writes a user's password record in the password history table and declares static
 * state shared by every user instance. The DBPassword getter returns the row with the latest
 * assigned date for m_Code. The setter may first update the user's security-policy flags, then
 * appends a new history row, so history only grows. The setter joins a transaction that is already
 * open; otherwise it opens its own and commits or rolls it back. The static OTP attempt dictionary
 * and locker declared here are used by the OTP check to count failures per user name.
 */
using System;
using System.Collections.Generic;
using Microsoft.IdentityModel.Tokens;
using System.Globalization;
using System.Resources;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Security.Claims;
using System.Web.Configuration;
using System.Runtime.InteropServices;
using System.Reflection.Emit;
using System.Data;
using Microsoft.CSharp.RuntimeBinder;

namespace UMAPILib
{
    public partial class UMAPIUser : UMAPIUserDesc, IUMAPIUser
    {
        // Do not show this fields in the documentation
        private static readonly string PasswordHash = "<PASSWORD_HASH>";
        private static readonly string SaltKey = "<SALT_KEY>";
        private static readonly string VIKey = "<IV_KEY_16BYTES>"; // redacted placeholder; an IV is 16 bytes


        /// <summary>
        /// Allows to get or change the password of the user without encoding/hashing it. Only uses the DB to get/udpate the password
        /// Warning: calls to the db will commit any open transactions
        /// </summary>
        /// <returns>CPassword object the password of the user</returns>
        [ComVisible(false)]
        public CPassword DBPassword
        {
            [ComVisible(false)]
            get
            {
                // Builds a query for this user's latest history entry. The subquery finds the
                // maximum assigned date for m_Code, and the outer query keeps only rows with
                // exactly that date. Example: entries dated day 1 and day 5 return only the day 5
                // row.
                String szSQL = "SELECT ";
                szSQL += Schema.TBL_UMAPI_PASSWORDS_HISTORY.COL_PASSWORD_SALT + ",";
                szSQL += Schema.TBL_UMAPI_PASSWORDS_HISTORY.COL_PASSWORD_HASH + ",";
                szSQL += Schema.TBL_UMAPI_PASSWORDS_HISTORY.COL_ASSIGNED_DATE;
                szSQL += " FROM ";
                szSQL += Schema.TBL_UMAPI_PASSWORDS_HISTORY.Name;
                szSQL += " WHERE ";
                szSQL += Schema.TBL_UMAPI_PASSWORDS_HISTORY.COL_USER_CODE + "=N'" + Schema.SQLString(m_Code) + "' "; ;
                szSQL += " AND ";
                szSQL += Schema.TBL_UMAPI_PASSWORDS_HISTORY.COL_ASSIGNED_DATE + "= ( ";
                szSQL += "     SELECT ";
                szSQL += "     MAX(" + Schema.TBL_UMAPI_PASSWORDS_HISTORY.COL_ASSIGNED_DATE + ") MAX_DT ";
                szSQL += "     FROM ";
                szSQL += Schema.TBL_UMAPI_PASSWORDS_HISTORY.Name;
                szSQL += "     WHERE ";
                szSQL += Schema.TBL_UMAPI_PASSWORDS_HISTORY.COL_USER_CODE + "=N'" + Schema.SQLString(m_Code) + "') ";
                DataTable Entries = ExecuteQuerySQL(szSQL, 0, 0);
                // If two rows share the latest date, only Rows[0] is used, and which row comes
                // first is left to the database.
                if (Entries.Rows.Count > 0)
                {
                    DataRow drN = Entries.Rows[0];
                    return new CPassword(drN[Schema.TBL_UMAPI_PASSWORDS_HISTORY.COL_PASSWORD_SALT].ToString(), drN[Schema.TBL_UMAPI_PASSWORDS_HISTORY.COL_PASSWORD_HASH].ToString());
                }
                else
                {
                    // A user with no history gets an empty CPassword rather than null, so callers
                    // such as the password change can call EqualsTo on the result directly.
                    return new CPassword();
                }
            }
            [ComVisible(false)]
            set
            {
                // InTransaction records whether this setter opened the transaction. Only then does
                // the setter commit or roll back, so a caller's outer transaction stays under the
                // caller's control and both statements join it.
                bool InTransaction = false;
                if (!this.IsTransaction)
                {
                    this.BeginTransaction();
                    InTransaction = true;
                }
                try
                {
                    String szSQL = "";
                    // The users table is updated only when the default-password state changes. The
                    // value written is SecurityFlags as read after IsDefaultPassword is assigned,
                    // so that assignment must stay before the statement is built.
                    if (this.IsDefaultPassword != value.IsDefault)
                    {
                        this.IsDefaultPassword = value.IsDefault;
                        szSQL = "UPDATE ";
                        szSQL += Schema.TBL_UMAPI_USERS.Name;
                        szSQL += " SET ";
                        szSQL += Schema.TBL_UMAPI_USERS.COL_SECURITY_POLICY_FLAGS + "=" + this.SecurityFlags.ToString();
                        szSQL += " WHERE ";
                        szSQL += Schema.TBL_UMAPI_USERS.COL_USER_CODE + "=N'" + Schema.SQLString(m_Code) + "'";
                        this.ExecuteNonQuerySQL(szSQL);
                    }

                    // The next history id is MAX(id)+1 over the whole table, not per user.
                    // Example: a highest existing id of 41 gives 42. On an empty table MAX is
                    // NULL, so CNT is null and the insert uses 1.
                    szSQL = " SELECT MAX(" + Schema.TBL_UMAPI_PASSWORDS_HISTORY.COL_ID + ")+1 CNT FROM " + Schema.TBL_UMAPI_PASSWORDS_HISTORY.Name;
                    DataTable dtNew = ExecuteQuerySQL(szSQL, 0, 0);
                    szSQL = " INSERT INTO ";
                    szSQL += Schema.TBL_UMAPI_PASSWORDS_HISTORY.Name;
                    szSQL += "(" + Schema.TBL_UMAPI_PASSWORDS_HISTORY.COL_ID + ",";
                    szSQL += Schema.TBL_UMAPI_PASSWORDS_HISTORY.COL_USER_CODE + ",";
                    szSQL += Schema.TBL_UMAPI_PASSWORDS_HISTORY.COL_PASSWORD_SALT + ",";
                    szSQL += Schema.TBL_UMAPI_PASSWORDS_HISTORY.COL_PASSWORD_HASH + ") ";

                    szSQL += " VALUES ";
                    szSQL += "(" + (dtNew.Rows[0].IsNull("CNT") ? "1" : dtNew.Rows[0]["CNT"].ToString()) + ",N'";
                    szSQL += Schema.SQLString(m_Code) + "','";
                    // Salt and salted hash are stored exactly as the CPassword returns them; the
                    // setter does no hashing of its own.
                    szSQL += Schema.SQLString(value.GetSalt()) + "',N'";
                    szSQL += Schema.SQLString(value.GetSaltedHash()) + "') ";
                    this.ExecuteNonQuerySQL(szSQL);

                    if (InTransaction)
                    {
                        this.CommitTransaction();
                    }
                }
                catch (Exception ex)
                {
                    // On failure the error is traced and a transaction opened here is rolled back,
                    // undoing the flag update and the insert. The in-memory IsDefaultPassword
                    // assignment is not undone. The exception is then rethrown.
                    Tracer.Trace(Tracer.LogMsgLevel.elmlError, ex, "Exception in CUMAPIUser.DBPassword: {0}", ex.Message);
                    if (InTransaction)
                    {
                        this.RollbackTransaction();
                    }
                    throw ex;
                }
            }
        }

        /// <summary>
        /// Gets the CultureInfo corrsesponding to the user's language
        /// </summary>
        /// <returns>CultureInfo language</returns>
        public CultureInfo GetUserLanguageCulture()
        {
            // Resolves the culture from the user's Lang value through GetLanguageCulture.
            return GetLanguageCulture(this.Lang);
        }

        private static ResourceManager _resourceManager = null;

        // These services users are prefixed by "SRVC_"
        private static string[] m_ListSrvcUser = new string[] {
            "SRVC_XRTCOM",
            "SRVC_XRTSIGN",
            "SRVC_SRA",
            "SRVC_RAPI",
            "SRVC_P5CWEB",
            "SRVC_P5COM",
            "SRVC_P5CAUT",
            "SRVC_XSMONITOR",
            "SRVC_BCPCOMM",
            "SRVC_COMSIGNAPI",
            "SRVC_SXA",
            "SRVC_SXT",
            "SRVC_BFL",
            "SRVC_XRTCOMADM",
            "SRVC_XRTSIGNADM",
            "SRVC_XRTSIGNCLI"
        };

        // A dictionary to store login attempts
        private static Dictionary<string, int> m_UsersLoginAttempts = new Dictionary<string, int>();
        // A dictionary to store OTP attempts
        private static Dictionary<string, int> m_UsersOTPAttempts = new Dictionary<string, int>();

        // Thread locker
        private static UMAPILocker m_locker = new UMAPILocker();
    }

}
