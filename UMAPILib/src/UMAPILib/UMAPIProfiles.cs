/*
 * Keeps an in-memory, keyed collection of profile descriptors loaded from the profile table that
 * ProfilesKind selects, optionally limited to one owner user through the user-profile link table.
 * OpenForUser (also reached through Open and CountInactive) clears and reloads the collection and
 * stores the acting user, database and owner that the other members read. Add and Remove write SQL
 * first and then update the cached descriptors. When an owner is set they act on that owner's link
 * row; otherwise they act on the profile itself. The indexer builds a profile or site object from
 * a cached descriptor, and role changes increment the shared rights version.
 */
using System;
using System.Runtime.InteropServices;
using System.Data;
using System.Data.SqlTypes;

namespace UMAPILib
{
    /// <summary>
    /// ClassInterfaceType.None exposes no class interface to COM, so COM clients reach this class
    /// through IUMAPIProfiles. Descriptors sit in the base collection keyed by profile code, and
    /// m_pUser, the SQL helpers, the transaction calls and the permission checks are inherited from
    /// the base class.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [GuidAttribute("E2AC479C-727B-3BAF-B2A9-6A818E6F5AC2")]
    public class UMAPIProfiles : UMAPIObjectCollection, IUMAPIProfiles
    {
        /// <summary>
        /// Database handed to every profile object that this collection accepts in Add or builds in
        /// the indexer; it is replaced by whatever OpenForUser receives.
        /// </summary>
        private IUMAPIDatabase m_pDatabase;
        /// <summary>
        /// User whose link rows scope the collection. Null means the whole profile table: Remove
        /// then deletes the profile instead of a link, Add creates no link, and Validate refuses to
        /// run.
        /// </summary>
        private IUMAPIUser m_pOwner;
        /// <summary>
        /// Set by OpenForUser after it has loaded every row; once true, Count returns the in-memory
        /// size instead of querying the database.
        /// </summary>
        private bool m_isCollectionInitialised = false;

        /// <summary>
        /// m_pDatabase has no initializer, so the branch below runs on each construction and gives
        /// the collection an open database with a new default user until OpenForUser replaces it.
        /// </summary>
        public UMAPIProfiles()
            : base()
        {
            if (m_pDatabase == null)
            {
                m_pDatabase = new UMAPIDatabase();
                m_pDatabase.Open(new UMAPIUser());
            }
        }

        /// <summary>
        /// Every table name in this class is resolved through Name(ProfilesKind), so this value
        /// picks the profile and link tables for all queries, and being virtual an override
        /// redirects them all. Here it is always isRole, which also enables rights-row cleanup,
        /// federation columns and rights-version increments.
        /// </summary>
        public virtual UmapiEnums.UmapiProfileKindEnum ProfilesKind
        {
            get
            {
                return UmapiEnums.UmapiProfileKindEnum.isRole;
            }
        }

        /// <summary>
        /// Removes the profile at Index from this collection's scope. With an owner and an acting
        /// user at admin level 2, only the owner's link is set to pending and the descriptor stays
        /// cached. Other users with an owner delete just that link. Without an owner the profile,
        /// every user's link to it and, for roles, its rights rows are deleted.
        /// </summary>
        public void Remove(object Index)
        {
            Tracer.Trace("UMAPIProfiles.Remove. Index Type:{0}", Index.ToString());
            try
            {
                bool unlink = false; // used to simply destroy link-record in the database, not changing the status

                // check permission
                if (m_pOwner == null)
                {
                    // Without an owner the profile row itself is deleted, so the delete-profile
                    // right is checked instead of the link right.
                    CheckIsAllowedTo(UmapiEnums.UmapiFunctionsEnum.umapiFctDeleteProfile, UmapiEnums.ExceptionMessagesEnum.MSG_DELETE_PROFILE_NOT_ALLOWED);
                }
                else
                {
                    CheckIsAllowedTo(UmapiEnums.UmapiFunctionsEnum.umapiFctDestroyUserProfileLink, UmapiEnums.ExceptionMessagesEnum.MSG_DESTROY_USER_PROFILE_LINK_FORBIDDEN);
                    // Reachable only with an owner. For example, an admin level 2 user removing
                    // profile P from owner U leaves U's link row in place with pending status,
                    // which is the status Validate later requires to reopen it.
                    unlink = UmapiEnums.UmapiSecurityLevelEnum.umapiUserAdminLevel2 == m_pUser.SecurityLevel;
                }

                // get may return null for an unknown key; the check below turns that into
                // MSG_PROFILE_UNDEFINED before any SQL runs.
                UMAPIProfileDesc lpUMAPIProfileD = (UMAPIProfileDesc)get(Index);
                if (lpUMAPIProfileD == null)
                {
                    Tracer.Trace(Tracer.LogMsgLevel.elmlError, "UMAPIProfiles.Remove: Profile is not found in profiles' collection");
                    throw (new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_PROFILE_UNDEFINED, GetAuditLanguageCulture()));
                }
                Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "UMAPIProfiles.Remove: Profile {0}", lpUMAPIProfileD.m_Code);

                // All writes share one transaction. Any failure inside it rolls back and surfaces
                // as MSG_DELETE_PROFILE_FAILED, and the original exception is not passed on.
                try
                {
                    string strSQL;
                    // transaction begin
                    BeginTransaction();

                    // here we physicaly delete data
                    if (unlink)
                    {
                        // if unlink true - we must change the profile status to pending
                       strSQL = " UPDATE " + Schema.TBL_UMAPI_USER_PROFILES.Name(ProfilesKind) + " SET " +
                        Schema.TBL_UMAPI_USER_PROFILES.COL_STATUS + "=N'" + ((Int32)UmapiEnums.UmapiUserProfileLinkStatusEnum.umapiUserProfileLinkPending).ToString() + "'" +
                        " WHERE " + Schema.TBL_UMAPI_USER_PROFILES.COL_USER_CODE + "=N'" + Schema.SQLString(m_pOwner.Code) + "' and " +
                        Schema.TBL_UMAPI_USER_PROFILES.COL_PROFILE_CODE + "=N'" + Schema.SQLString(lpUMAPIProfileD.m_Code) + "'";

                        ExecuteNonQuerySQL(strSQL);

                        // The cached descriptor mirrors the new pending status, so Validate can
                        // act on it without a reload.
                        lpUMAPIProfileD.m_link2UserStatus = UmapiEnums.UmapiUserProfileLinkStatusEnum.umapiUserProfileLinkPending;
                    }
                    else
                    {
                        // delete record(s) from USER-PROFILE table
                        strSQL = " DELETE FROM " + Schema.TBL_UMAPI_USER_PROFILES.Name(ProfilesKind) +
                            " WHERE " + Schema.TBL_UMAPI_USER_PROFILES.COL_PROFILE_CODE + "=N'" + Schema.SQLString(lpUMAPIProfileD.m_Code) + "'";
                        // Without an owner no user filter is added, so the links of every user to
                        // this profile are deleted.
                        if (m_pOwner != null)
                        {
                            strSQL += " AND " + Schema.TBL_UMAPI_USER_PROFILES.COL_USER_CODE + "=N'" + Schema.SQLString(m_pOwner.Code) + "'";
                        }
                        ExecuteNonQuerySQL(strSQL); 
                    }

                    // delete record from PROFILE table
                    if (m_pOwner == null)
                    {
                        strSQL = "";
                        // delete record from rights table
                        if (UmapiEnums.UmapiProfileKindEnum.isRole == ProfilesKind)
                        {
                            // Link and rights rows are removed before the profile row in the same
                            // transaction, so a failure in any of these deletes leaves all of them
                            // in place.
                            strSQL = " DELETE FROM " + Schema.TBL_UMAPI_PROFILES_RIGHTS.Name +
                                " WHERE " + Schema.TBL_UMAPI_PROFILES_RIGHTS.COL_PROFILE_CODE + "=N'" + Schema.SQLString(lpUMAPIProfileD.m_Code) + "'";
                            ExecuteNonQuerySQL(strSQL);
                        }

                        // delete record from PROFILE table
                        strSQL = " DELETE FROM " + Schema.TBL_UMAPI_PROFILES.Name(ProfilesKind) +
                            " WHERE " + Schema.TBL_UMAPI_PROFILES.COL_PROFILE_CODE + "=N'" + Schema.SQLString(lpUMAPIProfileD.m_Code) + "'";
                        ExecuteNonQuerySQL(strSQL);
                    }
                    // transaction commit
                    CommitTransaction();
                    // we need to incement rights db version
                    if (UmapiEnums.UmapiProfileKindEnum.isRole == ProfilesKind)
                    {
                        // Runs after CommitTransaction, so it is skipped whenever any delete
                        // fails.
                        UMAPIDatabase.incrementRightsVer();
                    }
                    // if unlink flag is false - object was really deleted from the database and we need to free it
                    if (false == unlink)
                    {
                        // Only a real delete drops the descriptor from the collection; the unlink
                        // path keeps it with its pending status.
                        lpUMAPIProfileD.m_link2UserStatus = UmapiEnums.UmapiUserProfileLinkStatusEnum.umapiUserProfileLinkUndefined;
                        remove(lpUMAPIProfileD.m_Code);
                    }
                }
                catch
                {
                    // Transaction rollback
                    RollbackTransaction();
                    throw (new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_DELETE_PROFILE_FAILED, GetAuditLanguageCulture()));
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Inserts the profile described by Profile and, when the collection has an owner, links it
        /// to that owner. An existing profile is not fatal by itself: with an owner the link is
        /// still attempted, and a new link resets the outcome to success. Example: profile P exists
        /// and owner U has no link to it. The first INSERT fails, the lookup finds P, the link
        /// INSERT succeeds, and nothing is thrown. If U was already linked,
        /// MSG_PROFILE_ALREADY_EXISTS is thrown.
        /// </summary>
        public void Add(object Profile)
        {
            Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "UMAPIProfiles.Add");

            try
            {
                CheckInterface(Profile, UmapiEnums.ExceptionMessagesEnum.MSG_BAD_OLE_INTERFACE);

                // check access rights
                CheckIsAllowedTo(UmapiEnums.UmapiFunctionsEnum.umapiFctAddProfile, UmapiEnums.ExceptionMessagesEnum.MSG_ADD_PROFILE_NOT_ALLOWED);

                UMAPIProfileDesc lpUMAPIProfileD = new UMAPIProfileDesc();
                IUMAPIProfile ipUMAPIProf = (IUMAPIProfile)Profile;

                // The caller's profile object is bound to this collection's acting user and
                // database before its values are copied into the descriptor.
                ipUMAPIProf.User = m_pUser;
                ipUMAPIProf.Database = m_pDatabase;

                lpUMAPIProfileD.m_Code = ipUMAPIProf.Code;
                lpUMAPIProfileD.m_Name = ipUMAPIProf.Name;
                lpUMAPIProfileD.m_Description = ipUMAPIProf.Description;
                lpUMAPIProfileD.m_Active = ipUMAPIProf.Active;
                lpUMAPIProfileD.m_LastActionUser = ipUMAPIProf.LastActionUser;
                lpUMAPIProfileD.m_profileType = ipUMAPIProf.ProfileType;
                lpUMAPIProfileD.m_defaultLang = ipUMAPIProf.DefaultLang;
                lpUMAPIProfileD.m_defaultSecurityLevel = ipUMAPIProf.DefaultSecurityLevel;
                lpUMAPIProfileD.m_FederationServer = ipUMAPIProf.FederationServer;
                lpUMAPIProfileD.m_FederationTenant = ipUMAPIProf.FederationTenant;
                lpUMAPIProfileD.m_FederationSyncProfile = ipUMAPIProf.FederationSyncProfile;
                lpUMAPIProfileD.m_grantStatusC = ipUMAPIProf.GrantStatusC;

                // The column list and the VALUES list are built in the same order under the same
                // conditions, so a column added here needs a matching value at the same position
                // below.
                string strSQL = "INSERT INTO " + Schema.TBL_UMAPI_PROFILES.Name(ProfilesKind) +
                "(" + Schema.TBL_UMAPI_PROFILES.COL_PROFILE_CODE + "," +
                Schema.TBL_UMAPI_PROFILES.COL_PROFILE_NAME + "," +
                Schema.TBL_UMAPI_PROFILES.COL_DESCRIPTION + "," +
                Schema.TBL_UMAPI_PROFILES.COL_ACTIVE + "," +
                Schema.TBL_UMAPI_PROFILES.COL_USER_CODE_LASTACTION + "," +
                Schema.TBL_UMAPI_PROFILES.COL_DEFAULT_LANG + "," +
                Schema.TBL_UMAPI_PROFILES.COL_DEFAULT_SECURITY_LEVEL + "," +
                Schema.TBL_UMAPI_PROFILES.COL_PROFILE_TYPE + ",";
                if (UmapiEnums.UmapiProfileKindEnum.isRole == ProfilesKind)
                {
                    // Federation server, tenant and sync-profile columns are written only for role
                    // profiles of federation type; all other profiles leave them out of the
                    // INSERT.
                    if (UmapiEnums.UmapiUserProfileTypeEnum.umapiUserProfileFederation == ipUMAPIProf.ProfileType)
                    {
                        strSQL += Schema.TBL_UMAPI_PROFILES.COL_PROFILE_FED_SERVER + ",";
                        strSQL += Schema.TBL_UMAPI_PROFILES.COL_PROFILE_FED_TENANT + ",";
                        strSQL += Schema.TBL_UMAPI_PROFILES.COL_PROFILE_FED_SYNCPROFILE + ",";
                    }
                }

                // Security level, profile type and grant status are written as unquoted integers,
                // and the text values go through Schema.SQLString inside N'' literals.
                strSQL += Schema.TBL_UMAPI_PROFILES.COL_GRANT_STATUS_C + ")" +
                " VALUES " +
                "(N'" + Schema.SQLString(lpUMAPIProfileD.m_Code) + "',N'" +
                Schema.SQLString(lpUMAPIProfileD.m_Name) + "',N'" +
                Schema.SQLString(lpUMAPIProfileD.m_Description) + "',N'" +
                Schema.SQLString(lpUMAPIProfileD.m_Active) + "',N'" +
                Schema.SQLString(lpUMAPIProfileD.m_LastActionUser) + "',N'" +
                Schema.SQLString(lpUMAPIProfileD.m_defaultLang) + "'," +
                ((Int32)lpUMAPIProfileD.m_defaultSecurityLevel).ToString() + "," +
                ((Int32)lpUMAPIProfileD.m_profileType).ToString() + ",";
                if (UmapiEnums.UmapiProfileKindEnum.isRole == ProfilesKind)
                {
                    if (UmapiEnums.UmapiUserProfileTypeEnum.umapiUserProfileFederation == ipUMAPIProf.ProfileType)
                    {
                        strSQL += "N'";
                        strSQL += Schema.SQLString(lpUMAPIProfileD.m_FederationServer) + "',N'";
                        strSQL += Schema.SQLString(lpUMAPIProfileD.m_FederationTenant) + "',N'";
                        strSQL += Schema.SQLString(lpUMAPIProfileD.m_FederationSyncProfile) + "',";
                    }
                }
                strSQL += ((Int32)lpUMAPIProfileD.m_grantStatusC).ToString() + ")";

                // Holds the deferred outcome. The duplicate cases below set it instead of
                // throwing, and it is thrown at the end only if it is still not MSG_S_OK.
                UmapiEnums.ExceptionMessagesEnum excpMsg = UmapiEnums.ExceptionMessagesEnum.MSG_S_OK;

                try
                {
                    ExecuteNonQuerySQL(strSQL);
                    add(lpUMAPIProfileD.m_Code, lpUMAPIProfileD);
                }
                catch (Exception insertProfileEx)
                {
                    // After a failed INSERT, the profile code is looked up to tell a duplicate
                    // from any other failure. Only a duplicate becomes a message; any other error
                    // is rethrown.
                    strSQL = "SELECT " + Schema.TBL_UMAPI_PROFILES.COL_PROFILE_NAME +
                        " FROM " + Schema.TBL_UMAPI_PROFILES.Name(ProfilesKind) +
                        " WHERE " + Schema.TBL_UMAPI_PROFILES.COL_PROFILE_CODE + "=N'" + Schema.SQLString(lpUMAPIProfileD.m_Code) + "'";

                    DataTable ProfileDT = ExecuteQuerySQL(strSQL, 0, 0);
                    if (ProfileDT.Rows.Count > 0)
                    {
                        // Site collections report the duplicate as a site, and every other kind
                        // reports it as a profile.
                        if (UmapiEnums.UmapiProfileKindEnum.isSite == ProfilesKind)
                        {
                            Tracer.Trace(Tracer.LogMsgLevel.elmlWarning, "MSG_SITE_ALREADY_EXISTS");
                            excpMsg = UmapiEnums.ExceptionMessagesEnum.MSG_SITE_ALREADY_EXISTS;
                        }
                        else
                        {
                            Tracer.Trace(Tracer.LogMsgLevel.elmlWarning, "MSG_PROFILE_ALREADY_EXISTS");
                            excpMsg = UmapiEnums.ExceptionMessagesEnum.MSG_PROFILE_ALREADY_EXISTS;
                        }
                    }
                    else
                    {
                        Tracer.Trace(Tracer.LogMsgLevel.elmlError, insertProfileEx, "Exception in UMAPIProfiles.Add during of new profile creating: {0}", insertProfileEx.Message);
                        throw insertProfileEx;
                    }
                }

                UmapiEnums.UmapiUserProfileTypeEnum p_Type = ipUMAPIProf.ProfileType;

                // if the add method was during the getting of profiles collection of the users the we should also create the user-profile link
                if (null != m_pOwner)
                {
                    // An acting user whose CountSecurityLevel is admin level 2 creates the link as
                    // pending and writes the status column explicitly; for other users the status
                    // column is left out of the INSERT.
                    bool bOpenCountAdministratorLink = false;
                    if (UmapiEnums.UmapiSecurityLevelEnum.umapiUserAdminLevel2 == m_pUser.CountSecurityLevel)
                    {
                        bOpenCountAdministratorLink = true;
                    }
                    strSQL = "INSERT INTO " + Schema.TBL_UMAPI_USER_PROFILES.Name(ProfilesKind) +
                        "(" + Schema.TBL_UMAPI_USER_PROFILES.COL_USER_CODE + "," +
                        (bOpenCountAdministratorLink ? Schema.TBL_UMAPI_USER_PROFILES.COL_STATUS + "," : "") +
                        Schema.TBL_UMAPI_USER_PROFILES.COL_PROFILE_CODE + ")" +
                        " VALUES " +
                        "(N'" + Schema.SQLString(m_pOwner.Code) + "',N'" +
                        (bOpenCountAdministratorLink ? ((Int32)UmapiEnums.UmapiUserProfileLinkStatusEnum.umapiUserProfileLinkPending).ToString() + "',N'" : "") +
                        Schema.SQLString(lpUMAPIProfileD.m_Code) + "')";

                    try
                    {
                        ExecuteNonQuerySQL(strSQL);
                        if (bOpenCountAdministratorLink)
                        {
                            lpUMAPIProfileD.m_link2UserStatus = UmapiEnums.UmapiUserProfileLinkStatusEnum.umapiUserProfileLinkPending;
                        }
                        // The descriptor is also added here, which covers the case where the
                        // profile already existed and was not added above.
                        add(lpUMAPIProfileD.m_Code, lpUMAPIProfileD);
                        // A new link clears any earlier profile-already-exists outcome, so linking
                        // an existing profile to the owner succeeds.
                        excpMsg = UmapiEnums.ExceptionMessagesEnum.MSG_S_OK;
                        if (UmapiEnums.UmapiProfileKindEnum.isRole == ProfilesKind)
                        {
                            UMAPIDatabase.incrementRightsVer();
                        }
                    }
                    catch (Exception insertUserProfileEx)
                    {
                        // Same duplicate test as above, now applied to the owner's link row for
                        // this profile.
                        strSQL = "SELECT * FROM " + Schema.TBL_UMAPI_USER_PROFILES.Name(ProfilesKind) +
                            " WHERE " + Schema.TBL_UMAPI_USER_PROFILES.COL_USER_CODE + "=N'" + Schema.SQLString(m_pOwner.Code) + "'" +
                            " AND " + Schema.TBL_UMAPI_USER_PROFILES.COL_PROFILE_CODE + "=N'" + Schema.SQLString(lpUMAPIProfileD.m_Code) + "'";

                        DataTable USPDT = ExecuteQuerySQL(strSQL, 0, 0);
                        if (USPDT.Rows.Count > 0)
                        {
                            if (UmapiEnums.UmapiProfileKindEnum.isSite == ProfilesKind)
                            {
                                Tracer.Trace(Tracer.LogMsgLevel.elmlWarning, "MSG_SITE_ALREADY_EXISTS");
                                excpMsg = UmapiEnums.ExceptionMessagesEnum.MSG_SITE_ALREADY_EXISTS;
                            }
                            else
                            {
                                Tracer.Trace(Tracer.LogMsgLevel.elmlWarning, "MSG_PROFILE_ALREADY_EXISTS");
                                excpMsg = UmapiEnums.ExceptionMessagesEnum.MSG_PROFILE_ALREADY_EXISTS;
                            }
                        }
                        else
                        {
                            Tracer.Trace(Tracer.LogMsgLevel.elmlError, insertUserProfileEx, "Exception in UMAPIProfiles.Add during of user-profile link creating: {0}", insertUserProfileEx.Message);
                            throw insertUserProfileEx;
                        }
                    }
                }

                // A non-OK value reaches here only when a duplicate was found and no new link
                // cleared it.
                if (excpMsg != UmapiEnums.ExceptionMessagesEnum.MSG_S_OK)
                {
                    throw (new UMAPIException(excpMsg, GetAuditLanguageCulture()));
                }
            }
            catch (Exception e)
            {
                Tracer.Trace(Tracer.LogMsgLevel.elmlError, e, "Exception in UMAPIProfiles.Add: {0}", e.Message);
                throw e;
            }
        }

        /// <summary>
        /// Builds a new UMAPIProfile, or a UMAPISite when ProfilesKind is not isRole, on every
        /// read, and initializes it from the cached descriptor together with this collection's
        /// database and acting user.
        /// </summary>
        public object this[object Index]
        {
            get
            {
                Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "UMAPIProfiles.this[{0}]", Index.ToString());

                try
                {
                    UMAPIProfileDesc lpUMAPIProfileD = (UMAPIProfileDesc)get(Index);

                    UMAPIProfile pUMAPIObject;
                    if (UmapiEnums.UmapiProfileKindEnum.isRole == ProfilesKind)
                    {
                        pUMAPIObject = new UMAPIProfile();
                    }
                    else
                    {
                        pUMAPIObject = new UMAPISite();
                    }
                    Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "initialize profile");

                    pUMAPIObject.Initialize(m_pDatabase,
                                            m_pUser,
                                            lpUMAPIProfileD.m_Code,
                                            lpUMAPIProfileD.m_Name,
                                            lpUMAPIProfileD.m_Description,
                                            lpUMAPIProfileD.m_Active,
                                            lpUMAPIProfileD.m_LastActionUser,
                                            lpUMAPIProfileD.m_link2UserStatus,
                                            lpUMAPIProfileD.m_profileType,
                                            lpUMAPIProfileD.m_defaultLang,
                                            lpUMAPIProfileD.m_defaultSecurityLevel,
                                            lpUMAPIProfileD.m_FederationServer,
                                            lpUMAPIProfileD.m_FederationTenant,
                                            lpUMAPIProfileD.m_FederationSyncProfile,
                                            lpUMAPIProfileD.m_grantStatusC,
                                            lpUMAPIProfileD.m_grantStatusS);
                    return pUMAPIObject;

                }
                catch (Exception e)
                {
                    Tracer.Trace(Tracer.LogMsgLevel.elmlError, e, "Exception in UMAPIProfiles.this[{0}]: {1}", Index.ToString(), e.Message);
                    throw e;
                }
            }
        }

        /// <summary>
        /// Loads every profile of this kind, with no owner and no active-flag filter.
        /// </summary>
        public void Open(object Database, object User)
        {
            OpenForUser(Database, User, null);
        }

        /// <summary>
        /// Reloads the collection through the user's own database with only the profiles whose
        /// active column equals "0", then returns the in-memory Count. This replaces whatever the
        /// collection held and clears any owner.
        /// </summary>
        public int CountInactive(object User)
        {
            OpenForUser(((IUMAPIUser)User).Database, User, null, "0");
            return Count;
        }

        /// <summary>
        /// After a complete OpenForUser, this is the in-memory size, which reflects any active-flag
        /// filter. Otherwise it counts rows in the profile table, joined to the link table on the
        /// owner's code when an owner is set. The result is parsed as Int16, so a count above 32767
        /// raises OverflowException, which is traced and rethrown.
        /// </summary>
        public short Count
        {
            get
            {
                if (m_isCollectionInitialised)
                {
                    return size;
                }
                try
                {
                    string owner_UserCode = "";
                    string strSQL;
                    if (null != m_pOwner)
                    {
                        owner_UserCode = m_pOwner.Code;
                    }

                    strSQL = "SELECT COUNT(*) cnt FROM " +
                       Schema.TBL_UMAPI_PROFILES.Name(ProfilesKind) + " P ";

                    // An owner with an empty code counts every profile, just as if there were no
                    // owner.
                    if (0 < owner_UserCode.Length)
                    {
                        strSQL += ", " + Schema.TBL_UMAPI_USER_PROFILES.Name(ProfilesKind) + " UP ";
                        strSQL += " WHERE ";
                        strSQL += " UP." +
                                    Schema.TBL_UMAPI_USER_PROFILES.COL_PROFILE_CODE;
                        strSQL += " = P." +
                                    Schema.TBL_UMAPI_PROFILES.COL_PROFILE_CODE;
                        strSQL += " AND ";
                        strSQL += " UP." +
                            Schema.TBL_UMAPI_USER_PROFILES.COL_USER_CODE;
                        strSQL += " = N'" + Schema.SQLString(owner_UserCode) + "'";
                    }

                    DataTable profiles_DT = ExecuteQuerySQL(strSQL, 0, 0);
                    if (profiles_DT.Rows.Count > 0)
                    {
                        return Int16.Parse(profiles_DT.Rows[0]["cnt"].ToString());
                    }

                    return size;
                }
                catch (Exception e)
                {
                    Tracer.Trace(Tracer.LogMsgLevel.elmlError, e, "Exception in UMAPIProfiles.Count: {0}", e.Message);
                    throw e;
                }
            }
        }

        /// <summary>
        /// An empty active flag means no filter, so every matching row is loaded.
        /// </summary>
        public void OpenForUser(object db, object usr, object owner)
        {
            OpenForUser(db, usr, owner, "");
        }

        /// <summary>
        /// Clears and reloads the collection and stores the acting user, database and owner for
        /// later calls. With a non-empty owner code, only profiles linked to that owner are loaded,
        /// ordered by profile code. A non-empty sActiveFlag keeps only rows whose active column
        /// text equals it exactly.
        /// </summary>
        public void OpenForUser(object db, object usr, object owner, string sActiveFlag)
        {
            Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "UMAPIProfiles.Open");
            try
            {
                // Clearing happens before any query, so a later failure leaves the collection
                // holding only the rows loaded so far.
                clear();

                m_pUser = (IUMAPIUser)usr;
                m_pDatabase = (IUMAPIDatabase)db;
                m_pOwner = (IUMAPIUser)owner;

                string owner_UserCode = "";
                bool ownerNotNull = false;
                bool bShowCountAdministratorZeroLink = false;
                if (null != m_pOwner)
                {
                    // Runs before CountSecurityLevel is read below.
                    m_pUser.CheckCountSecurityLevel();

                    owner_UserCode = m_pOwner.Code;
                    ownerNotNull = 0 < owner_UserCode.Length;
                    // Link status is selected only for an acting user at count admin level 2 with
                    // a non-empty owner code. For everyone else m_link2UserStatus keeps the
                    // descriptor's default, which matters because Validate accepts only pending
                    // links.
                    bShowCountAdministratorZeroLink = ownerNotNull && (UmapiEnums.UmapiSecurityLevelEnum.umapiUserAdminLevel2 == m_pUser.CountSecurityLevel);
                }

                string strSQL = "SELECT P.*";
                if (bShowCountAdministratorZeroLink)
                {
                    strSQL += ", UP." + Schema.TBL_UMAPI_USER_PROFILES.COL_STATUS;
                }
                strSQL += " FROM " +
                    Schema.TBL_UMAPI_PROFILES.Name(ProfilesKind) + " P ";

                if (ownerNotNull)
                {
                    strSQL += ", " + Schema.TBL_UMAPI_USER_PROFILES.Name(ProfilesKind) + " UP ";

                    strSQL += " WHERE ";

                    strSQL += " UP." +
                                Schema.TBL_UMAPI_USER_PROFILES.COL_PROFILE_CODE;
                    strSQL += " = P." +
                                Schema.TBL_UMAPI_PROFILES.COL_PROFILE_CODE;

                    strSQL += " AND UP." +
                        Schema.TBL_UMAPI_USER_PROFILES.COL_USER_CODE;
                    strSQL += " = N'" + Schema.SQLString(owner_UserCode) + "'";
                }

                strSQL += " ORDER BY ";

                strSQL += " P." +
                    Schema.TBL_UMAPI_PROFILES.COL_PROFILE_CODE;

                DataTable profiles_DT = ExecuteQuerySQL(strSQL, 0, 0);
                foreach (DataRow profileRow in profiles_DT.Rows)
                {
                    UMAPIProfileDesc lpUMAPIProfileD = new UMAPIProfileDesc();

                    // The code is trimmed for the descriptor, while the collection key added below
                    // uses the untrimmed column text.
                    lpUMAPIProfileD.m_Code = profileRow[Schema.TBL_UMAPI_PROFILES.COL_PROFILE_CODE].ToString().Trim();
                    lpUMAPIProfileD.m_Name = profileRow[Schema.TBL_UMAPI_PROFILES.COL_PROFILE_NAME].ToString();
                    lpUMAPIProfileD.m_Description = profileRow[Schema.TBL_UMAPI_PROFILES.COL_DESCRIPTION].ToString();
                    lpUMAPIProfileD.m_Active = profileRow[Schema.TBL_UMAPI_PROFILES.COL_ACTIVE].ToString();
                    lpUMAPIProfileD.m_LastActionUser = profileRow[Schema.TBL_UMAPI_PROFILES.COL_USER_CODE_LASTACTION].ToString();
                    lpUMAPIProfileD.m_defaultLang = profileRow[Schema.TBL_UMAPI_PROFILES.COL_DEFAULT_LANG].ToString();
                    Int32 iValue = 0;

                    // Numeric columns go through TryParse, so a value that does not parse, such as
                    // a database NULL read as an empty string, leaves the descriptor's default
                    // unchanged.
                    if (Int32.TryParse(profileRow[Schema.TBL_UMAPI_PROFILES.COL_DEFAULT_SECURITY_LEVEL].ToString(), out iValue))
                    {
                        lpUMAPIProfileD.m_defaultSecurityLevel = (UmapiEnums.UmapiSecurityLevelEnum)iValue;
                    }
                    if (Int32.TryParse(profileRow[Schema.TBL_UMAPI_PROFILES.COL_PROFILE_TYPE].ToString(), out iValue))
                    {
                        lpUMAPIProfileD.m_profileType = (UmapiEnums.UmapiUserProfileTypeEnum)iValue;
                    }

                    // Federation columns are read only for role profiles of federation type,
                    // matching the columns Add writes.
                    if (UmapiEnums.UmapiProfileKindEnum.isRole == ProfilesKind)
                    {
                        if (lpUMAPIProfileD.m_profileType == UmapiEnums.UmapiUserProfileTypeEnum.umapiUserProfileFederation)
                        {
                            lpUMAPIProfileD.m_FederationServer = profileRow[Schema.TBL_UMAPI_PROFILES.COL_PROFILE_FED_SERVER].ToString();
                            lpUMAPIProfileD.m_FederationTenant = profileRow[Schema.TBL_UMAPI_PROFILES.COL_PROFILE_FED_TENANT].ToString();
                            lpUMAPIProfileD.m_FederationSyncProfile = profileRow[Schema.TBL_UMAPI_PROFILES.COL_PROFILE_FED_SYNCPROFILE].ToString();
                        }
                    }

                    if (Int32.TryParse(profileRow[Schema.TBL_UMAPI_PROFILES.COL_GRANT_STATUS_C].ToString(), out iValue))
                    {
                        lpUMAPIProfileD.m_grantStatusC = (UmapiEnums.UmapiPermissionStatusEnum)iValue;
                    }

                    if (bShowCountAdministratorZeroLink)
                    {
                        if (Int32.TryParse(profileRow[Schema.TBL_UMAPI_USER_PROFILES.COL_STATUS].ToString(), out iValue))
                        {
                            lpUMAPIProfileD.m_link2UserStatus = (UmapiEnums.UmapiUserProfileLinkStatusEnum)iValue;
                        }
                    }

                    // Example: CountInactive passes "0", so a row whose active column is "1" is
                    // skipped, while the empty flag passed by Open keeps it.
                    if (("" != sActiveFlag))
                    {
                        if ( lpUMAPIProfileD.m_Active == sActiveFlag)
                        {
                            add(profileRow[Schema.TBL_UMAPI_PROFILES.COL_PROFILE_CODE].ToString(), lpUMAPIProfileD);
                        }
                    }
                    else
                    {
                        add(profileRow[Schema.TBL_UMAPI_PROFILES.COL_PROFILE_CODE].ToString(), lpUMAPIProfileD);
                    }
                }

                // Reached only after every row is loaded, so Count switches to the in-memory size
                // only after a complete load.
                m_isCollectionInitialised = true;
            }
            catch (Exception e)
            {
                Tracer.Trace(Tracer.LogMsgLevel.elmlError, e, "Exception in UMAPIProfiles.Open: {0}", e.Message);
                throw e;
            }
        }
        /// <summary>
        /// Opens the owner's pending link to the profile at Index. It needs an owner with a
        /// non-empty code and a cached descriptor whose link status is pending. It updates the link
        /// row to opened, mirrors that in the descriptor and, for roles, increments the rights
        /// version. Unlike Remove, it runs its single UPDATE without a transaction.
        /// </summary>
        public void Validate(object Index)
        {
            Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "UMAPIProfiles.Validate");

            // check installed flags
            CheckIsAllowedTo(UmapiEnums.UmapiFunctionsEnum.umapiFctValidateUserProfileLink, UmapiEnums.ExceptionMessagesEnum.MSG_VALIDATE_USER_PROFILE_LINK_FORBIDDEN);

            // Validation acts on a user-profile link, so a collection opened without an owner, or
            // with an empty owner code, is refused.
            if (null == m_pOwner || 0 == m_pOwner.Code.Length)
            {
                Tracer.Trace(Tracer.LogMsgLevel.elmlError, "UMAPIProfiles.Validate: Profiles collection is not associated with a user!");
                throw (new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_PROFILES_NOT_LINKED_TO_USER, GetAuditLanguageCulture()));
            }

            try
            {
                UMAPIProfileDesc lpUMAPIProfileD = (UMAPIProfileDesc)get(Index);
                if (lpUMAPIProfileD == null)
                {
                    Tracer.Trace(Tracer.LogMsgLevel.elmlError, "UMAPIProfiles.Validate: Profile is not found in profiles' collection");
                    throw (new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_PROFILE_UNDEFINED, GetAuditLanguageCulture()));
                }
                Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "UMAPIProfiles.Validate: Profile {0}", lpUMAPIProfileD.m_Code);

                // Let's check profile-user-link status
                if (UmapiEnums.UmapiUserProfileLinkStatusEnum.umapiUserProfileLinkPending != lpUMAPIProfileD.m_link2UserStatus)
                {
                    Tracer.Trace(Tracer.LogMsgLevel.elmlError, "UMAPIProfiles.Validate - User-profile link status is not pending: {0}", lpUMAPIProfileD.m_link2UserStatus);
                    throw (new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_USER_PROFILE_LINK_NOT_PENDING, GetAuditLanguageCulture()));
                }

                // The pending check above runs on the cached descriptor, so a link left pending by
                // Remove or Add in this collection qualifies without a reload; the UPDATE itself
                // does not re-check the stored status.
                string strSQL = " UPDATE " + Schema.TBL_UMAPI_USER_PROFILES.Name(ProfilesKind)+" SET " +
                    Schema.TBL_UMAPI_USER_PROFILES.COL_STATUS + "=N'" +
                    ((Int32)UmapiEnums.UmapiUserProfileLinkStatusEnum.umapiUserProfileLinkOpened).ToString() + "'" +
                    " WHERE " +Schema.TBL_UMAPI_USER_PROFILES.COL_USER_CODE+"=N'"+Schema.SQLString(m_pOwner.Code)+"' and "+
                    Schema.TBL_UMAPI_USER_PROFILES.COL_PROFILE_CODE +"=N'"+Schema.SQLString(lpUMAPIProfileD.m_Code)+"'";

                ExecuteNonQuerySQL(strSQL);
                lpUMAPIProfileD.m_link2UserStatus = UmapiEnums.UmapiUserProfileLinkStatusEnum.umapiUserProfileLinkOpened;
                if (UmapiEnums.UmapiProfileKindEnum.isRole == ProfilesKind)
                {
                    UMAPIDatabase.incrementRightsVer();
                }
            }
            catch (Exception e)
            {
                Tracer.Trace(Tracer.LogMsgLevel.elmlError, e, "Exception in UMAPIProfiles.Validate: {0}", e.Message);
                throw e;
            }
        }

    }
}
