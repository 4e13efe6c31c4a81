/*
 * Represents one profile, a role here or another kind chosen through the virtual ProfileKind, and
 * stores its attributes, function rights and per-profile value lists through SQL. The SQL is built
 * from Schema names and run by the inherited ExecuteQuerySQL and ExecuteNonQuerySQL. Function
 * rights are read from the profile-rights table into a per-function map, loaded lazily on first
 * use and passed through RightsProcessor; writes that change rows then rebuild or drop the map.
 * Grant and CopyPermissionsFromProfile apply a one-level or two-level validation scheme. The
 * scheme is picked by CountSecurityLevel and the acting user's SecurityLevel, and their writes run
 * between BeginTransaction and CommitTransaction with rollback on failure. Initialize, or the
 * Code, User and Database setters, must first supply the code, acting user and database these
 * calls rely on.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using System.Runtime.InteropServices;
using System.Data;

namespace UMAPILib
{
  /// <summary>
  /// Define datas and actions on a profile.
  /// </summary>
  [ClassInterface(ClassInterfaceType.None)]
  [Guid("8C574E7B-39F4-31BA-B9C9-0373C4FAFF98")]
  public class UMAPIProfile : UMAPIProfileDesc, IUMAPIProfile
  {
    /// <summary>
    /// A boolean indicating if the rights map has been initialized.
    /// </summary>
    private bool m_boRightsMapInitialized;

    /// <summary>
    /// The rights map, by function code.
    /// </summary>
    private Dictionary<int, UMAPIRightDesc> m_Rights;

    /// <summary>
    /// The profile type.
    /// </summary>
    private UmapiEnums.UmapiUserProfileTypeEnum profileType;

    /// <summary>
    /// The default security level.
    /// </summary>
    protected UmapiEnums.UmapiSecurityLevelEnum defaultSecurityLevel;

    /// <summary>
    /// The default language.
    /// </summary>
    protected string defaultLang = "";

    /// <summary>
    /// UMAPIProfile constructor.
    /// </summary>
    public UMAPIProfile()
      : base()
    {
      // Only an exact UMAPIProfile allocates the rights map here; for a derived type m_Rights
      // keeps its default null. The flag starts false, so the first rights lookup triggers
      // InitializeRightsMap.
      if (this.GetType().Equals(typeof(UMAPIProfile)))
      {
        m_Rights = new Dictionary<int, UMAPIRightDesc>();
        m_boRightsMapInitialized = false;
      }
    }

    /// <summary>
    /// A reference on currenct database.
    /// </summary>
    private IUMAPIDatabase m_pDatabase;

    #region Call external procedures
    /// <summary>
    /// Get NT user/profile name and change it in correct format
    /// </summary>
    /// <param name="_ntname">original name</param>
    /// <returns>NT name</returns>
    public static string NTName(string _ntname)
    {
      // Null or empty input returns an empty string rather than throwing.
      if (_ntname == null || _ntname.Length == 0)
        return "";

      string res = _ntname;

      if (_ntname.Contains("@"))
        res = _ntname.Substring(_ntname.IndexOf('@') + 1) + "\\" + _ntname.Substring(0, _ntname.IndexOf('@'));

      // When the first '.' comes before the first '\', the domain part is cut at that dot and only
      // its first label is kept, so 'xy.z\abc' becomes 'xy\abc'. A dot after the backslash, as in
      // 'XY\a.b', is left alone.
      if (res.Contains("\\") && res.Contains(".") && res.IndexOf('.') < res.IndexOf('\\'))
        res = res.Substring(0, res.IndexOf('.')) + "\\" + res.Substring(res.IndexOf('\\') + 1);

      return res.ToUpper();
    }
    #endregion

    /// <summary>
    /// Initialize or reinitialize the rights map.
    /// </summary>
    public virtual void RazRightsMap()
    {
      // Clearing the map and lowering the flag makes the next Grant, RigthGetItem or
      // RefreshPermission reload rights from the database instead of using cached entries. The map
      // must already exist for Clear to succeed.
      m_Rights.Clear();
      m_boRightsMapInitialized = false;
    }
    /// <summary>
    /// Initialize an instance of CUMAPIProfile.
    /// </summary>
    /// <param name="Database"></param>
    /// <param name="User"></param>
    /// <param name="Code"></param>
    /// <param name="Name"></param>
    /// <param name="Description"></param>
    /// <param name="Active"></param>
    /// <param name="LastActionUser"></param>
    /// <param name="Link2UserStatus"></param>
    /// <param name="ProfileType"></param>
    /// <param name="DefaultLang"></param>
    /// <param name="FederationServer"></param>
    /// <param name="FederationTenant"></param>
    /// <param name="FederationSyncProfile"></param>
    /// <param name="GrantStatusC"></param>
    /// <param name="GrantStatusS"></param>
    public void Initialize(object Database, object User, string Code, string Name, string Description, string Active, string LastActionUser, UmapiEnums.UmapiUserProfileLinkStatusEnum Link2UserStatus, UmapiEnums.UmapiUserProfileTypeEnum ProfileType, string DefaultLang, UmapiEnums.UmapiSecurityLevelEnum DefaultSecurityLevel, string FederationServer, string FederationTenant, string FederationSyncProfile, UmapiEnums.UmapiPermissionStatusEnum GrantStatusC, UmapiEnums.UmapiPermissionStatusEnum GrantStatusS)
    {
      // Every argument overwrites current state except User: a null User keeps the m_pUser set
      // earlier, which the rights code reads for Code and SecurityLevel. Database is cast without
      // a null test; a null stays null until GetPermissionByCode runs CheckDatabase. An object of
      // the wrong type makes either cast throw InvalidCastException.
      Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "CUMAPIProfile::Initialize");
      this.Code = Code;
      this.Name = Name;
      this.Description = Description;
      this.Active = Active;
      this.LastActionUser = LastActionUser;
      this.m_link2UserStatus = Link2UserStatus;
      this.profileType = ProfileType;
      this.defaultLang = DefaultLang;
      this.defaultSecurityLevel = DefaultSecurityLevel;
      this.FederationServer = FederationServer;
      this.FederationTenant = FederationTenant;
      this.FederationSyncProfile = FederationSyncProfile;
      this.m_grantStatusC = GrantStatusC;
      this.m_grantStatusS = GrantStatusS;
      if (User != null)
      {
        m_pUser = (IUMAPIUser)User;
        Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "User = {0}", m_pUser.Code);
      }
      m_pDatabase = (IUMAPIDatabase)Database;
      Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "CUMAPIProfile::Initialize OK");
    }
    /// <summary>
    /// Initialize an instance of UMAPIProfile.
    /// </summary>
    /// <param name="Database"></param>
    /// <param name="User"></param>
    /// <param name="Code"></param>
    /// <param name="Name"></param>
    /// <param name="Description"></param>
    public void Initialize(object Database, object User, string Code, string Name, string Description)
    {
      // The short form keeps the current Active and LastActionUser values and resets the rest to
      // defaults. Those defaults are: undefined link status, common profile type, empty language
      // and federation fields, standard security level, and both grant statuses closed.
      this.Initialize(Database, User, Code, Name, Description, this.Active, this.LastActionUser, UmapiEnums.UmapiUserProfileLinkStatusEnum.umapiUserProfileLinkUndefined, UmapiEnums.UmapiUserProfileTypeEnum.umapiUserProfileCommon, "", UmapiEnums.UmapiSecurityLevelEnum.umapiUserStandard, "", "", "", UmapiEnums.UmapiPermissionStatusEnum.umapiPermissionClosed, UmapiEnums.UmapiPermissionStatusEnum.umapiPermissionClosed);
    }

    /// <summary>
    /// Update a profile in database.
    /// </summary>
    public void Update()
    {
      Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "CUMAPIProfile::Update");
      try
      {
        // The permission check runs before any SQL is built, so a failing check leaves the row
        // untouched.
        CheckIsAllowedTo(UmapiEnums.UmapiFunctionsEnum.umapiFctUpdateProfile, UmapiEnums.ExceptionMessagesEnum.MSG_UPDATE_PROFILE_FORBIDDEN);
        string sSQL = "UPDATE ";
        // The table follows ProfileKind, so a type that overrides it updates its own table with
        // the same column names. Text values pass through Schema.SQLString inside N'' Unicode
        // literals.
        sSQL += Schema.TBL_UMAPI_PROFILES.Name(this.ProfileKind);
        sSQL += " SET ";
        sSQL += Schema.TBL_UMAPI_PROFILES.COL_PROFILE_NAME + "=N'" + Schema.SQLString(this.m_Name) + "',";
        sSQL += Schema.TBL_UMAPI_PROFILES.COL_DESCRIPTION + "=N'" + Schema.SQLString(this.m_Description) + "',";
        sSQL += Schema.TBL_UMAPI_PROFILES.COL_DEFAULT_LANG + "=N'" + Schema.SQLString(this.defaultLang) + "',";
        sSQL += Schema.TBL_UMAPI_PROFILES.COL_DEFAULT_SECURITY_LEVEL + "=" + ((int)this.defaultSecurityLevel).ToString() + ",";
        // The federation server column is written only for a role whose type is federation.
        // FederationTenant, FederationSyncProfile and the grant statuses are not written by
        // Update.
        if (this.ProfileKind == UmapiEnums.UmapiProfileKindEnum.isRole && UmapiEnums.UmapiUserProfileTypeEnum.umapiUserProfileFederation == this.profileType)
        {
          sSQL += Schema.TBL_UMAPI_PROFILES.COL_PROFILE_FED_SERVER + "=N'" + Schema.SQLString(this.m_FederationServer) + "',";
        }
        // Active is stored as 1 only when the string is exactly "1"; null, empty or any other text
        // such as "true" stores 0.
        sSQL += Schema.TBL_UMAPI_PROFILES.COL_ACTIVE + "=" + (string.Compare(this.m_Active, "1") == 0 ? "1" : "0") + ",";
        sSQL += Schema.TBL_UMAPI_PROFILES.COL_USER_CODE_LASTACTION + "=N'" + Schema.SQLString(this.m_LastActionUser) + "'";
        sSQL += " WHERE ";
        // The row is matched by the profile code, so changing Code before Update targets a
        // different row rather than renaming this one.
        sSQL += Schema.TBL_UMAPI_PROFILES.COL_PROFILE_CODE + "=N'" + Schema.SQLString(this.m_Code) + "'";
        ExecuteNonQuerySQL(sSQL);
      }
      catch (Exception ex)
      {
        throw ex;
      }

    }

    /// <summary>
    /// Validate permission in database.
    /// </summary>
    public void Validate()
    {
      Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "CUMAPIProfile::Validate");
      try
      {
        // Only the GrantStatusC column is written, taken from the current property value, after
        // checking the validate-profile function; the forbidden message passed is the
        // update-profile one.
        CheckIsAllowedTo(UmapiEnums.UmapiFunctionsEnum.umapiFctValidateProfile, UmapiEnums.ExceptionMessagesEnum.MSG_UPDATE_PROFILE_FORBIDDEN);
        string sSQL = "UPDATE ";
        sSQL += Schema.TBL_UMAPI_PROFILES.Name(this.ProfileKind);
        sSQL += " SET ";
        sSQL += Schema.TBL_UMAPI_PROFILES.COL_GRANT_STATUS_C + "=" + ((int)this.GrantStatusC).ToString();
        sSQL += " WHERE ";
        sSQL += Schema.TBL_UMAPI_PROFILES.COL_PROFILE_CODE + "=N'" + Schema.SQLString(this.m_Code) + "'";
        ExecuteNonQuerySQL(sSQL);
      }
      catch (Exception ex)
      {
        throw ex;
      }
    }

    /// <summary>
    /// Validate site access in database.
    /// </summary>
    public void ValidateSite()
    {
      Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "CUMAPIProfile::ValidateSite");
      try
      {
        // This check uses the site-validation function code, while the statement built below
        // matches the one Validate builds. It writes GrantStatusC for this code in the table
        // chosen by ProfileKind.
        CheckIsAllowedTo(UmapiEnums.UmapiFunctionsEnum.umapiFctValidateSite, UmapiEnums.ExceptionMessagesEnum.MSG_UPDATE_PROFILE_FORBIDDEN);
        string sSQL = "UPDATE ";
        sSQL += Schema.TBL_UMAPI_PROFILES.Name(this.ProfileKind);
        sSQL += " SET ";
        sSQL += Schema.TBL_UMAPI_PROFILES.COL_GRANT_STATUS_C + "=" + ((int)this.GrantStatusC).ToString();
        sSQL += " WHERE ";
        sSQL += Schema.TBL_UMAPI_PROFILES.COL_PROFILE_CODE + "=N'" + Schema.SQLString(this.m_Code) + "'";
        ExecuteNonQuerySQL(sSQL);
      }
      catch (Exception ex)
      {
        throw ex;
      }
    }

    /// <summary>
    /// 
    /// </summary>
    /// <param name="_functionCode"></param>
    /// <param name="_status"></param>
    public virtual void Grant(int _functionCode, UmapiEnums.UmapiPermissionStatusEnum _status)
    {
      // Grant changes one function's stored right for this profile and then, if that function is a
      // node, adjusts the rights below it, all in one transaction. The stored row is updated when
      // present and inserted otherwise. In the two-level scheme a change is written only when the
      // acting user's level and the current status allow that step; a refused step builds no SQL
      // and is skipped without error.
      Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "UMAPIProfile.Grant - function {0} status:{1}", _functionCode, _status);
      try
      {
        BeginTransaction();

        // The map supplies the function's current status and node flag and is loaded here before
        // any decision reads them.
        if (!m_boRightsMapInitialized)
          InitializeRightsMap();

        // slLevel is the scheme in use, two-level when it equals AdminLevel2, while slUser is the
        // acting user's own level; the two-level branches below compare both.
        UmapiEnums.UmapiSecurityLevelEnum slLevel = CountSecurityLevel();
        UmapiEnums.UmapiSecurityLevelEnum slUser = m_pUser.SecurityLevel;

        //check if the function is in UM_PROF_RIGHTS
        bool boFound = false;
        string sSQL = "SELECT ";
        sSQL += String.Format("{0} FROM {1} WHERE ", Schema.TBL_UMAPI_PROFILES_RIGHTS.COL_OPENED, Schema.TBL_UMAPI_PROFILES_RIGHTS.Name);
        sSQL += String.Format("{0}=N'{1}' AND {2}={3}", Schema.TBL_UMAPI_PROFILES_RIGHTS.COL_PROFILE_CODE, Schema.SQLString(m_Code),
          Schema.TBL_UMAPI_PROFILES_RIGHTS.COL_FUNCTION_CODE, _functionCode.ToString());

        // Only whether a row exists matters here: it chooses between UPDATE and INSERT. A map
        // entry can exist with no stored row, so the map alone cannot answer this.
        DataTable dataRes = ExecuteQuerySQL(sSQL, 0, 0);
        if (dataRes.Rows.Count != 0)
          boFound = true;

        // A function code absent from the map ends Grant through the catch block, which rolls back
        // the transaction already opened.
        UMAPIRightDesc rightDesc = m_Rights.ContainsKey(_functionCode) ? m_Rights[_functionCode] : null;
        if (rightDesc == null)
          throw new Exception(String.Format("Rights map doesn't contain functioncode '{0}'", _functionCode));

        int iAffectedRows = 0;
        //function status has changed, so modify or insert UM_PROF_RIGHTS row
        sSQL = "";
        // Nothing is written for the function itself when the requested status equals the mapped
        // one, but the node handling further down still runs.
        if (_status != rightDesc.m_Status)
        {
          Tracer.Trace("UMAPIProfile.GrantEx - current function status is '{0}'", rightDesc.m_Status.ToString());
          if (boFound)
          {
            Tracer.Trace("UMAPIProfile.Grant - function is present in UM_PROF_RIGHTS");
            
            // Two-level scheme on an existing row. Closing is done only by a level-1 admin.
            // Pending is set by a level-1 admin only from closed, or by a level-2 admin only from
            // opened. Opening is done only by a level-2 admin from pending. The required current
            // status sits in the WHERE clause, so a row in another state is not matched and counts
            // 0 rows.
            if (UmapiEnums.UmapiSecurityLevelEnum.umapiUserAdminLevel2 == slLevel)
            {
              switch (_status)
              {
                case UmapiEnums.UmapiPermissionStatusEnum.umapiPermissionClosed:
                  if (UmapiEnums.UmapiSecurityLevelEnum.umapiUserAdminLevel1 != slUser)
                    break;
                  sSQL = "UPDATE ";
                  sSQL += Schema.TBL_UMAPI_PROFILES_RIGHTS.Name;
                  sSQL += " SET ";
                  sSQL += Schema.TBL_UMAPI_PROFILES_RIGHTS.COL_USER_SECURITY_LEVEL1 + "=N'" + Schema.SQLString(m_pUser.Code) + "',";
                  sSQL += Schema.TBL_UMAPI_PROFILES_RIGHTS.COL_OPENED + "=" + ((int)UmapiEnums.UmapiPermissionStatusEnum.umapiPermissionClosed).ToString();
                  sSQL += " WHERE ";
                  sSQL += Schema.TBL_UMAPI_PROFILES_RIGHTS.COL_PROFILE_CODE + "=N'" + Schema.SQLString(m_Code) + "'";
                  sSQL += " AND ";
                  sSQL += Schema.TBL_UMAPI_PROFILES_RIGHTS.COL_FUNCTION_CODE + "=" + _functionCode.ToString();
                  break;
                case UmapiEnums.UmapiPermissionStatusEnum.umapiPermissionPending:
                  if (UmapiEnums.UmapiSecurityLevelEnum.umapiUserAdminLevel1 == slUser)
                  {
                    sSQL = "UPDATE ";
                    sSQL += Schema.TBL_UMAPI_PROFILES_RIGHTS.Name;
                    sSQL += " SET ";
                    sSQL += Schema.TBL_UMAPI_PROFILES_RIGHTS.COL_USER_SECURITY_LEVEL1 + "=N'" + Schema.SQLString(m_pUser.Code) + "',";
                    sSQL += Schema.TBL_UMAPI_PROFILES_RIGHTS.COL_OPENED + "=" + ((int)UmapiEnums.UmapiPermissionStatusEnum.umapiPermissionPending).ToString();
                    sSQL += " WHERE ";
                    sSQL += Schema.TBL_UMAPI_PROFILES_RIGHTS.COL_PROFILE_CODE + "=N'" + Schema.SQLString(m_Code) + "'";
                    sSQL += " AND ";
                    sSQL += Schema.TBL_UMAPI_PROFILES_RIGHTS.COL_FUNCTION_CODE + "=" + _functionCode.ToString();
                    sSQL += " AND ";
                    sSQL += Schema.TBL_UMAPI_PROFILES_RIGHTS.COL_OPENED + "=" + ((int)UmapiEnums.UmapiPermissionStatusEnum.umapiPermissionClosed).ToString();
                    break;
                  }
                  else if (UmapiEnums.UmapiSecurityLevelEnum.umapiUserAdminLevel2 == slUser)
                  {
                    sSQL = "UPDATE ";
                    sSQL += Schema.TBL_UMAPI_PROFILES_RIGHTS.Name;
                    sSQL += " SET ";
                    sSQL += Schema.TBL_UMAPI_PROFILES_RIGHTS.COL_USER_SECURITY_LEVEL2 + "=N'" + Schema.SQLString(m_pUser.Code) + "',";
                    sSQL += Schema.TBL_UMAPI_PROFILES_RIGHTS.COL_OPENED + "=" + ((int)UmapiEnums.UmapiPermissionStatusEnum.umapiPermissionPending).ToString();
                    sSQL += " WHERE ";
                    sSQL += Schema.TBL_UMAPI_PROFILES_RIGHTS.COL_PROFILE_CODE + "=N'" + Schema.SQLString(m_Code) + "'";
                    sSQL += " AND ";
                    sSQL += Schema.TBL_UMAPI_PROFILES_RIGHTS.COL_FUNCTION_CODE + "=" + _functionCode.ToString();
                    sSQL += " AND ";
                    sSQL += Schema.TBL_UMAPI_PROFILES_RIGHTS.COL_OPENED + "=" + ((int)UmapiEnums.UmapiPermissionStatusEnum.umapiPermissionOpened).ToString();
                  }
                  break;
                case UmapiEnums.UmapiPermissionStatusEnum.umapiPermissionOpened:
                  if (UmapiEnums.UmapiSecurityLevelEnum.umapiUserAdminLevel2 != slUser)
                    break;
                  sSQL = "UPDATE ";
                  sSQL += Schema.TBL_UMAPI_PROFILES_RIGHTS.Name;
                  sSQL += " SET ";
                  sSQL += Schema.TBL_UMAPI_PROFILES_RIGHTS.COL_USER_SECURITY_LEVEL2 + "=N'" + Schema.SQLString(m_pUser.Code) + "',";
                  sSQL += Schema.TBL_UMAPI_PROFILES_RIGHTS.COL_OPENED + "=" + ((int)UmapiEnums.UmapiPermissionStatusEnum.umapiPermissionOpened).ToString();
                  sSQL += " WHERE ";
                  sSQL += Schema.TBL_UMAPI_PROFILES_RIGHTS.COL_PROFILE_CODE + "=N'" + Schema.SQLString(m_Code) + "'";
                  sSQL += " AND ";
                  sSQL += Schema.TBL_UMAPI_PROFILES_RIGHTS.COL_FUNCTION_CODE + "=" + _functionCode.ToString();
                  sSQL += " AND ";
                  sSQL += Schema.TBL_UMAPI_PROFILES_RIGHTS.COL_OPENED + "=" + ((int)UmapiEnums.UmapiPermissionStatusEnum.umapiPermissionPending).ToString();
                  break;
              }
            }
            else
            {
              // One-level scheme: any status is written directly, and the acting user goes in the
              // level-1 column whatever their own level.
              sSQL = "UPDATE ";
              sSQL += Schema.TBL_UMAPI_PROFILES_RIGHTS.Name;
              sSQL += " SET ";
              sSQL += Schema.TBL_UMAPI_PROFILES_RIGHTS.COL_USER_SECURITY_LEVEL1 + "=N'" + Schema.SQLString(m_pUser.Code) + "',";
              sSQL += Schema.TBL_UMAPI_PROFILES_RIGHTS.COL_OPENED + "=" + ((int)_status).ToString();
              sSQL += " WHERE ";
              sSQL += Schema.TBL_UMAPI_PROFILES_RIGHTS.COL_PROFILE_CODE + "=N'" + Schema.SQLString(m_Code) + "'";
              sSQL += " AND ";
              sSQL += Schema.TBL_UMAPI_PROFILES_RIGHTS.COL_FUNCTION_CODE + "=" + _functionCode.ToString();
            }
          }
          else
          {
            Tracer.Trace("UMAPIProfile.Grant - function is not present in UM_PROF_RIGHTS");
           
            // Two-level scheme with no stored row: the same step rules apply, but the current
            // state comes from the map's m_Status because there is no row to match. A level-1
            // close is inserted whatever the mapped status, and a refused step leaves sSQL empty.
            if (UmapiEnums.UmapiSecurityLevelEnum.umapiUserAdminLevel2 == slLevel)
            {
              switch (_status)
              {
                case UmapiEnums.UmapiPermissionStatusEnum.umapiPermissionClosed:
                  if (UmapiEnums.UmapiSecurityLevelEnum.umapiUserAdminLevel1 != slUser)
                    break;
                  sSQL = "INSERT INTO ";
                  sSQL += Schema.TBL_UMAPI_PROFILES_RIGHTS.Name;
                  sSQL += "(" + Schema.TBL_UMAPI_PROFILES_RIGHTS.COL_PROFILE_CODE + ",";
                  sSQL += Schema.TBL_UMAPI_PROFILES_RIGHTS.COL_FUNCTION_CODE + ",";
                  sSQL += Schema.TBL_UMAPI_PROFILES_RIGHTS.COL_USER_SECURITY_LEVEL1 + ",";
                  sSQL += Schema.TBL_UMAPI_PROFILES_RIGHTS.COL_OPENED + ")";
                  sSQL += " VALUES ";
                  sSQL += "(N'" + Schema.SQLString(m_Code) + "',";
                  sSQL += _functionCode.ToString() + ",N'";
                  sSQL += Schema.SQLString(m_pUser.Code) + "',";
                  sSQL += ((int)UmapiEnums.UmapiPermissionStatusEnum.umapiPermissionClosed).ToString() + ")";
                  break;
                case UmapiEnums.UmapiPermissionStatusEnum.umapiPermissionPending:
                  if (UmapiEnums.UmapiSecurityLevelEnum.umapiUserAdminLevel1 == slUser)
                  {
                    if (rightDesc.m_Status != UmapiEnums.UmapiPermissionStatusEnum.umapiPermissionClosed)
                      break;
                    sSQL = "INSERT INTO ";
                    sSQL += Schema.TBL_UMAPI_PROFILES_RIGHTS.Name;
                    sSQL += "(" + Schema.TBL_UMAPI_PROFILES_RIGHTS.COL_PROFILE_CODE + ",";
                    sSQL += Schema.TBL_UMAPI_PROFILES_RIGHTS.COL_FUNCTION_CODE + ",";
                    sSQL += Schema.TBL_UMAPI_PROFILES_RIGHTS.COL_USER_SECURITY_LEVEL1 + ",";
                    sSQL += Schema.TBL_UMAPI_PROFILES_RIGHTS.COL_OPENED + ")";
                    sSQL += " VALUES ";
                    sSQL += "(N'" + Schema.SQLString(m_Code) + "',";
                    sSQL += _functionCode.ToString() + ",N'";
                    sSQL += Schema.SQLString(m_pUser.Code) + "',";
                    sSQL += ((int)UmapiEnums.UmapiPermissionStatusEnum.umapiPermissionPending).ToString() + ")";
                    break;
                  }
                  else if (UmapiEnums.UmapiSecurityLevelEnum.umapiUserAdminLevel2 == slUser)
                  {
                    if (rightDesc.m_Status != UmapiEnums.UmapiPermissionStatusEnum.umapiPermissionOpened)
                      break;
                    // When a level-2 admin inserts, the level-1 column is filled from the map
                    // entry's level-1 user and the acting user goes in the level-2 column; the
                    // opening case below does the same.
                    sSQL = "INSERT INTO ";
                    sSQL += Schema.TBL_UMAPI_PROFILES_RIGHTS.Name;
                    sSQL += "(" + Schema.TBL_UMAPI_PROFILES_RIGHTS.COL_PROFILE_CODE + ",";
                    sSQL += Schema.TBL_UMAPI_PROFILES_RIGHTS.COL_FUNCTION_CODE + ",";
                    sSQL += Schema.TBL_UMAPI_PROFILES_RIGHTS.COL_USER_SECURITY_LEVEL1 + ",";
                    sSQL += Schema.TBL_UMAPI_PROFILES_RIGHTS.COL_USER_SECURITY_LEVEL2 + ",";
                    sSQL += Schema.TBL_UMAPI_PROFILES_RIGHTS.COL_OPENED + ")";
                    sSQL += " VALUES ";
                    sSQL += "(N'" + Schema.SQLString(m_Code) + "',";
                    sSQL += _functionCode.ToString() + ",N'";
                    sSQL += Schema.SQLString(rightDesc.m_UserSecurityLevel1) + "',N'";
                    sSQL += Schema.SQLString(m_pUser.Code) + "',";
                    sSQL += ((int)UmapiEnums.UmapiPermissionStatusEnum.umapiPermissionPending).ToString() + ")";
                    break;
                  }
                  break;
                case UmapiEnums.UmapiPermissionStatusEnum.umapiPermissionOpened:
                  if (  (UmapiEnums.UmapiSecurityLevelEnum.umapiUserAdminLevel2 != slUser) ||
                        (UmapiEnums.UmapiPermissionStatusEnum.umapiPermissionPending != rightDesc.m_Status))
                    break;
                  sSQL = "INSERT INTO ";
                  sSQL += Schema.TBL_UMAPI_PROFILES_RIGHTS.Name;
                  sSQL += "(" + Schema.TBL_UMAPI_PROFILES_RIGHTS.COL_PROFILE_CODE + ",";
                  sSQL += Schema.TBL_UMAPI_PROFILES_RIGHTS.COL_FUNCTION_CODE + ",";
                  sSQL += Schema.TBL_UMAPI_PROFILES_RIGHTS.COL_USER_SECURITY_LEVEL1 + ",";
                  sSQL += Schema.TBL_UMAPI_PROFILES_RIGHTS.COL_USER_SECURITY_LEVEL2 + ",";
                  sSQL += Schema.TBL_UMAPI_PROFILES_RIGHTS.COL_OPENED + ")";
                  sSQL += " VALUES ";
                  sSQL += "(N'" + Schema.SQLString(m_Code) + "',";
                  sSQL += _functionCode.ToString() + ",N'";
                  sSQL += Schema.SQLString(rightDesc.m_UserSecurityLevel1) + "',N'";
                  sSQL += Schema.SQLString(m_pUser.Code) + "',";
                  sSQL += ((int)UmapiEnums.UmapiPermissionStatusEnum.umapiPermissionOpened).ToString() + ")";
                  break;
              }
            }
            else
            {
              // One-level scheme: the row is inserted with the requested status and the acting
              // user as the level-1 user.
              sSQL = "INSERT INTO ";
              sSQL += Schema.TBL_UMAPI_PROFILES_RIGHTS.Name;
              sSQL += "(" + Schema.TBL_UMAPI_PROFILES_RIGHTS.COL_PROFILE_CODE + ",";
              sSQL += Schema.TBL_UMAPI_PROFILES_RIGHTS.COL_FUNCTION_CODE + ",";
              sSQL += Schema.TBL_UMAPI_PROFILES_RIGHTS.COL_USER_SECURITY_LEVEL1 + ",";
              sSQL += Schema.TBL_UMAPI_PROFILES_RIGHTS.COL_OPENED + ")";
              sSQL += " VALUES ";
              sSQL += "(N'" + Schema.SQLString(m_Code) + "',";
              sSQL += _functionCode.ToString() + ",N'";
              sSQL += Schema.SQLString(m_pUser.Code) + "',";
              sSQL += ((int)_status).ToString() + ")";
            }
          }

          // sSQL is empty when every branch refused the step, so no statement runs and the
          // affected count stays 0.
          if (0 < sSQL.Length)
            iAffectedRows += ExecuteNonQuerySQL(sSQL);
        }

        // alistParentFunctions collects node codes whose direct children's rights are deleted, and
        // alistSavedChildFunctions collects node codes whose children are moved to another status
        // instead. Nodes are sorted by their status in the map as it stood before this call, since
        // the map is reloaded only after commit.
        ArrayList alistParentFunctions = new ArrayList();
        ArrayList alistSavedChildFunctions = null;
        // Descendants are handled only for node functions. In the two-level scheme the same
        // user-level rules as above choose the branch; any other combination leaves descendant
        // rights as they are.
        if (rightDesc.m_IsNode && UmapiEnums.UmapiSecurityLevelEnum.umapiUserAdminLevel2 == slLevel)//two level schema
        {
          Tracer.Trace("UMAPIProfile.Grant - change children functions status (two level schema)");
          switch (_status)
          {
            case UmapiEnums.UmapiPermissionStatusEnum.umapiPermissionClosed:
              if (UmapiEnums.UmapiSecurityLevelEnum.umapiUserAdminLevel1 != slUser)
                break;
              // A level-1 close lists every node in the subtree without a status filter, and the
              // children of all of them lose their stored rights, whatever their status.
              FillFunctionChildrenNodesList(ref alistParentFunctions, ref alistSavedChildFunctions, rightDesc);
              iAffectedRows += DeleteChildren(alistParentFunctions, null);
              break;
            case UmapiEnums.UmapiPermissionStatusEnum.umapiPermissionPending:
              // Level-1 pending: children of nodes that are closed or pending lose their closed or
              // pending rows. For the other nodes, children's closed rows become pending and their
              // opened rows are deleted. For example, under a node still opened, a closed child
              // right turns pending and an opened one is removed.
              alistSavedChildFunctions = new ArrayList();
              if (UmapiEnums.UmapiSecurityLevelEnum.umapiUserAdminLevel1 == slUser)
              {
                FillFunctionChildrenNodesList(  ref alistParentFunctions, 
                                                ref alistSavedChildFunctions, 
                                                rightDesc, 
                                                new UmapiEnums.UmapiPermissionStatusEnum[] { UmapiEnums.UmapiPermissionStatusEnum.umapiPermissionClosed, UmapiEnums.UmapiPermissionStatusEnum.umapiPermissionPending });
                iAffectedRows += DeleteChildren(  alistParentFunctions, 
                                                  new UmapiEnums.UmapiPermissionStatusEnum[] { UmapiEnums.UmapiPermissionStatusEnum.umapiPermissionClosed, UmapiEnums.UmapiPermissionStatusEnum.umapiPermissionPending });
                iAffectedRows += UpdateChildren(  alistSavedChildFunctions, 
                                                  UmapiEnums.UmapiPermissionStatusEnum.umapiPermissionClosed, 
                                                  UmapiEnums.UmapiPermissionStatusEnum.umapiPermissionPending);
                iAffectedRows += DeleteChildren(  alistSavedChildFunctions, 
                                                  new UmapiEnums.UmapiPermissionStatusEnum[] { UmapiEnums.UmapiPermissionStatusEnum.umapiPermissionOpened });
                break;
              }
              else if (UmapiEnums.UmapiSecurityLevelEnum.umapiUserAdminLevel2 == slUser)
              {
                // Level-2 pending mirrors the level-1 case with opened and pending as the matching
                // statuses. Children of such nodes lose opened or pending rows, while children of
                // other nodes have opened rows set to pending and closed rows removed.
                FillFunctionChildrenNodesList(  ref alistParentFunctions, 
                                                ref alistSavedChildFunctions, 
                                                rightDesc, 
                                                new UmapiEnums.UmapiPermissionStatusEnum[] { UmapiEnums.UmapiPermissionStatusEnum.umapiPermissionOpened, UmapiEnums.UmapiPermissionStatusEnum.umapiPermissionPending });
                iAffectedRows += DeleteChildren(  alistParentFunctions, 
                                                  new UmapiEnums.UmapiPermissionStatusEnum[] { UmapiEnums.UmapiPermissionStatusEnum.umapiPermissionOpened, UmapiEnums.UmapiPermissionStatusEnum.umapiPermissionPending });
                iAffectedRows += UpdateChildren(  alistSavedChildFunctions, 
                                                  UmapiEnums.UmapiPermissionStatusEnum.umapiPermissionOpened, 
                                                  UmapiEnums.UmapiPermissionStatusEnum.umapiPermissionPending);
                iAffectedRows += DeleteChildren(  alistSavedChildFunctions,
                                                  new UmapiEnums.UmapiPermissionStatusEnum[] { UmapiEnums.UmapiPermissionStatusEnum.umapiPermissionClosed });
              }
              break;
            case UmapiEnums.UmapiPermissionStatusEnum.umapiPermissionOpened:
              // A level-2 open means children of opened or pending nodes lose their opened or
              // pending rows. Children of the other nodes have pending rows set to opened and
              // closed rows removed.
              alistSavedChildFunctions = new ArrayList();
              if (UmapiEnums.UmapiSecurityLevelEnum.umapiUserAdminLevel2 == slUser)
              {
                FillFunctionChildrenNodesList(ref alistParentFunctions, 
                  ref alistSavedChildFunctions, 
                  rightDesc, 
                  new UmapiEnums.UmapiPermissionStatusEnum[] { UmapiEnums.UmapiPermissionStatusEnum.umapiPermissionOpened, UmapiEnums.UmapiPermissionStatusEnum.umapiPermissionPending });
                iAffectedRows += DeleteChildren(alistParentFunctions, 
                  new UmapiEnums.UmapiPermissionStatusEnum[] { UmapiEnums.UmapiPermissionStatusEnum.umapiPermissionOpened, UmapiEnums.UmapiPermissionStatusEnum.umapiPermissionPending });
                iAffectedRows += UpdateChildren(alistSavedChildFunctions, 
                  UmapiEnums.UmapiPermissionStatusEnum.umapiPermissionPending, 
                  UmapiEnums.UmapiPermissionStatusEnum.umapiPermissionOpened);
                iAffectedRows += DeleteChildren(alistSavedChildFunctions, 
                  new UmapiEnums.UmapiPermissionStatusEnum[] { UmapiEnums.UmapiPermissionStatusEnum.umapiPermissionClosed });
              }
              break;
          }
        }
        else if (rightDesc.m_IsNode)
        {
          Tracer.Trace("UMAPIProfile.Grant - change children functions status (on level schema)");
          //no test is necessary, UM_PROF_RIGHTS will be deleted for function.ChildNodes
          FillFunctionChildrenNodesList(ref alistParentFunctions, ref alistSavedChildFunctions, rightDesc);
          iAffectedRows += DeleteChildren(alistParentFunctions, null);
        }

        // The rights version is raised and the map rebuilt only after a commit that changed at
        // least one row; with no change the cached map is kept.
        CommitTransaction();

        if (0 < iAffectedRows)
        {
          Tracer.Trace("UMAPIProfile.Grant - '{0}' rows have been affected", iAffectedRows.ToString());
          UMAPIDatabase.incrementRightsVer();
          InitializeRightsMap();
        }
      }
      catch (Exception ex)
      {
        // Any failure, including a missing map entry or a failed statement, is traced with the
        // function and status, then rolled back and rethrown to the caller.
        Tracer.Trace(Tracer.LogMsgLevel.elmlError, ex, "Error in UMAPIProfile.Grant(function: {0}, status: {1}): '{2}'", _functionCode, _status, ex.Message);
        RollbackTransaction();
        throw ex;
      }
    }

    /// <summary>
    /// 
    /// </summary>
    /// <param name="Function"></param>
    /// <returns></returns>
    public virtual object RigthGetItem(object Function)
    {
      // Unlike RefreshPermission, an unknown function code does not throw here. A new
      // UMAPIRightDesc carrying only the code is added to the cached map and its default fields
      // are returned, so the map can hold entries with no stored row.
      if (!m_boRightsMapInitialized)
        InitializeRightsMap();
      IUMAPIFunction pFunction = (IUMAPIFunction)Function;
      // The returned permission carries only the profile code, function code and right fields;
      // GetPermissionByCode adds the user, database, description and profile links.
      UMAPIPermission PR = new UMAPIPermission();
      try
      {
        PR.ProfileCode = this.m_Code;
        PR.FunctionCode = pFunction.Code;
        UMAPIRightDesc rightDesc;
        if (!m_Rights.ContainsKey(pFunction.Code))
        {
          rightDesc = new UMAPIRightDesc();
          rightDesc.m_Code = pFunction.Code;
          m_Rights.Add(pFunction.Code, rightDesc);
        }
        else
        {
          rightDesc = m_Rights[pFunction.Code];
        }

        PR.UserSecurityLevel1 = rightDesc.m_UserSecurityLevel1;
        PR.UserSecurityLevel2 = rightDesc.m_UserSecurityLevel2;
        PR.Status = rightDesc.m_Status;
        PR.WarningChildClosed = rightDesc.m_WarningChildClosed;
        PR.IsNode = rightDesc.m_IsNode;
        return PR;
      }
      catch (Exception ex)
      {
        Tracer.Trace(Tracer.LogMsgLevel.elmlError, ex, "Exception in UMAPIProfile.RightGetItem: {0}", ex.Message);
        throw ex;
      }
    }

    /// <summary>
    /// 
    /// </summary>
    /// <param name="_permission"></param>
    public virtual void RefreshPermission(IUMAPIPermission _permission)
    {
      try
      {
        // Copies the cached right fields onto an existing permission object, leaving IsNode as it
        // is. A code missing from the map raises ArgumentException, which is traced and rethrown.
        int iFunctionCode = _permission.FunctionCode;
        if (!m_boRightsMapInitialized)
          InitializeRightsMap();
        if (!m_Rights.ContainsKey(iFunctionCode))
          throw new ArgumentException(String.Format("UMAPIProfile.RefreshPermission: profile '{0}', rights map doesn't contains function code '{1}'", m_Code, iFunctionCode));
        UMAPIRightDesc rightDesc = m_Rights[iFunctionCode];
        _permission.UserSecurityLevel1 = rightDesc.m_UserSecurityLevel1;
        _permission.UserSecurityLevel2 = rightDesc.m_UserSecurityLevel2;
        _permission.Status = rightDesc.m_Status;
        _permission.WarningChildClosed = rightDesc.m_WarningChildClosed;
      }
      catch (Exception ex)
      {
        Tracer.Trace(Tracer.LogMsgLevel.elmlError, ex, "Exception in UMAPIProfile.RefreshPermission: {0}", ex.Message);
        throw ex;
      }
    }

    /// <summary>
    /// Returns a permission by code.
    /// </summary>
    /// <param name="FunctionCode"></param>
    /// <returns>A UMAPIPermission object.</returns>
    public virtual object GetPermissionByCode(int FunctionCode)
    {
      Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "UMAPIProfile.GetPermissionByCode(Function: {0})", FunctionCode);
      try
      {
        //create database
        CheckDatabase();
        //get function and then the permission
        IUMAPIFunction pFunction = (IUMAPIFunction)m_pDatabase.GetFunctionByCode(FunctionCode);
        // CheckDatabase has just opened a database if none was set, so the function lookup has a
        // target. The right fields then come from the cached map through RigthGetItem.
        IUMAPIPermission Permission = (IUMAPIPermission)RigthGetItem(pFunction);
        Permission.FunctionCode = FunctionCode;
        Permission.User = m_pUser;
        Permission.Database = m_pDatabase;
        Permission.Description = pFunction.Description;
        Permission.Profile = this;
        Permission.ProfileCode = this.m_Code;
        return Permission;
      }
      catch (Exception ex)
      {
        Tracer.Trace(Tracer.LogMsgLevel.elmlError, ex, "Exception in UMAPIProfile.GetPermissionByCode(Function: {0}): {1}", FunctionCode, ex.Message);
        throw ex;
      }
    }

    /// <summary>
    /// 
    /// </summary>
    public virtual object Permissions
    {
      get
      {
        Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "CUMAPIProfile::get_Permissions");
        try
        {
          // Each read creates and opens a new UMAPIPermissions with the current database and user
          // references, without calling CheckDatabase first.
          UMAPIPermissions Permissions = new UMAPIPermissions();
          Permissions.Open(m_pDatabase, (IUMAPIProfile)this, m_pUser, 0);
          return Permissions;
        }
        catch (Exception ex)
        {
          throw ex;
        }
      }
    }

    /// <summary>
    /// 
    /// </summary>
    public object User
    {
      // The value is cast to IUMAPIUser; this is the acting user whose Code and SecurityLevel
      // Grant, UpdateChildren and CopyPermissionsFromProfile record and check.
      set { m_pUser = (IUMAPIUser)value; }
      get { return m_pUser; }
    }

    /// <summary>
    /// 
    /// </summary>
    public object Users
    {
      get
      {
        Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "CUMAPIProfile::get_Users");
        try
        {
          // Workgroup information is copied from this profile before opening; a role loads its
          // users through Open, and any other ProfileKind through OpenForSite.
          UMAPIUsers Users = new UMAPIUsers();
          Users.CopyWorkgroupInfos(this);
          if (this.ProfileKind == UmapiEnums.UmapiProfileKindEnum.isRole)
            Users.Open(m_pDatabase, this.m_pUser, this.m_Code);
          else
            Users.OpenForSite(m_pDatabase, this.m_pUser, this.m_Code);
          return Users;
        }
        catch (Exception ex)
        {
          throw ex;
        }
      }
    }

  /// <summary>
  /// </summary>
  public object Database
  {
    // There is no getter; the reference is used by Permissions, Users, GetPermissionByCode and the
    // function-tree walk in FillFunctionChildrenNodesList.
    set { m_pDatabase = (IUMAPIDatabase)value; }
  }

  /// <summary>
    /// 
    /// </summary>
    public string Description
    {
      // Description, Name, Code and the three federation setters turn null into an empty string,
      // while Active and LastActionUser store whatever they are given.
      set { m_Description = (value == null) ? "" : value; }
      get { return m_Description; }
    }

    /// <summary>
    /// 
    /// </summary>
    public string Active
    {
      set { m_Active = value; }
      get { return m_Active; }
    }

    /// <summary>
    /// 
    /// </summary>
    public string LastActionUser
    {
      set { m_LastActionUser = value; }
      get { return m_LastActionUser; }
    }

    /// <summary>
    /// 
    /// </summary>
    public string Name
    {
      set { m_Name = (value == null) ? "" : value; }
      get { return m_Name; }
    }

    /// <summary>
    /// 
    /// </summary>
    public string Code
    {
      set { m_Code = (value == null) ? "" : value; }
      get { return m_Code; }
    }

    /// <summary>
    /// 
    /// </summary>
    public UmapiEnums.UmapiUserProfileLinkStatusEnum Link2UserStatus
    {
      // Read-only; the link status is set only through Initialize.
      get { return m_link2UserStatus; }
    }

    /// <summary>
    /// 
    /// </summary>
    public UmapiEnums.UmapiUserProfileTypeEnum ProfileType
    {
      get { return this.profileType; }
      set { this.profileType = value; }
    }

    /// <summary>
    /// 
    /// </summary>
    public virtual string DefaultLang
    {
      get { return this.defaultLang; }
      set { this.defaultLang = value; }
    }

    /// <summary>
    /// 
    /// </summary>
    public virtual UmapiEnums.UmapiSecurityLevelEnum DefaultSecurityLevel
    {
      get { return this.defaultSecurityLevel; }
      set { this.defaultSecurityLevel = value; }
    }
    
    /// <summary>
    /// 
    /// </summary>
    public string FederationServer
    {
      get { return m_FederationServer; }
      set { m_FederationServer = (value == null) ? "" : value; }
    }

    /// <summary>
    /// 
    /// </summary>
    public string FederationTenant
    {
      get { return m_FederationTenant; }
      set { m_FederationTenant = (value == null) ? "" : value; }
    }

    /// <summary>
    /// 
    /// </summary>
    public string FederationSyncProfile
    {
      get { return m_FederationSyncProfile; }
      set { m_FederationSyncProfile = (value == null) ? "" : value; }
    }

    /// <summary>
    /// 
    /// </summary>
    public virtual UmapiEnums.UmapiProfileKindEnum ProfileKind
    {
      // Returns isRole here. A derived type can override it, which changes the table used by
      // Update, Validate and ValidateSite and the loader used by Users.
      get { return UmapiEnums.UmapiProfileKindEnum.isRole; }
    }

    /// <summary>
    /// 
    /// </summary>
    public virtual UmapiEnums.UmapiPermissionStatusEnum GrantStatusC
    {
      get { return this.m_grantStatusC; }
      set { this.m_grantStatusC = value; }
    }

    /// <summary>
    /// 
    /// </summary>
    public virtual int GrantStatusCII
    {
      // Integer view of the same field behind GrantStatusC; setting it casts without a range
      // check, so any int is accepted.
      get { return (int)this.m_grantStatusC; }
      set { this.m_grantStatusC = (UmapiEnums.UmapiPermissionStatusEnum)value; }
    }

    /// <summary>
    /// 
    /// </summary>
    public virtual UmapiEnums.UmapiPermissionStatusEnum GrantStatusS
    {
      get { return this.m_grantStatusS; }
      set { this.m_grantStatusS = value; }
    }


    /// <summary>
    /// Copy the rights from a CUMAPIProfile to the current instance; 
    /// the other UMAPIProfile has in charge to update UM_PROFILES and UM_PROF_RIGHTS tables in SCM database
    /// </summary>
    /// <param name="sourceProfile">the source profile</param>
    /// <param name="sourceInitialCatalog">SCM database where the source profile is described; if it's void, the "source profile" is in the current workgroup</param>
    /// <returns>true: the target profile has been updated; false: nothing to do with the target profile</returns>
    public bool CopyPermissionsFromProfile(string sourceProfile, string sourceInitialCatalog = null)
    {
      // Replaces all of this profile's function rights with those of a source role, possibly in
      // another catalog, inside one transaction. It returns false without writing for derived
      // profile types, and also when the target had no rights and the source has none.
      Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "UMAPIProfile.CopyPermissionsFromProfile: '{0}'({1}) <- '{2}'({3})",
        this.Code, this.ProfileKind.ToString(), sourceProfile, UmapiEnums.UmapiProfileKindEnum.isRole.ToString());
      CheckIsAllowedTo(UmapiEnums.UmapiFunctionsEnum.umapiFctGrantPermission, UmapiEnums.ExceptionMessagesEnum.MSG_ENABLE_PERMISSION);
      if (!this.GetType().Equals(typeof(UMAPIProfile)))
        // in this case, the target is a profile-like, which inherits from UMAPIProfile and we need a specific implementation
        return false;// the target profile-like is in charge to update UM_PROFILES and UM_PROF_RIGHTS tables in SCM database
      // The catalog name is joined into the SQL text, so only word characters, dots and square
      // brackets are accepted; 'db1.dbo' passes and 'db1; x' throws ArgumentException.
      if (!string.IsNullOrEmpty(sourceInitialCatalog) && !Regex.IsMatch(sourceInitialCatalog, @"^[\w\.\[\]]+$"))
        throw new ArgumentException("Invalid source initial catalog", "sourceInitialCatalog");
      // get the source and target profile datas to calculate what is to do, or to do nothing
      string sourceIC = (string.IsNullOrEmpty(sourceInitialCatalog)) ? "" : string.Format("{0}.", sourceInitialCatalog);
      // With catalog 'db1.dbo' the prefix is 'db1.dbo.', so both the roles and rights tables are
      // read from that catalog; with null or empty the current one is used. The source is always
      // looked up in the roles table, whatever this profile's own kind.
      string sSQLQuery = "SELECT * FROM " + sourceIC + Schema.TBL_UMAPI_PROFILES.NameRoles;
      sSQLQuery += " WHERE ";
      sSQLQuery += Schema.TBL_UMAPI_PROFILES.COL_PROFILE_CODE + " = N'" + Schema.SQLString(sourceProfile) + "'";
      // A missing source role throws before any transaction starts, so the target's rights are
      // left as they were.
      if (ExecuteQuerySQL(sSQLQuery).Rows.Count == 0)
        throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_PROFILE_UNDEFINED, GetAuditLanguageCulture());
      
      // The scheme level is read before the try block, so a failure here is not followed by
      // RollbackTransaction.
      UmapiEnums.UmapiSecurityLevelEnum slLevel = CountSecurityLevel();
      try
      {
        // calculate what is to do, or nothing to do
        int cDeleted = 0;
        int iTargetRows = 0;
        BeginTransaction();

        // All target rights are removed first, so rights the source lacks disappear instead of
        // being merged.
        sSQLQuery = "DELETE FROM ";
        sSQLQuery += Schema.TBL_UMAPI_PROFILES_RIGHTS.Name;
        sSQLQuery += " WHERE ";
        sSQLQuery += Schema.TBL_UMAPI_PROFILES_RIGHTS.COL_PROFILE_CODE + " = N'" + Schema.SQLString(this.Code) + "'";
        cDeleted = ExecuteNonQuerySQL(sSQLQuery);

        // Each source row is copied with the target's code, the acting user as level-1 user, no
        // level-2 user and the source status unchanged.
        sSQLQuery = "INSERT INTO ";
        sSQLQuery += Schema.TBL_UMAPI_PROFILES_RIGHTS.Name;
        sSQLQuery += " SELECT N'";
        sSQLQuery += Schema.SQLString(this.Code) + "' AS " + Schema.TBL_UMAPI_PROFILES_RIGHTS.COL_PROFILE_CODE + ",";
        sSQLQuery += Schema.TBL_UMAPI_PROFILES_RIGHTS.COL_FUNCTION_CODE + ",N'";
        sSQLQuery += Schema.SQLString(this.m_pUser.Code) + "' AS " + Schema.TBL_UMAPI_PROFILES_RIGHTS.COL_USER_SECURITY_LEVEL1 + ",";
        sSQLQuery += "NULL AS " + Schema.TBL_UMAPI_PROFILES_RIGHTS.COL_USER_SECURITY_LEVEL2 + ",";
        sSQLQuery += Schema.TBL_UMAPI_PROFILES_RIGHTS.COL_OPENED;
        sSQLQuery += " FROM ";
        sSQLQuery += sourceIC + Schema.TBL_UMAPI_PROFILES_RIGHTS.Name;
        sSQLQuery += " WHERE ";
        sSQLQuery += Schema.TBL_UMAPI_PROFILES_RIGHTS.COL_PROFILE_CODE + " = N'" + Schema.SQLString(sourceProfile) + "'";
        iTargetRows = ExecuteNonQuerySQL(sSQLQuery);
        // In the two-level scheme, copied opened rights are turned into pending, the state from
        // which only a level-2 admin can open them in Grant; closed and pending rows keep their
        // status.
        if (0 < iTargetRows && slLevel == UmapiEnums.UmapiSecurityLevelEnum.umapiUserAdminLevel2)
        {
          sSQLQuery = "UPDATE ";
          sSQLQuery += Schema.TBL_UMAPI_PROFILES_RIGHTS.Name;
          sSQLQuery += " SET ";
          sSQLQuery += Schema.TBL_UMAPI_PROFILES_RIGHTS.COL_OPENED + "=" + ((int)UmapiEnums.UmapiPermissionStatusEnum.umapiPermissionPending).ToString();
          sSQLQuery += " WHERE ";
          sSQLQuery += Schema.TBL_UMAPI_PROFILES_RIGHTS.COL_PROFILE_CODE + "=N'" + Schema.SQLString(this.Code) + "'";
          sSQLQuery += " AND ";
          sSQLQuery += Schema.TBL_UMAPI_PROFILES_RIGHTS.COL_OPENED + "=" + ((int)UmapiEnums.UmapiPermissionStatusEnum.umapiPermissionOpened).ToString();
          ExecuteNonQuerySQL(sSQLQuery);
        }

        CommitTransaction();

        // For example, 3 rows deleted and 0 inserted still returns true, leaving the target with
        // no stored rights. The cached map is dropped rather than rebuilt, so the next rights
        // lookup reloads it.
        if (0 < cDeleted + iTargetRows)
        {
          Tracer.Trace("UMAPIProfile.CopyPermissionsFromProfile - '{0}' rows have been deleted and '{1}' rows have been inserted", cDeleted, iTargetRows);
          UMAPIDatabase.incrementRightsVer();
          if (m_boRightsMapInitialized)
          {
            m_Rights.Clear();
            m_boRightsMapInitialized = false;
          }
          return true;
        }
        else
          return false;
      }
      catch (Exception ex)
      {
        // Rollback undoes the delete together with any inserted or updated rows, then the error is
        // traced and rethrown.
        RollbackTransaction();
        Tracer.Trace(Tracer.LogMsgLevel.elmlError, ex, "UMAPIProfile.CopyPermissionsFromProfile: {0}", ex.Message);
        throw ex;
      }
    }

    #region "Initialize rights map"
    /// <summary>
    /// 
    /// </summary>
    private void InitializeRightsMap()
    {
      // Rebuilds the map from this profile's stored rows. The SELECT column order fixes the
      // indexes read below: 0 function code, 1 and 2 the level users, 3 the status. A NULL level
      // user becomes an empty string, since DBNull converts to ''. RightsProcessor then works on
      // this same dictionary, so whatever it adds or changes is what the rights methods see. The
      // flag is set only after it returns.
      Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "UMAPIProfile.InitializeRightsMap");
      // The map is cleared only when the flag is set, so it is expected to be empty whenever the
      // flag is false; Dictionary.Add below throws on a code already present.
      if (m_boRightsMapInitialized)
      {
        m_Rights.Clear();
        m_boRightsMapInitialized = false;
      }
      string sSQL = "SELECT ";
      sSQL += Schema.TBL_UMAPI_PROFILES_RIGHTS.COL_FUNCTION_CODE + ",";
      sSQL += Schema.TBL_UMAPI_PROFILES_RIGHTS.COL_USER_SECURITY_LEVEL1 + ",";
      sSQL += Schema.TBL_UMAPI_PROFILES_RIGHTS.COL_USER_SECURITY_LEVEL2 + ",";
      sSQL += Schema.TBL_UMAPI_PROFILES_RIGHTS.COL_OPENED;
      sSQL += " FROM ";
      sSQL += Schema.TBL_UMAPI_PROFILES_RIGHTS.Name;
      sSQL += " WHERE ";
      sSQL += Schema.TBL_UMAPI_PROFILES_RIGHTS.COL_PROFILE_CODE + "=N'" + Schema.SQLString(m_Code) + "'";
      DataTable dtbRecordsetFunctions = ExecuteQuerySQL(sSQL);
      if (dtbRecordsetFunctions.Rows.Count != 0)
      {
        for (int i = 0; i < dtbRecordsetFunctions.Rows.Count; i++)
        {
          UMAPIRightDesc rightDesc = new UMAPIRightDesc();
          //get and add function's line to map
          int iFunctionCode = int.Parse(dtbRecordsetFunctions.Rows[i][dtbRecordsetFunctions.Columns[0]].ToString());
          rightDesc.m_Code = iFunctionCode;
          rightDesc.m_UserSecurityLevel1 = dtbRecordsetFunctions.Rows[i][dtbRecordsetFunctions.Columns[1]].ToString();
          rightDesc.m_UserSecurityLevel2 = dtbRecordsetFunctions.Rows[i][dtbRecordsetFunctions.Columns[2]].ToString();
          rightDesc.m_Status = (UmapiEnums.UmapiPermissionStatusEnum)int.Parse(dtbRecordsetFunctions.Rows[i][dtbRecordsetFunctions.Columns[3]].ToString());
          m_Rights.Add(iFunctionCode, rightDesc);
        }//for
      }//if

      //call RightsProcessor to process the Rights Map
      RightsProcessor rightsProcessor = new RightsProcessor(m_pDatabase, m_Rights);
      rightsProcessor.ProcessRightsMap(0, "", UmapiEnums.UmapiPermissionStatusEnum.umapiPermissionClosed, 0, true, 0);
      m_boRightsMapInitialized = true;
    }
    #endregion

    /// <summary>
    /// 
    /// </summary>
    private void CheckDatabase()
    {
      // A database is created and opened only when none is set; it takes this profile's workgroup
      // information and is opened for the current m_pUser.
      if (m_pDatabase == null)
      {
        UMAPIDatabase Database = new UMAPIDatabase();
        Database.CopyWorkgroupInfos(this);
        m_pDatabase = Database;
        m_pDatabase.Open(m_pUser);
      }
    }

    /// <summary>
    /// Synchronize all of users in the group with the new version of the group.
    /// </summary>
    public void SyncronizeNTGroup()
    {
    }

    /// <summary>
    /// Find all of function's children nodes and store them in two lists.
    /// </summary>
    /// <param name="_nodesList1">function's children having a status included in _statusList</param>
    /// <param name="_nodesList2">function's children not having a status included in _statusList; this argument is optional</param>
    /// <param name="_funcRightDesc">the current function for wich children nodes must find</param>
    /// <param name="_statusList">the function status filter</param>
    /// <remarks>This method can be called recursivly.</remarks>
    private void FillFunctionChildrenNodesList(ref ArrayList _nodesList1, ref ArrayList _nodesList2, UMAPIRightDesc _funcRightDesc, params UmapiEnums.UmapiPermissionStatusEnum[] _statusList)
    {
      // The given function is classified by its map status. With no status filter it goes into the
      // first list. Otherwise it goes into the first list when its status is in the filter, else
      // into the second list if one was supplied, or into neither.
      bool bAddToSimpleChildList = false;
      if (_statusList == null || _statusList.Length == 0)
      {
        bAddToSimpleChildList = true;
      }
      else
      {
        for (int i = 0; i < _statusList.Length; i++)
        {
          if (_statusList[i] == _funcRightDesc.m_Status)
          {
            bAddToSimpleChildList = true;
            break;
          }
        }
      }
      if (bAddToSimpleChildList)
      {
        
        _nodesList1.Add(_funcRightDesc.m_Code);
        Tracer.Trace("UMAPIProfile.FillFunctionChildrenNodesList - function '{0}' has been added to the first list", _funcRightDesc.m_Code);
      }
      else if (_nodesList2 != null)
      {
        _nodesList2.Add(_funcRightDesc.m_Code);
        Tracer.Trace("UMAPIProfile.FillFunctionChildrenNodesList - function '{0}' has been added to the second list", _funcRightDesc.m_Code);
      }
      else
        Tracer.Trace("UMAPIProfile.FillFunctionChildrenNodesList - function '{0}' hasn't been added to list", _funcRightDesc.m_Code);

      // Children are found by scanning every function one level deeper and keeping those whose
      // parent is this function. Only child nodes are visited recursively, so leaves are never
      // listed. A node's descendants are still visited when the node itself went into neither
      // list. For node 10 at level 2 with children 11 (node) and 12 (leaf), 10 and 11 are
      // classified and 12 is skipped.
      short sLevel = m_pDatabase.GetFunctionLevel(_funcRightDesc.m_Code);
      sLevel++;
      int nombre = m_pDatabase.CountFunctionsByLevel(sLevel);
      for (int w = 0; w < nombre; w++)
      {
        int iCodeChild = m_pDatabase.GetFunctionCodeByLevel(sLevel, w);
        if (m_pDatabase.GetParent(iCodeChild) == _funcRightDesc.m_Code)
        {
          // The dictionary indexer throws KeyNotFoundException for a child code not in the map,
          // which ends Grant through its catch block.
          UMAPIRightDesc childDesc = m_Rights[iCodeChild];
          if (childDesc != null && childDesc.m_IsNode)
            FillFunctionChildrenNodesList(ref _nodesList1, ref _nodesList2, childDesc, _statusList);
        }
      }
    }

    /// <summary>
    /// Delete children functions rights.
    /// </summary>
    /// <param name="_nodesList">the children functions code list</param>
    /// <param name="_statusesToDelete">the existing rights status filter</param>
    /// <returns>the number of rows that have been deleted in UM_PROF_RIGHTS</returns>
    private int DeleteChildren(ArrayList _nodesList, params UmapiEnums.UmapiPermissionStatusEnum[] _statusesToDelete)
    {
      // Deletes rights of functions whose parent is a listed node, not of the listed nodes
      // themselves. Because the list holds every node of a subtree, this reaches all descendants
      // under those nodes. For example, code 'P1', filter Closed and Pending, nodes 10 and 11
      // delete rows for P1 in either status whose function's parent is 10 or 11. A null or empty
      // filter ignores status, and an empty list returns 0 without a query.
      Tracer.Trace("UMAPIProfile.DeleteChildren");
      if (_nodesList.Count == 0)
        return 0;
      StringBuilder sSQL = new StringBuilder(string.Format("DELETE FROM {0} ", Schema.TBL_UMAPI_PROFILES_RIGHTS.Name));
      sSQL.AppendFormat("WHERE {0} = N'{1}' AND ", Schema.TBL_UMAPI_PROFILES_RIGHTS.COL_PROFILE_CODE, Schema.SQLString(m_Code));
      if (_statusesToDelete != null && _statusesToDelete.Length != 0)
      {
        sSQL.Append("(");
        for (int i = 0; i < _statusesToDelete.Length; i++)
        {
          if (i > 0)
            sSQL.Append(" OR ");
          sSQL.AppendFormat("{0} = {1}", Schema.TBL_UMAPI_PROFILES_RIGHTS.COL_OPENED, (int)_statusesToDelete[i]);
        }
        sSQL.Append(") AND ");
      }
      sSQL.AppendFormat("{0} IN (", Schema.TBL_UMAPI_PROFILES_RIGHTS.COL_FUNCTION_CODE);
      sSQL.AppendFormat("SELECT {0} ", Schema.TBL_UMAPI_FUNCTIONS.COL_FUNCTION_CODE);
      sSQL.AppendFormat("FROM {0} ", Schema.TBL_UMAPI_FUNCTIONS.Name);
      sSQL.AppendFormat("WHERE {0} IN (", Schema.TBL_UMAPI_FUNCTIONS.COL_PARENT_FUNCTION);
      for (int i = 0; i < _nodesList.Count; i++)
      {
        if (i > 0)
          sSQL.Append(", ");
        sSQL.Append(_nodesList[i]);
      }
      sSQL.Append("))");
      return ExecuteNonQuerySQL(sSQL.ToString());
    }

    /// <summary>
    /// Update children functions rights.
    /// </summary>
    /// <param name="_nodesList">the children functions code list</param>
    /// <param name="_statusToUpdate">the existing rights status</param>
    /// <param name="_resultStatus">the result of the update</param>
    /// <returns>the number of row that have been updated in UM_PROF_RIGHTS</returns>
    private int UpdateChildren(ArrayList _nodesList, UmapiEnums.UmapiPermissionStatusEnum _statusToUpdate, UmapiEnums.UmapiPermissionStatusEnum _resultStatus)
    {
      Tracer.Trace("UMAPIProfile.UpdateChildren");
      if (_nodesList.Count == 0)
        return 0;
      // Moves children of the listed nodes from _statusToUpdate to _resultStatus, using the same
      // parent subquery as DeleteChildren. The acting user is written in the level-1 or level-2
      // column matching their own level; a user at any other level changes only the status. For
      // example, node 10 with Closed to Pending turns the closed rights of 10's children pending.
      UmapiEnums.UmapiSecurityLevelEnum slUser = m_pUser.SecurityLevel;
      StringBuilder sSQL = new StringBuilder(string.Format("UPDATE {0} SET ", Schema.TBL_UMAPI_PROFILES_RIGHTS.Name));
      if (slUser == UmapiEnums.UmapiSecurityLevelEnum.umapiUserAdminLevel1)
        sSQL.AppendFormat("{0}=N'{1}', ", Schema.TBL_UMAPI_PROFILES_RIGHTS.COL_USER_SECURITY_LEVEL1, Schema.SQLString(m_pUser.Code));
      else if (slUser == UmapiEnums.UmapiSecurityLevelEnum.umapiUserAdminLevel2)
        sSQL.AppendFormat("{0}=N'{1}', ", Schema.TBL_UMAPI_PROFILES_RIGHTS.COL_USER_SECURITY_LEVEL2, Schema.SQLString(m_pUser.Code));
      sSQL.AppendFormat("{0}={1} ", Schema.TBL_UMAPI_PROFILES_RIGHTS.COL_OPENED, (int)_resultStatus);
      sSQL.AppendFormat("WHERE {0} = N'{1}' AND ", Schema.TBL_UMAPI_PROFILES_RIGHTS.COL_PROFILE_CODE, Schema.SQLString(m_Code));
      sSQL.AppendFormat("{0} = {1} AND ", Schema.TBL_UMAPI_PROFILES_RIGHTS.COL_OPENED, (int)_statusToUpdate);
      sSQL.AppendFormat("{0} IN (", Schema.TBL_UMAPI_PROFILES_RIGHTS.COL_FUNCTION_CODE);
      sSQL.AppendFormat("SELECT {0} ", Schema.TBL_UMAPI_FUNCTIONS.COL_FUNCTION_CODE);
      sSQL.AppendFormat("FROM {0} ", Schema.TBL_UMAPI_FUNCTIONS.Name);
      sSQL.AppendFormat("WHERE {0} IN (", Schema.TBL_UMAPI_FUNCTIONS.COL_PARENT_FUNCTION);
      for (int i = 0; i < _nodesList.Count; i++)
      {
        if (i > 0)
          sSQL.Append(", ");
        sSQL.Append(_nodesList[i]);
      }
      sSQL.Append("))");
      return ExecuteNonQuerySQL(sSQL.ToString());
    }
    /// <summary>
    /// 
    /// </summary>
    /// <param name="p_oParams"></param>
    /// <param name="p_Data"></param>
    /// <param name="p_SelectedData"></param>
    /// <param name="p_iCount"></param>
    public void GetData(sqlparams p_oParams, ref List<Data> p_Data, ref List<string> p_SelectedData, ref int p_iCount)
    {
      string sSQL = "";
      // Only the keyword DESC, ignoring case and surrounding blanks, gives descending order;
      // anything else, null included, gives ASC.
      string sSortOrder = string.Compare((p_oParams.sortOrder ?? "").Trim(), "DESC", StringComparison.OrdinalIgnoreCase) == 0 ? "DESC" : "ASC";
      // CURRENCY has no list or count query; only its selected values are read in the last part.
      if (p_oParams.type != "CURRENCY")
      {
        string sWhere;
        switch (p_oParams.type)
        {
          case "ORIGIN":
            // Paging uses ROW_NUMBER with inclusive bounds: currentPage 3 and pageSize 20 give
            // rows 41 to 60, and currentPage 1 gives rows 1 to pageSize.
            sSQL = string.Format("SELECT * FROM (SELECT DTSPAYPARTIES.VPNAME, ROW_NUMBER() OVER(ORDER BY DTSPAYPARTIES.VPNAME {0}) SQLROWNUM FROM DTSPAYPARTIES WHERE TYPE_PARTENAIRE = 1000) TAB WHERE TAB.SQLROWNUM BETWEEN {1} AND {2}",
              sSortOrder, ((p_oParams.currentPage - 1) * p_oParams.pageSize) + 1, p_oParams.currentPage * p_oParams.pageSize);
            break;
          case "ENTITY":
            sSQL = string.Format("SELECT * FROM (SELECT DTSPAYPARTIES.VPNAME, ROW_NUMBER() OVER(ORDER BY DTSPAYPARTIES.VPNAME {0}) SQLROWNUM FROM DTSPAYPARTIES WHERE TYPE_PARTENAIRE NOT IN (1,1000)) TAB WHERE TAB.SQLROWNUM BETWEEN {1} AND {2}",
              sSortOrder, ((p_oParams.currentPage - 1) * p_oParams.pageSize) + 1, p_oParams.currentPage * p_oParams.pageSize);
            break;
          case "BANK":
            sSQL = string.Format("SELECT * FROM (SELECT DTSPAYPARTIES.VPNAME, ROW_NUMBER() OVER(ORDER BY DTSPAYPARTIES.VPNAME {0}) SQLROWNUM FROM DTSPAYPARTIES WHERE TYPE_PARTENAIRE = 1) TAB WHERE TAB.SQLROWNUM BETWEEN {1} AND {2}",
              sSortOrder, ((p_oParams.currentPage - 1) * p_oParams.pageSize) + 1, p_oParams.currentPage * p_oParams.pageSize);
            break;
          case "ACCOUNT":
            // The account and bank filters are substring LIKE matches, added only for non-blank
            // input, with single quotes doubled inside the literal.
            sWhere = !string.IsNullOrWhiteSpace(p_oParams.account) ? string.Format(" AND DTSPAYCPTE.COMPTE LIKE N'%{0}%'", p_oParams.account.Replace("'", "''")) : "";
            string sAccWhere = sWhere;
            string sBanWhere = !string.IsNullOrWhiteSpace(p_oParams.bank) ? string.Format(" AND DTSPAYAGENCE.LIBBANK LIKE N'%{0}%'", p_oParams.bank.Replace("'", "''")) : "";
            // sortedColumn 'ACCOUNT' sorts by COMPTE; any other value sorts by LIBBANK.
            sSQL = string.Format("SELECT * FROM (SELECT DTSPAYCPTE.COMPTE, DTSPAYAGENCE.LIBBANK, ROW_NUMBER() OVER(ORDER BY {0} {1}) SQLROWNUM FROM DTSPAYCPTE, DTSPAYAGENCE WHERE DTSPAYCPTE.CODEAGENCE = DTSPAYAGENCE.CODEAGENCE{4}{5}) TAB WHERE TAB.SQLROWNUM BETWEEN {2} AND {3}",
              p_oParams.sortedColumn == "ACCOUNT" ? "DTSPAYCPTE.COMPTE" : "DTSPAYAGENCE.LIBBANK", sSortOrder,
              ((p_oParams.currentPage - 1) * p_oParams.pageSize) + 1, p_oParams.currentPage * p_oParams.pageSize, sAccWhere, sBanWhere);
            break;
        }

        DataTable dtbRecordset = ExecuteQuerySQL(sSQL);
        if (dtbRecordset.Rows.Count != 0)
        {
          for (int i = 0; i < dtbRecordset.Rows.Count; i++)
          {
            Data d = new Data();
            d.values = new List<string>();
            // The loop stops one column short, so the trailing SQLROWNUM column of each paged
            // SELECT is not returned; ACCOUNT rows give two values and the other types one.
            for (int j = 0; j < dtbRecordset.Columns.Count - 1; j++)
            {
              d.values.Add(dtbRecordset.Rows[i][dtbRecordset.Columns[j]].ToString().Trim());
            }
            // Rows are appended to p_Data without clearing what the caller passed in.
            p_Data.Add(d);
          }
        }
      }

      // The count repeats each list filter without paging; p_iCount is left unchanged when
      // bGetCount is false or the type is CURRENCY.
      if (p_oParams.bGetCount && p_oParams.type != "CURRENCY")
      {
        string sWhere;
        switch (p_oParams.type)
        {
          case "ORIGIN":
            sSQL = "SELECT COUNT(*) FROM DTSPAYPARTIES WHERE TYPE_PARTENAIRE = 1000";
            break;
          case "ENTITY":
            sSQL = "SELECT COUNT(*) FROM DTSPAYPARTIES WHERE TYPE_PARTENAIRE NOT IN (1,1000)";
            break;
          case "BANK":
            sSQL = "SELECT COUNT(*) FROM DTSPAYPARTIES WHERE TYPE_PARTENAIRE = 1";
            break;
          case "ACCOUNT":
            sWhere = !string.IsNullOrWhiteSpace(p_oParams.account) ? string.Format(" AND DTSPAYCPTE.COMPTE LIKE N'%{0}%'", p_oParams.account.Replace("'", "''")) : "";
            string sAccWhere = sWhere;
            string sBanWhere = !string.IsNullOrWhiteSpace(p_oParams.bank) ? string.Format(" AND DTSPAYAGENCE.LIBBANK LIKE N'%{0}%'", p_oParams.bank.Replace("'", "''")) : "";
            sSQL = string.Format("SELECT COUNT(*) FROM DTSPAYCPTE, DTSPAYAGENCE WHERE DTSPAYCPTE.CODEAGENCE = DTSPAYAGENCE.CODEAGENCE{0}{1}", sAccWhere, sBanWhere);
            break;
        }

        DataTable dtbCount = ExecuteQuerySQL(sSQL);
        // The single COUNT(*) cell is parsed as the total.
        p_iCount = int.Parse(dtbCount.Rows[0][dtbCount.Columns[0]].ToString());
      }

      // Selected values come from the per-type UM_PROFILES_ table for this profile and are
      // appended to p_SelectedData trimmed, without clearing its current content.
      if (p_oParams.bGetSelectedData)
      {
        switch (p_oParams.type)
        {
          case "ORIGIN":
            sSQL = string.Format("SELECT VPNAME FROM UM_PROFILES_ORIGIN WHERE PROFILE_CODE = N'{0}'", p_oParams.profile.Replace("'", "''"));
            break;
          case "ENTITY":
            sSQL = string.Format("SELECT VPNAME FROM UM_PROFILES_ENTITY WHERE PROFILE_CODE = N'{0}'", p_oParams.profile.Replace("'", "''"));
            break;
          case "BANK":
            sSQL = string.Format("SELECT VPNAME FROM UM_PROFILES_BANK WHERE PROFILE_CODE = N'{0}'", p_oParams.profile.Replace("'", "''"));
            break;
          case "ACCOUNT":
            sSQL = string.Format("SELECT COMPTE FROM UM_PROFILES_ACCOUNT WHERE PROFILE_CODE = N'{0}'", p_oParams.profile.Replace("'", "''"));
            break;
          case "CURRENCY":
            sSQL = string.Format("SELECT CURRENCY FROM UM_PROFILES_CURRENCY WHERE PROFILE_CODE = N'{0}'", p_oParams.profile.Replace("'", "''"));
            break;
        }

        DataTable dtbRecordset = ExecuteQuerySQL(sSQL);
        if (dtbRecordset.Rows.Count != 0)
        {
          for (int i = 0; i < dtbRecordset.Rows.Count; i++)
          {
            p_SelectedData.Add(dtbRecordset.Rows[i][dtbRecordset.Columns[0]].ToString().Trim());
          }
        }
      }
    }
    /// <summary>
    /// 
    /// </summary>
    /// <param name="p_profile"></param>
    /// <param name="p_type"></param>
    /// <param name="p_DisallowedValues"></param>
    public void UpdateData(string p_profile, string p_type, string[] p_DisallowedValues)
    {
      try
      {
        // The type is mapped to its value column and maximum stored length. An unknown type keeps
        // the column empty and throws ArgumentException before any SQL runs. Only ORIGIN, ENTITY,
        // BANK, ACCOUNT and CURRENCY pass, so the table name built from p_type is one of those
        // five UM_PROFILES_ tables.
        string sColumnName = "";
        int iLength = 0;
        switch (p_type)
        {
          case "ORIGIN":
          case "ENTITY":
          case "BANK":
            sColumnName = "VPNAME";
            iLength = 128;
            break;

          case "ACCOUNT":
            sColumnName = "COMPTE";
            iLength = 50;
            break;

          case "CURRENCY":
            sColumnName = "CURRENCY";
            iLength = 3;
            break;
        }

        if (sColumnName.Length == 0)
          throw new ArgumentException("Unknown data type", "p_type");

        string sProfileCode = p_profile.Replace("'", "''");
        BeginTransaction();

        // The profile's current values are deleted and the given array inserted, so the array is
        // the complete new list and an empty array leaves none; each element gets its own INSERT.
        string sSql = string.Format("DELETE FROM UM_PROFILES_{0} WHERE PROFILE_CODE = N'{1}'", p_type, sProfileCode);
        ExecuteNonQuerySQL(sSql.ToString());

        for (int i = 0; i < p_DisallowedValues.Length; i++)
        {
          // CURRENCY values are written as plain string literals; every other type uses an N''
          // Unicode literal.
          string sIsNVarchar = p_type == "CURRENCY" ? "" : "N";
          // Values longer than the column are cut before quoting: a 60-character ACCOUNT value
          // keeps its first 50 characters, and a CURRENCY value 'ABCD' becomes 'ABC'.
          string sValue = p_DisallowedValues[i].Length > iLength ? p_DisallowedValues[i].Substring(0, iLength) : p_DisallowedValues[i];
          sSql = string.Format("INSERT INTO UM_PROFILES_{0}(PROFILE_CODE, {1}) VALUES (N'{2}', {4}'{3}')",
                p_type, sColumnName, sProfileCode, sValue.Replace("'", "''"), sIsNVarchar);
          ExecuteNonQuerySQL(sSql.ToString());
        }

        CommitTransaction();
      }
      catch (Exception ex)
      {
        // Any failure rolls back the delete and all inserts together, then rethrows.
        RollbackTransaction();
        throw ex;
      }
    }
    /// <summary>
    /// 
    /// </summary>
    public class sqlparams
    {
      /// <summary>
      /// profile selects the stored values; type is ORIGIN, ENTITY, BANK, ACCOUNT or CURRENCY;
      /// account and bank filter the ACCOUNT list; currentPage counts from 1 with pageSize rows per
      /// page.
      /// </summary>
      public string profile;
      public string type;
      public string account;
      public string bank;
      public string sortedColumn;
      public string sortOrder;
      public int pageSize;
      public int currentPage;
      /// <summary>
      /// bGetCount asks GetData for the unpaged total in p_iCount, and bGetSelectedData asks for
      /// the values stored for profile.
      /// </summary>
      public bool bGetCount;
      public bool bGetSelectedData;
    }
    /// <summary>
    /// 
    /// </summary>
    public class Data
    {
      /// <summary>
      /// One list row: VPNAME for ORIGIN, ENTITY and BANK, or COMPTE then LIBBANK for ACCOUNT, each
      /// trimmed.
      /// </summary>
      public List<string> values;
    }//public class Data
   }//class
}
