/*
 * Keeps an in-memory map of user descriptors read from the users table, optionally limited to
 * users linked to one role or site, and builds a user object from a descriptor on lookup. An Open
 * method must run first: OpenCollection clears the map, stores the database, the acting user and
 * the upper-cased profile code, then fills the map. Count, the indexer, Add, Remove, Validate and
 * ReinitTwofactorauth all rely on those fields. When a profile code is set, Add and Remove act on
 * that profile's link rows, and a level-2 admin's link changes are left pending until Validate
 * opens them. Link changes on roles increment the access rights version.
 */
using System;
using System.Data;
using System.Globalization;
using System.Runtime.InteropServices;

namespace UMAPILib
{
	/// <include file='doc.xml' path='umapi_api/umapi_collection[@name="CUMAPIUsers"]/doc/*'/>
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("A7E9A6DA-9E9D-3878-B47D-B798B32A698E")]
	public class UMAPIUsers : 
		UMAPIObjectCollection,
		IUMAPIUsers
	{
		#region Private attributes
		/// <summary>
		/// Database instance
		/// </summary>
		private IUMAPIDatabase m_pDatabase = null;
		/// <summary>
		/// Profile code
		/// </summary>
		private string m_sProfileCode;
		/// <summary>
		/// Association kind user-role/user-site
		/// </summary>
		private UmapiEnums.UmapiProfileKindEnum m_profileAssociationKind;
		/// <summary>
		/// Flag indicating whether the collection was already filled up from the database
		/// </summary>
		private bool m_isCollectionInitialized = false;
		#endregion
		#region Public methods
		/// <include file='doc.xml' path='umapi_api/umapi_collection[@name="CUMAPIUsers"]/Property[@name="UMAPIUsers.Count"]/doc/*'/>
		public short Count {
			// Works through CountEx and narrows to short; for example, 40000 users make this
			// getter throw where CountEx would return 40000.
			get {
				long count = CountEx;
				// short.MaxValue is 32767, so a count above it is reported as an error instead of
				// wrapping to a negative number.
				if (count > short.MaxValue)
				{
					Tracer.Trace(Tracer.LogMsgLevel.elmlError, "Error in CUMAPIUsers.Count: value can't be represented by short type, use CountEx instead.");
					throw new OverflowException("Value is too big and can not be represented by short type");
				}
				return (short)count;
			}
		}
		/// <summary>
		/// Gives the number of users either from the in-memory map or from a COUNT query, depending
		/// on whether an Open call has completed.
		/// </summary>
		public long CountEx {
			get {
				// In the shown code only OpenCollection sets this flag, so after a successful Open
				// the count comes from the map's size, which Add and Remove keep current without a
				// query.
				if (m_isCollectionInitialized)
				{
					return this.sizeEx;
				}
				// Before any Open the query uses whatever profile code and association kind the
				// fields currently hold, which is null and the default kind on a fresh instance.
				try {
					string sQuery = "";
					// With a profile code the users table is joined to the role or site link table
					// chosen by m_profileAssociationKind, counting only users linked to that
					// profile; otherwise every user row is counted.
					if (m_sProfileCode != null && m_sProfileCode.Length > 0) {
						sQuery = "SELECT COUNT(*) cnt FROM ";
						sQuery += Schema.TBL_UMAPI_USERS.Name + " U, ";
						sQuery += Schema.TBL_UMAPI_USER_PROFILES.Name(m_profileAssociationKind) + " UP ";
						sQuery += " WHERE UP." + Schema.TBL_UMAPI_USER_PROFILES.COL_USER_CODE + "=U." + Schema.TBL_UMAPI_USERS.COL_USER_CODE;
						sQuery += " AND ";
						sQuery += " UP." + Schema.TBL_UMAPI_USER_PROFILES.COL_PROFILE_CODE + "=N'" + Schema.SQLString(m_sProfileCode) + "'";
					} else {
						sQuery = "SELECT COUNT(*) cnt FROM " + Schema.TBL_UMAPI_USERS.Name;
					}
					DataTable dt = ExecuteQuerySQL(sQuery);
					// The count is read as text and parsed, so it works whatever numeric type the
					// provider returns; an empty result gives 0.
					if (0 < dt.Rows.Count)
					{
						return System.Int64.Parse(dt.Rows[0]["cnt"].ToString());
					}
					return 0;
				} catch (Exception exc) {
					// Logs the failure and passes the exception on to the caller.
					Tracer.Trace(Tracer.LogMsgLevel.elmlError, exc, "Exception in CUMAPIUsers.CountEx: {0}", exc.Message);
					throw exc;
				}
			}
		}
		/// <include file='doc.xml' path='umapi_api/umapi_collection[@name="CUMAPIUsers"]/method[@name="UMAPIUsers.Item"]/doc/*'/>
		public Object this[ Object Index ] {get {
			// Each call builds a new UMAPIUser from the cached descriptor; no database query is
			// made, so the result reflects the collection as of the last Open or change made
			// through this collection.
			Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "CUMAPIUsers::get_Item");
			try{
				// Search for the user in users table
				UMAPIUserDesc User = (UMAPIUserDesc)get(Index);
				// A lookup that finds nothing is reported as an undefined user name rather than
				// returned as null.
				if(User == null)
				{
					Tracer.Trace(Tracer.LogMsgLevel.elmlError, "UMAPIUsers.this[]: User is not found in users' collection");
					throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_USER_NAME_UNDEFINED, GetAuditLanguageCulture());
				}
				// The new object receives this collection's database and acting user, so
				// operations on it run in the same context as the collection.
				IUMAPIUser pUser = new UMAPIUser();
				Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "User Code:{0}", User.m_Code);
				((UMAPIUser)pUser).Code = User.m_Code;

				((UMAPIUser)pUser).Database = m_pDatabase;
				((UMAPIUser)pUser).Description = User.m_Description;
				((UMAPIUser)pUser).Active = User.m_Active;
				((UMAPIUser)pUser).LastActionUser = User.m_LastActionUser;
				((UMAPIUser)pUser).TwoFactorAuth = User.m_TwoFactorAuth;
				((UMAPIUser)pUser).TFASecretCodeValid = User.m_TFASecretCodeValid;
				((UMAPIUser)pUser).User = m_pUser;
				((UMAPIUser)pUser).SetLevelValue(User.GetLevelValue());
				((UMAPIUser)pUser).m_Password = new CPassword(User.m_Password);
				((UMAPIUser)pUser).IsDefaultPassword = User.m_IsDefaultPassword;
				((UMAPIUser)pUser).X509Subject = User.m_X509Subject;
				((UMAPIUser)pUser).EMail = User.m_EMail;
				((UMAPIUser)pUser).ID = User.m_ID;
				((UMAPIUser)pUser).AuthenticationType = User.m_AuthenticationType;
				((UMAPIUser)pUser).AuthenticateX509 = User.m_authenticateX509;
                // Valid-till date is copied as loaded; DateTime.MinValue here means the database
                // column was NULL.
                pUser.ValidTillDate = User.m_ValidTillDate;
				((UMAPIUser)pUser).Virtual = User.m_Virtual;
				// The language is traced before being copied so the debug log shows the value the
				// returned object gets.
				Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "Lang :{0}", User.GetLang());

				((UMAPIUser)pUser).Lang = User.GetLang();

				((UMAPIUser)pUser).m_link2ProfileStatus = User.m_link2ProfileStatus;

				// The link status is copied as well, so a caller can see whether this user's
				// profile link is pending or opened.
				return pUser;
			}catch(Exception exc){
				// Logs the failure and passes the exception on to the caller.
				Tracer.Trace(Tracer.LogMsgLevel.elmlError, exc, "Exception in CUMAPIUsers.this[]: {0}", exc.Message);
				throw exc;
			}
		}}
		/// <include file='doc.xml' path='umapi_api/umapi_collection[@name="CUMAPIUsers"]/method[@name="UMAPIUsers.Remove"]/doc/*'/>
		public void Remove( Object Index )
		{
			// Has two modes: with a profile code it only unlinks the user from that profile;
			// without one it deletes the user and all of the user's role and site links.
			Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "UMAPIUsers.Remove");
			// The outer block logs failures from the lookup; the inner block also rolls back.
			try{
				// Search for the user in the collection
				UMAPIUserDesc User = (UMAPIUserDesc)get(Index);
				// An index that matches no descriptor stops here, before any permission check or
				// database change.
				if(User == null)
				{
					Tracer.Trace(Tracer.LogMsgLevel.elmlError, "UMAPIUsers.Remove: User is not found in users' collection");
					throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_USER_NAME_UNDEFINED, GetAuditLanguageCulture());
				}
				Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "UMAPIUsers.Remove: User {0}", User.m_Code);

				// Every exception in this block, including a failed permission check raised before
				// any transaction starts, goes through RollbackTransaction in the handler below.
				try
				{
					// Stays false in the delete-user branch, so that branch always removes the
					// descriptor from the map.
					bool bSetLinkPending = false;
					// Profile-linked mode: only the row in the role or site link table is
					// affected; the user row stays.
					if (m_sProfileCode != null && m_sProfileCode.Length > 0)
					{
						// Permission to destroy a user-profile link is checked before anything is
						// written.
						CheckIsAllowedTo(UmapiEnums.UmapiFunctionsEnum.umapiFctDestroyUserProfileLink, UmapiEnums.ExceptionMessagesEnum.MSG_DESTROY_USER_PROFILE_LINK_FORBIDDEN);
						// Only role links change access rights, so site links skip the
						// rights-version increment.
						if (UmapiEnums.UmapiProfileKindEnum.isRole == m_profileAssociationKind)
						{
							// need to increment access rights version
							UMAPIDatabase.incrementRightsVer();
						}
						//Unlink user from profile
						bSetLinkPending = (m_pUser.SecurityLevel == UmapiEnums.UmapiSecurityLevelEnum.umapiUserAdminLevel2);
						// When the acting user is a level-2 admin (by SecurityLevel), the link is
						// not deleted but marked pending, and the descriptor stays in the map with
						// pending status for a later Validate.
						if(bSetLinkPending)
						{
							string q = " UPDATE ";
							q = q + Schema.TBL_UMAPI_USER_PROFILES.Name(m_profileAssociationKind);
							q = q + " SET ";
							q = q + Schema.TBL_UMAPI_USER_PROFILES.COL_STATUS + "=N'";
							q = q + ((int)UmapiEnums.UmapiUserProfileLinkStatusEnum.umapiUserProfileLinkPending).ToString() + "'";
							q = q + " WHERE ";
							q = q + Schema.TBL_UMAPI_USER_PROFILES.COL_USER_CODE + "=N'" + Schema.SQLString(User.m_Code) + "' and ";
							q = q + Schema.TBL_UMAPI_USER_PROFILES.COL_PROFILE_CODE + "=N'" + Schema.SQLString(m_sProfileCode) + "'";
							ExecuteNonQuerySQL(q);

							User.m_link2ProfileStatus = UmapiEnums.UmapiUserProfileLinkStatusEnum.umapiUserProfileLinkPending;
						}
						else
						{
							// Any other acting user deletes the link row outright.
							string q = "DELETE FROM ";
							q = q + Schema.TBL_UMAPI_USER_PROFILES.Name(m_profileAssociationKind);
							q = q + " WHERE ";
							q = q + Schema.TBL_UMAPI_USER_PROFILES.COL_USER_CODE + "=N'" + Schema.SQLString(User.m_Code) + "' and ";
							q = q + Schema.TBL_UMAPI_USER_PROFILES.COL_PROFILE_CODE + "=N'" + Schema.SQLString(m_sProfileCode) + "'";
							ExecuteNonQuerySQL(q);
						}
					}
					else
					{
						// Whole-user deletion needs its own permission, separate from unlinking.
						CheckIsAllowedTo(UmapiEnums.UmapiFunctionsEnum.umapiFctDeleteUser, UmapiEnums.ExceptionMessagesEnum.MSG_DELETE_USER_NOT_ALLOWED);
						// The acting user cannot delete their own account; compared by user code.
						if(m_pUser.Code == User.m_Code)
						{
							throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_DELETE_LOGGED_USER_NOT_ALLOWED, GetAuditLanguageCulture());
						}

						// Begin a new transaction
						BeginTransaction();
						//Delete user from all roles
						string q = "DELETE FROM ";
						// Role links and site links are deleted before the user row, all inside
						// one transaction, so a failure on any statement rolls back all three.
						q = q + Schema.TBL_UMAPI_USER_PROFILES.NameRoles;
						q = q + " WHERE ";
						q = q + Schema.TBL_UMAPI_USER_PROFILES.COL_USER_CODE + "=N'" + Schema.SQLString(User.m_Code) + "'";
						ExecuteNonQuerySQL(q);
						q = "DELETE FROM ";
						q = q + Schema.TBL_UMAPI_USER_PROFILES.NameSites;
						q = q + " WHERE ";
						q = q + Schema.TBL_UMAPI_USER_PROFILES.COL_USER_CODE + "=N'" + Schema.SQLString(User.m_Code) + "'";
						ExecuteNonQuerySQL(q);
						// Delete the user from users table
						q = "DELETE FROM ";
						q = q + Schema.TBL_UMAPI_USERS.Name;
						q = q + " WHERE ";
						q = q + Schema.TBL_UMAPI_USERS.COL_USER_CODE + "=N'" + Schema.SQLString(User.m_Code) + "'";
						ExecuteNonQuerySQL(q);
						// End the transaction
						CommitTransaction();
					}
					
					// Except for the pending case, the descriptor's status is reset and it is
					// removed from the map, so Count and later lookups no longer see the user.
					if(!bSetLinkPending)
					{
						User.m_link2ProfileStatus = UmapiEnums.UmapiUserProfileLinkStatusEnum.umapiUserProfileLinkUndefined;
						remove(User.m_Code);
					}
				}catch(Exception exc)
				{
					// Any failure inside the inner block triggers a rollback before the exception
					// is logged and passed on.
					RollbackTransaction();
					Tracer.Trace(Tracer.LogMsgLevel.elmlError, exc, "Exception in CUMAPIUsers.Remove /inner try block/: {0}", exc.Message);
					throw exc;
				}
			}catch(Exception exc){
				// Logs the failure and passes the exception on to the caller.
				Tracer.Trace(Tracer.LogMsgLevel.elmlError, exc, "Exception in CUMAPIUsers.Remove /outer try block/: {0}", exc.Message);
				throw exc;
			}
		}

		/// <summary>
		/// Reinitialize two-factor authentication of a user
		/// </summary>
		/// <param name="Index">Index of user</param>
		public void ReinitTwofactorauth(Object Index )
		{
			// Clears the stored two-factor secret and resets its validity flag and step to 0 in
			// the users table, so the user must enroll again.
			Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "UMAPIUsers.ReinitTwofactorauth");
			try
			{
				// Search for the user in the collection
				UMAPIUserDesc User = (UMAPIUserDesc)get(Index);
				// An unknown index fails here, before the permission check.
				if(User == null)
				{
					Tracer.Trace(Tracer.LogMsgLevel.elmlError, "UMAPIUsers.ReinitTwofactorauth: User is not found in users' collection");
					throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_USER_NAME_UNDEFINED, GetAuditLanguageCulture());
				}
				Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "UMAPIUsers.ReinitTwofactorauth: User {0}", User.m_Code);

				try
				{
					// The permission check runs inside the inner block, so a refusal is logged by
					// both handlers.
					CheckIsAllowedTo(UmapiEnums.UmapiFunctionsEnum.umapiFctReinitTwofactorauthUser, UmapiEnums.ExceptionMessagesEnum.MSG_REINIT_TWOFACTOR_AUTH);

					// Only the database row changes; the cached descriptor keeps its loaded
					// TFASecretCodeValid, so objects from the indexer show the old value until the
					// collection is reopened.
					string q = " UPDATE ";
					q = q + Schema.TBL_UMAPI_USERS.Name;
					q = q + " SET ";
					q = q + Schema.TBL_UMAPI_USERS.COL_AUTHDBLSECRET + "=null,";
					q = q + Schema.TBL_UMAPI_USERS.COL_AUTHDBLSECRETVAL + "=0,";
					q = q + Schema.TBL_UMAPI_USERS.COL_AUTHDBLSTEP + "=0";
					q = q + " WHERE ";
					q = q + Schema.TBL_UMAPI_USERS.COL_USER_CODE + "=N'" + Schema.SQLString(User.m_Code) + "'";
					ExecuteNonQuerySQL(q);
				}catch (Exception exc)
				{
					// Logs the failure and passes the exception on to the caller.
					Tracer.Trace(Tracer.LogMsgLevel.elmlError, exc, "Exception in CUMAPIUsers.ReinitTwofactorauth /inner try block/: {0}", exc.Message);
					throw exc;
				}
			}catch (Exception exc)
			{
				// Logs the failure and passes the exception on to the caller.
				Tracer.Trace(Tracer.LogMsgLevel.elmlError, exc, "Exception in CUMAPIUsers.ReinitTwofactorauth /outer try block/: {0}", exc.Message);
				throw exc;
			}
		}

		/// <include file='doc.xml' path='umapi_api/umapi_collection[@name="CUMAPIUsers"]/method[@name="UMAPIUsers.Add"]/doc/*'/>
		public void Add( object User )
		{
			// Inserts the user row when the code is not yet in the users table, then links the
			// user to this collection's profile if one is set, and finally adds the descriptor to
			// the map.
			Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "UMAPIUsers.Add");

			// Set only for a profile link made by a level-2 admin; decides the pending status of
			// the new link row.
			bool bNeedToAddInPendingList = false;
			// Tracks whether the user-row transaction is open, so the handler rolls back only in
			// that case.
			bool bInTransaction = false;
			// This permission check runs outside the try block, so a refusal is not logged by this
			// method's handler.
			if (m_sProfileCode != null && 0 < m_sProfileCode.Length)
			{
				CheckIsAllowedTo(UmapiEnums.UmapiFunctionsEnum.umapiFctCreateUserProfileLink, UmapiEnums.ExceptionMessagesEnum.MSG_CREATE_USER_PROFILE_LINK_FORBIDDEN);
				// Uses CountSecurityLevel, which OpenCollection refreshes with
				// CheckCountSecurityLevel when a profile is set.
				if (UmapiEnums.UmapiSecurityLevelEnum.umapiUserAdminLevel2 == m_pUser.CountSecurityLevel) {
					bNeedToAddInPendingList = true;
				}
			}
			try
			{
				// The argument must pass the interface check before it is cast below.
				CheckInterface(User, UmapiEnums.ExceptionMessagesEnum.MSG_BAD_OLE_INTERFACE);
				IUMAPIUser pNewUser = (IUMAPIUser) User;
				UmapiEnums.UmapiUserAuthenticationType AuthenticationType = pNewUser.AuthenticationType;
				string sCode		= pNewUser.Code;
				string sDescription = pNewUser.Description;

				string sActive		= pNewUser.Active;
				string sLastActionUser = pNewUser.LastActionUser;
				string AuthDbl		= pNewUser.TwoFactorAuth;
				string AuthDblSecretValid = pNewUser.TFASecretCodeValid;
				string X509Subject	= pNewUser.X509Subject;
				bool authenticateX509	= pNewUser.AuthenticateX509;
				string EMail	= pNewUser.EMail;
				// Values the caller never set fall back to "undefined" markers: LANG_UNDEFINED for
				// language and umapiUserUndefined for security level.
				string sLang		= ((UMAPIUser)pNewUser).IsLanguageDefined ? pNewUser.Lang : Schema.TBL_UMAPI_USERS.COL_LANG_VALUES.LANG_UNDEFINED;
				UmapiEnums.UmapiSecurityLevelEnum iSecurityLevel = ((UMAPIUser)pNewUser).IsSecurityLevelDefined ? pNewUser.SecurityLevel : UmapiEnums.UmapiSecurityLevelEnum.umapiUserUndefined;

				((UMAPIUser)pNewUser).Database = m_pDatabase;
				((UMAPIUser)pNewUser).User = m_pUser;

                
                // Fill up the user object
                UMAPIUserDesc userDesc = new UMAPIUserDesc();

                // The descriptor is filled from the caller's object before the database is
                // touched, and is the same object added to the map at the end.
                userDesc.m_Code = sCode;
                userDesc.m_Description = sDescription;
				userDesc.m_Active = sActive;
				userDesc.m_LastActionUser = sLastActionUser;
				userDesc.m_TwoFactorAuth = AuthDbl;
				userDesc.m_TFASecretCodeValid = AuthDblSecretValid;
				userDesc.m_Password = new CPassword(((UMAPIUser)pNewUser).m_Password);
				userDesc.m_IsDefaultPassword = pNewUser.IsDefaultPassword;
                userDesc.m_X509Subject = X509Subject;
                userDesc.m_EMail = EMail;
				userDesc.SetLang(sLang);
				userDesc.m_AuthenticationType = AuthenticationType;
				userDesc.m_authenticateX509 = authenticateX509;
                userDesc.m_ValidTillDate = pNewUser.ValidTillDate;
				userDesc.SetLevelValue(iSecurityLevel);
				userDesc.m_Virtual = pNewUser.Virtual;


				// Check if the user already exists
				string sQuery = "SELECT * FROM ";
                sQuery += Schema.TBL_UMAPI_USERS.Name;
                sQuery += " WHERE ";
				sQuery = sQuery + Schema.TBL_UMAPI_USERS.COL_USER_CODE + "=N'" + Schema.SQLString(userDesc.GetCode()) + "'";
				// The code alone decides whether the user already exists.
				DataTable dt = ExecuteQuerySQL(sQuery);
				if(0 < dt.Rows.Count)
				{
					// An existing code is an error only when adding to the plain users list and
					// the new user is not virtual; with a profile code, an existing user just gets
					// linked below.
					if ((null == m_sProfileCode || 0 == m_sProfileCode.Length))
					{
						if (!pNewUser.Virtual)
						{
							Tracer.Trace(Tracer.LogMsgLevel.elmlError, "MSG_USER_ALREADY_EXISTS");
							throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_USER_ALREADY_EXISTS, GetAuditLanguageCulture());
						}
					}
				}
				else
				{
					// A new user's row may only be created if the acting user may add users of
					// that level; an undefined level is allowed only for virtual users, and any
					// other value is rejected.
					switch(iSecurityLevel)
					{
						case UmapiEnums.UmapiSecurityLevelEnum.umapiUserStandard:
							CheckIsAllowedTo(UmapiEnums.UmapiFunctionsEnum.umapiFctAddUserStandard, UmapiEnums.ExceptionMessagesEnum.MSG_ADD_USER_STANDARD_FORBIDDEN);
							break;
						case UmapiEnums.UmapiSecurityLevelEnum.umapiUserAdminLevel2:
							CheckIsAllowedTo(UmapiEnums.UmapiFunctionsEnum.umapiFctAddUserAdmin2, UmapiEnums.ExceptionMessagesEnum.MSG_ADD_USER_ADMIN2_FORBIDDEN);
							break;
						case UmapiEnums.UmapiSecurityLevelEnum.umapiUserAdminLevel1:
							CheckIsAllowedTo(UmapiEnums.UmapiFunctionsEnum.umapiFctAddUserAdmin1, UmapiEnums.ExceptionMessagesEnum.MSG_ADD_USER_ADMIN1_FORBIDDEN);
							break;
						case UmapiEnums.UmapiSecurityLevelEnum.umapiUserUndefined:
							if (!pNewUser.Virtual)
							{
								throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_USER_BAD_SECURITY_LEVEL, GetAuditLanguageCulture());
							}
							break;
						default:
							throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_USER_BAD_SECURITY_LEVEL, GetAuditLanguageCulture());
					}

					// Begin a new transaction
					BeginTransaction();
					// Marks the transaction as open so the handler knows a rollback is needed.
					bInTransaction = true;

					// Add the user in users's table

                    sQuery = "INSERT INTO ";
                    sQuery += Schema.TBL_UMAPI_USERS.Name;
					sQuery = sQuery + " (" + Schema.TBL_UMAPI_USERS.COL_USER_CODE		+ ",";
					sQuery = sQuery + Schema.TBL_UMAPI_USERS.COL_AUTHENTICATION		+ ",";
					sQuery = sQuery + Schema.TBL_UMAPI_USERS.COL_X509_AUTHENTICATION	+ ",";
					sQuery = sQuery + Schema.TBL_UMAPI_USERS.COL_DESCRIPTION		+ ",";
					sQuery = sQuery + Schema.TBL_UMAPI_USERS.COL_ACTIVE				+ ",";
					sQuery = sQuery + Schema.TBL_UMAPI_USERS.COL_USER_CODE_LASTACTION + ",";
					sQuery = sQuery + Schema.TBL_UMAPI_USERS.COL_AUTHDBL + ",";
					sQuery = sQuery + Schema.TBL_UMAPI_USERS.COL_SECURITY_LEVEL + ",";
					sQuery = sQuery + Schema.TBL_UMAPI_USERS.COL_SECURITY_POLICY_FLAGS + ",";
					sQuery = sQuery + Schema.TBL_UMAPI_USERS.COL_APPLICATION_ID + ",";
					sQuery = sQuery + Schema.TBL_UMAPI_USERS.COL_APPLICATION_PASSWORD + ",";
					// Password is sent to database only when we create a SGBD user.
					// It isn't saved in XRT_UMAPI_USERS.SGBD_PASSWORD.
					sQuery = sQuery + Schema.TBL_UMAPI_USERS.COL_X509_SUBJECT		+ ",";
					sQuery = sQuery + Schema.TBL_UMAPI_USERS.COL_USEREMAIL		+ ",";
					sQuery = sQuery + Schema.TBL_UMAPI_USERS.COL_VALID_TILL_DATE	+ ",";
					sQuery = sQuery + Schema.TBL_UMAPI_USERS.COL_LANG				+ ",";
					sQuery = sQuery + Schema.TBL_UMAPI_USERS.COL_VIRTUAL			+ ") ";
					sQuery += " VALUES ";
					// Values must stay in the same order as the column list above; string values
					// are passed through Schema.SQLString and written as N'...' literals.
					sQuery = sQuery + "(N'" + Schema.SQLString(userDesc.GetCode()) + "',";
					sQuery = sQuery + ((int)userDesc.m_AuthenticationType).ToString() + ",";
					sQuery = sQuery + ( userDesc.m_authenticateX509	? 1 : 0).ToString() + ",N'";
					sQuery = sQuery + Schema.SQLString(userDesc.m_Description)	+ "',";
					// Active and two-factor flags are held as strings; SQLInteger turns them into
					// bare integer literals and throws if they are not numeric, which rolls back
					// the insert.
					sQuery = sQuery + SQLInteger(userDesc.m_Active)			+ ",N'";
					sQuery = sQuery + Schema.SQLString(userDesc.m_LastActionUser) + "',";
					sQuery = sQuery + SQLInteger(userDesc.m_TwoFactorAuth)	+ ",";
					sQuery = sQuery + ((int)userDesc.GetLevelValue()).ToString() + ",";
					sQuery = sQuery + (pNewUser.SecurityFlags).ToString() + ",N'";
					sQuery = sQuery + Schema.SQLString(userDesc.m_ApplicationID) + "',N'";
					sQuery = sQuery + Schema.SQLString(userDesc.m_ApplicationPassword.PasswordHash) + "',N'";
					sQuery = sQuery + Schema.SQLString(userDesc.m_X509Subject) + "',N'";
					sQuery = sQuery + Schema.SQLString(userDesc.m_EMail)	+ "',";
                    // A zero-tick date, the value OpenCollection uses for a NULL column, is
                    // written back as NULL; any other date is converted from local to server time
                    // first.
                    sQuery = sQuery + (userDesc.m_ValidTillDate.Ticks == 0 ? "NULL" : Schema.SQLDate(LocalDateTimeToServerDateTime( userDesc.m_ValidTillDate), Workgroup)) + ",N'";
					sQuery = sQuery + Schema.SQLString(userDesc.GetLang())	+ "',";
					sQuery = sQuery + ((pNewUser.Virtual) ? 1 : 0).ToString() + ")";
					ExecuteNonQuerySQL(sQuery);

					// For database-authenticated users a new password object is assigned to the
					// user, which per the comments below updates the database when the user is
					// saved.
					if (UmapiEnums.UmapiUserAuthenticationType.umapiSGBD == pNewUser.AuthenticationType)
					{
                        CPassword authUserPassword = new CPassword(pNewUser.Password, true);   // create new passwrd objecy without password hash (the old one still contains password hash)
                        authUserPassword.IsDefault = pNewUser.IsDefaultPassword;                // copy passwrd is default flag
                        ((UMAPIUser)pNewUser).DBPassword = authUserPassword;                    // set updtaed password object that will update database on save
					}

					// End the transaction
					CommitTransaction();
					// Cleared right after commit, so the handler does not roll back after this
					// point.
					bInTransaction = false;

				}

				// The link step runs after the commit and outside any transaction, so a failure
				// here leaves the newly inserted user row in place.
				if (m_sProfileCode != null && 0 < m_sProfileCode.Length)
				{
					sQuery = "SELECT * FROM " + Schema.TBL_UMAPI_USER_PROFILES.Name(m_profileAssociationKind);
					sQuery = sQuery + " WHERE " + Schema.TBL_UMAPI_USER_PROFILES.COL_PROFILE_CODE + " = N'" + Schema.SQLString(m_sProfileCode) + "'";
					sQuery = sQuery + " AND " + Schema.TBL_UMAPI_USER_PROFILES.COL_USER_CODE + " = N'" + Schema.SQLString(userDesc.GetCode()) + "'";
					dt = ExecuteQuerySQL(sQuery);
					// An existing link is an error only for non-virtual users; a virtual user's
					// existing link is kept as is and no rights-version increment happens.
					if (0 < dt.Rows.Count)
					{
						if (!pNewUser.Virtual)
						{
							Tracer.Trace(Tracer.LogMsgLevel.elmlError, "MSG_USER_ALREADY_EXISTS");
							throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_USER_ALREADY_EXISTS, GetAuditLanguageCulture());
						}
					}
					else
					{
						sQuery = "INSERT INTO " + Schema.TBL_UMAPI_USER_PROFILES.Name(m_profileAssociationKind);
						sQuery = sQuery + "(" + Schema.TBL_UMAPI_USER_PROFILES.COL_USER_CODE + ",";
						sQuery = sQuery + Schema.TBL_UMAPI_USER_PROFILES.COL_STATUS + ",";
						sQuery = sQuery + Schema.TBL_UMAPI_USER_PROFILES.COL_PROFILE_CODE + ",";
						sQuery = sQuery + Schema.TBL_UMAPI_USER_PROFILES.COL_VIRTUAL + ") ";

						sQuery += " VALUES ";
						sQuery = sQuery + "(N'" + Schema.SQLString(userDesc.GetCode()) + "',N'";
						// Link status is chosen in order: virtual users are always opened, level-2
						// admins create pending links, everyone else creates opened links.
						if (pNewUser.Virtual)
						{
							sQuery = sQuery + ((int)UmapiEnums.UmapiUserProfileLinkStatusEnum.umapiUserProfileLinkOpened).ToString() + "',N'";
							userDesc.m_link2ProfileStatus = UmapiEnums.UmapiUserProfileLinkStatusEnum.umapiUserProfileLinkOpened;
						}
						else if (bNeedToAddInPendingList)
						{
							sQuery = sQuery + ((int)UmapiEnums.UmapiUserProfileLinkStatusEnum.umapiUserProfileLinkPending).ToString() + "',N'";
							userDesc.m_link2ProfileStatus = UmapiEnums.UmapiUserProfileLinkStatusEnum.umapiUserProfileLinkPending;
						}
						else
						{
							sQuery = sQuery + ((int)UmapiEnums.UmapiUserProfileLinkStatusEnum.umapiUserProfileLinkOpened).ToString() + "',N'";
							userDesc.m_link2ProfileStatus = UmapiEnums.UmapiUserProfileLinkStatusEnum.umapiUserProfileLinkOpened;
						}
						// The profile code stored in the link row is the trimmed, upper-cased one
						// set by OpenCollection.
						sQuery = sQuery + Schema.SQLString(m_sProfileCode) + "',";
						sQuery = sQuery + ((pNewUser.Virtual) ? 1 : 0).ToString() + ")";
						ExecuteNonQuerySQL(sQuery);
						// Only a newly inserted role link increments the access rights version;
						// site links do not.
						if (UmapiEnums.UmapiProfileKindEnum.isRole == m_profileAssociationKind)
						{
							// need to increment access rights version
							UMAPIDatabase.incrementRightsVer();
						}
					}
				}
				// Add the user object in the collection
				@add(userDesc.GetCode(), userDesc);
			}
			catch(Exception exc)
			{
				// A rollback happens only when the failure came while the user-row transaction was
				// open.
				if (bInTransaction)
				{
					RollbackTransaction();
				}
				// Logs the failure and passes the exception on to the caller.
				Tracer.Trace(Tracer.LogMsgLevel.elmlError, exc, "Exception in UMAPIUsers.Add: {0}", exc.Message);
				throw exc;
			}
		}
		/// <summary>
		/// Formats a numeric flag value as an SQL integer literal
		/// </summary>
		/// <param name="value">Flag value</param>
		/// <returns>Integer literal</returns>
		private static string SQLInteger(string value)
		{
			// Parses with invariant culture and NumberStyles.Integer, which allows surrounding
			// whitespace and a leading sign: " 01 " becomes "1" and "-3" stays "-3"; non-numeric
			// text throws.
			return System.Int64.Parse(value, NumberStyles.Integer, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
		}
		/// <summary>
		/// Count inactive users in database
		/// </summary>
		/// <param name="User"></param>
		/// <returns></returns>
		public int CountInactive(object User)
		{
			// Reloads this collection with users whose active column equals 0 and no profile
			// filter, replacing whatever it held before; the result comes from Count, so more than
			// 32767 inactive users throws.
			OpenCollection(((IUMAPIUser)User).Database, User, null, UmapiEnums.UmapiProfileKindEnum.isRole, null, "0");
			return Count;
		}
		/// <summary>
		/// Open user collection from data in database, filtered by role
		/// </summary>
		/// <param name="Database">Database interface</param>
		/// <param name="User">User interface</param>
		/// <param name="ProfileCode">Profile code for filtering of collection Open-operator, or null/"" to select all user regardless of roles</param>
		public void Open(object Database, object User, string ProfileCode)
		{
			// Loads users linked to the given role, or all users when the code is null, empty or
			// whitespace.
			OpenCollection(Database, User, ProfileCode, UmapiEnums.UmapiProfileKindEnum.isRole, null);
		}
		/// <summary>
		/// Open user collection from data in database, filteren by site
		/// </summary>
		/// <param name="Database">Database interface</param>
		/// <param name="User">User interface</param>
		/// <param name="SiteCode">Site code for filtering of collection Open-operator, or null/"" to select all user regardless of sites</param>
		public void OpenForSite(object Database, object User, string SiteCode)
		{
			// Same as Open but filters through the site link table instead of the role link table.
			OpenCollection(Database, User, SiteCode, UmapiEnums.UmapiProfileKindEnum.isSite, null);
		}
		/// <summary>
		/// Open user collection for a single user from data in database
		/// </summary>
		/// <param name="Database">Database interface</param>
		/// <param name="User">User interface</param>
		/// <param name="UserCode">User code</param>
		public void OpenSingleUser(object Database, object User, string UserCode)
		{
			// The code is upper-cased with invariant culture; a null or empty code becomes "",
			// which OpenCollection treats as no filter and loads every user.
			OpenCollection(Database, User, null, UmapiEnums.UmapiProfileKindEnum.isRole, (string.IsNullOrEmpty(UserCode) ? "" : UserCode.ToUpperInvariant()));
		}
		/// <summary>
		/// Open user collection from data in database
		/// </summary>
		/// <param name="Database">Database interface</param>
		/// <param name="User">User interface</param>
		/// <param name="ProfileCode">Profile code for filtering of collection Open-operator, or null/"" to select all user regardless of profile</param>
		/// <param name="ProfileKind">Profile kind, role | site</param>
		/// <param name="UserCode">User code</param>
		private void OpenCollection(object Database, object User, string ProfileCode, UmapiEnums.UmapiProfileKindEnum ProfileKind, string UserCode, string sActiveFlag = "")
		{
			// Builds one SELECT over the users table, applies at most one filter, and fills the
			// map with one descriptor per row ordered by user code.
			Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "CUMAPIUsers::Open");
			try
			{
				// Clear object map
				clear();
				// The acting user and database are stored for every later call; the casts throw if
				// the arguments don't implement the interfaces.
				m_pUser = (IUMAPIUser)User;
				m_pDatabase = (IUMAPIDatabase) Database;
				m_sProfileCode = null;
				if (ProfileCode != null)
				{
					// The profile code is trimmed and upper-cased with the current culture, so "
					// admin " becomes "ADMIN"; a code that is only whitespace becomes null,
					// meaning no profile filter.
					m_sProfileCode = ProfileCode.Trim().ToUpper();
					if (m_sProfileCode.Length == 0)
					{
						m_sProfileCode = null;
					}
				}
				// The association kind is stored only when a profile is given; without one the
				// field keeps its previous value.
				bool bLinkedToProfile = (m_sProfileCode != null);
				bool bIsAdmin = false;
				if (true == bLinkedToProfile)
				{
					m_profileAssociationKind = ProfileKind;
					// The acting user's count security level is refreshed first; only a level-2
					// admin gets the link status column, since only that role reads or acts on
					// pending links.
					m_pUser.CheckCountSecurityLevel();
					bIsAdmin = (m_pUser.CountSecurityLevel == UmapiEnums.UmapiSecurityLevelEnum.umapiUserAdminLevel2);
				}

				// Column names in the SELECT must match those read from each row below, or the row
				// lookup by name fails.
				string query = "SELECT ";
				query = query + "  U." + Schema.TBL_UMAPI_USERS.COL_USER_CODE;
				query = query + ", U." + Schema.TBL_UMAPI_USERS.COL_AUTHENTICATION;
				query = query + ", U." + Schema.TBL_UMAPI_USERS.COL_X509_AUTHENTICATION;
				query = query + ", U." + Schema.TBL_UMAPI_USERS.COL_DESCRIPTION;
				query = query + ", U." + Schema.TBL_UMAPI_USERS.COL_ACTIVE;
				query = query + ", U." + Schema.TBL_UMAPI_USERS.COL_USER_CODE_LASTACTION;
				query = query + ", U." + Schema.TBL_UMAPI_USERS.COL_AUTHDBL;
				query = query + ", U." + Schema.TBL_UMAPI_USERS.COL_AUTHDBLSECRETVAL;
				query = query + ", U." + Schema.TBL_UMAPI_USERS.COL_SECURITY_LEVEL;
				query = query + ", U." + Schema.TBL_UMAPI_USERS.COL_SECURITY_POLICY_FLAGS;
				query = query + ", U." + Schema.TBL_UMAPI_USERS.COL_APPLICATION_ID;
				query = query + ", U." + Schema.TBL_UMAPI_USERS.COL_APPLICATION_PASSWORD;
				query = query + ", U." + Schema.TBL_UMAPI_USERS.COL_SGBD_PASSWORD;
				query = query + ", U." + Schema.TBL_UMAPI_USERS.COL_X509_SUBJECT;
				query = query + ", U." + Schema.TBL_UMAPI_USERS.COL_USEREMAIL;
				query = query + ", U." + Schema.TBL_UMAPI_USERS.COL_ID;
				query = query + ", U." + Schema.TBL_UMAPI_USERS.COL_LANG;
				query = query + ", U." + Schema.TBL_UMAPI_USERS.COL_VALID_TILL_DATE;
				query = query + ", U." + Schema.TBL_UMAPI_USERS.COL_VIRTUAL;

				// The status column comes from the link table alias P, which exists only when a
				// profile is given; the admin check above is only true in that case.
				if (bIsAdmin)
				{
					query = query + ", P." + Schema.TBL_UMAPI_USER_PROFILES.COL_STATUS;
				}

				query = query + " FROM "	+ Schema.TBL_UMAPI_USERS.Name + " U ";

				// The filters are exclusive: a profile filter wins, the user code is used only
				// without a profile, and the active flag only when neither is given.
				if (bLinkedToProfile)
				{
					query = query + " ,"	+ Schema.TBL_UMAPI_USER_PROFILES.Name(m_profileAssociationKind) + " P ";
					query += " WHERE ";
					query = query + " P." + Schema.TBL_UMAPI_USER_PROFILES.COL_USER_CODE + "=U." + Schema.TBL_UMAPI_USERS.COL_USER_CODE;
					query += " AND ";
					query = query + " P." + Schema.TBL_UMAPI_USER_PROFILES.COL_PROFILE_CODE + "=N'" + Schema.SQLString(m_sProfileCode) + "'";
				}
				else if (null != UserCode && 0 < UserCode.Length)
				{
					// Used by OpenSingleUser, so the map holds at most the matching user.
					query += " WHERE ";
					query = query + "U." + Schema.TBL_UMAPI_USERS.COL_USER_CODE + "=N'" + Schema.SQLString(UserCode) + "'";
				}
				else if ("" != sActiveFlag)
				{
					query += " WHERE ";
					// The active flag is appended without quotes, so it must be a numeric literal
					// such as "0".
					query = query + "U." + Schema.TBL_UMAPI_USERS.COL_ACTIVE + "=" + sActiveFlag;
				}
				// Rows are ordered by user code, so the map is filled in code order.
				query += " ORDER BY ";
				query = query + " U." + Schema.TBL_UMAPI_USERS.COL_USER_CODE;

				DataTable dt = ExecuteQuerySQL(query);
				// A row whose numeric column is NULL or non-numeric makes its Parse call throw;
				// the map then keeps only the rows read so far and the initialized flag is left as
				// it was.
				for(int i = 0; i < dt.Rows.Count; i++)
				{
					UMAPIUserDesc userDesc = new UMAPIUserDesc();
					userDesc.m_Code = dt.Rows[i][Schema.TBL_UMAPI_USERS.COL_USER_CODE].ToString();

					// The stored authentication number is cast straight to the enum without a
					// range check.
					short authType = System.Int16.Parse(dt.Rows[i][Schema.TBL_UMAPI_USERS.COL_AUTHENTICATION].ToString());
					userDesc.m_AuthenticationType = (UmapiEnums.UmapiUserAuthenticationType) authType;
					Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "user m_AuthenticationType:{0}", userDesc.m_AuthenticationType);
					userDesc.m_authenticateX509			=            ((System.Int16.Parse(dt.Rows[i][Schema.TBL_UMAPI_USERS.COL_X509_AUTHENTICATION].ToString())) != 0);
					userDesc.m_Description		= dt.Rows[i][Schema.TBL_UMAPI_USERS.COL_DESCRIPTION].ToString();
					userDesc.m_Active					=			 dt.Rows[i][Schema.TBL_UMAPI_USERS.COL_ACTIVE].ToString();
					userDesc.m_LastActionUser	= dt.Rows[i][Schema.TBL_UMAPI_USERS.COL_USER_CODE_LASTACTION].ToString();
					userDesc.m_TwoFactorAuth				= dt.Rows[i][Schema.TBL_UMAPI_USERS.COL_AUTHDBL].ToString();
					userDesc.m_TFASecretCodeValid			= dt.Rows[i][Schema.TBL_UMAPI_USERS.COL_AUTHDBLSECRETVAL].ToString();
					int iSecurityLevel               =       System.Int32.Parse(dt.Rows[i][Schema.TBL_UMAPI_USERS.COL_SECURITY_LEVEL].ToString());
					userDesc.SetLevelValue((UmapiEnums.UmapiSecurityLevelEnum)iSecurityLevel);
					userDesc.m_ApplicationID	= dt.Rows[i][Schema.TBL_UMAPI_USERS.COL_APPLICATION_ID].ToString();
					userDesc.m_ApplicationPassword = new CPassword( dt.Rows[i][Schema.TBL_UMAPI_USERS.COL_APPLICATION_PASSWORD].ToString(), false);
					userDesc.m_Password = new CPassword( dt.Rows[i][Schema.TBL_UMAPI_USERS.COL_SGBD_PASSWORD].ToString(), false);
					
					uint	security_flags					=		 System.UInt32.Parse(dt.Rows[i][Schema.TBL_UMAPI_USERS.COL_SECURITY_POLICY_FLAGS].ToString());
					// The default-password state is a single bit in the security policy flags; for
					// example, flags with that bit set make m_IsDefaultPassword true whatever the
					// other bits hold.
					userDesc.m_IsDefaultPassword				= (security_flags & (uint)UmapiEnums.UmapiSecurityPolicyFlagsEnum.UMAPI_SECPOL_DEFAULT_PASSWORD) == (uint)UmapiEnums.UmapiSecurityPolicyFlagsEnum.UMAPI_SECPOL_DEFAULT_PASSWORD;
					userDesc.m_X509Subject		= dt.Rows[i][Schema.TBL_UMAPI_USERS.COL_X509_SUBJECT].ToString();
					userDesc.m_EMail	= dt.Rows[i][Schema.TBL_UMAPI_USERS.COL_USEREMAIL].ToString();
					userDesc.m_ID					=			 System.Int32.Parse(dt.Rows[i][Schema.TBL_UMAPI_USERS.COL_ID].ToString());
					userDesc.SetLang(						 dt.Rows[i][Schema.TBL_UMAPI_USERS.COL_LANG].ToString());
					// A NULL valid-till date becomes DateTime.MinValue, which Add writes back as
					// NULL; other dates are converted from server to local time.
					userDesc.m_ValidTillDate		= dt.Rows[i].IsNull(Schema.TBL_UMAPI_USERS.COL_VALID_TILL_DATE) ? System.DateTime.MinValue :
						ServerDateTimeToLocalDateTime(System.DateTime.Parse(dt.Rows[i][Schema.TBL_UMAPI_USERS.COL_VALID_TILL_DATE].ToString()));
					// Any value greater than 0 in the virtual column counts as virtual.
					userDesc.m_Virtual				= System.Int32.Parse(dt.Rows[i][dt.Columns[Schema.TBL_UMAPI_USERS.COL_VIRTUAL]].ToString()) > 0;

					if (bIsAdmin)
					{
						int	iLinkStatus = 0;
						// An unparsable status leaves the descriptor's default link status in
						// place.
						if (System.Int32.TryParse(dt.Rows[i][Schema.TBL_UMAPI_USER_PROFILES.COL_STATUS].ToString(), out iLinkStatus))
						{
							userDesc.m_link2ProfileStatus = (UmapiEnums.UmapiUserProfileLinkStatusEnum)iLinkStatus;
						}
					}
					Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "UserDesc.m_Lang:{0}", userDesc.GetLang());

					// Add the user object in the collection
					@add(userDesc.m_Code, userDesc);
				}
				// From here on CountEx reads the map size instead of querying.
				m_isCollectionInitialized = true;
			}
			catch(Exception exc){
				// Logs the failure and passes the exception on to the caller.
				Tracer.Trace(Tracer.LogMsgLevel.elmlError, exc, "Exception in UMAPIUsers.Open: {0}", exc.Message);
				throw exc;
			}
		}
		/// <summary>
		/// Validate user pin
		/// </summary>
		/// <param name="Index">Index of user</param>
		public void Validate(Object Index )
		{
			// Turns a pending user-profile link into an opened one, in both the link table and the
			// cached descriptor.
			Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "UMAPIUsers.Validate");
			// Permission and profile checks run outside the try block, so their failures are not
			// logged by this method's handler.
			CheckIsAllowedTo(UmapiEnums.UmapiFunctionsEnum.umapiFctValidateUserProfileLink, UmapiEnums.ExceptionMessagesEnum.MSG_VALIDATE_USER_PROFILE_LINK_FORBIDDEN);

			// Validation only makes sense for a collection opened with a profile code.
			if (m_sProfileCode == null || m_sProfileCode.Length == 0)
			{
				Tracer.Trace(Tracer.LogMsgLevel.elmlError, "UMAPIUsers.Validate: Users collection is not associated with a profile!");
				throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_USERS_NOT_LINKED_TO_PROFILE, GetAuditLanguageCulture());
			}
			try
			{
				// Search for the user in the collection
				UMAPIUserDesc User = (UMAPIUserDesc)get(Index);
				// An unknown index fails before anything is written.
				if(User == null)
				{
					Tracer.Trace(Tracer.LogMsgLevel.elmlError, "UMAPIUsers.Validate: User is not found in users' collection");
					throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_USER_NAME_UNDEFINED, GetAuditLanguageCulture());
				}
				Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "UMAPIUsers.Validate: User {0}", User.m_Code);

				// Only pending links can be validated; opened or undefined links are rejected with
				// their status logged.
				if (UmapiEnums.UmapiUserProfileLinkStatusEnum.umapiUserProfileLinkPending != User.m_link2ProfileStatus)
				{
					Tracer.Trace(Tracer.LogMsgLevel.elmlError, "UMAPIUsers.Validate - User-profile link status is not pending: {0}", User.m_link2ProfileStatus);
					throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_USER_PROFILE_LINK_NOT_PENDING, GetAuditLanguageCulture());
				}

				// Updates only this user's row for this profile, in the table chosen by the stored
				// association kind.
				string q = " UPDATE ";
				q += Schema.TBL_UMAPI_USER_PROFILES.Name(m_profileAssociationKind);
				q = q + " SET ";
				q = q + Schema.TBL_UMAPI_USER_PROFILES.COL_STATUS + "=N'";
				q = q + ((int)UmapiEnums.UmapiUserProfileLinkStatusEnum.umapiUserProfileLinkOpened).ToString() + "'";
				q = q + " WHERE ";
				q = q + Schema.TBL_UMAPI_USER_PROFILES.COL_USER_CODE + "=N'" + Schema.SQLString(User.m_Code) + "' and ";
				q = q + Schema.TBL_UMAPI_USER_PROFILES.COL_PROFILE_CODE + "=N'" + Schema.SQLString(m_sProfileCode) + "'";
				ExecuteNonQuerySQL(q);
				// The cached status is updated after the database write succeeds, so a failed
				// update leaves the descriptor pending.
				User.m_link2ProfileStatus = UmapiEnums.UmapiUserProfileLinkStatusEnum.umapiUserProfileLinkOpened;
				// As with Add and Remove, only role links bump the access rights version.
				if (UmapiEnums.UmapiProfileKindEnum.isRole == m_profileAssociationKind)
				{
					// need to increment access rights version
					UMAPIDatabase.incrementRightsVer();
				}
			}
			catch(Exception exc){
				// Logs the failure and passes the exception on to the caller.
				Tracer.Trace(Tracer.LogMsgLevel.elmlError, exc, "Exception in UMAPIUsers.Validate: {0}", exc.Message);
				throw exc;
			}
		}
		#endregion
	}
}
