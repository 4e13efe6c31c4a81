//
// =============================================================
//		UmapiEnums
// =============================================================
//

using System;
using System.Runtime.InteropServices;

namespace UMAPILib
{
	/// <summary>
	/// Enum for UMAPI exception
	/// </summary>
	[ComVisible(false)]
	public class UmapiEnums
	{
		private UmapiEnums()
		{
		}

		public enum ExceptionMessagesEnum : uint
		{

			MSG_S_OK = 0,                               //   Command successful
                                                        //   Error codes
			MSG_ACCESS_DENIED = 0xc0000001,             //   You have not the necessary rights to effectuate this operation=====
			MSG_INDEX_OUT_OF_BOUND = 0xc0000002,        //   More accesses than accessible elements
			MSG_REG_ADO_PROVIDER_UNDEFINED = 0xc0000003,//   Host registry is incomplete=====
			MSG_REG_ADO_SERVER_UNDEFINED = 0xc0000004,  //   Host registry is incomplete=====
			MSG_REG_ADO_DATABASE_UNDEFINED = 0xc0000005,//   Host registry is incomplete=====
			MSG_DICTIONNARY_ACCESS_ERROR = 0xc0000006,  //   Not possible to access your custom dictionary sqldiff==========???
			MSG_USER_NAME_UNDEFINED = 0xc0000007,       //   This user is unknown=====
			MSG_USER_UNDEFINED = 0xc0000008,            //   This user is unknown
			MSG_PROFILE_UNDEFINED = 0xc0000009,         //   This profile is unknown
			MSG_BAD_ADO_CONNECTION = 0xc000000a,        //   Not possible to connect the data base
			MSG_BAD_OLE_INTERFACE = 0xc000000b,         //   Bad OLE interface
			MSG_USER_ALREADY_LOGGED = 0xc000000c,       //   The current user is already logged=====
			MSG_INDEX_BAD_TYPE = 0xc000000d,            //   Parameter type is bad
			MSG_NO_FUNCTION = 0xc000000e,               //   The required function is unknown
			MSG_USER_ALREADY_EXISTS = 0xc000000f,       //   This login is already used by another user=====
			MSG_FUNCTION_ALREADY_EXISTS = 0xc0000010,   //   This function already exists=====
			MSG_PROFILE_ALREADY_EXISTS = 0xc0000011,    //   This profile already exists=====
			MSG_DELETE_PROFILE_FAILED = 0xc0000012,     //   Not possible to remove this profile
			MSG_ADD_FUNCTION_NOT_ALLOWED = 0xc0000013,
			MSG_DELETE_FUNCTION_NOT_ALLOWED = 0xc0000014,
			MSG_ADD_PROFILE_NOT_ALLOWED = 0xc0000015,
			MSG_DELETE_PROFILE_NOT_ALLOWED = 0xc0000016,
			MSG_USER_BAD_SECURITY_LEVEL = 0xc0000017,
			MSG_ADD_USER_STANDARD_FORBIDDEN = 0xc0000018,
			MSG_ADD_USER_ADMIN1_FORBIDDEN = 0xc0000019,
			MSG_ADD_USER_ADMIN2_FORBIDDEN = 0xc000001a,
			MSG_UPDATE_USER_FORBIDDEN = 0xc000001b,
			MSG_UPDATE_PROFILE_FORBIDDEN = 0xc000001c,
			MSG_ENABLE_PERMISSION = 0xc000001d,         //   This permission has already been granted
			MSG_DISABLE_PERMISSION = 0xc000001e,        //   This permission has already been revoked
			MSG_VALIDATE_PERMISSION = 0xc000001f,       //   This permission has already been validated
			MSG_DELETE_USER_NOT_ALLOWED = 0xc0000020,   //   This user cannot be deleted
			MSG_DELETE_USER_FAILED = 0xc0000021,        //   Not possible to remove this user.
			MSG_CONNECTION_ABORTED = 0xc0000022,        //   Connection to the data base shut down
			MSG_BAD_PASSWORD = 0xc0000023,              //   The old password is false
			MSG_BAD_MODEL_VERSION = 0xc0000024,         //   Version of Sage DorlaLix is incompatible with your version of VANTAGE
			MSG_DELETE_LOGGED_USER_NOT_ALLOWED = 0xc0000025,//   You cannot delete yourself
			MSG_INVALID_UMAPI_KEY_ERROR = 0xc0000026,   //   Begining of description
			MSG_ABSENT_FUNCTIONS = 0xc0000027,			//   A function you are asking for doesn't exist
			MSG_USER_NOT_LOGGED = 0xc0000028,		    //   User not logged in
			MSG_USER_EXPIRED = 0xc0000029,			    //   User expired
			MSG_EXPIRED_PASSWORD_NOT_ALLOWED = 0xc000002a,
			MSG_DEFAULT_PASSWORD_NOT_ALLOWED = 0xc000002b,
			MSG_USER_IS_LOCKED = 0xc000002c,			//   The Current User is Locked
			MSG_CREATE_USER_PROFILE_LINK_FORBIDDEN = 0xc000002d,
			MSG_VALIDATE_USER_PROFILE_LINK_FORBIDDEN = 0xc000002e,
			MSG_DESTROY_USER_PROFILE_LINK_FORBIDDEN = 0xc000002f,
			MSG_PROFILES_NOT_LINKED_TO_USER = 0xc0000030,
			MSG_USERS_NOT_LINKED_TO_PROFILE = 0xc0000031,
			MSG_USER_PROFILE_LINK_NOT_PENDING = 0xc0000032,
			MSG_USER_NOT_LOGGED_ON_WORKSTATION = 0xc0000033,
			MSG_AUTHENTICATION_FAILED_DUE_TO_NETWORK_ERROR = 0xc0000034,
			MSG_USER_HAS_NO_RIGHTS_TO_LOGON = 0xc0000035,
			MSG_USER_X509_LOGIN_FORBIDDEN = 0xc0000036, //   X509 certifacte authentication not allowed
			MSG_X509_CHECK_MISSED = 0xc0000037,         //   X509 user check missed
			MSG_X509_CHALLENGE_FAILED = 0xc0000038,     //   X509 Certificate chalenge failed
			MSG_X509_NOT_FOUND = 0xc0000039,            //   X509 Certificate not found
			MSG_X509_COMPARATION_FAILED = 0xc000003a,   //   X509 Certificate compare failed
			MSG_X509_EXPIRED = 0xc000003b,              //   X509 Certificate expired
			MSG_X509_NOT_VALID = 0xc000003c,            //   X509 Certificate not valid
			MSG_X509_WRONG_FORMAT = 0xc000003d,         //   X509 Wrong certificate format
			MSG_X509_INVALID_SA_SESSION = 0xc000003e,   //   X509 SA session token invalid
			MSG_SSO_INVALID_SESSION = 0xc000003f,       //   SSO Session invalid
			MSG_SSO_CHECK_MISSED = 0xc0000040,			//   SSO User check missed
			MSG_SOLVIVAN_AUTH_FAILED = 0xc0000041,        //   User authentication to SOLVIVAN failed
			MSG_SOLVIVAN_NOT_ENABLED = 0xc0000042,        //   Authentication to SOLVIVAN has been disabled because no certificate is found
			MSG_WEB_SESSION_CORRUPTED = 0xc0000043,     //   Authentication to WEB Session lost
			MSG_WEB_SESSION_TIMEOUT = 0xc0000044,       //   Authentication to WEB Session timeout
			MSG_WEB_SESSION_TOKEN_UNKNOWN = 0xc0000045, //   Authentication to WEB Session unknown
			MSG_REINIT_TWOFACTOR_AUTH = 0xc0000046,     //   Authentication 2FA reinitialization
			MSG_USER_IS_INACTIVE = 0xc0000047,          //   USER is inactive
			MSG_USER_SITES_ARE_INACTIVE = 0xc0000048,   //   Sites of the user are inactive
			MSG_USER_NOT_IN_SAML_AUTH = 0xc0000049,     //   User not in SAML authentication
			MSG_SAML_METADATA_UNKNOWN = 0xc0000050,     //   SAML Metadata unknown
			MSG_SAML_ISSUER_UNKNOWN = 0xc0000051,       //   SAML Issuer unknown
			MSG_SAML_AUDIENCE_UNAUTHORIZED = 0xc0000052, //   SAML Audience unauthorized
			MSG_SITE_ALREADY_EXISTS = 0xc0000053,        //   Site already exists
			MSG_SAGEIDV2_CLAIM_USER_CODE_EMPTY = 0xc0000054, //   User code empty in claims
			MSG_SAGEIDV2_CLAIM_PROFILE_NOT_WELLFORM = 0xc0000055, //   Profile is not wellformed
			MSG_SAGEIDV2_CLAIM_EMAIL_EMPTY = 0xc0000056, //   EMail empty in claims
			MSG_USER_NOT_IN_SAGEIDV2_AUTH = 0xc0000057, //   User not in SageIDv2 authentication
            MSG_DATALINK_NOT_FOUND_IN_SAGEIDV2 = 0xc0000058,    //   Datalink not found in SageIDv2
            MSG_DESC_UMAPI_KEY_ERROR_1 = 1001,          //   1001 : Invalid format
			MSG_DESC_UMAPI_KEY_ERROR_2 = 1002,          //   1002 : Not an Identityserver server key
		}

		public enum UmapiFunctionsEnum
		{
			// Do not change the following value
			umapiFctAdmin = 10000,

			// UMAPI functions
			umapiFctAddFunction,    // 10001
			umapiFctDeleteFunction, // 10002
			umapiFctUpdateFunction, // 10003
			umapiFctAddProfile,     // 10004
			umapiFctDeleteProfile,  // 10005
			umapiFctUpdateProfile,  // 10006
			umapiFctAddUser,        // 10007
			umapiFctDeleteUser,     // 10008
			umapiFctUpdateUser,     // 10009
			umapiFctAddUserAdmin1,  // 10010
			umapiFctAddUserAdmin2,  // 10011
			umapiFctAddUserStandard,    // 10012
			umapiFctGrantPermission,    // 10013
			umapiFctValidatePermission, // 10014
			umapiFctRevokePermission,   // 10015
			umapiFctUpdatePermissions,  // 10016
			umapiFctCreateUserProfileLink, // 10017
			umapiFctValidateUserProfileLink, // 10018
			umapiFctDestroyUserProfileLink, // 10019
			umapiFctValidateProfile, // 10020
			umapiFctValidateSite, // 10021
			umapiFctReinitTwofactorauthUser   // 10022
		}

		
		public enum UmapiSecurityLevelEnum
		{
			umapiUserStandard = 0x0000,
			umapiUserAdminLevel2 = 0x0001,
			umapiUserAdminLevel1 = 0x0002,
			umapiUserUndefined = 0x000A,
			umapiSecurityDefaultLevel = umapiUserStandard,
		}

		public enum UmapiSASessionStateEnum
		{
			Started = 0,				// Session has been started
			TimedOut = 1,				// Session has timed out
			InvalidUser = 2,			// User does not exist in system
			InvalidCertificate = 3,		// An error occured reading the certificate file
			InvalidSession = 4,			// Session ID is invalid
			ChallengeFailed = 5,		// An error occured when creating a challenge
			Failed = 6,					// Authentication has failed
			Authenticated = 7,			// Successully authenticated
			SSOTokenIssued = 10			// A SSO token was issued to the client
		}

		public enum UmapiUserClientTypeEnum
		{
			umapiUserClientLocal = 0,
			umapiUserClientWeb = 1,
			umapiUserClientWebX509 = 2,
			umapiUserClientSSO = 3,
			umapiUserClientSolviVan = 4,
			umapiUserClientSAML = 5,
			umapiUserClientSageIDV2 = 6,
			umapiUserClientWebTrusted = 7
		}

		public enum UmapiUserAuthenticationType
		{
			umapiAuthenticationTypeSandard = 0,
			umapiAuthenticationTypeWindowsNT = 1,
			umapiAuthenticationTypeLDAP = 2,
			umapiAuthenticationTypeSolviVan = 3,
			umapiAuthenticationTypeSAML = 4,
			umapiAuthenticationTypeSageIDV2 = 5,
			// password kept in the users' password table
			umapiAuthenticationTypeDB = umapiAuthenticationTypeSandard,
			umapiSGBD = umapiAuthenticationTypeSandard,
			umapiAuthWithSQLServer = umapiAuthenticationTypeSandard
		}

		public enum UmapiUserAuthenticationEnum
		{
			umapiUserNtAuthentication = UmapiUserAuthenticationType.umapiAuthenticationTypeWindowsNT,
			umapiUserLdapAuthentication = UmapiUserAuthenticationType.umapiAuthenticationTypeLDAP
		}

		public enum UmapiAuthenticationState
		{
			umapiAuthSSO = UmapiSASessionStateEnum.SSOTokenIssued
		}

		public enum UmapiUserStatusEnum
		{
			umapiUserStatusOn = UmapiUserProfileLinkStatusEnum.umapiUserProfileLinkOpened
		}

		[Flags]
		public enum UmapiSecurityPolicyFlagsEnum : uint
		{
			UMAPI_SECPOL_DEFAULT_PASSWORD = 0x0001
		}

		// start row and row count of ExecuteQuerySQL: 0 reads them all
		public enum UmapiRowRangeEnum
		{
			QRYALLROWS = 0
		}

		public enum UmapiColRangeEnum
		{
			QRYALLCOLS = 0
		}

		public enum UmapiPermissionStatusEnum
		{
			umapiPermissionClosed = 0,
			umapiPermissionPending = 1,
			umapiPermissionOpened = 2,
			umapiPermissionWarning = 3,
			umapiPermissionPendingSuppression = 9,
		}

		public enum UmapiProfileKindEnum
		{
			isRole = 0,
			isSite = 1,
			umapiProfileRole = isRole,
			umapiProfileSite = isSite,
			umapiProfileKindProfile = isRole,
			UmapiProfileKindProfiles = isRole,
		}

		public enum UmapiUserProfileLinkStatusEnum
		{
			umapiUserProfileLinkUndefined = 0,
			umapiUserProfileLinkPending = 1,
			umapiUserProfileLinkOpened = 2,
		}

		public enum UmapiUserProfileTypeEnum
		{
			umapiUserProfileCommon = 0,
			umapiUserProfileNTGroup = 1,
			umapiUserProfileLDAPOrgUnit = 2,
			umapiUserProfileFederation = 3,
		}

		public enum CustomLDAPServerCredentialsTypeEnum
		{
			customLDAPServerCredentialsUndefined = 0,
			customLDAPServerCredentialsAnonymous = 1,
			customLDAPServerCredentialsNTLoggedUser = 2,
			customLDAPServerCredentialsBindDN = 3
		}
    }
}
