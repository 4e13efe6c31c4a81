using System;
using System.Data;
using System.Collections.Generic;

namespace UMAPILib
{
	public partial class UMAPIUser : UMAPIUserDesc, IUMAPIUser
    {
		#region Helper functions

		#region Rights management functions

		/// <summary>
		/// Add the Rights relative to a Profile and load it
		/// </summary>
		/// <param name="profileStatus">Profile status</param>
		private void LoadPermissions(UmapiEnums.UmapiPermissionStatusEnum profileStatus)
		{
			// load permissions for this user

			// skip if this was the first successful login attempt
			// to an "empty database"
			if (m_isFirstLoggedToEmptyDB)
				return;

			CheckDatabase();
			UmapiEnums.UmapiSecurityLevelEnum level = (Virtual) ? GetLevelValue() : SecurityLevel;
			switch (level)
			{
				case (UmapiEnums.UmapiSecurityLevelEnum.umapiUserStandard):
					Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "UMAPIUser.LoadPermissions: User Level:umapiUserStandard");
					break;

				case (UmapiEnums.UmapiSecurityLevelEnum.umapiUserAdminLevel2):
					Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "UMAPIUser.LoadPermissions: User Level:umapiUserAdminLevel2");
					if (profileStatus == UmapiEnums.UmapiPermissionStatusEnum.umapiPermissionPending ||
						profileStatus == UmapiEnums.UmapiPermissionStatusEnum.umapiPermissionPendingSuppression)
					{
						// Admin2 Level work in collaboration with tasks scheduling SAAGENT.exe 
						// Profile related entities can not be updated (by definition, these entities are managed in production)
						// PERMISSIONS RELATED FUNCTIONS
						Enable(UmapiEnums.UmapiFunctionsEnum.umapiFctAddUser);					// UMAPIUser::AddUser
						Enable(UmapiEnums.UmapiFunctionsEnum.umapiFctUpdateUser);				// UMAPIUser::UpdateUser, UMAPIUser::UpdateUserLanguageCulture, UMAPIUser::UpdateUserPassword
						Enable(UmapiEnums.UmapiFunctionsEnum.umapiFctAddUserAdmin2);			// UMAPIUser::AddUser (as Admin2)
						Enable(UmapiEnums.UmapiFunctionsEnum.umapiFctAddUserStandard);			// UMAPIUser::AddUser (as Standard)
						// PROFILE RELATED FUNCTIONS
						Enable(UmapiEnums.UmapiFunctionsEnum.umapiFctValidateProfile);			// UMAPIUser::ValidateProfile, UMAPIUser::ValidateAllProfiles
						Enable(UmapiEnums.UmapiFunctionsEnum.umapiFctValidateSite);				// UMAPIUser::ValidateSite
						Enable(UmapiEnums.UmapiFunctionsEnum.umapiFctValidateUserProfileLink);  // UMAPIUser::ValidateUserProfileLink, UMAPIUser::ValidateAllUserProfileLinks
						Enable(UmapiEnums.UmapiFunctionsEnum.umapiFctDestroyUserProfileLink);	// UMAPIUser::DestroyUserProfileLink, UMAPIUser::RemoveProfileFromUser, UMAPIUser::ClearProfilesForUser
					}
					else
					{
						// PERMISSIONS RELATED FUNCTIONS
						Enable(UmapiEnums.UmapiFunctionsEnum.umapiFctAddUser);					// UMAPIUser::AddUser
						Enable(UmapiEnums.UmapiFunctionsEnum.umapiFctUpdateUser);				// UMAPIUser::UpdateUser, UMAPIUser::UpdateUserLanguageCulture, UMAPIUser::UpdateUserPassword
						Enable(UmapiEnums.UmapiFunctionsEnum.umapiFctAddUserAdmin2);			// UMAPIUser::AddUser (as Admin2)
						Enable(UmapiEnums.UmapiFunctionsEnum.umapiFctAddUserStandard);			// UMAPIUser::AddUser (as Standard)
						Enable(UmapiEnums.UmapiFunctionsEnum.umapiFctUpdatePermissions);		// UMAPIUser::UpdatePermissions
						Enable(UmapiEnums.UmapiFunctionsEnum.umapiFctValidatePermission);		// UMAPIUser::ValidatePermission
						Enable(UmapiEnums.UmapiFunctionsEnum.umapiFctRevokePermission);			// UMAPIUser::UpdatePermissions, UMAPIUser::RevokeAllPermissions
						// PROFILE RELATED FUNCTIONS
						Enable(UmapiEnums.UmapiFunctionsEnum.umapiFctUpdateProfile);			// UMAPIUser::UpdateProfile, UMAPIUser::UpdateProfileLog, UMAPIUser::UpdateProfilePermission
						Enable(UmapiEnums.UmapiFunctionsEnum.umapiFctValidateUserProfileLink);  // UMAPIUser::ValidateUserProfileLink, UMAPIUser::ValidateAllUserProfileLinks
						Enable(UmapiEnums.UmapiFunctionsEnum.umapiFctDestroyUserProfileLink);	// UMAPIUser::DestroyUserProfileLink, UMAPIUser::RemoveProfileFromUser, UMAPIUser::ClearProfilesForUser
					}
					break;

				case (UmapiEnums.UmapiSecurityLevelEnum.umapiUserAdminLevel1):
					Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "UMAPIUser.LoadPermissions: User Level:umapiUserAdminLevel1");
					if (profileStatus == UmapiEnums.UmapiPermissionStatusEnum.umapiPermissionPending ||
						profileStatus == UmapiEnums.UmapiPermissionStatusEnum.umapiPermissionPendingSuppression)
					{
						// Admin1 Level work in collaboration with tasks scheduling SAAGENT.exe 
						// Profile related entities can not be created or deleted (by definition, these entities are managed in production)
						// PERMISSIONS RELATED FUNCTIONS
						Enable(UmapiEnums.UmapiFunctionsEnum.umapiFctAddUser);					// UMAPIUser::AddUser
						Enable(UmapiEnums.UmapiFunctionsEnum.umapiFctUpdateUser);				// UMAPIUser::UpdateUser, UMAPIUser::UpdateUserLanguageCulture, UMAPIUser::UpdateUserPassword
						Enable(UmapiEnums.UmapiFunctionsEnum.umapiFctDeleteUser);				// UMAPIUser::DeleteUser
						Enable(UmapiEnums.UmapiFunctionsEnum.umapiFctReinitTwofactorauthUser);	// UMAPIUser::ReinitTwoFactorAuthSecretForUser
						Enable(UmapiEnums.UmapiFunctionsEnum.umapiFctAddUserAdmin1);			// UMAPIUser::AddUser (as Admin1)
						Enable(UmapiEnums.UmapiFunctionsEnum.umapiFctAddUserAdmin2);			// UMAPIUser::AddUser (as Admin2)
						Enable(UmapiEnums.UmapiFunctionsEnum.umapiFctAddUserStandard);			// UMAPIUser::AddUser (as Standard)
						// PROFILE RELATED FUNCTIONS
						Enable(UmapiEnums.UmapiFunctionsEnum.umapiFctAddProfile);				// UMAPIUser::AddProfile
						Enable(UmapiEnums.UmapiFunctionsEnum.umapiFctDeleteProfile);			// UMAPIUser::DeleteProfile
						Enable(UmapiEnums.UmapiFunctionsEnum.umapiFctUpdateProfile);			// UMAPIUser::UpdateProfile, UMAPIUser::UpdateProfileLog, UMAPIUser::UpdateProfilePermission
						Enable(UmapiEnums.UmapiFunctionsEnum.umapiFctUpdatePermissions);		// UMAPIUser::UpdatePermissions, UMAPIUser::ProcessGroupedPermissionsUpdating
						Enable(UmapiEnums.UmapiFunctionsEnum.umapiFctGrantPermission);			// UMAPIUser::UpdatePermissions, UMAPIUser::ProcessGroupedPermissionsUpdating
						Enable(UmapiEnums.UmapiFunctionsEnum.umapiFctRevokePermission);			// UMAPIUser::UpdatePermissions, UMAPIUser::RevokeAllPermissions
						// FUNCTIONS RELATED FUNCTIONS
						Enable(UmapiEnums.UmapiFunctionsEnum.umapiFctAddFunction);				// UMAPIUser::AddFunction
						Enable(UmapiEnums.UmapiFunctionsEnum.umapiFctUpdateFunction);			// UMAPIUser::UpdateFunction
						Enable(UmapiEnums.UmapiFunctionsEnum.umapiFctDeleteFunction);			// UMAPIUser::DeleteFunction
					}
					else
					{
						// PERMISSIONS RELATED FUNCTIONS
						Enable(UmapiEnums.UmapiFunctionsEnum.umapiFctAddUser);					// UMAPIUser::AddUser
						Enable(UmapiEnums.UmapiFunctionsEnum.umapiFctUpdateUser);				// UMAPIUser::UpdateUser, UMAPIUser::UpdateUserLanguageCulture, UMAPIUser::UpdateUserPassword
						Enable(UmapiEnums.UmapiFunctionsEnum.umapiFctDeleteUser);				// UMAPIUser::DeleteUser
						Enable(UmapiEnums.UmapiFunctionsEnum.umapiFctReinitTwofactorauthUser);	// UMAPIUser::ReinitTwoFactorAuthSecretForUser
						Enable(UmapiEnums.UmapiFunctionsEnum.umapiFctAddUserAdmin1);			// UMAPIUser::AddUser (as Admin1)
						Enable(UmapiEnums.UmapiFunctionsEnum.umapiFctAddUserAdmin2);			// UMAPIUser::AddUser (as Admin2)
						Enable(UmapiEnums.UmapiFunctionsEnum.umapiFctAddUserStandard);			// UMAPIUser::AddUser (as Standard)
						// PROFILE RELATED FUNCTIONS
						Enable(UmapiEnums.UmapiFunctionsEnum.umapiFctAddProfile);				// UMAPIUser::AddProfile
						Enable(UmapiEnums.UmapiFunctionsEnum.umapiFctDeleteProfile);			// UMAPIUser::DeleteProfile
						Enable(UmapiEnums.UmapiFunctionsEnum.umapiFctUpdateProfile);			// UMAPIUser::UpdateProfile, UMAPIUser::UpdateProfileLog, UMAPIUser::UpdateProfilePermission
						Enable(UmapiEnums.UmapiFunctionsEnum.umapiFctUpdatePermissions);		// UMAPIUser::UpdatePermissions, UMAPIUser::ProcessGroupedPermissionsUpdating
						Enable(UmapiEnums.UmapiFunctionsEnum.umapiFctGrantPermission);			// UMAPIUser::UpdatePermissions, UMAPIUser::ProcessGroupedPermissionsUpdating
						Enable(UmapiEnums.UmapiFunctionsEnum.umapiFctRevokePermission);			// UMAPIUser::UpdatePermissions, UMAPIUser::RevokeAllPermissions
						// FUNCTIONS RELATED FUNCTIONS
						Enable(UmapiEnums.UmapiFunctionsEnum.umapiFctAddFunction);				// UMAPIUser::AddFunction
						Enable(UmapiEnums.UmapiFunctionsEnum.umapiFctUpdateFunction);			// UMAPIUser::UpdateFunction
						Enable(UmapiEnums.UmapiFunctionsEnum.umapiFctDeleteFunction);			// UMAPIUser::DeleteFunction
						Enable(UmapiEnums.UmapiFunctionsEnum.umapiFctCreateUserProfileLink);	// UMAPIUser::CreateUserProfileLink, UMAPIUser::ApplyProfileToUser, UMAPIUser::ApplyProfileToAllUsers
						Enable(UmapiEnums.UmapiFunctionsEnum.umapiFctDestroyUserProfileLink);	// UMAPIUser::DestroyUserProfileLink, UMAPIUser::RemoveProfileFromUser, UMAPIUser::ClearProfilesForUser
					}
					break;
				case (UmapiEnums.UmapiSecurityLevelEnum.umapiUserUndefined):
					Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "UMAPIUser.LoadPermissions: User Level:umapiUserUndefined");
					break;
				default:
					throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_PROFILE_UNDEFINED, GetAuditLanguageCulture());
			}

			RightsProcessor rt_processor = new RightsProcessor(m_pDatabase, m_Rights, false);

			UMAPIProfiles profile_list = (UMAPIProfiles)ActiveProfiles;

			// a local map since we load filter rights in the full map.
			// if we have 2 profiles with the same rights and with
			// different filters, we will have only the filters for the
			// first one in the database
			Dictionary<int, UMAPIRightDesc> rights_buffer = new Dictionary<int, UMAPIRightDesc>();

			Dictionary<int, UMAPIRightDesc> rights_map = m_Rights;

			// retrieve all the Rights relative to a profile.
			for (int i = 0; i < profile_list.Count; i++)
			{
				UMAPIProfileDesc theProfile = ((UMAPIProfileDesc)profile_list[i]);

				// get the list of the Rights for this profile...
				string strSql = "SELECT ";
				strSql += Schema.TBL_UMAPI_PROFILES_RIGHTS.COL_FUNCTION_CODE + ",";
				strSql += Schema.TBL_UMAPI_PROFILES_RIGHTS.COL_USER_SECURITY_LEVEL1 + ",";
				strSql += Schema.TBL_UMAPI_PROFILES_RIGHTS.COL_USER_SECURITY_LEVEL2 + ",";
				strSql += Schema.TBL_UMAPI_PROFILES_RIGHTS.COL_OPENED;
				strSql += " FROM ";
				strSql += Schema.TBL_UMAPI_PROFILES_RIGHTS.Name;
				strSql += " WHERE ";
				strSql += Schema.TBL_UMAPI_PROFILES_RIGHTS.COL_PROFILE_CODE + "=N'" + Schema.SQLString(theProfile.m_Code) + "'";

				Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "Query='{0}'", strSql);

				DataTable result = ExecuteQuerySQL(strSql, 0, 0);

				// read all the Rights for this Profiles from the Reader and put them in a Hashmap with Right code as a key

				if (result.Rows.Count != 0)
				{
					// if we use a local rights map, flush it before a new use
					if (0 < i)
					{
						rights_buffer.Clear();
						rights_map = rights_buffer;
					}

					// for all the rights of this row create and object rightDesc and insert the object 
					// into the rightMap with the value of Right code as a key...

					int nbRights = result.Rows.Count;
					for (int nRight = 0; nRight < nbRights; nRight++)
					{
						UMAPIRightDesc rightDesc = new UMAPIRightDesc();

						// insert into Map rightsMap(key=integer,Value=rightDesc) sorted by Key=integer

						int nRightCode = int.Parse(result.Rows[nRight][result.Columns[0]].ToString());
						rightDesc.m_Code = nRightCode;
						rightDesc.m_UserSecurityLevel1 = result.Rows[nRight][result.Columns[1]].ToString();
						rightDesc.m_UserSecurityLevel2 = result.Rows[nRight][result.Columns[2]].ToString();
						rightDesc.m_Status = (UmapiEnums.UmapiPermissionStatusEnum)int.Parse(result.Rows[nRight][result.Columns[3]].ToString());
						rights_map.Add(nRightCode, rightDesc);
					}

					if (profile_list.Count == i + 1)
					{
						rt_processor.SetFinal();
					}

					// integrate these rights if use of local map
					if (0 < i)
					{
						RightsProcessor rt1 = new RightsProcessor(m_pDatabase, rights_map, false);
						rt1.ProcessRightsMap(0, "", UmapiEnums.UmapiPermissionStatusEnum.umapiPermissionClosed, 0, true, 0);

						rt_processor.UpdateRightsMap(rights_buffer);
					}
				}

				// force propagation of the process for the first iteration
				if (i == 0)
				{
					rt_processor.ProcessRightsMap(0, "", UmapiEnums.UmapiPermissionStatusEnum.umapiPermissionClosed, 0, true, 0);
				}
			}
			// empty profiles list
			if (profile_list.Count == 0)
			{
				rt_processor.ProcessRightsMap(0, "", UmapiEnums.UmapiPermissionStatusEnum.umapiPermissionClosed, 0, true, 0);
			}

			m_RightsVer = m_pDatabase.RightsVersion;

			// -- Rights map has been loaded from database --
			m_boRightsMapInitialized = true;
		}
		/// <summary>Add the Rights relative to a Profile and load it</summary>
		private void LoadPermissions()
		{
			// load permissions for this user

			// skip if this was the first successful login attempt
			// to an "empty database"
			if (m_isFirstLoggedToEmptyDB)
				return;

			CheckDatabase();
			UmapiEnums.UmapiSecurityLevelEnum level = (Virtual) ? GetLevelValue() : SecurityLevel;
			switch (level)
			{
				case (UmapiEnums.UmapiSecurityLevelEnum.umapiUserStandard):
					Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "UMAPIUser.LoadPermissions: User Level:umapiUserStandard");
					break;

				case (UmapiEnums.UmapiSecurityLevelEnum.umapiUserAdminLevel2):
					Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "UMAPIUser.LoadPermissions: User Level:umapiUserAdminLevel2");
					// PROFILE RELATED FUNCTIONS
					Enable(UmapiEnums.UmapiFunctionsEnum.umapiFctAddUser);					// UMAPIUser::AddUser
					Enable(UmapiEnums.UmapiFunctionsEnum.umapiFctUpdateUser);				// UMAPIUser::UpdateUser, UMAPIUser::UpdateUserLanguageCulture, UMAPIUser::UpdateUserPassword
					Enable(UmapiEnums.UmapiFunctionsEnum.umapiFctAddUserAdmin2);			// UMAPIUser::AddUser (as Admin2)
					Enable(UmapiEnums.UmapiFunctionsEnum.umapiFctAddUserStandard);			// UMAPIUser::AddUser (as Standard)
					Enable(UmapiEnums.UmapiFunctionsEnum.umapiFctUpdatePermissions);		// UMAPIUser::UpdatePermissions
					Enable(UmapiEnums.UmapiFunctionsEnum.umapiFctValidatePermission);		// UMAPIUser::ValidatePermission
					Enable(UmapiEnums.UmapiFunctionsEnum.umapiFctRevokePermission);			// UMAPIUser::UpdatePermissions
					Enable(UmapiEnums.UmapiFunctionsEnum.umapiFctUpdateProfile);			// UMAPIUser::UpdateProfile, UMAPIUser::UpdateProfileLog, UMAPIUser::UpdateProfilePermission
					Enable(UmapiEnums.UmapiFunctionsEnum.umapiFctValidateUserProfileLink);	// UMAPIUser::ValidateUserProfileLink, UMAPIUser::ValidateAllUserProfileLinks
					Enable(UmapiEnums.UmapiFunctionsEnum.umapiFctDestroyUserProfileLink);	// UMAPIUser::DestroyUserProfileLink, UMAPIUser::RemoveProfileFromUser, UMAPIUser::ClearProfilesForUser
					// PROFILE LINKS CHECK FUNCTIONS
					Enable(UmapiEnums.UmapiFunctionsEnum.umapiFctValidateProfile);			// UMAPIUser::ValidateProfile, UMAPIUser::ValidateAllProfiles
					Enable(UmapiEnums.UmapiFunctionsEnum.umapiFctValidateSite);				// UMAPIUser::ValidateSite
					break;

				case (UmapiEnums.UmapiSecurityLevelEnum.umapiUserAdminLevel1):
					Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "UMAPIUser.LoadPermissions: User Level:umapiUserAdminLevel1");
					// PROFILE RELATED FUNCTIONS
					Enable(UmapiEnums.UmapiFunctionsEnum.umapiFctAddUser);					// UMAPIUser::AddUser
					Enable(UmapiEnums.UmapiFunctionsEnum.umapiFctUpdateUser);				// UMAPIUser::UpdateUser, UMAPIUser::UpdateUserLanguageCulture, UMAPIUser::UpdateUserPassword
					Enable(UmapiEnums.UmapiFunctionsEnum.umapiFctDeleteUser);				// UMAPIUser::DeleteUser
					Enable(UmapiEnums.UmapiFunctionsEnum.umapiFctReinitTwofactorauthUser);	// UMAPIUser::ReinitTwoFactorAuthSecretForUser
					Enable(UmapiEnums.UmapiFunctionsEnum.umapiFctAddUserAdmin1);			// UMAPIUser::AddUser (as Admin1)
					Enable(UmapiEnums.UmapiFunctionsEnum.umapiFctAddUserAdmin2);			// UMAPIUser::AddUser (as Admin2)
					Enable(UmapiEnums.UmapiFunctionsEnum.umapiFctAddUserStandard);			// UMAPIUser::AddUser (as Standard)
					Enable(UmapiEnums.UmapiFunctionsEnum.umapiFctAddProfile);				// UMAPIUser::AddProfile
					Enable(UmapiEnums.UmapiFunctionsEnum.umapiFctDeleteProfile);			// UMAPIUser::DeleteProfile
					Enable(UmapiEnums.UmapiFunctionsEnum.umapiFctUpdateProfile);			// UMAPIUser::UpdateProfile, UMAPIUser::UpdateProfileLog, UMAPIUser::UpdateProfilePermission
					Enable(UmapiEnums.UmapiFunctionsEnum.umapiFctUpdatePermissions);		// UMAPIUser::UpdatePermissions, UMAPIUser::ProcessGroupedPermissionsUpdating
					Enable(UmapiEnums.UmapiFunctionsEnum.umapiFctGrantPermission);			// UMAPIUser::UpdatePermissions, UMAPIUser::ProcessGroupedPermissionsUpdating
					Enable(UmapiEnums.UmapiFunctionsEnum.umapiFctRevokePermission);			// UMAPIUser::UpdatePermissions
					Enable(UmapiEnums.UmapiFunctionsEnum.umapiFctAddFunction);				// UMAPIUser::AddFunction
					Enable(UmapiEnums.UmapiFunctionsEnum.umapiFctUpdateFunction);			// UMAPIUser::UpdateFunction
					Enable(UmapiEnums.UmapiFunctionsEnum.umapiFctDeleteFunction);			// UMAPIUser::DeleteFunction
					Enable(UmapiEnums.UmapiFunctionsEnum.umapiFctCreateUserProfileLink);	// UMAPIUser::CreateUserProfileLink, UMAPIUser::ApplyProfileToUser, UMAPIUser::ApplyProfileToAllUsers
					Enable(UmapiEnums.UmapiFunctionsEnum.umapiFctDestroyUserProfileLink);	// UMAPIUser::DestroyUserProfileLink, UMAPIUser::RemoveProfileFromUser, UMAPIUser::ClearProfilesForUser
					break;

				case (UmapiEnums.UmapiSecurityLevelEnum.umapiUserUndefined):
					Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "UMAPIUser.LoadPermissions: User Level:umapiUserUndefined");
					break;
				default:
					throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_PROFILE_UNDEFINED, GetAuditLanguageCulture());
			}

			RightsProcessor rt_processor = new RightsProcessor(m_pDatabase, m_Rights, false);

			UMAPIProfiles profile_list = (UMAPIProfiles)ActiveProfiles;

			// a local map since we load filter rights in the full map.
			// if we have 2 profiles with the same rights and with
			// different filters, we will have only the filters for the
			// first one in the database
			Dictionary<int, UMAPIRightDesc> rights_buffer = new Dictionary<int, UMAPIRightDesc>();

			Dictionary<int, UMAPIRightDesc> rights_map = m_Rights;

			// retrieve all the Rights relative to a profile.
			for (int i = 0; i < profile_list.Count; i++)
			{
				UMAPIProfileDesc theProfile = ((UMAPIProfileDesc)profile_list[i]);

				// get the list of the Rights for this profile...
				string strSql = "SELECT ";
				strSql += Schema.TBL_UMAPI_PROFILES_RIGHTS.COL_FUNCTION_CODE + ",";
				strSql += Schema.TBL_UMAPI_PROFILES_RIGHTS.COL_USER_SECURITY_LEVEL1 + ",";
				strSql += Schema.TBL_UMAPI_PROFILES_RIGHTS.COL_USER_SECURITY_LEVEL2 + ",";
				strSql += Schema.TBL_UMAPI_PROFILES_RIGHTS.COL_OPENED;
				strSql += " FROM ";
				strSql += Schema.TBL_UMAPI_PROFILES_RIGHTS.Name;
				strSql += " WHERE ";
				strSql += Schema.TBL_UMAPI_PROFILES_RIGHTS.COL_PROFILE_CODE + "=N'" + Schema.SQLString(theProfile.m_Code) + "'";

				Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "Query='{0}'", strSql);

				DataTable result = ExecuteQuerySQL(strSql, 0, 0);

				// read all the Rights for this Profiles from the Reader and put them in a Hashmap with Right code as a key

				if (result.Rows.Count != 0)
				{
					// if we use a local rights map, flush it before a new use
					if (0 < i)
					{
						rights_buffer.Clear();
						rights_map = rights_buffer;
					}

					// for all the rights of this row create and object rightDesc and insert the object 
					// into the rightMap with the value of Right code as a key...

					int nbRights = result.Rows.Count;
					for (int nRight = 0; nRight < nbRights; nRight++)
					{
						UMAPIRightDesc rightDesc = new UMAPIRightDesc();

						// insert into Map rightsMap(key=integer,Value=rightDesc) sorted by Key=integer

						int nRightCode = int.Parse(result.Rows[nRight][result.Columns[0]].ToString());
						rightDesc.m_Code = nRightCode;
						rightDesc.m_UserSecurityLevel1 = result.Rows[nRight][result.Columns[1]].ToString();
						rightDesc.m_UserSecurityLevel2 = result.Rows[nRight][result.Columns[2]].ToString();
						rightDesc.m_Status = (UmapiEnums.UmapiPermissionStatusEnum)int.Parse(result.Rows[nRight][result.Columns[3]].ToString());
						rights_map.Add(nRightCode, rightDesc);
					}

					if (profile_list.Count == i + 1)
					{
						rt_processor.SetFinal();
					}

					// integrate these rights if use of local map
					if (0 < i)
					{
						RightsProcessor rt1 = new RightsProcessor(m_pDatabase, rights_map, false);
						rt1.ProcessRightsMap(0, "", UmapiEnums.UmapiPermissionStatusEnum.umapiPermissionClosed, 0, true, 0);

						rt_processor.UpdateRightsMap(rights_buffer);
					}
				}

				// force propagation of the process for the first iteration
				if (i == 0)
				{
					rt_processor.ProcessRightsMap(0, "", UmapiEnums.UmapiPermissionStatusEnum.umapiPermissionClosed, 0, true, 0);
				}
			}
			// empty profiles list
			if (profile_list.Count == 0)
			{
				rt_processor.ProcessRightsMap(0, "", UmapiEnums.UmapiPermissionStatusEnum.umapiPermissionClosed, 0, true, 0);
			}

			m_RightsVer = m_pDatabase.RightsVersion;

			// -- Rights map has been loaded from database --
			m_boRightsMapInitialized = true;
		}
		/// <summary>purge dead secured authentication sessions from table</summary>
		private void PurgeDeadSASessions()
		{
			Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "UMAPIUser::PurgeDeadSASessions");
			try
			{
				PasswordPolicyWeb passwordPolicyWeb = new PasswordPolicyWeb(this);
				int purgePeriodInDay = String.IsNullOrWhiteSpace(Workgroup) ? PasswordPolicy.SecureAuthenticationPurgePeriod : passwordPolicyWeb.SecureAuthenticationPurgePeriod;
				
				if (purgePeriodInDay > 0)
				{
					DateTime lastPurgeDate = String.IsNullOrWhiteSpace(Workgroup) ? PasswordPolicy.SecureAuthenticationPurgeDate : passwordPolicyWeb.SecureAuthenticationPurgeDate;
					if ((DateTime.Now - lastPurgeDate).TotalDays >= purgePeriodInDay)
					{
						string strSql = "DELETE FROM ";
						strSql += Schema.TBL_UMAPI_SA_SESSIONS.Name;
						strSql += " WHERE ";
						strSql += Schema.TBL_UMAPI_SA_SESSIONS.COL_AUTH_TIMESTAMP + " < ";
						strSql += Schema.SQLDate(DateTime.Now.AddDays(-purgePeriodInDay), Workgroup);

						ExecuteNonQuerySQL(strSql);

						if (String.IsNullOrWhiteSpace(Workgroup))
						{
							PasswordPolicy.SecureAuthenticationPurgeDate = DateTime.Now;
						}
						else
						{
							passwordPolicyWeb.SecureAuthenticationPurgeDate = DateTime.Now;
						}
					}
				}
				Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "UMAPIUser::PurgeDeadSASessions done.");
			}
			catch (Exception ex)
			{
				Tracer.Trace(Tracer.LogMsgLevel.elmlError, ex, "Exception in CUMAPIUser::PurgeDeadSASessions: {0}", ex.Message);
				throw ex;
			}
		}
		#endregion

		#endregion
	}
}
