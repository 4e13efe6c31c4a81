/*
 * Works out a user's effective security level and language from stored values or, when those are
 * unset, from the profiles assigned to the user, and keeps virtual profile links for a Windows
 * account in step with the groups CNTSecurity reports for it. The sync compares the stored role
 * and site links with the group list, deletes stale rows, inserts missing ones and increments the
 * rights version, all inside one transaction. Level lookups rank Undefined below Standard below
 * AdminLevel2 below AdminLevel1 and stop at the top rank. Language lookups fall back to the
 * default value when profiles disagree. The remaining helpers read and write yes/no flags in the
 * configuration table, open the database object on first use, drop the cached rights map when the
 * database's rights version no longer matches the cached one, and turn Windows account names into
 * upper-case DOMAIN\USER or USER form.
 */
using System;
using System.Collections;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Data;
using System.IdentityModel.Tokens.Jwt;
using System.Text;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Collections.Generic;

using Sage.Authorisation;
using Sage.Authorisation.Client;

namespace UMAPILib
{
    /// <summary>
    /// Summary description for UMAPIUser.
    /// </summary>
    /// <summary>
    /// 
    /// 
    /// These options appear in the Select Current User window in the UpMethod
    /// main window.At the left of the window is a list of Of users. When you
    /// select a name from the list, its details appear In the panel at the
    /// right Of the window.
    /// </summary>
    /// <remarks>
    /// 
    /// <p class="code">Dim oClient As UMAPILib.UMClient &lt;br />
    ///   Dim oDatabase As UMAPILib.UMAPIDatabase &lt;br />
    ///   Dim oUser As UMAPILib.UMAPIUser &lt;br />
    ///   Dim sErr As String &lt;br />
    ///   Set oClient = New UMAPILib.UMClient &lt;br />
    ///   Set oDatabase = oClient.CreateDatabase &lt;br />
    ///   On Error GoTo AccessError &lt;br />
    ///   oDatabase.Host= "localhost" &lt;br />
    ///   oDatabase.Server= "(local)" &lt;br />
    ///   oDatabase.Open &lt;br />
    ///   &lt;br />
    ///   Set oUser = oDatabase.CreateUser &lt;br />
    ///   ' User's password need to be set to operate with 96 clients or higher &lt;br />
    ///   &lt;br />
    ///   oUser.ChangePassword("", "password") &lt;br />
    ///   Set oProfile = oUser.Profiles.Add("Profile", umapiNTGroup) &lt;br />
    ///   oUser.SetLevelValue umapiUserAdminLevel2 &lt;br />
    ///   oUser.SetLang "DU" &lt;br />
    ///   oUser.SetMessageDisplayStyle umapiDisplayStyle_2lines &lt;br />
    ///   MsgBox "User has been successfully created." &lt;br />
    ///   Exit Sub &lt;br />
    ///   &lt;br />
    ///   AccessError: sErr = Err.Description &lt;br />
    ///   MsgBox sErr &lt;/p>
    /// </remarks>
    /// <example>
    /// 
    /// 
    /// See example of CreateUser.
    /// </example>
    /// 
    /// <seealso cref='UMAPILib'/>
    /// <seealso cref='UMAPIDatabase'/>
    /// 
    public partial class UMAPIUser : UMAPIUserDesc, IUMAPIUser
    {
#pragma warning disable 169, 1591, 1572
        /// <summary>
        /// Check whether user is authorized for 96+ clients, if yes,
        /// checks user's profiles to determine user's level and
        /// language. Reformats NT user names, joins several NT groups in one. Results
        /// are written to umapi tables.
        /// </summary>
        /// <remarks>
        /// User is NT user
        /// </remarks>
        private void CheckVirtualUser(string sUser, bool bBadNTUserClientLocal)
        {
            // A null group list is treated as a failed lookup and leaves every table untouched. An
            // empty list means the account belongs to no group, and its virtual data is cleared
            // below.
            List<string> ntgroups = CNTSecurity.UserGroups(sUser);
            if(ntgroups == null) {
                Tracer.Trace(Tracer.LogMsgLevel.elmlError, $"UMAPIUser.CheckVirtualUser failed most likely because of network problems");
                return;
            }
            string sQuery = "";
            if(ntgroups.Count == 0)
            {
                // With no groups, the virtual role links, the virtual site links and the virtual
                // user row are deleted in that order inside one transaction, and then the rights
                // version is incremented. Only rows flagged virtual = 1 are touched, so users and
                // links created explicitly remain.
                BeginTransaction();
                sQuery = "DELETE FROM ";
                sQuery += Schema.TBL_UMAPI_USER_PROFILES.NameRoles;
                sQuery += " WHERE ";
                sQuery += Schema.TBL_UMAPI_USER_PROFILES.COL_USER_CODE + " = N'" + Schema.SQLString(sUser) + "' and ";
                sQuery += Schema.TBL_UMAPI_USER_PROFILES.COL_VIRTUAL + " = 1 ";
                ExecuteNonQuerySQL(sQuery);

                sQuery = "DELETE FROM ";
                sQuery += Schema.TBL_UMAPI_USER_PROFILES.NameSites;
                sQuery += " WHERE ";
                sQuery += Schema.TBL_UMAPI_USER_PROFILES.COL_USER_CODE + " = N'" + Schema.SQLString(sUser) + "' and ";
                sQuery += Schema.TBL_UMAPI_USER_PROFILES.COL_VIRTUAL + " = 1 ";
                ExecuteNonQuerySQL(sQuery);

                sQuery = "DELETE FROM ";
                sQuery += Schema.TBL_UMAPI_USERS.Name;
                sQuery += " WHERE ";
                sQuery += Schema.TBL_UMAPI_USERS.COL_USER_CODE + " = N'" + Schema.SQLString(sUser) + "' and ";
                sQuery += Schema.TBL_UMAPI_USERS.COL_VIRTUAL + " = 1 ";
                ExecuteNonQuerySQL(sQuery);

                UMAPIDatabase.incrementRightsVer();

                CommitTransaction();
                return;
            }

            try
            {
                // GetRange(0, Count) makes a separate list holding the same strings. The role pass
                // can then remove matches from ntgroups while the site pass removes matches from
                // oldNTgroups, without either affecting the other. After the loop, each list holds
                // only groups that still lack a link of that kind.
                List<string> oldNTgroups = ntgroups.GetRange(0, ntgroups.Count);
                BeginTransaction();

                const string PROFILE_KIND_NAME = "PROFILE_KIND";
                // Template for one kind of link: {0} is the kind number returned as PROFILE_KIND,
                // {1} the user-profile table, {2} the profile table and {3} the escaped user code.
                // Only NT group and LDAP org unit profiles are selected, since only those follow
                // group membership.
                string tableSignPatternLongForm =
                    "SELECT " +
                    "up." + Schema.TBL_UMAPI_USER_PROFILES.COL_PROFILE_CODE + "," +
                    "p." + Schema.TBL_UMAPI_PROFILES.COL_PROFILE_TYPE + "," +
                    "{0} AS " + PROFILE_KIND_NAME +
                    " FROM {1} up " +
                    " JOIN {2} p ON " +
                    "up." + Schema.TBL_UMAPI_USER_PROFILES.COL_PROFILE_CODE + " = p." + Schema.TBL_UMAPI_PROFILES.COL_PROFILE_CODE +
                    " WHERE " +
                    "up."+Schema.TBL_UMAPI_USER_PROFILES.COL_USER_CODE+" = N'{3}' and (" +
                    "p."+Schema.TBL_UMAPI_PROFILES.COL_PROFILE_TYPE+" = "+((int)UmapiEnums.UmapiUserProfileTypeEnum.umapiUserProfileNTGroup).ToString()+" or " +
                    "p."+Schema.TBL_UMAPI_PROFILES.COL_PROFILE_TYPE+" = "+((int)UmapiEnums.UmapiUserProfileTypeEnum.umapiUserProfileLDAPOrgUnit).ToString()+
                    ")";

                // Role and site links come back in one UNION query, and the PROFILE_KIND column
                // tells each row's source table apart in the loop below.
                sQuery =
                    String.Format(tableSignPatternLongForm, (int)UmapiEnums.UmapiProfileKindEnum.umapiProfileRole,
                                    Schema.TBL_UMAPI_USER_PROFILES.NameRoles, Schema.TBL_UMAPI_PROFILES.NameRoles, Schema.SQLString(sUser)) +
                                     " UNION " +
                    String.Format(tableSignPatternLongForm, (int)UmapiEnums.UmapiProfileKindEnum.umapiProfileSite,
                                    Schema.TBL_UMAPI_USER_PROFILES.NameSites, Schema.TBL_UMAPI_PROFILES.NameSites, Schema.SQLString(sUser));

                DataTable crs = ExecuteQuerySQL(sQuery);
                //seek for old profile's rows that do not contained in the ntgroups:
                StringBuilder roleNamesToRemove = new StringBuilder();
                StringBuilder siteNamesToRemove = new StringBuilder();
                // ldapCount and ntgCount first count links that survive the check and later grow
                // with links about to be inserted. Their sum decides whether the user row is kept.
                int ldapCount = 0, ntgCount = 0;
                foreach (DataRow row in crs.Rows)
                {
                    UmapiEnums.UmapiUserProfileTypeEnum profile_type = (UmapiEnums.UmapiUserProfileTypeEnum)(int.Parse(row[Schema.TBL_UMAPI_PROFILES.COL_PROFILE_TYPE].ToString()));
                    UmapiEnums.UmapiProfileKindEnum profileKind = (UmapiEnums.UmapiProfileKindEnum)(int.Parse(row[PROFILE_KIND_NAME].ToString()));

                    // Codes are upper-cased and then matched with List.Contains, which is an
                    // exact, case-sensitive comparison. A link is kept only if the group list
                    // holds the same upper-case text.
                    string name = row[Schema.TBL_UMAPI_USER_PROFILES.COL_PROFILE_CODE].ToString().ToUpper();
                    bool exists = true;
                    // Role links are checked against ntgroups and site links against oldNTgroups,
                    // so each group can match once per kind.
                    List<string> listToFindIn = profileKind == UmapiEnums.UmapiProfileKindEnum.umapiProfileRole ? ntgroups : oldNTgroups;

                    string startSearchName = (profile_type == UmapiEnums.UmapiUserProfileTypeEnum.umapiUserProfileLDAPOrgUnit) ? "LDAP://" + name : name;
                    if(!listToFindIn.Contains(startSearchName))
                    {
                        exists = false;
                    }
                    else
                    {
                        // Removing a matched group marks it as already linked, so it is not
                        // inserted again in the repair step.
                        listToFindIn.Remove(startSearchName);
                    }
                    //inconsistency detected -> action only if not match
                    if(!exists)
                    {
                        //specific action for such old role:
                        if(profileKind == UmapiEnums.UmapiProfileKindEnum.umapiProfileRole)
                            roleNamesToRemove.Append("N'"+Schema.SQLString(name)+"'" + ",");
                        else
                            siteNamesToRemove.Append("N'"+Schema.SQLString(name)+"'" + ",");

                    }
                    else if(UmapiEnums.UmapiUserProfileTypeEnum.umapiUserProfileLDAPOrgUnit == profile_type)
                        ++ldapCount;
                    else
                        ++ntgCount;
                }
                //let delete wrong roles and delete old sites(unconditionally):
                if(0 < roleNamesToRemove.Length) {
                    // Every name was appended with a trailing comma, so overwriting the last
                    // character closes the IN list. For example, N'A',N'B', becomes N'A',N'B') and
                    // completes the "in (" written below.
                    roleNamesToRemove[roleNamesToRemove.Length-1] = ')';
                    // Removes this user's role links whose group is no longer reported.
                    sQuery = " DELETE FROM ";
                    sQuery += Schema.TBL_UMAPI_USER_PROFILES.NameRoles;
                    sQuery += " WHERE ";
                    sQuery += Schema.TBL_UMAPI_USER_PROFILES.COL_USER_CODE + " = N'" + Schema.SQLString(sUser) + "' and ";
                    sQuery += Schema.TBL_UMAPI_USER_PROFILES.COL_PROFILE_CODE + " in (" + roleNamesToRemove + "";
                    ExecuteNonQuerySQL(sQuery);
                }
                if(0 < siteNamesToRemove.Length) {
                    // Same trailing-comma trick as above, this time removing this user's site
                    // links whose group is no longer reported.
                    siteNamesToRemove[siteNamesToRemove.Length-1] = ')';
                    sQuery = " DELETE FROM ";
                    sQuery += Schema.TBL_UMAPI_USER_PROFILES.NameSites;
                    sQuery += " WHERE ";
                    sQuery += Schema.TBL_UMAPI_USER_PROFILES.COL_USER_CODE + " = N'" + Schema.SQLString(sUser) + "' and ";
                    sQuery += Schema.TBL_UMAPI_USER_PROFILES.COL_PROFILE_CODE + " in (" + siteNamesToRemove + "";
                    ExecuteNonQuerySQL(sQuery);
                }

                //now repair(use only new ntgroups content):
                StringBuilder ldapMustExist = new StringBuilder();
                StringBuilder ntgMustExist = new StringBuilder();
                StringBuilder ldapMustNotExist = new StringBuilder();
                StringBuilder ntgMustNotExist = new StringBuilder();
                //contruct IN-conditions text:
                for(int i=0; i < ntgroups.Count; ++i)
                {
                    if(ntgroups[i].Contains("LDAP://"))
                        ldapMustExist.Append("'"+Schema.SQLString(ntgroups[i].Replace("LDAP://",""))+"'" + ",");
                    else
                        ntgMustExist.Append("'"+Schema.SQLString(ntgroups[i])+"'" + ",");
                }
                for(int i=0; i < oldNTgroups.Count; ++i)
                {
                    if(oldNTgroups[i].Contains("LDAP://"))
                        ldapMustNotExist.Append("'"+Schema.SQLString(oldNTgroups[i].Replace("LDAP://",""))+"'" + ",");
                    else
                        ntgMustNotExist.Append("'"+Schema.SQLString(oldNTgroups[i])+"'" + ",");
                }

                // As above, each list's trailing comma becomes the closing parenthesis of its IN
                // clause.
                if(0 < ldapMustExist.Length)
                    ldapMustExist[ldapMustExist.Length-1] = ')';
                if(0 < ntgMustExist.Length)
                    ntgMustExist[ntgMustExist.Length-1] = ')';
                if(0 < ldapMustNotExist.Length)
                    ldapMustNotExist[ldapMustNotExist.Length-1] = ')';
                if(0 < ntgMustNotExist.Length)
                    ntgMustNotExist[ntgMustNotExist.Length-1] = ')';

                // Inserts are only collected here and run later, once it is known whether the user
                // row must exist.
                List<string> insProfiles = new List<string>();
                //1 collect all(in test and then it will be in..) needed profiles, i.e. all new-used and old-not-used profiles:
                if(0 < ntgroups.Count + oldNTgroups.Count) {
                    sQuery = "";
                    // Second template: {0} is the kind number and {1} the profile table, and the
                    // conditions are appended after WHERE.
                    tableSignPatternLongForm = "SELECT " +
                                                        Schema.TBL_UMAPI_PROFILES.COL_PROFILE_CODE+","+
                                                        "{0} AS " + PROFILE_KIND_NAME+","+
                                                        Schema.TBL_UMAPI_PROFILES.COL_PROFILE_TYPE +
                                                        " FROM {1}" +
                                                        " WHERE ";
                    // The pattern's " in ({1})" combines with the ')' already in the builder, so
                    // 'A','B') yields (type = n and code in ('A','B')) with both parentheses
                    // balanced.
                    string singleConditionPattern = "(" +
                                                        Schema.TBL_UMAPI_PROFILES.COL_PROFILE_TYPE+" = {0} and "+
                                                        Schema.TBL_UMAPI_PROFILES.COL_PROFILE_CODE+" in ({1})";
                    // Missing role links are looked up in the role profile table. The NT group and
                    // LDAP conditions are joined with "or" only when both lists are non-empty.
                    if(0 < ntgMustExist.Length + ldapMustExist.Length)
                    {
                        sQuery = String.Format(tableSignPatternLongForm, (int)UmapiEnums.UmapiProfileKindEnum.umapiProfileRole, Schema.TBL_UMAPI_PROFILES.NameRoles);
                        bool isFirstCondition = true;
                        if(0 < ntgMustExist.Length)
                        {
                            sQuery += string.Format(singleConditionPattern, 
                                            ((int)UmapiEnums.UmapiUserProfileTypeEnum.umapiUserProfileNTGroup).ToString(),
                                            ntgMustExist);
                            isFirstCondition = false;
                        }
                        if(0 < ldapMustExist.Length)
                        {
                            if(!isFirstCondition) sQuery += " or ";
                            sQuery += string.Format(singleConditionPattern, 
                                            ((int)UmapiEnums.UmapiUserProfileTypeEnum.umapiUserProfileLDAPOrgUnit).ToString(),
                                            ldapMustExist);
                        }
                    }
                    // Missing site links come from the site profile table. sQuery starts empty, so
                    // UNION is added only when a role query was already written.
                    if(0 < ntgMustNotExist.Length + ldapMustNotExist.Length)
                    {
                        if(0 < sQuery.Length)
                            sQuery += " UNION ";
                        sQuery += String.Format(tableSignPatternLongForm, (int)UmapiEnums.UmapiProfileKindEnum.umapiProfileSite, Schema.TBL_UMAPI_PROFILES.NameSites);
                        bool isFirstCondition = true;
                        if(0 < ntgMustNotExist.Length)
                        {
                            sQuery += string.Format(singleConditionPattern, 
                                            ((int)UmapiEnums.UmapiUserProfileTypeEnum.umapiUserProfileNTGroup).ToString(),
                                            ntgMustNotExist);
                            isFirstCondition = false;
                        }
                        if(0 < ldapMustNotExist.Length)
                        {
                            if(!isFirstCondition) sQuery += " or ";
                            sQuery += string.Format(singleConditionPattern, 
                                            ((int)UmapiEnums.UmapiUserProfileTypeEnum.umapiUserProfileLDAPOrgUnit).ToString(),
                                            ldapMustNotExist);
                        }
                    }
                    crs = ExecuteQuerySQL(sQuery);
                    // Only groups with a matching profile row come back, so groups without a
                    // profile are ignored. Each found profile adds to a count and becomes a
                    // virtual link with status On.
                    foreach (DataRow row in crs.Rows)
                    {
                        UmapiEnums.UmapiUserProfileTypeEnum profile_type = (UmapiEnums.UmapiUserProfileTypeEnum)(int.Parse(row[Schema.TBL_UMAPI_PROFILES.COL_PROFILE_TYPE].ToString()));
                        UmapiEnums.UmapiProfileKindEnum profileKind = (UmapiEnums.UmapiProfileKindEnum)(int.Parse(row[PROFILE_KIND_NAME].ToString()));

                        string name = row[Schema.TBL_UMAPI_PROFILES.COL_PROFILE_CODE].ToString().ToUpper();

                        //prepare for insertion:
                        if(UmapiEnums.UmapiUserProfileTypeEnum.umapiUserProfileLDAPOrgUnit == profile_type)
                            ++ldapCount;
                        else if(UmapiEnums.UmapiUserProfileTypeEnum.umapiUserProfileNTGroup == profile_type)
                                ++ntgCount; 

                        // The target table is chosen from the row's PROFILE_KIND, so one loop
                        // serves both role and site inserts.
                        insProfiles.Add(" INSERT INTO " + Schema.TBL_UMAPI_USER_PROFILES.Name(profileKind) + "(" +
                                                        Schema.TBL_UMAPI_USER_PROFILES.COL_PROFILE_CODE + "," +
                                                        Schema.TBL_UMAPI_USER_PROFILES.COL_USER_CODE + "," +
                                                        Schema.TBL_UMAPI_USER_PROFILES.COL_STATUS + "," +
                                                        Schema.TBL_UMAPI_USER_PROFILES.COL_VIRTUAL+")" +
                                                        " VALUES (N'" + Schema.SQLString(name) + "',N'" + Schema.SQLString(sUser) + "'," +
                                                        ((int)UmapiEnums.UmapiUserStatusEnum.umapiUserStatusOn).ToString()+",1"+")");
                    }
                }

                //now control - are there profiles to log to:
                if(0 < ntgCount + ldapCount)
                {
                    // Any LDAP profile forces the user row and links to be written. With only NT
                    // group profiles, they are written only when bBadNTUserClientLocal is false.
                    // When neither holds, nothing is inserted, although the stale links were
                    // already removed above.
                    bool createFirstProfile = (0 < ldapCount);
                    if(createFirstProfile || !bBadNTUserClientLocal)
                    {
                        //doing:check user existence; when not exists - create; 
                        sQuery = "SELECT ";
                        sQuery += Schema.TBL_UMAPI_USERS.COL_USER_CODE;
                        sQuery += " FROM ";
                        sQuery += Schema.TBL_UMAPI_USERS.Name;
                        sQuery += " WHERE ";
                        sQuery += Schema.TBL_UMAPI_USERS.COL_USER_CODE+"=N'"+Schema.SQLString(sUser)+"'";
                        DataTable tmpT = ExecuteQuerySQL(sQuery);

                        // A missing user row is created as virtual, with an undefined level and
                        // language, so GetLevelValue and GetLang fall back to the profiles.
                        // Authentication is LDAP when any LDAP profile was counted and NT
                        // otherwise.
                        if(tmpT.Rows.Count == 0)
                        {
                            sQuery = "INSERT INTO ";
                            sQuery += Schema.TBL_UMAPI_USERS.Name;
                            sQuery += " (" + Schema.TBL_UMAPI_USERS.COL_USER_CODE + ",";
                            sQuery += Schema.TBL_UMAPI_USERS.COL_SECURITY_LEVEL + ",";
                            sQuery += Schema.TBL_UMAPI_USERS.COL_LANG + ",";
                            sQuery += Schema.TBL_UMAPI_USERS.COL_AUTHENTICATION+",";
                            sQuery += Schema.TBL_UMAPI_USERS.COL_VIRTUAL+") ";
                            sQuery += " VALUES ";
                            sQuery += "(N'" + Schema.SQLString(sUser) + "',";
                            sQuery += ((int)UmapiEnums.UmapiSecurityLevelEnum.umapiUserUndefined).ToString();
                            sQuery += ",N'" + Schema.TBL_UMAPI_USERS.COL_LANG_VALUES.LANG_UNDEFINED+"',";
                            sQuery += (createFirstProfile?((int)UmapiEnums.UmapiUserAuthenticationEnum.umapiUserLdapAuthentication).ToString():((int)UmapiEnums.UmapiUserAuthenticationEnum.umapiUserNtAuthentication).ToString());
                            sQuery += ",1)";
                            ExecuteNonQuerySQL(sQuery);
                        }

                        // The links are inserted only after the user row is known to exist.
                        for(int k=0; k < insProfiles.Count; ++k)
                            ExecuteNonQuerySQL(insProfiles[k]);
                    }
                }
                else
                {
                    //check for clear data:
                    sQuery = "DELETE FROM ";
                    // No linked group profile remains, so the virtual user row is removed. A
                    // non-virtual row with the same code stays.
                    sQuery += Schema.TBL_UMAPI_USERS.Name;
                    sQuery += " WHERE ";
                    sQuery += Schema.TBL_UMAPI_USERS.COL_USER_CODE + " = N'" + Schema.SQLString(sUser) + "' and ";
                    sQuery += Schema.TBL_UMAPI_USERS.COL_VIRTUAL + " = 1 ";
                    ExecuteNonQuerySQL(sQuery);
                }

                // The rights version is incremented on every successful pass, even when nothing
                // changed, and all deletes and inserts commit together.
                UMAPIDatabase.incrementRightsVer();
                CommitTransaction();
            }
            catch
            {
                // Any failure after BeginTransaction undoes this pass's deletes and inserts, and
                // the exception is rethrown to the caller.
                RollbackTransaction();
                throw;
            }
        }
#pragma warning restore 169, 1591, 1572
        /// <summary>
        /// Builds a new profile collection on every read. It copies this user's workgroup settings
        /// and opens the collection for m_pUser, or for Copy when m_pUser is null. Failures are
        /// traced and then rethrown.
        /// </summary>
        private object ActiveProfiles
        {
            get
            {
                try {
                    UMAPIProfiles oProfiles = new UMAPIProfiles();
                    oProfiles.CopyWorkgroupInfos(this);
                
                    oProfiles.OpenForUser(m_pDatabase, m_pUser == null? Copy :m_pUser, this, "1");

                    return oProfiles;
                }
				catch (Exception ex)
				{
					Tracer.Trace(Tracer.LogMsgLevel.elmlError, ex, "Exception in CUMAPIUser.get_ActiveProfiles: {0}", ex.Message);
                    throw ex;
				}

            }
        }
        /// <summary>
        /// Obsolete
        /// </summary>
        /// <returns> </returns>
#pragma warning disable 1591
        public UmapiEnums.UmapiSecurityLevelEnum GetActualLevelValueForVirtualUser()
        {
            // A level stored for the user wins, and only an Undefined stored level falls through
            // to profiles or groups.
            if(IsSecurityLevelDefined)
            {
                return base.GetLevelValue();
            }
            
            UmapiEnums.UmapiSecurityLevelEnum newSecurityLevel = UmapiEnums.UmapiSecurityLevelEnum.umapiUserUndefined;
            // Assigned profiles take precedence over the group lookup, and their aggregated level
            // is returned without being stored.
            IUMAPIProfiles profiles = (IUMAPIProfiles)Profiles;
            if(0 < profiles.Count)
            {
                return GetEffectiveSecurityLevelValue(profiles);
            }
            // With no profiles, the level is derived from the Windows groups of the user's code. A
            // failed lookup stores and returns Undefined.
            List<string> ntgroups = CNTSecurity.UserGroups(Code);
            if(ntgroups == null)
            {
                Tracer.Trace(Tracer.LogMsgLevel.elmlError, $"UMAPIUser.GetActualLevelValueForVirtualUser failed most likely because of network problems");
                SetLevelValue(UmapiEnums.UmapiSecurityLevelEnum.umapiUserUndefined);
                return UmapiEnums.UmapiSecurityLevelEnum.umapiUserUndefined;
            }

            //collect ldap and ntgroup lists:
            StringBuilder ldapMustExist = new StringBuilder();
            StringBuilder ntgMustExist = new StringBuilder();
            //contruct IN-conditions text:
            for(int i=0; i < ntgroups.Count; ++i)
            {
                // As in CheckVirtualUser, LDAP entries lose their prefix and each list's trailing
                // comma becomes the closing parenthesis of its IN clause.
                if(ntgroups[i].Contains("LDAP://"))
                    ldapMustExist.Append("'"+Schema.SQLString(ntgroups[i].Replace("LDAP://",""))+"'" + ",");
                else
                    ntgMustExist.Append("'"+Schema.SQLString(ntgroups[i])+"'" + ",");
            }

            if(0 < ldapMustExist.Length)
                ldapMustExist[ldapMustExist.Length-1] = ')';
            if(0 < ntgMustExist.Length)
                ntgMustExist[ntgMustExist.Length-1] = ')';
            

            //check existence:
            if(0 < ldapMustExist.Length || 0 < ntgMustExist.Length)
            {
                // Only the role profile table is searched. The WHERE clause reads (type = NT and
                // code in (...)) or (type = LDAP and code in (...)), with either part dropped when
                // its list is empty.
                string strSQL = "SELECT ";
                strSQL += Schema.TBL_UMAPI_PROFILES.COL_DEFAULT_SECURITY_LEVEL;
                strSQL += " FROM ";
                strSQL += Schema.TBL_UMAPI_PROFILES.NameRoles;
                strSQL += " WHERE ";
                if(0 < ntgMustExist.Length) {
                    strSQL = strSQL + "(" + Schema.TBL_UMAPI_PROFILES.COL_PROFILE_TYPE+" = "+((int)UmapiEnums.UmapiUserProfileTypeEnum.umapiUserProfileNTGroup).ToString()+
                        " and " + Schema.TBL_UMAPI_PROFILES.COL_PROFILE_CODE + " in (" + ntgMustExist + ") ";
                }
                if(0 < ldapMustExist.Length && 0 < ntgMustExist.Length)
                    strSQL += " or ";
                if(0 < ldapMustExist.Length) {
                    strSQL = strSQL + "(" + Schema.TBL_UMAPI_PROFILES.COL_PROFILE_TYPE+" = "+((int)UmapiEnums.UmapiUserProfileTypeEnum.umapiUserProfileLDAPOrgUnit).ToString()+
                        " and " + Schema.TBL_UMAPI_PROFILES.COL_PROFILE_CODE + " in (" + ldapMustExist + ") ";
                }

                DataTable tmpT = ExecuteQuerySQL(strSQL);
                // Ranking as in GetEffectiveSecurityLevelValue: AdminLevel1 beats AdminLevel2,
                // which beats Standard, which beats Undefined. Values outside these three are
                // ignored. For example, rows Standard then AdminLevel2 give AdminLevel2.
                foreach (DataRow row in tmpT.Rows)
                {
                    int pSecurity = int.Parse(row[Schema.TBL_UMAPI_PROFILES.COL_DEFAULT_SECURITY_LEVEL].ToString());
                    switch(pSecurity)
				    {
					    case (int)UmapiEnums.UmapiSecurityLevelEnum.umapiUserStandard:
						    if(newSecurityLevel == UmapiEnums.UmapiSecurityLevelEnum.umapiUserUndefined)
							    newSecurityLevel = UmapiEnums.UmapiSecurityLevelEnum.umapiUserStandard;
						    break;
					    case (int)UmapiEnums.UmapiSecurityLevelEnum.umapiUserAdminLevel2:
						    if(newSecurityLevel == UmapiEnums.UmapiSecurityLevelEnum.umapiUserUndefined
							    || newSecurityLevel == UmapiEnums.UmapiSecurityLevelEnum.umapiUserStandard)
							    newSecurityLevel = UmapiEnums.UmapiSecurityLevelEnum.umapiUserAdminLevel2;
						    break;
					    case (int)UmapiEnums.UmapiSecurityLevelEnum.umapiUserAdminLevel1:
						    newSecurityLevel = UmapiEnums.UmapiSecurityLevelEnum.umapiUserAdminLevel1;
						    break;
					    default:
						    break;
				    };

				    // Nothing ranks above AdminLevel1, so the remaining rows are skipped.
				    if(newSecurityLevel == UmapiEnums.UmapiSecurityLevelEnum.umapiUserAdminLevel1)
				    {
					    break;
				    }
                }
            }
		    
            // Unlike the profile branch above, the group-derived result is passed to SetLevelValue
            // before it is returned.
            SetLevelValue(newSecurityLevel);
		    return newSecurityLevel;
        }
#pragma warning restore 1591
        /// <summary>
        /// Return user privileges
        /// </summary>
        /// <remarks>
        /// 
        /// </remarks>
        /// <example>Set Value = userAdministrator</example>
        /// <seealso cref='UMAPILib'/>
        /// <seealso cref='UmapiSecurityLevelEnum'/>
        public override UmapiEnums.UmapiSecurityLevelEnum GetLevelValue()
        {
            // A stored level is returned as is. Otherwise the level is recomputed from the current
            // profiles on each call and not stored.
            if(IsSecurityLevelDefined)
            {//independent if CheckLicensing or notCheckLicensing
                return base.GetLevelValue();
            }
            return GetEffectiveSecurityLevelValue((IUMAPIProfiles)Profiles);
        }
	  /// <summary>
	  /// Return aggregated UMAPIUser SecurityLevel based on the UMAPIUser profiles
	  /// </summary>
	  /// <remarks>
	  /// 
	  /// </remarks>
	  /// <example>Set Value = userAdministrator</example>
	  /// <seealso cref='UMAPILib'/>
	  /// <seealso cref='UmapiSecurityLevelEnum'/>
	  private UmapiEnums.UmapiSecurityLevelEnum GetEffectiveSecurityLevelValue(IUMAPIProfiles userProfiles)
      {
          // Starts at Undefined, so an empty collection yields Undefined.
          UmapiEnums.UmapiSecurityLevelEnum newSecurityLevel = UmapiEnums.UmapiSecurityLevelEnum.umapiUserUndefined;
          int count = userProfiles.Count;
          int pSecurity;
          for(int i = 0; i < count; i++)
          {
              IUMAPIProfile profile = (IUMAPIProfile)userProfiles[i];
              // Trace: DefaultSecurityLevel values Standard, AdminLevel2, Standard give Standard,
              // then AdminLevel2. The later Standard cannot lower the result, since each case only
              // raises it.
              pSecurity = (int)profile.DefaultSecurityLevel;
              switch(pSecurity)
              {
                  case (int)UmapiEnums.UmapiSecurityLevelEnum.umapiUserStandard:
                      if(newSecurityLevel == UmapiEnums.UmapiSecurityLevelEnum.umapiUserUndefined)
                          newSecurityLevel = UmapiEnums.UmapiSecurityLevelEnum.umapiUserStandard;
                      break;
                  case (int)UmapiEnums.UmapiSecurityLevelEnum.umapiUserAdminLevel2:
                      if(newSecurityLevel == UmapiEnums.UmapiSecurityLevelEnum.umapiUserUndefined
                        || newSecurityLevel == UmapiEnums.UmapiSecurityLevelEnum.umapiUserStandard)
                          newSecurityLevel = UmapiEnums.UmapiSecurityLevelEnum.umapiUserAdminLevel2;
                      break;
                  case (int)UmapiEnums.UmapiSecurityLevelEnum.umapiUserAdminLevel1:
                      newSecurityLevel = UmapiEnums.UmapiSecurityLevelEnum.umapiUserAdminLevel1;
                      break;
                  default:
                      break;
              };
              // AdminLevel1 is the top rank, so the loop stops at the first profile that has it.
              if(newSecurityLevel == UmapiEnums.UmapiSecurityLevelEnum.umapiUserAdminLevel1)
              {
                  break;
              }
          }
          return newSecurityLevel;
      }
        /// <summary>
        /// Check if user's level is defined in UMAPIUser table and not calculated from Profiles table.
        /// </summary>
        /// <returns> </returns>
        public bool IsSecurityLevelDefined
        {
            get
            {
                // Reads the stored value through the base class and not the override, so this
                // check never re-enters profile aggregation.
                return (UmapiEnums.UmapiSecurityLevelEnum.umapiUserUndefined != base.GetLevelValue());
            }
        }
        /// <summary>
        /// User language, taken from the user's profiles when not set for the user.
        /// </summary>
        public override string GetLang()
        {
            // A stored language wins. Otherwise the profiles are scanned.
            if (IsLanguageDefined)
            {
                return base.GetLang();
            }
            string newLang = Schema.TBL_UMAPI_USERS.COL_LANG_VALUES.LANG_UNDEFINED;
            IUMAPIProfiles oProfiles = (IUMAPIProfiles)Profiles;
            int Count = oProfiles.Count;
            UMAPIProfile oProfile;
            // The first non-empty profile language is taken, and a later, different one switches
            // to LANG_DEFAULT and ends the scan. For example, DU, DU gives DU, while DU, EN gives
            // LANG_DEFAULT. The comparison is exact and case-sensitive.
            for (int Index = 0; Index < Count; Index++)
            {
                oProfile = (UMAPIProfile)oProfiles[Index];
                if (null != oProfile.DefaultLang && oProfile.DefaultLang.Length > 0)
                {
                    if (newLang == Schema.TBL_UMAPI_USERS.COL_LANG_VALUES.LANG_UNDEFINED)
                    {
                        newLang = oProfile.DefaultLang;
                    }
                    else if (newLang != oProfile.DefaultLang)
                    {
                        newLang = Schema.TBL_UMAPI_USERS.COL_LANG_VALUES.LANG_DEFAULT;
                        break;
                    }
                }
            }
            // No profiles, or profiles without a language, also yield LANG_DEFAULT, so this path
            // never returns LANG_UNDEFINED.
            if (newLang == Schema.TBL_UMAPI_USERS.COL_LANG_VALUES.LANG_UNDEFINED)
            {
                newLang = Schema.TBL_UMAPI_USERS.COL_LANG_VALUES.LANG_DEFAULT;
            }

            return newLang;
        }
        /// <summary>
        /// Determines whether language was set using SetLanguage.
        /// </summary>
        public bool IsLanguageDefined
        {
            get
            {
                // Null, empty and LANG_UNDEFINED all count as unset. base.GetLang is used so the
                // override is not re-entered.
                string lang = base.GetLang();
                return (null != lang && lang.Length > 0 && lang != Schema.TBL_UMAPI_USERS.COL_LANG_VALUES.LANG_UNDEFINED);
            }
        }

        /// <summary>
        /// Puts to umapi tables XLConfiguration boolean values for property from
        /// UMAPIUser or UMAPIDatabase.
        /// </summary>
        private void put_BoolProperty2XLConfigTable(String PropName, String PropSrc, bool Val)
        {
            try
            {    
                // The flag is stored as the text yes or no in the properties column of the row
                // keyed by PropName.
                String strVal = (Val)?("yes"):("no");
  
                //0.1. check existance of 
                String strSQL = "SELECT * FROM " + Schema.TBL_XL_CONFIGURATION.Name;
                strSQL += " WHERE ";
                strSQL+=Schema.TBL_XL_CONFIGURATION.COL_APPLICATION+"=N'"+Schema.SQLString(PropName)+"'";
                // Insert-or-update: a missing key row is inserted and an existing one updated.
                // PropSrc only labels the error trace.
                DataTable tmpT = ExecuteQuerySQL(strSQL);
  
                //if row not exists make insert
                if(tmpT.Rows.Count == 0)
                {
                    strSQL = "INSERT INTO ";
                    strSQL+=Schema.TBL_XL_CONFIGURATION.Name;
                    strSQL+="("+Schema.TBL_XL_CONFIGURATION.COL_APPLICATION+","+Schema.TBL_XL_CONFIGURATION.COL_PROPERTIES+")";
                    strSQL+=" VALUES ";
                    strSQL+="(N'"+Schema.SQLString(PropName)+"',N'"+Schema.SQLString(strVal)+"')";
                }
                else
                {
                    strSQL = "UPDATE ";
                    strSQL+=Schema.TBL_XL_CONFIGURATION.Name;
                    strSQL+=" SET ";
                    strSQL+=Schema.TBL_XL_CONFIGURATION.COL_PROPERTIES+"=N'"+Schema.SQLString(strVal)+"'";
                    strSQL+=" WHERE ";
                    strSQL+=Schema.TBL_XL_CONFIGURATION.COL_APPLICATION+"=N'"+Schema.SQLString(PropName)+"'";
                }
                ExecuteNonQuerySQL(strSQL);
            }
            catch (Exception ex)
            {
				Tracer.Trace(Tracer.LogMsgLevel.elmlError, ex, "Exception in '{0}': {1}", PropSrc, ex.Message);
                throw ex;
            }
        }
        /// <summary>
        /// Gets from UM SQL tables UMAPIDatabase boolean properties. 
        /// 
        /// The Confirm password change property in the Password dialog (SP3).
        /// The Load SQL file after connect property in the Database dialog (SP3).
        /// </summary>
        private bool get_BoolPropertyFromXLConfigTable(String PropName, String PropSrc)
        {
			Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "get_BoolPropertyFromXLConfigTable '{0}'", PropName);
            try
            {    
                // Reads the properties column, and only the first returned row is used.
                String strSQL = "SELECT ";
                strSQL+=Schema.TBL_XL_CONFIGURATION.COL_PROPERTIES;
                strSQL+=" FROM ";
                strSQL+=Schema.TBL_XL_CONFIGURATION.Name;
                strSQL+=" WHERE ";
                strSQL+=Schema.TBL_XL_CONFIGURATION.COL_APPLICATION+"=N'"+Schema.SQLString(PropName)+"'";
                DataTable tmpT = ExecuteQuerySQL(strSQL);
                // An existing row decides the value. Without one, only TRUSTED_CONN reads as true
                // and every other name reads as false.
                if(tmpT.Rows.Count != 0)
                {
                    // Both operands are strings, so == compares text. The value is lower-cased
                    // first, so YES or Yes also give true, and anything else gives false.
                    if ("yes" == tmpT.Rows[0][tmpT.Columns[0]].ToString().ToLower()) //pay attention ==
                    {
                        return true;
                    }

                    return false;
                }
				else if(PropName.Equals(Schema.TBL_XL_CONFIGURATION.COL_APPLICATION_VALUES.TRUSTED_CONN))
                    //for new db by default windows authentication check is on
                    return true;
				else
				{
                    return false;	
				}
            }
            catch (Exception ex)
            {
				Tracer.Trace(Tracer.LogMsgLevel.elmlError, ex, "Exception in '{0}': {1}", PropSrc, ex.Message);
                throw ex;
            }
        }

        private void CheckDatabase()
        {//just check members set and create UMAPIDatabase object
            // The database object is created once. m_pDatabase is assigned only after Open
            // returns, so a failing Open leaves it null and the next call tries again.
            if (m_pDatabase != null)
                return;//already exists
            
            UMAPIDatabase newDb = new UMAPIDatabase();
            newDb.CopyWorkgroupInfos(this);
            newDb.Open(this);
            m_pDatabase = newDb;
        }
        private bool CheckRights()
        {
            // The first login to an empty database passes before any rights map exists.
            if(m_isFirstLoggedToEmptyDB) { // first admin to create rights
                //call check.licensing is forbidden
                return true;
            }
            // A map that was never built counts as invalid, so callers get false.
            if(!m_boRightsMapInitialized)
                return false;

            CheckDatabase();
            // A database rights version different from the one recorded with the cached map means
            // the map is out of date. It is cleared, marked unbuilt, and false is returned.
            if(m_pDatabase.RightsVersion != m_RightsVer)
            {
                m_Rights.Clear();
                m_boRightsMapInitialized = false;
                return false;
            }
            return true;
        }
        /// <summary>
        /// NTName should be converted to unified view (what and how can be specified wiith NTName.Format property)
        /// DOMAIN\USER or in simple form USER;
        /// </summary>
        public static string NTName(string _ntname)
        {
            // Null or empty input yields "", never null.
            if(_ntname == null 
                || _ntname.Length == 0)
                return "";
            
            string ns_str=_ntname;

            if(_ntname.Contains("@")) //should be found by UPN
            {
                string dom_user = CNTSecurity.GetActiveDirectoryObjectByUPN(_ntname);
                if(dom_user == null || dom_user.Length == 0)
                {
                    ns_str = _ntname.Substring(_ntname.IndexOf('@')+1)+"\\"+_ntname.Substring(0, _ntname.IndexOf('@'));
                }
                else
                {
                    ns_str = dom_user;
                }
            }

            if(ns_str.Contains("\\") 
                && ns_str.Contains(".")
                && ns_str.IndexOf('.') < ns_str.IndexOf('\\'))
            {
                string short_domain = CNTSecurity.GetShortDomainName(ns_str.Substring(0,ns_str.IndexOf("\\")));
                string user = ns_str.Substring(ns_str.IndexOf('\\')+1);
                if(short_domain != null && short_domain.Length > 0)
                {
                    ns_str = short_domain + "\\" + user;
                }
                else
                {
                    ns_str = user;
                }
            }

            int i = ns_str.IndexOf("\\");
            if (-1 != i)
            {
                String dom = ns_str.Substring(0, i);

                if(0 == System.Collections.CaseInsensitiveComparer.Default.Compare(
                    System.Environment.MachineName, dom))
                {
                    ns_str = ns_str.Substring(i+1);
                }
            }
            return ns_str.ToUpper();
        }

    }
}
