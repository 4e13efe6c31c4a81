/*
 * Implements a user account object over the users table, covering lockout and expiry dates,
 * profile fields, connection details and web-session tokens. Lock state lives only in the
 * database: LockedTillDate reads and writes it, and each access also queries the database server's
 * current date so it can convert between server time and local time. IsAccountLocked and
 * LockAccountFromOTP turn a policy lockout period into a lock end date and store it through that
 * property. Profiles, Sites, Permissions and Database hand out objects that share this user's
 * workgroup info and database handle, and a Copy of this user stands in when no acting user was
 * set through User. RefreshToken and GenerateToken decrypt a JSON web session, check its user and
 * workgroup, store a fresh GUID token and tick stamp in the user's row, and return a newly
 * encrypted session.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.ServiceModel;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.DirectoryServices;
using System.Data.OleDb;
using System.Web;
using System.Web.Configuration;
using System.Web.Script.Serialization;
using TwoFactorAuthNet;
using Sage.Authorisation.Client;

namespace UMAPILib
{
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("C04D184C-F950-31EB-B828-94B05357C385")]
    public partial class UMAPIUser : UMAPIUserDesc, IUMAPIUser
    {
        private const int TOKEN_LENGTH = 32;
        /// <summary>
        /// Database handle passed to every collection this user opens; the Database getter creates
        /// it when null, and Copy hands the same instance to the new user rather than a new one.
        /// </summary>
        private IUMAPIDatabase m_pDatabase;
        /// <summary>
        /// Acting user handed to permission checks and to the collection openers; where this is
        /// null, Profiles, Sites and SecurityLevel use a Copy of this user instead.
        /// </summary>
        private IUMAPIUser m_pUser;
        /// <summary>
        /// Cleared together with m_Rights whenever Code changes, so rights cached for one user code
        /// are not reused for another.
        /// </summary>
        private bool m_boRightsMapInitialized;
        private int m_RightsVer;
        private bool m_bLogged;
        private UMAPIAudit m_audit;
        private bool m_isFirstLoggedToEmptyDB = false;
        private string m_solviVanToken;
        
        [DllImport("kernel32.dll", SetLastError = true)]
        static extern int AllocConsole();
        /// <summary>
        /// Built on first access from the assembly's UMAPILib.Resource resources and reused
        /// afterwards; TrustedConnection uses it to build its localised audit text.
        /// </summary>
        private static System.Resources.ResourceManager resourceManager
        {
            get
            {
                if (_resourceManager == null)
                {
                    _resourceManager = new System.Resources.ResourceManager("UMAPILib.Resource", typeof(global::UMAPILib.UMAPIUser).Assembly);
                }
                return _resourceManager;
            }
        }

        /// <summary>
        /// The getter depends entirely on LockedTillDate, which returns MinValue for a null or
        /// already-passed lock, so an expired lock reads as unlocked here. Setting false clears the
        /// lock, and setting true computes a new lock end from the policy period.
        /// </summary>
        public bool IsAccountLocked
        {
            get
            {
                return LockedTillDate > System.DateTime.MinValue;
            }
            set
            {
                if (!value)
                {
                    LockedTillDate = System.DateTime.MinValue;
                    return;
                }
                PasswordPolicyWeb ppw = new PasswordPolicyWeb(this);
                // A null, empty or whitespace Workgroup uses the global PasswordPolicy; any other
                // workgroup uses its own PasswordPolicyWeb period.
                TimeSpan locktimespan = String.IsNullOrWhiteSpace(Workgroup) ? PasswordPolicy.AccountsLockoutPeriod : ppw.AccountsLockoutPeriod;
                // A MinValue period means no lock and is stored as MinValue, which LockedTillDate
                // writes as NULL. A MaxValue period locks the account indefinitely. Any other
                // period is added to local now, so a 30-minute period set at 10:00 locks until
                // 10:30 local time.
                if (TimeSpan.MinValue == locktimespan)
                {
                    LockedTillDate = System.DateTime.MinValue;
                }
                else if (TimeSpan.MaxValue == locktimespan)
                {
                    LockedTillDate = System.DateTime.MaxValue;
                }
                else
                {
                    LockedTillDate = System.DateTime.Now.Add(locktimespan);
                }
            }
        }

        /// <summary>
        /// Uses the same three-way mapping as the IsAccountLocked setter, but takes the OTP lockout
        /// period from the global or workgroup policy.
        /// </summary>
        private void LockAccountFromOTP()
        {
            PasswordPolicyWeb ppw = new PasswordPolicyWeb(this);
            TimeSpan locktimespan = String.IsNullOrWhiteSpace(Workgroup) ? PasswordPolicy.OTPAccountsLockoutPeriod : ppw.OTPAccountsLockoutPeriod;
            if (TimeSpan.MinValue == locktimespan)
            {
                LockedTillDate = System.DateTime.MinValue;
            }
            else if (TimeSpan.MaxValue == locktimespan)
            {
                LockedTillDate = System.DateTime.MaxValue;
            }
            else
            {
                LockedTillDate = System.DateTime.Now.Add(locktimespan);
            }
        }

        /// <summary>
        /// The column holds the lock end in the database server's clock. The getter and setter
        /// shift by the difference between the local clock and the server clock, so callers always
        /// see and pass local times.
        /// </summary>
        public System.DateTime LockedTillDate
        {
            get
            {
                // Reads the server's current date as DT in the same row as the stored lock, so the
                // clock offset comes from a single query.
                string sSQL = "SELECT ";
                sSQL += Schema.TBL_UMAPI_USERS.COL_LOCKED_TILL_DATE + ",";
                sSQL += Schema.FCT_DATE(this) + " DT ";
                sSQL += " FROM ";
                sSQL += Schema.TBL_UMAPI_USERS.Name;
                sSQL += " WHERE ";
                sSQL += Schema.TBL_UMAPI_USERS.COL_USER_CODE + "=N'" + Schema.SQLString(m_Code) + "'";
                DataTable pRs = this.ExecuteQuerySQL(sSQL);

                // A missing user row falls through to the trace and the MSG_USER_NAME_UNDEFINED
                // exception below.
                if (pRs.Rows.Count > 0)
                {
                    Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "The user exists");
                    if (pRs.Rows[0].IsNull(pRs.Columns[Schema.TBL_UMAPI_USERS.COL_LOCKED_TILL_DATE]))
                    {
                        return System.DateTime.MinValue;
                    }

                    // Both values go through ToString and DateTime.Parse, so they are read with
                    // the current culture's date format.
                    System.DateTime locktill = System.DateTime.Parse(pRs.Rows[0][pRs.Columns[Schema.TBL_UMAPI_USERS.COL_LOCKED_TILL_DATE]].ToString());
                    System.DateTime dttmServr = System.DateTime.Parse(pRs.Rows[0]["DT"].ToString());
                    // The lock is still running in server time, so it is converted to local time;
                    // otherwise it is cleared in the branch below.
                    if (locktill >= dttmServr)
                    {
                        // Check singes overflow.
                        if (System.DateTime.MaxValue.Ticks - locktill.Ticks <= 10000000L)
                        {
                            return System.DateTime.MaxValue;
                        }
                        else
                        {
                            // Local now is cut to whole seconds before the server time is
                            // subtracted. For example, with server time 12:00:00, local time
                            // 12:00:05 and a stored lock of 12:30:00, the getter returns 12:30:05.
                            System.DateTime dt = System.DateTime.Now;
                            return locktill.Add(new System.DateTime(dt.Year, dt.Month, dt.Day, dt.Hour, dt.Minute, dt.Second) - dttmServr);
                        }
                    }
                    else
                    {
                        // A lock that has already passed in server time is written back as NULL,
                        // so reading this property can also update the row.
                        sSQL = " UPDATE ";
                        sSQL += Schema.TBL_UMAPI_USERS.Name;
                        sSQL += " SET ";
                        sSQL += Schema.TBL_UMAPI_USERS.COL_LOCKED_TILL_DATE + " = " + "NULL ";
                        sSQL += " WHERE ";
                        sSQL += Schema.TBL_UMAPI_USERS.COL_USER_CODE + "=N'" + Schema.SQLString(m_Code) + "'";
                        ExecuteNonQuerySQL(sSQL);

                        return System.DateTime.MinValue;
                    }
                }
                Tracer.Trace(Tracer.LogMsgLevel.elmlError, "The user doesn.t exist {0}.", m_Code);
                throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_USER_NAME_UNDEFINED, GetAuditLanguageCulture());
            }
            set
            {
                // The setter needs the row only for the server date; a missing user is traced and
                // throws MSG_USER_NAME_UNDEFINED.
                string sSQL = "SELECT ";
                sSQL += Schema.FCT_DATE(this) + " DT ";
                sSQL += " FROM ";
                sSQL += Schema.TBL_UMAPI_USERS.Name;
                sSQL += " WHERE ";
                sSQL += Schema.TBL_UMAPI_USERS.COL_USER_CODE + "=N'" + Schema.SQLString(m_Code) + "'";
                DataTable pRs = this.ExecuteQuerySQL(sSQL);

                if (pRs.Rows.Count > 0)
                {
                    System.DateTime dttmServr = System.DateTime.Parse(pRs.Rows[0]["DT"].ToString());
                    string sValue;
                    // MinValue is stored as SQL NULL, which the getter reads back as MinValue,
                    // meaning not locked.
                    if (System.DateTime.MinValue == value)
                    {
                        sValue = "NULL";
                    }
                    else if (System.DateTime.MaxValue == value)
                    {
                        // MaxValue is stored without any offset, matching the getter, which
                        // returns values close to MaxValue untouched.
                        sValue = Schema.SQLDate(value, Workgroup);
                    }
                    else
                    {
                        // This is the reverse of the getter's shift: the local-minus-server offset
                        // is subtracted. With local time 12:00:05 and server time 12:00:00, a
                        // local lock end of 12:30:05 is stored as 12:30:00.
                        System.DateTime dt = System.DateTime.Now;
                        sValue = Schema.SQLDate(value.Subtract(new System.DateTime(dt.Year, dt.Month, dt.Day, dt.Hour, dt.Minute, dt.Second) - dttmServr), Workgroup);
                    }
                    // Writes the converted value, or NULL, into the lock column of the user's row.
                    sSQL = " UPDATE ";
                    sSQL += Schema.TBL_UMAPI_USERS.Name;
                    sSQL += " SET ";
                    sSQL += Schema.TBL_UMAPI_USERS.COL_LOCKED_TILL_DATE + " = " + sValue;
                    sSQL += " WHERE ";
                    sSQL += Schema.TBL_UMAPI_USERS.COL_USER_CODE + "=N'" + Schema.SQLString(m_Code) + "'";
                    ExecuteNonQuerySQL(sSQL);
                    // Logs both the local value passed in and the SQL literal actually written.
                    Tracer.Trace(Tracer.LogMsgLevel.elmlInfo, "User {0} locked till {1} (local date); {2} (server date).", m_Code, value.ToString("yyyy-MM-dd HH:mm:ss"), sValue);
                }
                else
                {
                    Tracer.Trace(Tracer.LogMsgLevel.elmlError, "The user doesn.t exist {0}.", m_Code);
                    throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_USER_NAME_UNDEFINED, GetAuditLanguageCulture());
                }
            }
        }

        /// <summary>
        /// A MinValue ValidTillDate means the account never expires. Otherwise it is compared with
        /// today at midnight, so a date-only value stays valid through that whole day and reads as
        /// expired from the next day.
        /// </summary>
        public bool IsAccountExpired
        {
            get
            {
                return (ValidTillDate > System.DateTime.MinValue) && (System.DateTime.Today > ValidTillDate);
            }
        }

        /// <summary>
        /// Held only in memory on this object; nothing is read from or written to the database
        /// here.
        /// </summary>
        public System.DateTime ValidTillDate
        {
            //don't need to check when setting, because we may want to edit a user LIVE if he expired
            get
            {
                return m_ValidTillDate;
            }
            set
            {
                m_ValidTillDate = value;
            }
        }

        public int ID
        {
            get
            {
                return m_ID;
            }
            set
            {
                m_ID = value;
            }
        }

        /// <summary>
        /// Counts every row in the users table reached through ExecuteQuerySQL, with no filter. The
        /// result is unboxed straight to int, so COUNT(*) must come back as a 32-bit integer. Any
        /// exception is traced and rethrown.
        /// </summary>
        public int UserCount
        {
            get
            {
                try
                {
                    return (int)(ExecuteQuerySQL("SELECT COUNT(*) cnt FROM " + Schema.TBL_UMAPI_USERS.Name).Rows[0]["cnt"]);
                }
                catch (System.Exception e)
                {
                    Tracer.Trace(Tracer.LogMsgLevel.elmlError, e, "Exception in CUMAPIUser.get_UserCount: {0}", e.Message);
                    throw e;
                }
            }
        }

        /// <summary>
        /// The setter normalises the code to trimmed upper case, so " jdoe " becomes "JDOE". A null
        /// value throws from Trim.
        /// </summary>
        public string Code
        {
            get
            {
                Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "CUMAPIUser::get_Code {0}", m_Code);
                return m_Code;
            }
            set
            {
                string strNewCode = value.Trim().ToUpper();
                // Only a real change of the normalised code drops the cached rights; setting "
                // JDoe" on a user whose code is already "JDOE" keeps them.
                if (m_Code != strNewCode)
                {
                    m_Code = strNewCode;
                    m_Rights.Clear();
                    m_boRightsMapInitialized = false;
                }
            }

        }

        /// <summary>
        /// Both directions go through the inherited GetLang and SetLang.
        /// </summary>
        public string Lang
        {
            get
            {
                return GetLang();
            }
            set
            {
                SetLang(value);
            }
        }

        public string EMail
        {
            get
            {
                return m_EMail;
            }
            set
            {
                m_EMail = value;
            }
        }

        public string Description
        {
            get
            {
                return m_Description;
            }
            set
            {
                m_Description = value;
            }
        }

        public string SolviVanV2Scope
        {
            get
            {
                return m_SolviVanV2Scope;
            }
            set
            {
                m_SolviVanV2Scope = value;
            }
        }

        public string Active
        {
            get
            {
                return m_Active;
            }
            set
            {
                m_Active = value;
            }
        }

        public string LastActionUser
        {
            get
            {
                return m_LastActionUser;
            }
            set
            {
                m_LastActionUser = value;
            }
        }

        public string TwoFactorAuth
        {
            get
            {
                return m_TwoFactorAuth;
            }
            set
            {
                m_TwoFactorAuth = value;
            }
        }

        public string TFASecretCodeValid
        {
            get
            {
                return m_TFASecretCodeValid;
            }

            set
            {
                m_TFASecretCodeValid = value;
            }
        }

        /// <summary>
        /// With an empty Workgroup, the connection string comes from the remoteclient cache; any
        /// other value, null included, uses WorkgroupCs. When the Data Source keyword is empty, the
        /// "server" keyword is used instead. Any failure yields an empty string.
        /// </summary>
        public string DataSource
        {
            get
            {
                string sDataSource = "";
                try
                {
                    OleDbConnectionStringBuilder dbConnBuilder = OleDbFactory.Instance.CreateConnectionStringBuilder() as OleDbConnectionStringBuilder;
                    remoteclient.CCSCache pCache = new remoteclient.CCSCacheClass();
                    dbConnBuilder.ConnectionString = (Workgroup == "") ? pCache.GetEx("", "CS", remoteclient.enRetValueType.DB_SQLOLEDB) : WorkgroupCs;
                    pCache.Close();
                    sDataSource = dbConnBuilder.DataSource;
                    if (string.IsNullOrEmpty(sDataSource) && dbConnBuilder.ContainsKey("server"))
                    {
                        sDataSource = (string)dbConnBuilder["server"];
                    }
                }
                catch
                {
                }

                return sDataSource;
            }
        }

        /// <summary>
        /// Takes the connection string from the same two sources as DataSource but returns it
        /// whole. The cache is closed in a finally block even if GetEx throws, and any error yields
        /// an empty string.
        /// </summary>
        public string ActiveConnection
        {
            get
            {
                string sConn = "";
                try
                {
                    remoteclient.CCSCache pCache = new remoteclient.CCSCacheClass();
                    try
                    {
                        sConn = (Workgroup == "") ? pCache.GetEx("", "CS", remoteclient.enRetValueType.DB_SQLOLEDB) : WorkgroupCs;
                    }
                    finally
                    {
                        pCache.Close();
                    }
                }
                catch
                {
                }

                return sConn;
            }
        }

        /// <summary>
        /// Asks the cache for the database name instead of the connection string when Workgroup is
        /// empty, and otherwise uses WorkgroupInitialCatalog. Failures give an empty string.
        /// </summary>
        public string InitialCatalog
        {
            get
            {
                string sInitialCatalog = "";
                try
                {
                    remoteclient.CCSCache pCache = new remoteclient.CCSCacheClass();
                    sInitialCatalog = (Workgroup == "") ? pCache.GetEx("", "CS", remoteclient.enRetValueType.DB_DATABASE) : WorkgroupInitialCatalog;
                    pCache.Close();
                }
                catch
                {
                }

                return sInitialCatalog;
            }
        }

        public string X509Subject
        {
            get
            {
                return m_X509Subject;
            }
            set
            {
                m_X509Subject = value;
            }
        }

        public string Password
        {
            get
            {
                return m_Password.Password;
            }
            // Setting the password updates two things: DBPassword, which gets a new CPassword
            // built from the value, and the plain Password held in m_Password. The getter returns
            // only the latter.
            set
            {
                DBPassword = new CPassword(value, true);
                m_Password.Password = value;
            }
        }

        public bool IsDefaultPassword
        {
            get { return m_IsDefaultPassword; }
            set { m_IsDefaultPassword = value; }
        }

        /// <summary>
        /// The flag is kept in the XL configuration table rather than on the user. Each write adds
        /// a system audit entry, whose setting text is looked up under a key ending in "True" or
        /// "False", from bool.ToString.
        /// </summary>
        public bool TrustedConnection
        {
            get
            {
                return get_BoolPropertyFromXLConfigTable(Schema.TBL_XL_CONFIGURATION.COL_APPLICATION_VALUES.TRUSTED_CONN, "CUMAPIUser::get_TrustedConnection");
            }
            set
            {
                put_BoolProperty2XLConfigTable(Schema.TBL_XL_CONFIGURATION.COL_APPLICATION_VALUES.TRUSTED_CONN, "CUMAPIUser::put_TrustedConnection", value);
                string auditMessage = string.Format(resourceManager.GetString("Audit.UMAPIChangeSettings"), resourceManager.GetString(string.Format("UMAPISetting.TrustedConnection.{0}", value.ToString())));
                SystemAudit.AddSystemInfoLog(auditMessage);
            }
        }

        public bool SOXCompliance
        {
            get
            {
                return false;
            }
            set
            {
            }
        }

        public UmapiEnums.UmapiUserAuthenticationType AuthenticationType
        {
            get
            {
                Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "CUMAPIUser::get_AuthenticationType:{0}", m_AuthenticationType);
                return m_AuthenticationType;
            }
            set
            {
                m_AuthenticationType = value;
            }
        }

        public bool AuthenticateX509
        {
            get
            {
                Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "CUMAPIUser::get_AuthenticateX509:{0}", m_authenticateX509);
                return m_authenticateX509;
            }
            set
            {
                m_authenticateX509 = value;
            }
        }

        /// <summary>
        /// The setter traces the level held before the change, then stores the new one.
        /// </summary>
        public UmapiEnums.UmapiSecurityLevelEnum CountSecurityLevel
        {
            get
            {
                return GetCountSecurityLevel();
            }
            set
            {
                Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "UMAPIUser.set_CountSecurityLevel: {0}", GetCountSecurityLevel());
                SetCountSecurityLevel(value);
            }
        }

        /// <summary>
        /// The getter and setter both go through GetLevelValue and SetLevelValue, so the level is
        /// not a plain field here.
        /// </summary>
        public UmapiEnums.UmapiSecurityLevelEnum SecurityLevel
        {
            get
            {
                UmapiEnums.UmapiSecurityLevelEnum SecurityLevelValue = GetLevelValue();
                Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "User SecurityLevel={0}", SecurityLevelValue.ToString());
                return SecurityLevelValue;
            }
            set
            {
                // Only a change to umapiUserAdminLevel1 from a different level runs the permission
                // check. The acting user, or a Copy when none is set, is checked for
                // umapiFctAddUserAdmin1 with MSG_ADD_USER_ADMIN1_FORBIDDEN as the refusal message.
                // Re-setting the same level or setting any other level skips the check.
                if ((GetLevelValue() != value) && (UmapiEnums.UmapiSecurityLevelEnum.umapiUserAdminLevel1 == value))
                {
                    CheckIsAllowedTo((null == m_pUser) ? Copy : m_pUser,
                                         UmapiEnums.UmapiFunctionsEnum.umapiFctAddUserAdmin1,
                                         UmapiEnums.ExceptionMessagesEnum.MSG_ADD_USER_ADMIN1_FORBIDDEN);
                }
                SetLevelValue(value);
            }
        }

        /// <summary>
        /// Only the default-password bit is mapped, both ways, onto IsDefaultPassword. Every other
        /// bit passed to the setter is dropped, so reading the flags back returns at most that one
        /// bit.
        /// </summary>
        public UInt32 SecurityFlags
        {
            get
            {
                UInt32 flags = 0;
                if (IsDefaultPassword)
                {
                    flags |= (UInt32)UmapiEnums.UmapiSecurityPolicyFlagsEnum.UMAPI_SECPOL_DEFAULT_PASSWORD;
                }
                return flags;
            }
            set
            {
                if ((value & (UInt32)UmapiEnums.UmapiSecurityPolicyFlagsEnum.UMAPI_SECPOL_DEFAULT_PASSWORD) != 0)
                {
                    IsDefaultPassword = true;
                }
                else
                {
                    IsDefaultPassword = false;
                }
            }
        }

        /// <summary>
        /// The setter casts to IUMAPIUser, so null is accepted but an object of another type throws
        /// InvalidCastException.
        /// </summary>
        public object User
        {
            set
            {
                m_pUser = (IUMAPIUser)value;
            }
            get
            {
                return m_pUser;
            }
        }

        /// <summary>
        /// Every read builds and opens a new collection for this user, copying the workgroup info
        /// first so it queries the same workgroup. Nothing is cached between reads. Errors are
        /// traced and rethrown.
        /// </summary>
        public object Profiles     // Profile collection
        {
            get
            {
                try
                {
                    UMAPIProfiles pProfiles = new UMAPIProfiles();
                    pProfiles.CopyWorkgroupInfos(this);                   
                    pProfiles.OpenForUser(m_pDatabase, (null == m_pUser) ? Copy : m_pUser, this);
                    return pProfiles;
                }
                catch (System.Exception e)
                {
                    Tracer.Trace(Tracer.LogMsgLevel.elmlError, e, "Exception in UMAPIUser.Profiles: {0}", e.Message);
                    throw e;
                }
            }
        }

        public object Sites     // Site collection
        {
            get
            {
                try
                {
                    UMAPISites pSites = new UMAPISites();
                    pSites.CopyWorkgroupInfos(this);                    
                    pSites.OpenForUser(m_pDatabase, (null == m_pUser) ? Copy : m_pUser, this);
                    return pSites;
                }
                catch (System.Exception e)
                {
                    Tracer.Trace(Tracer.LogMsgLevel.elmlError, e, "Exception in UMAPIUser.Sites: {0}", e.Message);
                    throw e;
                }
            }
        }

        /// <summary>
        /// Only umapiProfileKindProfile selects Profiles; any other kind returns Sites.
        /// </summary>
        public object GetProfilesByKind(UmapiEnums.UmapiProfileKindEnum profilesKind)
        {
            return ((profilesKind == UmapiEnums.UmapiProfileKindEnum.umapiProfileKindProfile) ? Profiles : Sites);
        }

        /// <summary>
        /// Created on first read with this user's workgroup info and then kept. Assigning another
        /// object replaces it and is cast to IUMAPIUser's database interface, IUMAPIDatabase.
        /// </summary>
        public object Database
        {
            get
            {
                try
                {
                    if (m_pDatabase == null)
                    {
                        m_pDatabase = new UMAPIDatabase();
                        ((UMAPIDatabase)m_pDatabase).CopyWorkgroupInfos(this);
                    }
                    return m_pDatabase;
                }
                catch (System.Exception e)
                {
                    Tracer.Trace(Tracer.LogMsgLevel.elmlError, e, "Exception in CUMAPIUser.get_Database: {0}", e.Message);
                    throw e;
                }
            }
            set
            {
                m_pDatabase = (IUMAPIDatabase)value;
            }
        }

        /// <summary>
        /// Each read returns a new collection flagged as user permissions and opened after
        /// CheckDatabase. Unlike Profiles and Sites, it passes m_pUser as it is, even when that is
        /// null.
        /// </summary>
        public Object Permissions     // Right collection
        {
            get
            {
                Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "CUMAPIUser::get_Permissions");
                try
                {
                    UMAPIPermissions pPermissions = new UMAPIPermissions();

                    pPermissions.IsUserPermissions = true;

                    CheckDatabase();

                    pPermissions.Open(m_pDatabase, this, m_pUser, 0);
                    return pPermissions;
                }
                catch (System.Exception e)
                {
                    Tracer.Trace(Tracer.LogMsgLevel.elmlError, e, "Exception in CUMAPIUser.LoginEx: {0}", e.Message);
                    throw e;
                }
            }
        }

        /// <summary>
        /// Builds a new UMAPIUser holding this user's workgroup info, fields, level and language.
        /// The database handle is the same instance, not a new one, while the password is rebuilt
        /// through CPassword's copy constructor. The copy's User points back to this object, so the
        /// original acts as the copy's acting user.
        /// </summary>
        public IUMAPIUser Copy     // copy constructor
        {
            get
            {
                Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "UMAPIUser.Copy (Code: {0})", m_Code);
                try
                {
                    UMAPIUser user = new UMAPIUser();
                    user.CopyWorkgroupInfos(this);
                    // Code is assigned through its setter, which also starts the copy with an
                    // empty rights cache. Members not assigned here, such as IsDefaultPassword,
                    // Virtual and SolviVanV2Scope, keep the new instance's defaults.
                    user.Code = m_Code;
                    user.Database = m_pDatabase;
                    user.Description = m_Description;
                    user.Active = m_Active;
                    user.LastActionUser = m_LastActionUser;
                    user.TwoFactorAuth = m_TwoFactorAuth;
                    user.TFASecretCodeValid = m_TFASecretCodeValid;
                    user.User = this;
                    user.SetLevelValue(this.GetLevelValue());
                    user.m_Password = new CPassword(this.m_Password);
                    user.X509Subject = this.m_X509Subject;
                    user.EMail = this.m_EMail;
                    user.ID = this.m_ID;
                    user.AuthenticationType = this.m_AuthenticationType;
                    user.AuthenticateX509 = this.m_authenticateX509;
                    user.ValidTillDate = this.m_ValidTillDate;
                    // base.GetLang reads the inherited language directly, so the copy gets the
                    // same value that Lang returns on this user.
                    user.SetLang(base.GetLang());
                    return user;
                }
                catch (System.Exception e)
                {
                    Tracer.Trace(Tracer.LogMsgLevel.elmlError, e, "Exception in UMAPIUser.Copy: {0}", e.Message);
                    throw e;
                }
            }
        }

        public bool Virtual
        {
            get
            {
                return m_Virtual;
            }
            set
            {
                m_Virtual = value;
            }
        }

        /// <summary>
        /// Takes an encrypted session, checks that it belongs to the given user and workgroup, and
        /// swaps the token stored on the user's row for a new GUID. It returns a new encrypted
        /// session, so each session can be refreshed only once.
        /// </summary>
        public string RefreshToken(string p_strUser, string p_strWebSession, string p_strWorkGroup)
        {
            string strWSDecrypt = Decrypt(p_strWebSession);

            string strWorkGroup = "";
            string strUserCode = "";
            string strToken = "";
            JavaScriptSerializer jSerial = new JavaScriptSerializer();
            // The decrypted text must be a JSON object; anything else fails the cast to a
            // dictionary. Keys are matched case-sensitively, and a missing key leaves its value
            // empty.
            Dictionary<string, object> objJson = (Dictionary<string, object>)jSerial.Deserialize(strWSDecrypt, typeof(object));
            foreach (KeyValuePair<string, object> kvp in objJson)
            {
                if (string.Compare(kvp.Key, "user") == 0)
                {
                    strUserCode = kvp.Value.ToString();
                }
                if (string.Compare(kvp.Key, "workgroup") == 0)
                {
                    strWorkGroup = kvp.Value.ToString();
                }
                if (string.Compare(kvp.Key, "token") == 0)
                {
                    strToken = kvp.Value.ToString();
                }
            }

            // Check originale info
            if (string.Compare(p_strUser, strUserCode) != 0 ||
                string.Compare(p_strWorkGroup, strWorkGroup) != 0)
            {
                throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_WEB_SESSION_CORRUPTED,
                    GetAuditLanguageCulture());
            }
 
            // Generate new session
            string strNewToken = System.Guid.NewGuid().ToString();
            // The UTC tick count is stored in the row and also embedded as "date" in the new
            // session.
            string strTicks = System.DateTime.UtcNow.Ticks.ToString();

            // Update user service session
            Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "Update Service Session (RefreshToken)");
            string sSQL = "UPDATE " + Schema.TBL_UMAPI_USERS.Name + " SET " + Schema.TBL_UMAPI_USERS.COL_SRVCTOKEN + "=N'" + strNewToken + "'," + Schema.TBL_UMAPI_USERS.COL_SRVCTICKS + "=N'" + strTicks + "'";
            sSQL += " WHERE ";
            sSQL += Schema.TBL_UMAPI_USERS.COL_USER_CODE + "=N'" + Schema.SQLString(p_strUser) + "'";
            // only the session whose token is still the stored one is refreshed
            sSQL += " AND " + Schema.TBL_UMAPI_USERS.COL_SRVCTOKEN + "=?";
            // The token from the old session is bound as a parameter. Because the update also
            // matches on it, a token that is stale or already replaced updates zero rows.
            UMAPIDbParameter paramToken = new UMAPIDbParameter("p1", OleDbType.VarWChar, SqlDbType.NVarChar, 0, "");
            paramToken.Value = strToken;
            // Any count other than exactly one row, such as an unknown user or a token that no
            // longer matches, throws MSG_WEB_SESSION_TOKEN_UNKNOWN and leaves the stored token
            // unchanged.
            if (ExecuteNonQuerySQL(sSQL, paramToken) != 1)
            {
                throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_WEB_SESSION_TOKEN_UNKNOWN,
                    GetAuditLanguageCulture());
            }

            // Return web session 
            Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "Generate Web Session (RefreshToken)");
            // The JSON is built by hand. Only the user name has its backslashes doubled, so a code
            // such as DOMAIN\name reads back with a single backslash when RefreshToken
            // deserialises it.
            return Encrypt("{\"user\":\"" + p_strUser.Replace("\\", "\\\\") + "\",\"workgroup\":\"" + p_strWorkGroup + "\", \"date\":\"" + strTicks + "\", \"token\":\"" + strNewToken + "\"}");
        }

        /// <summary>
        /// Returns an empty string unless this user's code is in m_ListSrvcUser. The session
        /// checked is this object's own m_WebSession, matched against m_Code and Workgroup, while
        /// the row updated is the one for p_strUser.
        /// </summary>
        public string GenerateToken(string p_strUser)
        {
            // Check if user is Service Type from what is defined in the config file.
            if (!m_ListSrvcUser.Contains(m_Code))
            {
                Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "[" + m_Code + "] is not belong service user list (GenerateToken)");
                return "";
            }

            // Check Web session and valid it for the current UMAPI object (user and workgroup)
            string strWSDecrypt = Decrypt(m_WebSession);

            string strWorkGroup = "";
            string strUserCode = "";
            JavaScriptSerializer jSerial = new JavaScriptSerializer();
            // Reads user and workgroup from the session the same way RefreshToken does, with
            // case-sensitive keys and empty values for missing ones.
            Dictionary<string, object> objJson = (Dictionary<string, object>)jSerial.Deserialize(strWSDecrypt, typeof(object));
            foreach (KeyValuePair<string, object> kvp in objJson)
            {
                if (string.Compare(kvp.Key, "user") == 0)
                {
                    strUserCode= kvp.Value.ToString();
                }
                if (string.Compare(kvp.Key, "workgroup") == 0)
                {
                    strWorkGroup = kvp.Value.ToString();
                }
                if (string.Compare(kvp.Key, "token") == 0)
                {
                    string strToken = kvp.Value.ToString();
                }
            }

            // Check originale info
            if (string.Compare(m_Code, strUserCode) != 0 ||
                string.Compare(Workgroup, strWorkGroup) != 0)
            {
                throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_WEB_SESSION_CORRUPTED, 
                    GetAuditLanguageCulture());
            }

            // Generate new session
            string strNewToken = System.Guid.NewGuid().ToString();
            string strTicks = System.DateTime.UtcNow.Ticks.ToString();

            // Update user service session
            Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "Update Service Session (GenerateToken)");
            string sSQL = "UPDATE " + Schema.TBL_UMAPI_USERS.Name + " SET " + Schema.TBL_UMAPI_USERS.COL_SRVCTOKEN + "=N'" + strNewToken + "'," + Schema.TBL_UMAPI_USERS.COL_SRVCTICKS + "=N'" + strTicks + "'";
            
            // Sets the COL_AUTHDBLSTEP column to 2 in the same update, a column RefreshToken
            // leaves alone.
            sSQL += ", " + Schema.TBL_UMAPI_USERS.COL_AUTHDBLSTEP + "=2" ;
            
            sSQL += " WHERE ";
            sSQL += Schema.TBL_UMAPI_USERS.COL_USER_CODE + "=N'" + Schema.SQLString(p_strUser) + "'";
            // Unlike RefreshToken, the update does not depend on the previous token; the row is
            // matched only by user code. It must change exactly one row, or a general exception is
            // thrown.
            int iRtnCnt = ExecuteNonQuerySQL(sSQL);
            if (iRtnCnt != 1)
            {
                Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "This user [" + p_strUser + "] does not exist (GenerateToken).");
                throw new System.Exception("We have problem with your user.");
            }

            // Return web session 
            Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "Generate Web Session (GenerateToken)");
            // The workgroup written into the session is the one read from the old session, which
            // the check above has already proved equals Workgroup.
            return Encrypt("{\"user\":\"" + p_strUser.Replace("\\", "\\\\") + "\",\"workgroup\":\"" + strWorkGroup + "\", \"date\":\"" + strTicks + "\", \"token\":\"" + strNewToken + "\"}");
        }

        /// <summary>
        /// Null inputs become empty strings. The serializer handles escaping, and the JSON is
        /// encrypted so that GetSolviVanData can read it back.
        /// </summary>
        public string GenSolviVanData(string p_strUrl, string p_strWkGrp, string p_strHostRedirect)
        {
            string strJson = new JavaScriptSerializer().Serialize(new Dictionary<string, string> { { "url", p_strUrl ?? "" }, { "wkgrp", p_strWkGrp ?? "" }, { "hostredirect", p_strHostRedirect ?? "" } });
            return Encrypt(strJson);
        }
        
        /// <summary>
        /// Reverses GenSolviVanData: the data is decrypted and must start with "{" and end with
        /// "}", and then the url, wkgrp and hostredirect keys are copied into the ref arguments.
        /// </summary>
        public void GetSolviVanData(string p_strData, ref string p_strUrl, ref string p_strWkGrp, ref string p_strHostRedirect)
        {
            string strRslt = Decrypt(p_strData);

            dynamic objRecover = null;
            if (strRslt.StartsWith("{") && strRslt.EndsWith("}"))
            {
                JavaScriptSerializer jSerial = new JavaScriptSerializer();
                objRecover = jSerial.Deserialize<dynamic>(strRslt);
                p_strUrl = objRecover["url"];
                p_strWkGrp = objRecover["wkgrp"];
                p_strHostRedirect = objRecover["hostredirect"];
            }
            else
            {
                // When the text is not in braces, the decrypted text itself is included in both
                // the trace and the exception message.
                string strErr = "Wrong Json come from [" + strRslt + "]";
                Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, strErr + " Result [" + strRslt + "]");
                throw new System.Exception(strErr);
            }
        }

        /// <summary>
        /// Looks up the user row by code. When it exists, the method returns true and sets the mail
        /// from the second selected column, the e-mail; a NULL e-mail becomes an empty string
        /// through DBNull.ToString. When no row exists, it returns false and leaves the mail
        /// argument unchanged.
        /// </summary>
        private bool m_ExistUserSolviVanV2(string p_strUserCode, ref string p_strUserMail)
        {
            string sSQL = "SELECT ";
            sSQL += Schema.TBL_UMAPI_USERS.COL_AUTHENTICATION + ",";
            sSQL += Schema.TBL_UMAPI_USERS.COL_USEREMAIL;
            sSQL += " FROM ";
            sSQL += Schema.TBL_UMAPI_USERS.Name;
            sSQL += " WHERE ";
            sSQL += Schema.TBL_UMAPI_USERS.COL_USER_CODE + "=N'" + Schema.SQLString(p_strUserCode) + "'";
            DataTable pRs = this.ExecuteQuerySQL(sSQL);

            if (pRs.Rows.Count > 0)
            {
                p_strUserMail = pRs.Rows[0][pRs.Columns[1]].ToString();
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
