/*
 * Supplies pieces of SQL text for the UMAPI component: static helpers mask passwords in logged
 * statements, escape string literals and pick date and null functions by provider, and nested
 * structs return table and column names through static properties. The provider helpers read a
 * Provider string, either from a passed BaseObject or from a new one given a workgroup. They
 * choose the Oracle syntax when that string contains ORACLE in any case, and the CONVERT, GETDATE
 * and ISNULL forms otherwise. SQLDate chains two of them: FCT_CONVERT_CHAR_TO_DATE yields a
 * template with a {0} slot, and SQLDate fills it with the formatted date.
 */
using System;
using System.Globalization;
using System.Runtime.InteropServices;


namespace UMAPILib
{
  /// <summary>
  /// Contains GLOBAL constant structures that defines ALL used base tables names and columns for UMAPI component.
  /// </summary>
  ///
  /// <remarks>Direct access to columns (at summary below) are defined in header of every used base table.
  /// There are two names for every column: symbolic name and database value of column name.
  ///
  /// <b>Do not</b> use explicit strings in code (inside UMAPI). Only symbolic names (COL_* fields). This allows to avoid typos.</remarks>
  ///
  [ComVisible(false)]
  public class Schema
  {

    /// <summary>
    /// Masks one password in the message and writes the result back through the ref parameter. Only
    /// one pattern is handled, checked in order: CONNECT, then IDENTIFIED BY, then WITH PASSWORD. A
    /// message that matches none is left as it was.
    /// </summary>
    [ComVisible(false)]
    public static void HidePasswords(ref string message)
    {
      // The uppercased copy serves only for detection and index arithmetic, so the keywords match
      // in any case. The text kept around the mask is cut from the original message, so its case
      // is preserved.
      string l_Message = message.ToUpper();
      if (l_Message.Contains("CONNECT "))
      {
        System.Text.RegularExpressions.Regex l_regexConnect = new System.Text.RegularExpressions.Regex("CONNECT [^/]*/(?<pass>[^@]*)@.*", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
        if (l_regexConnect.IsMatch(message))
        {
          System.Text.RegularExpressions.Match l_match = l_regexConnect.Match(message);
          // Replace swaps every occurrence of the slash, password and @ sequence in the original
          // text, not only the matched one.
          message = message.Replace("/" + l_match.Groups["pass"].Value + "@", "/*****@");
        }
      }
      else if (l_Message.Contains(" IDENTIFIED BY "))
      {
        // 15 is the length of " IDENTIFIED BY ", so the index lands on the first character of the
        // password.
        int l_indxBeginPass = l_Message.IndexOf(" IDENTIFIED BY ") + 15;
        // The password runs to the next space. When no space follows, the next step takes the rest
        // of the string as the password.
        int l_countEndPass = l_Message.Substring(l_indxBeginPass, l_Message.Length - l_indxBeginPass).IndexOf(' ');
        if (l_countEndPass < 0) l_countEndPass = l_Message.Length - l_indxBeginPass;
        // A zero count, as when two spaces follow BY, leaves the message unchanged. For example,
        // ALTER USER u IDENTIFIED BY pw1 ACCOUNT UNLOCK becomes ALTER USER u IDENTIFIED BY *****
        // ACCOUNT UNLOCK.
        if (l_countEndPass > 0)
          message = message.Substring(0, l_indxBeginPass) + "*****" + message.Substring(l_indxBeginPass + l_countEndPass, message.Length - l_indxBeginPass - l_countEndPass);
      }
      else if (l_Message.Contains(" WITH PASSWORD = '"))
      {
        // 18 is the length of " WITH PASSWORD = '", so the index lands just after the opening
        // quote.
        int l_indxBeginPass = l_Message.IndexOf(" WITH PASSWORD = '") + 18;
        int l_countEndPass = l_Message.Substring(l_indxBeginPass, l_Message.Length - l_indxBeginPass).IndexOf('\'');
        // The password ends at the next quote. A missing closing quote gives -1 and an empty
        // password gives 0, and both leave the message as is. CREATE LOGIN x WITH PASSWORD = 'pw1'
        // becomes CREATE LOGIN x WITH PASSWORD = '*****', keeping both quotes.
        if (l_countEndPass > 0)
          message = message.Substring(0, l_indxBeginPass) + "*****" + message.Substring(l_indxBeginPass + l_countEndPass, message.Length - l_indxBeginPass - l_countEndPass);
      }
    }

    /// <summary>
    /// Apply tranformations to emulate SQL String
    /// </summary>
    [ComVisible(false)]
    public static string SQLString(string _str)
    {
      // Doubles each single quote so the text can sit inside a quoted SQL literal: it's becomes
      // it''s. Null passes through as null, and the result carries no surrounding quotes, which
      // callers add.
      if (_str == null) return null;
      return _str.Replace("'", "''");
    }

    /// <summary>
    /// Apply tranformations to emulate SQL Date
    /// </summary>
    [ComVisible(false)]
    public static string SQLDate(DateTime _date, string sWorkgroup)
    {
      // The date is always written as yyyy-MM-dd HH:mm:ss with the invariant culture and a 24-hour
      // clock. That text matches both templates: TO_DATE with YYYY-MM-DD HH24:MI:SS, and CONVERT
      // style 120. The provider is resolved again from sWorkgroup on every call.
      return string.Format(Schema.FCT_CONVERT_CHAR_TO_DATE(sWorkgroup), _date.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
    }

    /// <summary>
    /// return the "usable" syntax for selecting current date, depending on a provider
    /// </summary>
    [ComVisible(false)]
    public static string QUERY_SELECT_DATE(BaseObject obj)
    {
      // Oracle needs a FROM dual clause to select a lone value. The other form selects the
      // function alone and ends with a semicolon. Both alias the column DT, so readers fetch the
      // value by that name.
      string l_strProvider = obj.Provider.ToUpper();
      if (-1 != l_strProvider.IndexOf("ORACLE")) return "select " + Schema.FCT_DATE(obj) + " DT from dual";
      else                                        return "select " + Schema.FCT_DATE(obj) + " DT;";
    }

    /// <summary>
    /// return the "usable" syntax for fct for conversting string to date, depending on a provider
    /// </summary>
    [ComVisible(false)]
    public static string FCT_CONVERT_CHAR_TO_DATE(string sWorkgroup)
    {
      // A new BaseObject is built on each call only to read Provider after Workgroup is set. The
      // returned string is a template for string.Format whose quoted {0} slot takes the date text.
      BaseObject l_baseObject = new BaseObject();
      l_baseObject.Workgroup = sWorkgroup;
      string l_strProvider = l_baseObject.Provider.ToUpper();
      if (-1 != l_strProvider.IndexOf("ORACLE"))  return "TO_DATE('{0}','YYYY-MM-DD HH24:MI:SS')";
      else                                        return "CONVERT(DATETIME,'{0}',120)";
    }

    /// <summary>
    /// return the "usable" syntax for fct for returning current date, depending on a provider
    /// </summary>
    [ComVisible(false)]
    public static string FCT_DATE(BaseObject obj)
    {
      // Returns only the function for the current date, meant to be spliced into larger SQL such
      // as the query from QUERY_SELECT_DATE.
      string l_strProvider = obj.Provider.ToUpper();
      if (-1 != l_strProvider.IndexOf("ORACLE"))  return "SYSDATE";
      else                                        return "GETDATE()";
    }

    /// <summary>
    /// return the "usable" syntax for fct for making a "null" string, depending on a provider
    /// </summary>
    [ComVisible(false)]
    public static string FCT_ISNULL(string sWorkgroup)
    {
      // Returns a bare function name, NVL or ISNULL, without parentheses or arguments, which
      // callers add. The provider comes from a BaseObject given sWorkgroup, as in
      // FCT_CONVERT_CHAR_TO_DATE.
      BaseObject l_baseObject = new BaseObject();
      l_baseObject.Workgroup = sWorkgroup;
      string l_strProvider = l_baseObject.Provider.ToUpper();
      if (-1 != l_strProvider.IndexOf("ORACLE")) return "NVL";
      else                                       return "ISNULL";
    }


    /// <summary>
    /// ************************ USERS SESSION ************************
    /// </summary>
    [ComVisible(false)]
    public struct TBL_UMAPI_SA_SESSIONS
    {
      /// <summary>
      /// Each table struct has the same shape: Name gives the table name and each COL_ member gives
      /// a column name. All are static get-only properties returning fixed text, so callers use
      /// them through the type without an instance.
      /// </summary>
      public static string Name
      {
        get { return "UM_SA_SESSIONS"; }
      }
      public static string COL_CHALLENGE
      {
        get { return "CHALLENGE"; }
      }
      public static string COL_USER_CODE
      {
        get { return "USER_CODE"; }
      }
      public static string COL_AUTH_STATE
      {
        get { return "AUTH_STATE"; }
      }
      public static string COL_AUTH_TIMESTAMP
      {
        get { return "AUTH_TIMESTAMP"; }
      }
      public static string COL_AUTH_PARAM1
      {
        get { return "AUTH_PARAM1"; }
      }
    }

    /// <summary>
    /// ************************ AUDIT EVENT DATA ************************
    /// </summary>
    [ComVisible(false)]
    public struct TBL_AUDIT_EVENT_DATA
    {
      public static string Name
      {
        get { return "UM_AUDIT_EVENT_DATA"; }
      }
      public static string COL_AUDIT_ID
      {
        get { return "AUDIT_ID"; }
      }
      public static string COL_SCRIPT_NAME
      {
        get { return "SCRIPT_NAME"; }
      }
      public static string COL_SCRIPT_SOURCE
      {
        get { return "SCRIPT_SOURCE"; }
      }
      public static string COL_SCRIPT_LOG
      {
        get { return "SCRIPT_LOG"; }
      }
      public static string COL_SCRIPT_INTERPRETER
      {
        get { return "SCRIPT_INTERPRETER"; }
      }
      public static string COL_SERVER_INFO
      {
        get { return "SERVER_INFO"; }
      }
    }

    /// <summary>
    /// ************************ AUDIT TABLE ************************
    /// </summary>
    [ComVisible(false)]
    public struct TBL_AUDIT_TABLE
    {
      public static string Name
      {
        get { return "UM_AUDIT"; }
      }
      /// <summary>
      /// COL_ID returns ID here and in the user and password history structs. Each struct keeps its
      /// own copy, so renaming one table's column means editing only that struct.
      /// </summary>
      public static string COL_ID
      {
        get { return "ID"; }
      }
      public static string COL_DATETIME
      {
        get { return "DATETIME"; }
      }
      public static string COL_EVENTSTATUS
      {
        get { return "EVENTSTATUS"; }
      }
      public static string COL_SOURCE
      {
        get { return "SOURCE"; }
      }
      public static string COL_COMPONENT
      {
        get { return "COMPONENT"; }
      }
      public static string COL_CATEGORY
      {
        get { return "CATEGORY"; }
      }
      public static string COL_USERNAME
      {
        get { return "USERNAME"; }
      }
      /// <summary>
      /// The symbol and the column text differ here: COL_UMAPIUSER returns UMAPI_USER, next to
      /// COL_USERNAME, which returns USERNAME.
      /// </summary>
      public static string COL_UMAPIUSER
      {
        get { return "UMAPI_USER"; }
      }
      public static string COL_COMPUTER
      {
        get { return "COMPUTER"; }
      }
      public static string COL_WORKGROUP
      {
        get { return "WORKGROUP"; }
      }
      public static string COL_DESCRIPTION
      {
        get { return "DESCRIPTION"; }
      }
    }

    /// <summary>
    /// ************************ FUNCTION TABLE ************************
    /// </summary>
    [ComVisible(false)]
    public struct TBL_UMAPI_FUNCTIONS
    {
      public static string Name
      {
        get { return "UM_PROD_FUNCTION"; }
      }
      public static string COL_FUNCTION_CODE
      {
        get { return "FUNCTION_CODE"; }
      }
      public static string COL_PARENT_FUNCTION
      {
        get { return "PARENT_FUNCTION"; }
      }
      public static string COL_DESCRIPTION
      {
        get { return "DESCRIPTION"; }
      }
      public static string COL_MOREINFO
      {
        get { return "MOREINFO"; }
      }
      public static string COL_DISPLAY_ORDER
      {
        get { return "DISPLAY_ORDER"; }
      }
    }

    /// <summary>
    /// ************************ USER TABLE ************************
    /// </summary>
    [ComVisible(false)]
    public struct TBL_UMAPI_USERS
    {
      /// <summary>
      /// Several user-table symbols differ from their column text: COL_USEREMAIL gives EMAIL,
      /// COL_APPLICATION_ID gives APP_ID and COL_APPLICATION_PASSWORD gives APP_PASSWORD.
      /// </summary>
      public static string Name
      {
        get { return "UM_USERS"; }
      }

      public static string COL_USER_CODE
      {
        get { return "USER_CODE"; }
      }
      public static string COL_DESCRIPTION
      {
        get { return "DESCRIPTION"; }
      }

      /// double authentication
      public static string COL_AUTHDBL
      {
        get { return "AUTHDBL"; }
      }
      public static string COL_SRVCTOKEN
      {
        get { return "SRVCTOKEN"; }
      }
      public static string COL_SRVCTICKS
      {
        get { return "SRVCTICKS"; }
      }
      public static string COL_AUTHDBLSECRET
      {
        get { return "AUTHDBLSECRET"; }
      }
      public static string COL_AUTHDBLSTEP
      {
        get { return "AUTHDBLSTEP"; }
      }
      public static string COL_AUTHDBLSECRETVAL
      {
        get { return "AUTHDBLSECRETVAL"; }
      }

      public static string COL_SECURITY_LEVEL
      {
        get { return "SECURITY_LEVEL"; }
      }
      public static string COL_SECURITY_POLICY_FLAGS
      {
        get { return "SECURITY_POLICY_FLAGS"; }
      }
      public static string COL_APPLICATION_ID
      {
        get { return "APP_ID"; }
      }
      public static string COL_APPLICATION_PASSWORD
      {
        get { return "APP_PASSWORD"; }
      }
      public static string COL_SGBD_PASSWORD
      {
        get { return "SGBD_PASSWORD"; }
      }
      public static string COL_X509_SUBJECT
      {
        get { return "X509_SUBJECT"; }
      }
      public static string COL_X509_AUTHENTICATION
      {
        get { return "X509_AUTHENTICATION"; }
      }
      public static string COL_USEREMAIL
      {
        get { return "EMAIL"; }
      }
      public static string COL_ID
      {
        get { return "ID"; }
      }
      public static string COL_LANG
      {
        get { return "LANG"; }
      }
      /// <summary>
      /// Holds values stored in the LANG column rather than column names. UMAPISite pins its
      /// default language to LANG_UNDEFINED, which is 00.
      /// </summary>
      [ComVisible(false)]
      public struct COL_LANG_VALUES
      {
        public static string LANG_UNDEFINED
        {
          get { return "00"; }
        }
        public static string LANG_DEFAULT
        {
          get { return "09"; }
        }
      }
      public static string COL_ACTIVE
      {
        get { return "ACTIVE"; }
      }
      public static string COL_USER_CODE_LASTACTION
      {
        get { return "USER_CODE_LASTACTION"; }
      }
      public static string COL_AUTHENTICATION
      {
        get { return "AUTHENTICATION"; }
      }
      public static string COL_CREATION_DATE
      {
        get { return "CREATION_DATE"; }
      }
      public static string COL_LOCKED_TILL_DATE
      {
        get { return "LOCKED_TILL_DATE"; }
      }
      public static string COL_VALID_TILL_DATE
      {
        get { return "VALID_TILL_DATE"; }
      }
      public static string COL_VIRTUAL
      {
        get { return "VIRTUAL"; }
      }
    }

    /// <summary>
    /// ************************ PROFILE TABLE ************************
    /// *                      USED FOR SITES                     *
    /// ************************ PROFILE TABLE ************************
    /// </summary>
    [ComVisible(false)]
    public struct TBL_UMAPI_PROFILES
    {
      /// <summary>
      /// Unlike the other tables, the name is chosen by profile kind: isRole gives UM_PROFILES and
      /// any other kind gives UM_SITES. Roles and sites therefore share this one column list across
      /// two tables.
      /// </summary>
      public static string Name(UmapiEnums.UmapiProfileKindEnum profileKind)
      {
        if (profileKind == UmapiEnums.UmapiProfileKindEnum.isRole)
          return "UM_PROFILES";
        else
          return "UM_SITES";
      }
      /// <summary>
      /// Fixed shortcuts for the two kinds, so NameRoles is UM_PROFILES and NameSites is UM_SITES.
      /// </summary>
      public static string NameRoles
      {
        get { return Name(UmapiEnums.UmapiProfileKindEnum.isRole); }
      }
      public static string NameSites
      {
        get { return Name(UmapiEnums.UmapiProfileKindEnum.isSite); }
      }
      public static string COL_PROFILE_CODE
      {
        get { return "PROFILE_CODE"; }
      }
      public static string COL_PROFILE_NAME
      {
        get { return "PROFILE_NAME"; }
      }
      public static string COL_DESCRIPTION
      {
        get { return "DESCRIPTION"; }
      }
      public static string COL_DEFAULT_LANG
      {
        get { return "DEFAULT_LANG"; }
      }
      public static string COL_DEFAULT_SECURITY_LEVEL
      {
        get { return "DEFAULT_SECURITY_LEVEL"; }
      }
      public static string COL_PROFILE_TYPE
      {
        get { return "PROFILE_TYPE"; }
      }
      public static string COL_GRANT_STATUS_C
      {
        get { return "GRANT_STATUS_C"; }
      }
      public static string COL_ACTIVE
      {
        get { return "ACTIVE"; }
      }
      public static string COL_USER_CODE_LASTACTION
      {
        get { return "USER_CODE_LASTACTION"; }
      }
      /// <summary>
      /// The three federation symbols return texts without the PROFILE prefix: FED_SERVER,
      /// FED_TENANT and FED_SYNCPROFILE.
      /// </summary>
      public static string COL_PROFILE_FED_SERVER
      {
        get { return "FED_SERVER"; }
      }
      public static string COL_PROFILE_FED_TENANT
      {
        get { return "FED_TENANT"; }
      }
      public static string COL_PROFILE_FED_SYNCPROFILE
      {
        get { return "FED_SYNCPROFILE"; }
      }

    }

    /// <summary>
    /// ************************ USER PROFILE TABLE ************************
    /// *                      USED FOR SITES                   *
    /// ************************ USER PROFILE TABLE ************************
    /// </summary>
    [ComVisible(false)]
    public struct TBL_UMAPI_USER_PROFILES
    {
      /// <summary>
      /// Same split as the profile table: isRole gives UM_USER_PROFILES and any other kind gives
      /// UM_USER_SITES, with one column list for both.
      /// </summary>
      public static string Name(UmapiEnums.UmapiProfileKindEnum profileKind)
      {
        if (profileKind == UmapiEnums.UmapiProfileKindEnum.isRole)
          return "UM_USER_PROFILES";
        else
          return "UM_USER_SITES";
      }
      public static string NameRoles
      {
        get { return Name(UmapiEnums.UmapiProfileKindEnum.isRole); }
      }
      public static string NameSites
      {
        get { return Name(UmapiEnums.UmapiProfileKindEnum.isSite); }
      }
      public static string COL_USER_CODE
      {
        get { return "USER_CODE"; }
      }
      public static string COL_PROFILE_CODE
      {
        get { return "PROFILE_CODE"; }
      }
      public static string COL_STATUS
      {
        get { return "STATUS"; }
      }
      public static string COL_VIRTUAL
      {
        get { return "VIRTUAL"; }
      }
    }

    /// <summary>
    /// ************************ PROFILE RIGHTS TABLE ************************
    /// </summary>
    [ComVisible(false)]
    public struct TBL_UMAPI_PROFILES_RIGHTS
    {
      public static string Name
      {
        get { return "UM_PROF_RIGHTS"; }
      }
      public static string COL_PROFILE_CODE
      {
        get { return "PROFILE_CODE"; }
      }
      public static string COL_FUNCTION_CODE
      {
        get { return "FUNCTION_CODE"; }
      }
      /// <summary>
      /// The symbols spell out LEVEL1 and LEVEL2, while the column texts are USER_SECURITY_L1 and
      /// USER_SECURITY_L2.
      /// </summary>
      public static string COL_USER_SECURITY_LEVEL1
      {
        get { return "USER_SECURITY_L1"; }
      }
      public static string COL_USER_SECURITY_LEVEL2
      {
        get { return "USER_SECURITY_L2"; }
      }
      public static string COL_OPENED
      {
        get { return "OPENED"; }
      }
    }
    /// <summary>
    /// ************************ DEVELOPPER PROFILE TABLE ************************
    /// </summary>
    [ComVisible(false)]
    public struct TBL_UMAPI_DEVELOPPERS
    {
      public static string Name
      {
        get { return "UM_DEVELOPPERS"; }
      }
      public static string COL_DEVELOPPER_CODE
      {
        get { return "DEVELOPPER_CODE"; }
      }
    }
    /// <summary>
    /// ************************ WEEK RIGHTS TABLE ************************
    /// </summary>
    [ComVisible(false)]
    public struct TBL_UMAPI_WEEK_RIGHTS
    {
      public static string Name
      {
        get { return "UM_WEEK_RIGHTS"; }
      }
      public static string COL_PROFILE_CODE
      {
        get { return "PROFILE_CODE"; }
      }
      /// <summary>
      /// The day column comes back already wrapped in square brackets, so it goes into SQL as is.
      /// Wrapping it again would double the brackets.
      /// </summary>
      public static string COL_DAY
      {
        get { return "[DAY]"; }
      }
      public static string COL_OPENED
      {
        get { return "OPENED"; }
      }
      public static string COL_BEG_TIME
      {
        get { return "BEG_TIME"; }
      }
      public static string COL_END_TIME
      {
        get { return "END_TIME"; }
      }
    }
    /// <summary>
    /// ************************ PASSWORDS HISTOTY TABLE ************************
    /// </summary>
    [ComVisible(false)]
    public struct TBL_UMAPI_PASSWORDS_HISTORY
    {
      public static string Name
      {
        get { return "UM_USER_PASSWORDS"; }
      }
      public static string COL_ID
      {
        get { return "ID"; }
      }
      public static string COL_USER_CODE
      {
        get { return "USER_CODE"; }
      }
      /// <summary>
      /// Hash and salt are separate columns, so a history row keeps both beside its user code and
      /// assigned date.
      /// </summary>
      public static string COL_PASSWORD_HASH
      {
        get { return "PASSWORD_HASH"; }
      }
      public static string COL_PASSWORD_SALT
      {
        get { return "PASSWORD_SALT"; }
      }
      public static string COL_ASSIGNED_DATE
      {
        get { return "ASSIGNED_DATE"; }
      }
    }
    /// <summary>
    /// ************************ PARAM ACTION TABLE ************************
    /// </summary>
    [ComVisible(false)]
    public struct TBL_UMAPI_PARAM_ACTION
    {
      public static string Name
      {
        get { return "UM_PARAM_ACTION"; }
      }
      public static string COL_TYPE
      {
        get { return "PARAM_TYPE"; }
      }
      /// <summary>
      /// COL_USER returns USER_CODE_LASTACTION, the same text as the last-action columns of the
      /// user and profile tables, not USER_CODE.
      /// </summary>
      public static string COL_USER
      {
        get { return "USER_CODE_LASTACTION"; }
      }
    }
    /// <summary>
    /// ************************ XL CONFIGURATION TABLE ************************
    /// XRTLIB, MODELES, ...
    /// </summary>
    [ComVisible(false)]
    public struct TBL_XL_CONFIGURATION
    {
      public static string Name
      {
        get { return "XL_CONFIGURATION"; }
      }
      public static string COL_APPLICATION
      {
        get { return "APPLICATION"; }
      }
      /// <summary>
      /// Holds literal values for the APPLICATION column, nested like COL_LANG_VALUES. Some symbols
      /// differ from their text: UM_COM_KEY_STR gives UM_BCP_KEY and LOGICAL_UNIT gives
      /// LOGICALUNIT.
      /// </summary>
      [ComVisible(false)]
      public struct COL_APPLICATION_VALUES
      {
        public static string VERSIONMODELE
        {
          get { return "VersionModele"; }
        }
        public static string UM_COM_KEY_STR
        {
          get { return "UM_BCP_KEY"; }
        }
        public static string UM_PDS_KEY_STR
        {
          get { return "UM_PDS_KEY"; }
        }
        public static string UM_UN2_KEY_STR
        {
          get { return "UM_UN2_KEY"; }
        }
        public static string UM_XCS_KEY_STR
        {
          get { return "UM_XCS_KEY"; }
        }
        public static string UM_XBE_KEY_STR
        {
          get { return "UM_XBE_KEY"; }
        }
        public static string TRUSTED_CONN
        {
          get { return "TRUSTED_CONN"; }
        }
        public static string UMAPI_DATA_VERSION
        {
          get { return "UMAPI_DATA_VERSION"; }
        }
        public static string UMAPI_DATA_CRYPT_KEY
        {
          get { return "UMAPI_DATA_CRYPT_KEY"; }
        }
        public static string LOGICAL_UNIT
        {
          get { return "LOGICALUNIT"; }
        }
      }
      public static string COL_PROPERTIES
      {
        get { return "PROPERTIES"; }
      }

      /// <summary>
      /// Holds names used inside the PROPERTIES column rather than column names; XCS_DB_ID is the
      /// only one defined.
      /// </summary>
      [ComVisible(false)]
      public struct UMAPI_PROPERTIES_NAMES
      {
        public static string XCS_DB_ID
        {
          get { return "XCS_DB_ID"; }
        }
      }
    }

    /// <summary>
    /// ************************ PRODUCT SPECIFIC TRASH ************************
    /// Use this only for necesity. Looking to a string-based name.
    /// </summary>
    [ComVisible(false)]
    public struct PRODUCT_SPECIFIC
    {
      [ComVisible(false)]
      public struct PRODUCTS
      {
        /// <summary>
        /// CS is a const, unlike the properties around it. Its text is compiled into each caller,
        /// so changing it means rebuilding those callers.
        /// </summary>
        public const string CS = "XRT";

      }

      /// <summary>
      /// ************************ XL CONFIGURATION TABLE ************************
      /// XRTLIB, MODELES, ...
      /// </summary>
      [ComVisible(false)]
      public struct XL_CONFIGURATION_TRASH
      {
        /// <summary>
        /// Each member returns a fixed dotted string. PDS_VERSION_TO_CHECK and BCP_VERSION_TO_CHECK
        /// return the same text.
        /// </summary>
        public static string CS_VERSION_TO_CHECK
        {
          get { return "03.00.06.00"; }
        }
        public static string U2_VERSION_TO_CHECK
        {
          get { return "02.05.25.00"; }
        }
        public static string PDS_VERSION_TO_CHECK
        {
          get { return "00.00.02.60"; }
        }
        public static string BCP_VERSION_TO_CHECK
        {
          get { return "00.00.02.60"; }
        }
        public static string P5_VERSION_TO_CHECK
        {
          get { return "10.70.00.00"; }
        }
      }
    }

    /// <summary>
    /// ************************ SERVER SPECIFIC TRASH ************************
    /// Use this only for necesity. Looking to a string-based name.
    /// </summary>
    [ComVisible(false)]
    public struct SERVER_SPECIFIC
    {
      /// <summary>
      /// Names from Oracle's USER_OBJECTS dictionary view, which lists the objects owned by the
      /// connected schema, along with its type, name and status columns and some of their values.
      /// </summary>
      [ComVisible(false)]
      public struct ORACLE
      {
        /// <summary>
        /// ************************ USER_OBJECTS ************************
        /// </summary>
        [ComVisible(false)]
        public struct TBL_USER_OBJECTS
        {
          public static string Name
          {
            get { return "USER_OBJECTS"; }
          }
          public static string COL_USER_OBJECTS_OBJECT_TYPE
          {
            get { return "OBJECT_TYPE"; }
          }
          [ComVisible(false)]
          public struct COL_OBJECT_TYPE_VALUES
          {
            public static string FUNCTION
            {
              get { return "FUNCTION"; }
            }
            public static string TRIGGER
            {
              get { return "TRIGGER"; }
            }
            public static string PACKAGE
            {
              get { return "PACKAGE"; }
            }
            public static string PACKAGE_BODY
            {
              get { return "PACKAGE_BODY"; }
            }
            /// <summary>
            /// PACKAGEBODY returns the text with a space and PACKAGE_BODY the text with an
            /// underscore, so the two never match each other in a string comparison.
            /// </summary>
            public static string PACKAGEBODY
            {
              get { return "PACKAGE BODY"; }
            }
            public static string PROCEDURE
            {
              get { return "PROCEDURE"; }
            }
            public static string VIEW
            {
              get { return "VIEW"; }
            }
          }
          public static string COL_USER_OBJECTS_OBJECT_NAME
          {
            get { return "OBJECT_NAME"; }
          }
          public static string COL_STATUS
          {
            get { return "STATUS"; }
          }
          [ComVisible(false)]
          public struct COL_STATUS_VALUES
          {
            /// <summary>
            /// VALID is the only status text defined here.
            /// </summary>
            public static string VALID
            {
              get { return "VALID"; }
            }
          }
        }
      }
    }
  }
}
