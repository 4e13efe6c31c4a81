/*
 * Holds permission records (function code, status, security-level fields) for a profile or for a
 * user acting as a profile, and changes them through GrantEx, RevokeEx and ValidateEx.
 * UMAPIRightDesc and UMAPIPermissionDesc are plain value holders. UMAPIPermissions fills itself
 * with UMAPIPermissionDesc snapshots by walking the database's functions under one parent. Its
 * indexer turns each snapshot into a fresh UMAPIPermission through Initialize. The
 * IsUserPermission/IsUserPermissions flag must be set before Initialize or Open, because it
 * decides which profile reference is stored and used later.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.ServiceModel;
using System.Web;
using System.Security.Authentication;
using Sage.Obsidian.Client.Support;
using Microsoft.IdentityModel;
using Microsoft.IdentityModel.Tokens;
using System.IdentityModel.Tokens.Jwt;
using UMAPILib;

namespace UMAPILib
{
    /// <summary>
    /// Base value holder shared by the permission types; m_Code carries the function code, which
    /// UMAPIPermissionDesc exposes again as m_FunctionCode.
    /// </summary>
    [ComVisible(false)]
    public class UMAPIRightDesc : UMAPIObjectEx2
    {
        // members
        public int m_Code;
        public string m_UserSecurityLevel1;
        public string m_UserSecurityLevel2;
        /// <summary>
        /// Stored status; UMAPIPermission.Status may report Warning instead of this value when
        /// m_WarningChildClosed is set.
        /// </summary>
        public UmapiEnums.UmapiPermissionStatusEnum m_Status;
        public bool m_WarningChildClosed;
        public bool m_IsNode;

        /// <summary>
        /// Defaults give an empty, closed, non-node entry with code 0.
        /// </summary>
        public UMAPIRightDesc()
            : base()
        {
            m_Code = 0;
            m_UserSecurityLevel1 = "";
            m_UserSecurityLevel2 = "";
            m_Status = UmapiEnums.UmapiPermissionStatusEnum.umapiPermissionClosed;
            m_WarningChildClosed = false;
            m_IsNode = false;
        }

        /// <summary>
        /// Copies every field one by one; the two strings are shared references, which is harmless
        /// because strings cannot be changed.
        /// </summary>
        public UMAPIRightDesc(UMAPIRightDesc d)
            : base()
        {
            m_Code = d.m_Code;
            m_UserSecurityLevel1 = d.m_UserSecurityLevel1;
            m_UserSecurityLevel2 = d.m_UserSecurityLevel2;
            m_Status = d.m_Status;
            m_WarningChildClosed = d.m_WarningChildClosed;
            m_IsNode = d.m_IsNode;
        }

    };  // UMAPIRightDesc

    /// <summary>
    /// Adds the profile code, description and display order to the right fields; UMAPIPermissions
    /// stores one of these per function as a snapshot.
    /// </summary>
    [ComVisible(false)]
    public class UMAPIPermissionDesc : UMAPIRightDesc
    {

        // members access method
        private string _m_ProfileCode = "";
        /// <summary>
        /// The setter normalizes, so " adm " is stored as "ADM"; comparisons against it, as in
        /// LoggedUserBelongsToProfile, see the trimmed upper-case form.
        /// </summary>
        public string m_ProfileCode
        {
            get { return _m_ProfileCode; }
            set { _m_ProfileCode = value.Trim().ToUpper(); }
        }
        /// <summary>
        /// Alias of the inherited m_Code, so both names read and write the same field.
        /// </summary>
        public int m_FunctionCode
        {
            get { return m_Code; }
            set { m_Code = value; }
        }

        // members
        public string m_Description;
        public int m_DisplayOrder;

        public UMAPIPermissionDesc()
            : base()
        {
            m_ProfileCode = "";
            m_FunctionCode = 0;
            m_Description = "";
            m_DisplayOrder = 0;
        }

        /// <summary>
        /// Assigns m_ProfileCode through its setter, so the copy is normalized again;
        /// m_FunctionCode writes the inherited m_Code.
        /// </summary>
        public UMAPIPermissionDesc(UMAPIPermissionDesc p)
            : base()
        {
            m_UserSecurityLevel1 = p.m_UserSecurityLevel1;
            m_UserSecurityLevel2 = p.m_UserSecurityLevel2;
            m_Status = p.m_Status;
            m_WarningChildClosed = p.m_WarningChildClosed;
            m_IsNode = p.m_IsNode;
            m_ProfileCode = p.m_ProfileCode;
            m_FunctionCode = p.m_FunctionCode;
            m_Description = p.m_Description;
            m_DisplayOrder = p.m_DisplayOrder;
        }

    };  // UMAPIPermissionDesc

    /// <summary>
    /// COM-visible permission object bound to one function code of one profile (or of a user used
    /// as a profile); its grant, revoke and validate operations write through the profile and then
    /// update the local status.
    /// </summary>
    [Guid("E96C4C7D-132D-347C-8CEA-0151F9FB0BA7")]
    [ClassInterface(ClassInterfaceType.None)]
    public class UMAPIPermission : UMAPIPermissionDesc, IUMAPIPermission
    {
        // members
        IUMAPIDatabase m_pDatabase;
        IUMAPIProfile m_pProfile;
        IUMAPIUser m_pUserAsProfile;
        /// <summary>
        /// When true, the profile operations and LoggedUserBelongsToProfile return at once, and
        /// Refresh and Permissions work through m_pUserAsProfile instead of m_pProfile.
        /// </summary>
        bool m_bIsUserPermission = false;

        //members V3
        UmapiEnums.UmapiSecurityLevelEnum m_sCountSecurityLevel;

        // IUMAPIPermission
        public void Initialize(object Database, object User, object pProfile, int FunctionCode, string UserSecurityLevel1,
                                string UserSecurityLevel2, string Description, short Opened, short Warning)
        {
            // Must run after IsUserPermission is set: the flag picks whether pProfile is cast to
            // IUMAPIUser or IUMAPIProfile, and a wrong flag makes that cast fail.
            Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "UMAPIPermission.Initialize(code: '{0}')", FunctionCode);
            this.FunctionCode           = FunctionCode;
            this.UserSecurityLevel1     = UserSecurityLevel1;
            this.UserSecurityLevel2     = UserSecurityLevel2;
            this.Description            = Description;
            // The short is cast straight to the status enum, so callers pass the numeric enum
            // value; the UMAPIPermissions indexer passes (short)sDesc.m_Status.
            Status                      = (UmapiEnums.UmapiPermissionStatusEnum)Opened;
            WarningChildClosed          = (Warning != 0);
            m_pUser                     = (IUMAPIUser)User;
            m_pDatabase                 = (IUMAPIDatabase)Database;
            if (m_bIsUserPermission)
            {
                m_pUserAsProfile = (IUMAPIUser)pProfile;
                // Assigned through the ProfileCode property, so a null code becomes "" and the
                // value is then trimmed and upper-cased.
                ProfileCode = m_pUserAsProfile.Code;
            }
            else
            {
                m_pProfile = (IUMAPIProfile)pProfile;
                ProfileCode = m_pProfile.Code;
            }
            // Computed once here; GrantEx and RevokeEx branch on this cached value and nothing
            // else in this class assigns it.
            m_sCountSecurityLevel = CountSecurityLevel();
        }

        /// <summary>
        /// Lets the owning profile or user reload this object's fields; which one is chosen by the
        /// same flag used in Initialize.
        /// </summary>
        public void Refresh()
        {
            if (m_bIsUserPermission)
                m_pUserAsProfile.RefreshPermission(this);
            else
                m_pProfile.RefreshPermission(this);
        }

        /// <summary>
        /// Completes a pending grant: only a user at admin level 2 gets past the level check, and
        /// the profile entry is then written as opened.
        /// </summary>
        public void ValidateEx()
        {
            if (m_bIsUserPermission)
                return;

            Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "UMAPIPermission.ValidateEx");
            try
            {
                CheckIsAllowedTo(UmapiEnums.UmapiFunctionsEnum.umapiFctValidatePermission, UmapiEnums.ExceptionMessagesEnum.MSG_VALIDATE_PERMISSION);

                UmapiEnums.UmapiSecurityLevelEnum lUserSecurityLevel = m_pUser.SecurityLevel;
                // Any other level returns quietly after the permission check, with no write and no
                // reload.
                if (UmapiEnums.UmapiSecurityLevelEnum.umapiUserAdminLevel2 != lUserSecurityLevel)
                {
                    return;
                }

                m_pProfile.Grant(m_FunctionCode, UmapiEnums.UmapiPermissionStatusEnum.umapiPermissionOpened);
                // Only Pending moves to Opened locally; a Closed local status stays Closed even
                // though the profile row was written as opened.
                if (UmapiEnums.UmapiPermissionStatusEnum.umapiPermissionPending == m_Status)
                {
                    m_Status = UmapiEnums.UmapiPermissionStatusEnum.umapiPermissionOpened;
                }

                // The logged user's cached permissions are reloaded only when one of their
                // profiles has this permission's profile code, since only then do their rights
                // change.
                if (LoggedUserBelongsToProfile())
                    m_pUser.ReloadPermissions();
            }
            catch (Exception e)
            {
                Tracer.Trace(Tracer.LogMsgLevel.elmlError, e, "Exception in UMAPIPermission.ValidateEx: {0}", e.Message);
                throw e;
            }
        }

        /// <summary>
        /// Outcome depends on the cached count level and the caller's level: count level 2 with an
        /// admin-1 user closes; count level 2 with an admin-2 user writes pending; count level 1
        /// closes for any user; any other count level writes nothing.
        /// </summary>
        public void RevokeEx()
        {
            if (m_bIsUserPermission)
                return;

            Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "UMAPIPermission.RevokeEx");
            try
            {
                CheckIsAllowedTo(UmapiEnums.UmapiFunctionsEnum.umapiFctRevokePermission, UmapiEnums.ExceptionMessagesEnum.MSG_DISABLE_PERMISSION);

                Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "UMAPIPermission.RevokeEx: CountSecurityLevel={0}", m_sCountSecurityLevel);
                UmapiEnums.UmapiSecurityLevelEnum lUserSecurityLevel = m_pUser.SecurityLevel;
                if (UmapiEnums.UmapiSecurityLevelEnum.umapiUserAdminLevel2 == m_sCountSecurityLevel)
                {
                    if (UmapiEnums.UmapiSecurityLevelEnum.umapiUserAdminLevel1 == lUserSecurityLevel)
                    {
                       m_pProfile.Grant(m_FunctionCode, UmapiEnums.UmapiPermissionStatusEnum.umapiPermissionClosed);
                       m_Status = UmapiEnums.UmapiPermissionStatusEnum.umapiPermissionClosed;
                    }
                    else if (UmapiEnums.UmapiSecurityLevelEnum.umapiUserAdminLevel2 == lUserSecurityLevel)
                    {
                       m_pProfile.Grant(m_FunctionCode, UmapiEnums.UmapiPermissionStatusEnum.umapiPermissionPending);
                       // With an admin-2 user only an Opened local status drops to Pending; Closed
                       // stays Closed.
                       if (UmapiEnums.UmapiPermissionStatusEnum.umapiPermissionOpened == m_Status)
                       {
                           m_Status = UmapiEnums.UmapiPermissionStatusEnum.umapiPermissionPending;
                       }
                    }
                }
                else if (UmapiEnums.UmapiSecurityLevelEnum.umapiUserAdminLevel1 == m_sCountSecurityLevel)
                {
                    // At count level 1 the caller's level is not checked beyond CheckIsAllowedTo.
                    m_pProfile.Grant(m_FunctionCode, UmapiEnums.UmapiPermissionStatusEnum.umapiPermissionClosed);
                    m_Status = UmapiEnums.UmapiPermissionStatusEnum.umapiPermissionClosed;
                }

                if (LoggedUserBelongsToProfile())
                    m_pUser.ReloadPermissions();

            }
            catch (Exception e)
            {
                Tracer.Trace(Tracer.LogMsgLevel.elmlError, e, "Exception in UMAPIPermission.RevokeEx: {0}", e.Message);
                throw e;
            }
        }

        /// <summary>
        /// Mirror of RevokeEx: at count level 2 only an admin-1 user may act and the result is
        /// pending, which ValidateEx by an admin-2 user later opens; at count level 1 the
        /// permission opens at once.
        /// </summary>
        public void GrantEx()
        {
            if (m_bIsUserPermission)
                return;

            Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "UMAPIPermission.GrantEx");
            try
            {
                CheckIsAllowedTo(UmapiEnums.UmapiFunctionsEnum.umapiFctGrantPermission, UmapiEnums.ExceptionMessagesEnum.MSG_ENABLE_PERMISSION);

                Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "UMAPIPermission.GrantEx: CountSecurityLevel={0}", m_sCountSecurityLevel);
                UmapiEnums.UmapiSecurityLevelEnum lUserSecurityLevel = m_pUser.SecurityLevel;
                if (UmapiEnums.UmapiSecurityLevelEnum.umapiUserAdminLevel2 == m_sCountSecurityLevel)
                {
                    // Any other user level at count level 2 leaves without writing and without
                    // reloading the user's permissions.
                    if (UmapiEnums.UmapiSecurityLevelEnum.umapiUserAdminLevel1 != lUserSecurityLevel)
                    {
                        return;
                    }
                    m_pProfile.Grant(m_FunctionCode, UmapiEnums.UmapiPermissionStatusEnum.umapiPermissionPending);
                    // Only Closed becomes Pending locally; an already Opened status is kept.
                    if (UmapiEnums.UmapiPermissionStatusEnum.umapiPermissionClosed == m_Status)
                    {
                       m_Status = UmapiEnums.UmapiPermissionStatusEnum.umapiPermissionPending;
                    }
                }
                else if (UmapiEnums.UmapiSecurityLevelEnum.umapiUserAdminLevel1 == m_sCountSecurityLevel)
                {
                    m_pProfile.Grant(m_FunctionCode, UmapiEnums.UmapiPermissionStatusEnum.umapiPermissionOpened);
                    m_Status = UmapiEnums.UmapiPermissionStatusEnum.umapiPermissionOpened;
                }

                if (LoggedUserBelongsToProfile())
                    m_pUser.ReloadPermissions();

            }
            catch (Exception e)
            {
                Tracer.Trace(Tracer.LogMsgLevel.elmlError, e, "Exception in UMAPIPermission.GrantEx: {0}", e.Message);
                throw e;
            }
        }

        /// <summary>
        /// Write-only setters that cast at assignment, so a value of the wrong interface fails here
        /// rather than at later use.
        /// </summary>
        public object Profile { set { m_pProfile = (IUMAPIProfile)value; } }
        public object Database { set { m_pDatabase = (IUMAPIDatabase)value; } }
        public object User
        {
            set 
            { 
                m_pUser = (IUMAPIUser)value;
                Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "UMAPIPPermission.User = {0}", m_pUser.Code); 
            }
        }

        public bool WarningChildClosed { get { return m_WarningChildClosed; } set { m_WarningChildClosed = value; } }
        /// <summary>
        /// The warning flag takes precedence: with m_WarningChildClosed true the getter reports
        /// Warning whatever m_Status holds, while the setter still writes m_Status.
        /// </summary>
        public UmapiEnums.UmapiPermissionStatusEnum Status { get
                                                    { 
                                                        if (m_WarningChildClosed) return UmapiEnums.UmapiPermissionStatusEnum.umapiPermissionWarning;
                                                        else return m_Status;
                                                    }
                                                  set { m_Status = value; }
        }

        /// <summary>
        /// Null inputs become "" so the fields never hold null through these setters.
        /// </summary>
        public string UserSecurityLevel1 { get { return m_UserSecurityLevel1; } set { m_UserSecurityLevel1 = (value == null) ? "" : value; } }
        public string UserSecurityLevel2 { get { return m_UserSecurityLevel2; } set { m_UserSecurityLevel2 = (value == null) ? "" : value; } }

        /// <summary>
        /// Builds and opens a new collection on every read, passing this permission's function code
        /// as the Parent argument to Open; nothing is cached between reads.
        /// </summary>
        public object Permissions
        {
            get
            {
                try 
                {
                    UMAPIPermissions Permissions = new UMAPIPermissions();
                    if (m_bIsUserPermission)
                    {
                        // Set before Open, because Open uses the flag to choose which field
                        // receives the profile argument.
                        Permissions.IsUserPermissions = true;
                        Permissions.Open(m_pDatabase, m_pUserAsProfile, m_pUser, m_FunctionCode);
                    }
                    else
                    {
                        Permissions.Open(m_pDatabase, m_pProfile, m_pUser, m_FunctionCode);
                    }
                    return Permissions;
                }
                catch (Exception e) { throw e; }
            }
        }

        public string Description { get { return m_Description; } set { m_Description = (value == null) ? "" : value; } }
        public int FunctionCode { get { return m_FunctionCode; } set { m_FunctionCode = value; } }
        public string ProfileCode { get { return m_ProfileCode; } set { m_ProfileCode = (value == null) ? "" : value; } }
        public bool IsNode { get { return m_IsNode; } set { m_IsNode = value; } }
        public bool IsUserPermission { get {return m_bIsUserPermission;} set {m_bIsUserPermission= value;}}
        public object UserAsProfile { set { m_pUserAsProfile = (IUMAPIUser)value;}}
        public int DisplayOrder {
            get { return m_DisplayOrder; }
            set { m_DisplayOrder = value; }
        }


        // Local methods
        private void ApplyToChild(string sFunction)
        {
            // Walks the collection from Permissions with 1-based indices, 1 through Count,
            // fetching each entry as an IUMAPIPermission.
            if (m_bIsUserPermission)
                return;

            try
            {
                IUMAPIPermissions Permissions = (IUMAPIPermissions)this.Permissions;

                short Count = Permissions.Count;
                for (short i = 1; i <= Count; i++)
                {
                    IUMAPIPermission Permission = (IUMAPIPermission)Permissions[(object)i];
                }
            }
            catch (COMException e) { throw e; }
        }

        /// <summary>
        /// Writes the status and UserIdSGBD for this profile code and function code: an UPDATE
        /// first, then an INSERT when no row matched.
        /// </summary>
        private void GrantPermission(string UserIdSGBD, UmapiEnums.UmapiPermissionStatusEnum permissionStatus)
        {
            if (m_bIsUserPermission)
                return;

               // enregistrement d'un droit utilisateur
            string Request = "UPDATE ";
            // Text values pass through Schema.SQLString before being placed inside the quotes;
            // numbers are appended with ToString.
            Request += Schema.TBL_UMAPI_PROFILES_RIGHTS.Name;
            Request += " SET ";
            Request += Schema.TBL_UMAPI_PROFILES_RIGHTS.COL_USER_SECURITY_LEVEL1 + "='" + Schema.SQLString(UserIdSGBD) + "',";
            Request += Schema.TBL_UMAPI_PROFILES_RIGHTS.COL_OPENED + "=" + ((int)permissionStatus).ToString();
            Request += " WHERE ";
            Request += Schema.TBL_UMAPI_PROFILES_RIGHTS.COL_PROFILE_CODE + "='" + Schema.SQLString(m_ProfileCode) + "'";
            Request += " AND ";
            Request += Schema.TBL_UMAPI_PROFILES_RIGHTS.COL_FUNCTION_CODE + "=" + m_FunctionCode.ToString();
            int lRowsAffected = 0;
            try
            {
               lRowsAffected = this.ExecuteNonQuerySQL(Request);
            }
            catch (Exception e)
            {
               Tracer.Trace(Tracer.LogMsgLevel.elmlError, "CUMAPIPermission::GrantPermission: Exception in {0}", Request);
               throw e;
            }
            Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "CUMAPIPermission::GrantPermission: lRowsAffected:{0}", lRowsAffected);

            // Zero rows updated means no row exists yet for this profile and function, so one is
            // inserted with the same values.
            if (0 == lRowsAffected)
            {
               Request = "INSERT INTO ";
               Request += Schema.TBL_UMAPI_PROFILES_RIGHTS.Name;
               Request += "(" + Schema.TBL_UMAPI_PROFILES_RIGHTS.COL_PROFILE_CODE + ",";
               Request += Schema.TBL_UMAPI_PROFILES_RIGHTS.COL_FUNCTION_CODE + ",";
               Request += Schema.TBL_UMAPI_PROFILES_RIGHTS.COL_USER_SECURITY_LEVEL1 + ",";
               Request += Schema.TBL_UMAPI_PROFILES_RIGHTS.COL_OPENED + ")";
               Request += " VALUES ";
               Request += "('" + Schema.SQLString(m_ProfileCode.ToUpper()) + "',";
               Request += m_FunctionCode.ToString() + ",'";
               Request += Schema.SQLString(UserIdSGBD) + "',";
               Request += ((int)permissionStatus).ToString() + ")";
               lRowsAffected = this.ExecuteNonQuerySQL(Request);
            }

            // The local status follows the database only when the update or insert touched at
            // least one row.
            if (0 < lRowsAffected)
            {
               m_Status = permissionStatus; // if not inserted or Update, do not change status
            }

            // Asks the profile to drop its rights map after the write, then goes on to the child
            // entries.
            m_pProfile.RazRightsMap();

            ApplyToChild("Grant");
        }

        /// <summary>
        /// Reports whether the logged user has this permission's profile among their profiles;
        /// always false for a user permission.
        /// </summary>
        private bool LoggedUserBelongsToProfile()
        {
            if (m_bIsUserPermission)
                return false;

            IUMAPIProfiles oProfiles = (IUMAPIProfiles)m_pUser.Profiles;

            // Indexes the user's profiles from 0 to Count-1; the size is read once before the
            // loop.
            for (int i = 0, size = oProfiles.Count; i < size; ++i)
            {
                IUMAPIProfile pProfile = (IUMAPIProfile)oProfiles[(object)i];
                // Exact string comparison against the normalized m_ProfileCode, so a match depends
                // on the profile's Code being upper-case and trimmed.
                if (pProfile.Code == m_ProfileCode)
                    return true;
            }

            return false;
        }

    };  // UMAPIPermission

    /// <summary>
    /// Collection of UMAPIPermissionDesc snapshots keyed by function code; Open fills it and the
    /// indexer hands out a new UMAPIPermission per access.
    /// </summary>
    [Guid("1E289105-EECC-3784-9273-3CCDB490DC52")]
    [ClassInterface(ClassInterfaceType.None)]
    public class UMAPIPermissions : UMAPIObjectCollection, IUMAPIPermissions
    {
        // members
        IUMAPIDatabase m_pDatabase;
        IUMAPIProfile m_pProfile;
        IUMAPIUser m_pUserAsProfile;
        int m_Parent;
        bool m_bIsUserPermissions;

        /// <summary>
        /// Reopens with the database, profile, user and parent kept from the last Open, so Open
        /// must have run first; the database's rights version is bumped before reloading.
        /// </summary>
        public void Refresh()
        {
            clear();
            m_pDatabase.IncRightsVersion();
            if (m_bIsUserPermissions)
                Open(m_pDatabase, m_pUserAsProfile, m_pUser, m_Parent);
            else Open(m_pDatabase, m_pProfile, m_pUser, m_Parent);
        }

        // IUMAPIPermissions
        public object this[object Index]
        {

            // Each read creates a new UMAPIPermission initialized from the stored snapshot, so
            // changes to the returned object leave the snapshot unchanged until the collection is
            // refreshed.
            get
            {
                try 
                {
                    Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "CUMAPIPermissions::GetItem type index:{0}", Index.ToString().ToUpper());
                    UMAPIPermissionDesc sDesc = (UMAPIPermissionDesc)this.get(Index);
                    UMAPIPermission pPermission =  new UMAPIPermission();
                    // The returned object receives the same user-permission mode as the
                    // collection, set before Initialize as that method requires.
                    if (m_bIsUserPermissions)
                    {
                        pPermission.IsUserPermission = true;
                        pPermission.Initialize(m_pDatabase, m_pUser, m_pUserAsProfile, sDesc.m_FunctionCode, sDesc.m_UserSecurityLevel1,
                                                sDesc.m_UserSecurityLevel2, sDesc.m_Description, (short)sDesc.m_Status,
                                                sDesc.m_WarningChildClosed ? (short)1 : (short)0);
                    }
                    else
                    {
                        pPermission.Initialize(m_pDatabase, m_pUser, m_pProfile, sDesc.m_FunctionCode, sDesc.m_UserSecurityLevel1,
                                                sDesc.m_UserSecurityLevel2, sDesc.m_Description, (short)sDesc.m_Status,
                                                sDesc.m_WarningChildClosed ? (short)1 : (short)0);
                    }
                    // IsNode and DisplayOrder are not Initialize parameters, so they are copied
                    // afterwards.
                    pPermission.IsNode = sDesc.m_IsNode;
                    pPermission.DisplayOrder = sDesc.m_DisplayOrder;
                    return pPermission;
                }
                catch (Exception e) { throw e; }
            }
        }
        public short Count { get { return base.size; } } // 'size()' is the STL method that acces to the size of the collection

        /// <summary>
        /// Clears the collection and then reads functions one at a time, asking the profile (or
        /// user) for each function's right and storing a snapshot of it.
        /// </summary>
        public void Open(object Database, object pProfile, object User, int Parent)
        {
            try 
            {
                clear(); // 'clear()' is the STL method that erases the collection

                m_pUser = (IUMAPIUser)User;
                m_pDatabase = (IUMAPIDatabase)Database;
                // IsUserPermissions must already be set: it decides whether pProfile is stored as
                // the user-as-profile or as the profile, and a mismatched argument fails the cast.
                if (m_bIsUserPermissions)
                {
                    m_pUserAsProfile = (IUMAPIUser)pProfile;
                }
                else
                {
                    m_pProfile = (IUMAPIProfile)pProfile;
                }
                m_Parent = Parent;

                // accèes à la base en mode connecté
                if (m_pUser != null)
                    m_pDatabase.User = m_pUser;

                UMAPIFunction umapiFunction = new UMAPIFunction();
                // LastIndex starts at 0 and is passed by ref, so FunctionGetItem can carry its
                // position from one call to the next.
                int LastIndex = 0;
                try
                {
                    // The loop has no exit condition of its own; it ends when an ArgumentException
                    // is thrown, which the inner catch treats as the end of the records and keeps
                    // everything added so far.
                    while (true)
                    {
                        m_pDatabase.FunctionGetItem(ref LastIndex, Parent, umapiFunction);
                        int FunctionCode = umapiFunction.Code;
                        IUMAPIPermission pPermission = null;
                        if (m_bIsUserPermissions)
                        {
                           pPermission = (IUMAPIPermission)m_pUserAsProfile.RightGetItem(umapiFunction);
                        }
                        else
                        {
                            pPermission = (IUMAPIPermission)m_pProfile.RigthGetItem(umapiFunction);
                        }
                        UMAPIPermissionDesc sDesc = new UMAPIPermissionDesc();

                        // The profile code is taken from the right returned for the function, so
                        // the snapshot's code follows that object rather than m_pProfile.
                        sDesc.m_ProfileCode = pPermission.ProfileCode;
                        sDesc.m_FunctionCode = FunctionCode;
                        sDesc.m_Description = umapiFunction.Description;
                        Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "Permission:{0}", sDesc.m_Description);

                        sDesc.m_UserSecurityLevel1 = pPermission.UserSecurityLevel1;
                        sDesc.m_UserSecurityLevel2 = pPermission.UserSecurityLevel2;

                        // Reads m_Status directly when the object is a UMAPIPermissionDesc, which
                        // skips the Warning substitution done by the Status getter; the warning
                        // flag is copied on its own just below.
                        UMAPIPermissionDesc pPermissionDesc = pPermission as UMAPIPermissionDesc;
                        sDesc.m_Status = (pPermissionDesc != null) ? pPermissionDesc.m_Status : pPermission.Status;

                        sDesc.m_WarningChildClosed = pPermission.WarningChildClosed;
                        sDesc.m_IsNode = pPermission.IsNode;
                        sDesc.m_DisplayOrder = umapiFunction.DisplayOrder;

                        Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "CUMAPIPermissions add permission:{0} Status:{1}", FunctionCode, sDesc.m_Status);

                        add(FunctionCode, sDesc); // 'add' is the STL methond that insert an element to the end of the collection 
                    }
                }
                catch (ArgumentException)
                {
                    // no more records
                }
            }
            catch (Exception e)
            {
                Tracer.Trace(Tracer.LogMsgLevel.elmlError, e, "Exception in UMAPIPermissions.Open: {0}", e.Message);
                throw e;
            }
        }

        public bool IsUserPermissions{get{return m_bIsUserPermissions;} set{m_bIsUserPermissions=value;}}

        /// <summary>
        /// A new collection starts in profile mode with parent 0 until IsUserPermissions or Open
        /// change that.
        /// </summary>
        public UMAPIPermissions() { m_Parent = 0; m_bIsUserPermissions=false; }

    };  // UMAPIPermissions
}
