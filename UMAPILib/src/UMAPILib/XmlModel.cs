/*
 * Holds a single shared lookup table that maps database column names, taken from the Schema
 * constants, to short tag names, together with a set of fixed tag names and a default language
 * code. The table is built once, in the private constructor, and handed out through GetInstance,
 * so every caller reads the same entries. Lookups go through the inherited Hashtable indexer,
 * keyed by the column name.
 */
using System.Collections;
using System.Runtime.CompilerServices;

namespace UMAPILib {
    // -------------------------------------------------------------------------
    // ..........................................................XmlModel class
    // -------------------------------------------------------------------------
    internal class XmlModel : Hashtable {
        /// <summary>
        /// The fixed tag names and the default language code are static fields, so callers use them
        /// without an instance.
        /// </summary>
        public static string XML_ROOT = "root";
        public static string XML_CODE = "code";
        public static string XML_DESCRIPTION = "description";
        public static string XML_LANG = "lang";
        public static string XML_COMMENT = "comment";
        public static string XML_PROFILES = "profiles";
        public static string XML_PROFILE = "prof";
        public static string XML_FUNCTIONS = "functions";
        public static string XML_FUNCTION = "fnct";
        public static string XML_STRING = "string";
        public static string XML_KEY = "key";
        public static string XML_USERS = "users";
        public static string XML_USER = "user";
        public static string XML_DEFAULT_LANGUAGE = "en";

        /// <summary>
        /// Cached instance, created on the first GetInstance call and then kept for the life of the
        /// static field.
        /// </summary>
        private static XmlModel instance = null;

        // ---------------------------------------------------------------------
        // ..................................................... GetInstance .....
        // ---------------------------------------------------------------------
        //
        //  Get the singleton object for the XML model to use
        // 
        // ---------------------------------------------------------------------

        public static XmlModel GetInstance() {
            // Only the first call builds the table; later calls return the same object, so the
            // entries are shared by every caller.
            if (instance == null) {
                instance = new XmlModel();
            }
            return instance;
        }

        // ---------------------------------------------------------------------
        //  Constructor
        // ---------------------------------------------------------------------

        private XmlModel() {
            // Hashtable.Add throws ArgumentException on a duplicate key, so every Schema column
            // constant used here must be distinct, or construction and GetInstance fail. A lookup
            // with COL_USER_CODE yields "USER_ID", and an unmapped column yields null.
            Add(Schema.TBL_UMAPI_DEVELOPPERS.COL_DEVELOPPER_CODE, "DEV_ID");
            Add(Schema.TBL_UMAPI_USERS.COL_DESCRIPTION, "DESC");
            Add(Schema.TBL_UMAPI_USERS.COL_USER_CODE, "USER_ID");
            Add(Schema.TBL_UMAPI_USERS.COL_SECURITY_LEVEL, "SECU_LEVEL");
            Add(Schema.TBL_UMAPI_USERS.COL_SGBD_PASSWORD, "SGBD_PWD");
            Add(Schema.TBL_UMAPI_USERS.COL_X509_SUBJECT, "X509");
            Add(Schema.TBL_UMAPI_USERS.COL_USEREMAIL, "MAIL");
            Add(Schema.TBL_UMAPI_USERS.COL_APPLICATION_ID, "APP_ID");
            Add(Schema.TBL_UMAPI_USERS.COL_APPLICATION_PASSWORD, "APP_PWD");

            Add(Schema.TBL_UMAPI_PROFILES.COL_PROFILE_NAME, "NAME");
            Add(Schema.TBL_UMAPI_PROFILES.COL_PROFILE_CODE, "PROF_ID");
            Add(Schema.TBL_UMAPI_FUNCTIONS.COL_FUNCTION_CODE, "FNCT_ID");
            Add(Schema.TBL_UMAPI_FUNCTIONS.COL_PARENT_FUNCTION, "PARENT");
            Add(Schema.TBL_UMAPI_FUNCTIONS.COL_MOREINFO, "INFO");
            Add(Schema.TBL_UMAPI_WEEK_RIGHTS.COL_DAY, "DAY");
            Add(Schema.TBL_UMAPI_WEEK_RIGHTS.COL_OPENED, "OPENED");
            Add(Schema.TBL_UMAPI_WEEK_RIGHTS.COL_BEG_TIME, "BEGIN");
            Add(Schema.TBL_UMAPI_WEEK_RIGHTS.COL_END_TIME, "END");

            // The two security level columns need separate tags, because one shared key would fail
            // the Add.
            Add(Schema.TBL_UMAPI_PROFILES_RIGHTS.COL_USER_SECURITY_LEVEL1, "SECU_L1");
            Add(Schema.TBL_UMAPI_PROFILES_RIGHTS.COL_USER_SECURITY_LEVEL2, "SECU_L2");
        }
    }
}
