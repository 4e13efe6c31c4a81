/*
 * Implements permission checks, user record updates, logoff and several token-based logins (SAML,
 * single-use SSO tokens, OAuth and bearer tokens) for a user object, with every successful login
 * ending in TheLogin. Permission queries go through m_Rights, a map from function code to right
 * descriptor. LoadPermissions fills that map, Enable forces entries open, and it is reloaded
 * whenever CheckRights reports false. ReloadPermissions and Logoff2 clear the map together with
 * m_boRightsMapInitialized. One UMAPIAudit created in the constructor serves every audit interface
 * and is kept in step with workgroup changes. Single-use SSO takes two calls:
 * IssueSingleUseSSOToken stores a challenge row for a logged-in user, and LoginSSO later matches
 * it, checks its age and deletes it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Security.Permissions;
using System.Security.Cryptography;

namespace UMAPILib
{
	public partial class UMAPIUser: UMAPIUserDesc, IUMAPIUser
	{
        public UMAPIUser()
        {
            // The audit object is bound to this user and created once, so every audit property
            // below hands out this same instance.
            m_audit = new UMAPIAudit(this);
        }

        /// <summary>
        /// Hides the base method with new, so the audit copy is only refreshed when the call goes
        /// through a UMAPIUser-typed reference. A call through a base-typed reference runs only the
        /// base version.
        /// </summary>
        public new void CopyWorkgroupInfos(BaseObject obj)
        {
            base.CopyWorkgroupInfos(obj);
            m_audit.CopyWorkgroupInfos(obj);
        }

        public new string Workgroup
        {
            get
            {
                return base.Workgroup;
            }
            // After the base stores the workgroup, the audit is re-synchronised from this user so
            // its workgroup information matches the new value.
            set
            {
                base.Workgroup = value;
                m_audit.CopyWorkgroupInfos(this);
            }
        }

        /// <summary>
        /// Drops the cached rights and the initialized flag before calling LoadPermissions, so the
        /// map is rebuilt from the database rather than merged into stale entries. It does nothing
        /// for a first login to an empty database, matching the guard inside LoadPermissions.
        /// </summary>
        public void ReloadPermissions()
        {
            try
            {
                Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "CUMAPIUser::ReloadPermissions");
                if (m_isFirstLoggedToEmptyDB) return;
                m_Rights.Clear();
                m_boRightsMapInitialized = false;
                this.LoadPermissions();
            }
            catch (Exception e)
            {
                Tracer.Trace(Tracer.LogMsgLevel.elmlError, e, "Exception in CUMAPIUser.ReloadPermissions: {0}", e.Message);
                throw e;
            }
        }

        /// <summary>
        /// Cache of rights keyed by function code. LoadPermissions fills it, and Enable,
        /// RightGetItem and IsAllowedTo also add entries for codes they have not seen. Only
        /// ReloadPermissions and Logoff2 clear it.
        /// </summary>
        private System.Collections.Generic.Dictionary<int, UMAPIRightDesc> m_Rights = new System.Collections.Generic.Dictionary<int, UMAPIRightDesc>();
     
        /// <summary>
        /// Builds a permission for one function: RightGetItem supplies the levels and status, and
        /// this method then overwrites the identity fields and attaches the logged-in user and
        /// database. UserAsProfile receives a fresh, empty UMAPIUser.
        /// </summary>
        public object GetPermissionByCode(int FunctionCode)
		{
			Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "UMAPIUser.GetPermissionByCode(Function: {0})", FunctionCode);
			try
			{
				// The database must be available before the function lookup on the next line.
				CheckDatabase();
				IUMAPIFunction pFunction = (IUMAPIFunction)(m_pDatabase.GetFunctionByCode(FunctionCode));
				string sDescription = pFunction.Description;
				IUMAPIPermission pPermission = (IUMAPIPermission)RightGetItem(pFunction);
				pPermission.FunctionCode = FunctionCode;
				pPermission.User = m_pUser;
				pPermission.Database = m_pDatabase;
				pPermission.Description = sDescription;
				pPermission.IsUserPermission = true;
				pPermission.UserAsProfile = new UMAPIUser();
				pPermission.ProfileCode = m_Code;
				return pPermission; 
			
			}
			catch (Exception e)
			{
				Tracer.Trace(Tracer.LogMsgLevel.elmlError, e, "Exception in UMAPIUser.GetPermissionByCode(Function: {0}): {1}", FunctionCode, e.Message);
				throw e;
			}
		}

        /// <summary>
        /// Returns a new UMAPIPermission copied from the cached descriptor. When the function code
        /// is missing from the map, a fresh descriptor is added under that code first, so later
        /// calls for the same code share it.
        /// </summary>
        public object RightGetItem(object _function)
        {
            // Loads the rights map when CheckRights reports false, so the lookup below reads a
            // populated map.
            if (!CheckRights()) LoadPermissions();
            IUMAPIFunction _Function = (IUMAPIFunction)_function;
            UMAPIPermission _Permission = new UMAPIPermission();
            try
            {
                UMAPIRightDesc rDesc = null; ;
                if (!m_Rights.ContainsKey(_Function.Code))
				{
					rDesc = new UMAPIRightDesc();
					rDesc.m_Code = _Function.Code;
					m_Rights.Add(_Function.Code,rDesc);
				}
				else 
				{
					rDesc = m_Rights[_Function.Code];
				}

				_Permission.ProfileCode = m_Code;
				_Permission.FunctionCode = _Function.Code;
				_Permission.UserSecurityLevel1 = rDesc.m_UserSecurityLevel1;
				_Permission.UserSecurityLevel2 = rDesc.m_UserSecurityLevel2;
				_Permission.Status = rDesc.m_Status;
				_Permission.WarningChildClosed = rDesc.m_WarningChildClosed;
				_Permission.IsNode = rDesc.m_IsNode;
			}
			catch (Exception e)
			{
				Tracer.Trace(Tracer.LogMsgLevel.elmlError, e, "Exception in CUMAPIUser.RightGetItem: {0}", e.Message);
				throw e;
			}
			return _Permission;
		}

		/// <summary>
		/// Copies the cached levels, status and closed-child warning back onto an existing
		/// permission, but not IsNode. Unlike RightGetItem, an unknown function code is not added
		/// to the map; it raises ArgumentException, which is traced and rethrown.
		/// </summary>
		public void RefreshPermission(IUMAPIPermission _permission)
		{
			try
			{
				int _functionCode = _permission.FunctionCode;
				if (!CheckRights())
					LoadPermissions();
				if (!m_Rights.ContainsKey(_functionCode)) 
					throw new ArgumentException(String.Format("UMAPIUser.RefreshPermission: user '{0}', rights map doesn't contains function code '{1}'", m_Code, _functionCode));
				UMAPIRightDesc rDesc = m_Rights[_functionCode];
				_permission.UserSecurityLevel1 = rDesc.m_UserSecurityLevel1;
				_permission.UserSecurityLevel2 = rDesc.m_UserSecurityLevel2;
				_permission.Status = rDesc.m_Status;
				_permission.WarningChildClosed = rDesc.m_WarningChildClosed;
			}
			catch (Exception e)
			{
				Tracer.Trace(Tracer.LogMsgLevel.elmlError, e, "Exception in UMAPIUser.RefreshPermission: {0}", e.Message);
				throw e;
			}
			
		}

        /// <summary>
        /// A function counts as allowed only when its cached status is Opened or Warning; every
        /// other status returns false. An unknown code is added to the map as a fresh descriptor
        /// before its status is tested.
        /// </summary>
        public bool IsAllowedTo(UmapiEnums.UmapiFunctionsEnum Function)
        {
            try
            {
                if (!CheckRights()) LoadPermissions();			
                UMAPIRightDesc rDesc = null;
                if (!m_Rights.ContainsKey((int)Function))
                {
                    rDesc = new UMAPIRightDesc();
                    rDesc.m_Code = (int)Function;
                    m_Rights.Add((int)Function,rDesc);
                }
                else 
                {
                    rDesc = m_Rights[(int)Function];
                }
                return (rDesc.m_Status == UmapiEnums.UmapiPermissionStatusEnum.umapiPermissionOpened || 
                    rDesc.m_Status == UmapiEnums.UmapiPermissionStatusEnum.umapiPermissionWarning);		 	
            }
            catch(Exception e)
            {
                Tracer.Trace(Tracer.LogMsgLevel.elmlError, e, "Exception in CUMAPIUser.IsAllowedTo: {0}", e.Message);
                throw e;
            }		
        }

		/// <summary>
		/// Passes the user name straight to the database layer, which returns that user's
		/// information as an XML string.
		/// </summary>
		public string getUserXMLInfo(string UserName)
		{
			try
			{
				return m_pDatabase.XRT_GetAUser(UserName);
			}
			catch(Exception e)
			{
				Tracer.Trace(Tracer.LogMsgLevel.elmlError, e, "Exception in CUMAPIUser.getUserXMLInfo: {0}", e.Message);
				throw e;
			}
		}

		/// <summary>
		/// Returns the database layer's XML list of users for the given profile.
		/// </summary>
		public string getUsersListXMLInfo(string profil)
		{
			try
			{
				return	m_pDatabase.XRT_GetUsers(profil);
			}
			catch(Exception e)
			{
				Tracer.Trace(Tracer.LogMsgLevel.elmlError, e, "Exception in CUMAPIUser.getUsersListXMLInfo: {0}", e.Message);
				throw e;
			}
		}

		/// <summary>
		/// Checks that the logged-in user (m_pUser) may update users, optionally changes the
		/// account password, then rewrites this user's row keyed by m_Code.
		/// </summary>
		public void Update()
		{
			try
			{
				CheckIsAllowedTo(m_pUser, UmapiEnums.UmapiFunctionsEnum.umapiFctUpdateUser, UmapiEnums.ExceptionMessagesEnum.MSG_UPDATE_USER_FORBIDDEN);

				// The password change runs only when a new password with a non-empty hash is set
				// and authentication is not through SQL Server.
				if ( (m_Password != null) && (m_Password.PasswordHash.Length > 0) && 
					(m_AuthenticationType != UmapiEnums.UmapiUserAuthenticationType.umapiAuthWithSQLServer) )
				{
					bool boRes = false;
					// An empty workgroup selects the local CNTSecurity path; any other workgroup
					// uses the web variant, which is given this user.
					if (Workgroup == "")
					{

						CNTSecurity pSec = new CNTSecurity();	
						boRes= pSec.ChangeNTPassword(m_Code,m_PasswordNT.Password,m_Password.Password,m_AuthenticationType);
					}
					else
					{
						CNTSecurityWeb pSec = new CNTSecurityWeb(this);
						boRes = pSec.ChangeNTPassword(m_Code,m_PasswordNT.Password,m_Password.Password,m_AuthenticationType);
					}
						
					if (boRes)
					{
						// After a successful change, the new password becomes the stored current
						// one, so the next change passes it as the old password.
						m_PasswordNT = new CPassword(m_Password);
					}
				}
					
				string sQuery = "UPDATE ";
				sQuery += Schema.TBL_UMAPI_USERS.Name +" SET ";
				sQuery +=  Schema.TBL_UMAPI_USERS.COL_DESCRIPTION		+"=N'" + Schema.SQLString(m_Description) +"'";
				// Only the exact string "1" writes 1; any other value, including null or "true",
				// writes 0. The two-factor flag follows the same rule.
				sQuery +=  " , "+  Schema.TBL_UMAPI_USERS.COL_ACTIVE		+ "=" + (String.Compare(m_Active, "1")==0  ?"1": "0");
				sQuery +=  " , "+  Schema.TBL_UMAPI_USERS.COL_USER_CODE_LASTACTION + "=N'" + Schema.SQLString(m_LastActionUser) + "'";
				sQuery +=  " , "+  Schema.TBL_UMAPI_USERS.COL_AUTHDBL	+ "=" + (String.Compare(m_TwoFactorAuth, "1")==0  ?"1": "0");
				// When no security level is defined, the enum's default level is written instead
				// of GetLevelValue().
				sQuery +=  " , "+  Schema.TBL_UMAPI_USERS.COL_SECURITY_LEVEL    + "=" + ( IsSecurityLevelDefined ?((int)GetLevelValue() ):((int)UmapiEnums.UmapiSecurityLevelEnum.umapiSecurityDefaultLevel)).ToString();
				sQuery +=  " , "+  Schema.TBL_UMAPI_USERS.COL_SECURITY_POLICY_FLAGS    + "=" + SecurityFlags.ToString();
				sQuery +=  " , "+  Schema.TBL_UMAPI_USERS.COL_APPLICATION_ID    + "='" + Schema.SQLString(m_ApplicationID) +"'";
				// Do not store the application password in clear text. It will be always undefined
				sQuery +=  " , "+  Schema.TBL_UMAPI_USERS.COL_APPLICATION_PASSWORD    + "=N''";
				sQuery +=  " , "+  Schema.TBL_UMAPI_USERS.COL_X509_SUBJECT    + "=N'" + Schema.SQLString(m_X509Subject) +"'";
				sQuery +=  " , "+  Schema.TBL_UMAPI_USERS.COL_X509_AUTHENTICATION + "=" + ( m_authenticateX509 ?"1": "0");

                sQuery += " , " + Schema.TBL_UMAPI_USERS.COL_USEREMAIL + "=N'" + Schema.SQLString(m_EMail) + "'";
                // An unset date (null or zero ticks) is written as SQL NULL; otherwise the local
                // time is converted to server time before formatting.
                sQuery += " , " + Schema.TBL_UMAPI_USERS.COL_VALID_TILL_DATE + "=" + ((m_ValidTillDate == null ||
                    m_ValidTillDate.Ticks == 0)?
                    "NULL" : Schema.SQLDate(this.LocalDateTimeToServerDateTime(m_ValidTillDate), this.Workgroup));

                // An undefined language stores the undefined marker instead of Lang, and a null
                // result is turned into an empty string.
                sQuery += " , " + Schema.TBL_UMAPI_USERS.COL_LANG + "=N'" + Schema.SQLString((IsLanguageDefined ? Lang : Schema.TBL_UMAPI_USERS.COL_LANG_VALUES.LANG_UNDEFINED) ?? "") + "'";

                sQuery +=  " WHERE ";
				sQuery +=  Schema.TBL_UMAPI_USERS.COL_USER_CODE    + "=N'" + Schema.SQLString(m_Code) +"'";				

				ExecuteNonQuerySQL(sQuery);
			}
			catch (Exception e)
			{
				Tracer.Trace(Tracer.LogMsgLevel.elmlError, e, "Exception in CUMAPIUser.Update(): {0}", e.Message);
				throw e;
			}
		}

		#region IUmapiUser Members

		/// <summary>
		/// Logs off without product or component, so the audit entry carries empty strings for
		/// both.
		/// </summary>
		public void Logoff()
		{
			this.Logoff2("","");
		}

		public void Logoff2(string _product, string _component)
		{
            Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "UMAPIUser::Logoff");
            // The token and logged flag are reset before the try block, so they stay cleared even
            // when closing the database throws.
            m_solviVanToken = "";
			m_bLogged = false;
			try
			{
				// Closes and releases the database, then drops the cached rights so a later login
				// reloads them.
				if (m_pDatabase != null) m_pDatabase.Close();
				m_pDatabase = null;
				m_Rights.Clear();
				m_boRightsMapInitialized = false;
			}
			catch (Exception e)
			{
				// A failure is audited with its message and rethrown; the success audit after the
				// block is written only when no exception occurred.
				m_audit.FailureLogoff(_product, _component, e.Message);
				throw e;
			}
			m_audit.SuccessLogoff(_product, _component);
		}
		#endregion

		#region IUmapiAudit Members
		/// <summary>
		/// Every audit property below returns the same m_audit instance, each viewed through a
		/// different interface.
		/// </summary>
		public IApplicationAudit ApplicationAudit { get { return m_audit; } }
		public ISystemAudit SystemAudit { get { return m_audit;} }
		public IFunctionalAudit FunctionalAudit { get { return m_audit; } }
		public IStmtimpAudit StmtImpAudit { get { return m_audit; } }
		public IStmtaccAudit StmtAccAudit { get { return m_audit; } }
		public IStmtintraAudit StmtIntraAudit { get { return m_audit; } }
		public IStmtopeAudit StmtOpeAudit { get { return m_audit; } }
		public IStmtstatusAudit StmtStatusAudit { get { return m_audit; } }
		public IStmtrptAudit StmtRptAudit { get { return m_audit; } }
		public IStmtdelAudit StmtDelAudit { get { return m_audit; } }
		public IStmtexpAudit StmtExpAudit { get { return m_audit; } }
		public IStmtgrpAudit StmtGrpAudit { get { return m_audit; } }
		public IStmtmonAudit StmtMonAudit { get { return m_audit; } }
		#endregion

		#region IUmapiUser Additional Members
		public UmapiEnums.UmapiUserProfileLinkStatusEnum Link2ProfileStatus
		{
			get
			{
				return m_link2ProfileStatus;
			}
		}

		#endregion

		#region Additional functions
		/// <summary>
		/// Looks up the status of this user's link to a role-kind profile.
		/// </summary>
		public UmapiEnums.UmapiUserProfileLinkStatusEnum GetProfileLinkStatus(string profile)
		{
			return GetProfileLinkStatus(profile, UmapiEnums.UmapiProfileKindEnum.isRole);
		}

		/// <summary>
		/// Same lookup as GetProfileLinkStatus, but against the site-kind table.
		/// </summary>
		public UmapiEnums.UmapiUserProfileLinkStatusEnum GetSiteLinkStatus(string profile)
		{
			return GetProfileLinkStatus(profile, UmapiEnums.UmapiProfileKindEnum.isSite);
		}

		/// <summary>
		/// Both the user code and the profile code are upper-cased before matching, and the table
		/// name depends on profileKind. With no matching row, or a NULL status, the result is
		/// Undefined. Otherwise the stored integer is parsed and cast to the enum.
		/// </summary>
		private UmapiEnums.UmapiUserProfileLinkStatusEnum GetProfileLinkStatus(string profile, UmapiEnums.UmapiProfileKindEnum profileKind)
		{
			string sQuery ="SELECT ";
			sQuery += Schema.TBL_UMAPI_USER_PROFILES.COL_STATUS;
			sQuery +=" FROM ";
			sQuery +=Schema.TBL_UMAPI_USER_PROFILES.Name(profileKind);
			sQuery +=" WHERE ";
			sQuery += Schema.TBL_UMAPI_USER_PROFILES.COL_USER_CODE +"=N'"+ Schema.SQLString(m_Code.ToUpper()) +"'";
			sQuery +=" AND ";
			sQuery += Schema.TBL_UMAPI_USER_PROFILES.COL_PROFILE_CODE +"=N'"+ Schema.SQLString(profile.ToUpper()) +"'";
		  

			DataTable tableLink_Profile= ExecuteQuerySQL(sQuery, 0, 0);

			if (tableLink_Profile.Rows.Count != 0 )
			{
				if ( tableLink_Profile.Rows[0].IsNull(Schema.TBL_UMAPI_USER_PROFILES.COL_STATUS) )
					return UmapiEnums.UmapiUserProfileLinkStatusEnum.umapiUserProfileLinkUndefined;
				return (UmapiEnums.UmapiUserProfileLinkStatusEnum)int.Parse( tableLink_Profile.Rows[0][tableLink_Profile.Columns[Schema.TBL_UMAPI_USER_PROFILES.COL_STATUS]].ToString());
			}
			return UmapiEnums.UmapiUserProfileLinkStatusEnum.umapiUserProfileLinkUndefined;
		}

		private void Enable(UmapiEnums.UmapiFunctionsEnum Function)
		{
			Enable((int)Function);
		}

		/// <summary>
		/// Gets or creates the descriptor for this code and forces its status to Opened,
		/// overwriting any earlier status. LoadPermissions calls it for the admin-level functions
		/// before merging profile rights.
		/// </summary>
		private void Enable(int Function)
		{
			Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "Enable functions {0}", Function);
			UMAPIRightDesc rDesc = null;
			if (!m_Rights.ContainsKey(Function))
			{
				rDesc = new UMAPIRightDesc();
				rDesc.m_Code = Function;
				m_Rights.Add(Function, rDesc);
			}
			else
			{
				rDesc = m_Rights[Function];
			}
			rDesc.m_Status = UmapiEnums.UmapiPermissionStatusEnum.umapiPermissionOpened;
		}

		#endregion

		#region LoginSAML

		// return code is	0 : OK
		//					1 : Signature Rejected
		//					2 : Expired Message
		// in case of OK, then the user is logged in, else the user is not logged in
		public int LoginSAML(string token, string product, string component, ref string p_strIdPUrl)
		{
			// Return values follow the comment above: 0 on success, 1 when the signature is
			// invalid, 2 when the response has expired. Issuer, audience and metadata failures
			// throw exceptions instead of returning a code.
			int ret = 0;
			SAMLSecurityWeb pSec = new SAMLSecurityWeb(this);
			String saml_product = "ALL";
            // The product's own SAML settings are used only when the product appears among the
            // configured service values; otherwise the "ALL" settings apply.
            if(pSec.ListService.ContainsValue(product))
            {
                saml_product = product;
            }
			Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "TEST7 : GET SAML INFOS FOR SERVICE [{0}]", saml_product);
			p_strIdPUrl = pSec.GetIdProvSsoUrl(saml_product);
			// When the chosen service has no IdP URL, the code falls back to "ALL". That fallback
			// also governs the certificate, metadata and identifiers read below.
			if (String.IsNullOrEmpty(p_strIdPUrl))
			{
				saml_product = "ALL";
				Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "TEST8 : GET SAML INFOS FOR SERVICE [{0}]", saml_product);
				p_strIdPUrl = pSec.GetIdProvSsoUrl(saml_product);
			}
			// The stored certificate is base64 text, decoded to UTF-8 before the response object
			// is built with it.
			byte[] B64Byte = System.Convert.FromBase64String(pSec.GetCertificate(saml_product));
			Saml.Response resp = new Saml.Response(System.Text.Encoding.UTF8.GetString(B64Byte));
			resp.LoadXmlFromBase64(token);
			if (!resp.IsExpired())
			{	
				if (resp.IsValid())
				{
					string UserAuth="";
					// The metadata setting decides which assertion field becomes the login name:
					// the NameID for "SAM-Account-Name", or the e-mail for "E-Mail-Addresses". Any
					// other setting throws.
					if (String.Compare(pSec.GetMetaData(saml_product), "SAM-Account-Name")==0)
					{
						UserAuth = resp.GetNameID();
					}
					else if (String.Compare(pSec.GetMetaData(saml_product), "E-Mail-Addresses")==0)
					{
						UserAuth = resp.GetEmail();
					}
					else
					{
						Tracer.Trace(Tracer.LogMsgLevel.elmlDebug , "SAML Metadata{1} for idp '{0}' is unknown", pSec.GetIdProvIdent(saml_product), pSec.GetMetaData(saml_product));
						throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_SAML_METADATA_UNKNOWN, GetAuditLanguageCulture());
					}
					Tracer.Trace(Tracer.LogMsgLevel.elmlDebug , "SAML Metadata is {1} and User Auth is '{0}'",UserAuth, pSec.GetMetaData(saml_product));
					string Issuer=resp.GetIssuer();
					if (String.Compare(Issuer, pSec.GetIdProvIdent(saml_product))!=0)
					{
						Tracer.Trace(Tracer.LogMsgLevel.elmlDebug , "SAML Issuer{1} for idp '{0}' is unknown", pSec.GetIdProvIdent(saml_product), Issuer);
						throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_SAML_ISSUER_UNKNOWN, GetAuditLanguageCulture());
					}
					if (!resp.IsAudienceOk(pSec.GetSrvProvIdent(saml_product)))
					{
						Tracer.Trace(Tracer.LogMsgLevel.elmlDebug , "SAML Audience{1} for idp '{0}' is unauthorized", pSec.GetIdProvIdent(saml_product), pSec.GetSrvProvIdent(saml_product));
						throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_SAML_AUDIENCE_UNAUTHORIZED, GetAuditLanguageCulture());
					}
					// Login happens only after the signature, issuer and audience checks all pass;
					// the empty string passed as the password is the same one LoginSSO passes.
					TheLogin(UserAuth,"",true, "CS", product, component, UmapiEnums.UmapiUserClientTypeEnum.umapiUserClientSAML);
				}
				else
				{
					ret = 1;
				}
			}
			else
			{
				// For an expired response the IdP URL given back to the caller is cleared.
				ret = 2;
				p_strIdPUrl="";
			}

			return ret;
		}

		#endregion
		#region SingleSignOn
		// Check if user is logged in, valid for the 'LoginSSO' topic. Call it if you want to test the validity of a SSO token for user before emiting a 'LoginSSO'
		public string IssueSingleUseSSOToken()
		{
			Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "IssueSingleUseSSOToken for user '{0}' called", Code);
			// A token can be issued only for a user who is already logged in.
			if (!m_bLogged) throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_USER_NOT_LOGGED, GetAuditLanguageCulture());

			// The token is TOKEN_LENGTH random bytes followed by the UTF-8 bytes of
			// InitialCatalog. GetSSOTokenExtraData later recovers that suffix.
			byte[] randomBytes = new byte[TOKEN_LENGTH];
			using (RNGCryptoServiceProvider rand = new RNGCryptoServiceProvider())
			{
				rand.GetBytes(randomBytes);
			}
			byte[] tenantBytes = System.Text.Encoding.UTF8.GetBytes(InitialCatalog); //tenant
			byte[] res = new byte[TOKEN_LENGTH + tenantBytes.Length];
			randomBytes.CopyTo(res, 0);
			tenantBytes.CopyTo(res, TOKEN_LENGTH);

			// URL-safe base64 keeps the token usable in a query string.
			string token = System.Web.HttpServerUtility.UrlTokenEncode(res);
			// Only the truncated form (first 43 characters) is stored as the challenge; LoginSSO
			// truncates incoming tokens the same way, so the two match.
			string CSToken = GetSecureToken(token);
			// A GUID token ID goes into AUTH_PARAM1 and is what the trace and audit record, so the
			// token itself is not written to these logs.
			string tokenid = System.Guid.NewGuid().ToString();
			string sQuery = "INSERT INTO ";
			sQuery += Schema.TBL_UMAPI_SA_SESSIONS.Name;
			sQuery +=" (" + Schema.TBL_UMAPI_SA_SESSIONS.COL_USER_CODE + ",";
			sQuery +=      Schema.TBL_UMAPI_SA_SESSIONS.COL_CHALLENGE + ",";
			sQuery +=      Schema.TBL_UMAPI_SA_SESSIONS.COL_AUTH_STATE + ",";
			sQuery +=      Schema.TBL_UMAPI_SA_SESSIONS.COL_AUTH_PARAM1 + ") ";
			sQuery +=" VALUES ";
			sQuery +="(N'" + Schema.SQLString(Code) + "',";
			sQuery +="N'" + Schema.SQLString(CSToken) + "',";
			sQuery += ((int)UmapiEnums.UmapiAuthenticationState.umapiAuthSSO).ToString() + ",";
			sQuery +="N'" + Schema.SQLString(tokenid) + "')";

			ExecuteNonQuerySQL(sQuery);
			Tracer.Trace(Tracer.LogMsgLevel.elmlInfo, "IssueSingleUseSSOToken: token with ID '{0}' issued for user '{1}'", tokenid, Code);
			m_audit.LogonEvent(UMAPIAudit.eAuditState.asInfo, 
				"", "", 
				String.Format("SSO token ID '{0}' issued for user '{1}'", tokenid, Code));
			return token;
		}

		/// <summary>
		/// securedControl is fixed at 2, so the length becomes 40 + 3 = 43. For example, a
		/// 60-character token is cut to its first 43 characters, while a 30-character token is
		/// returned unchanged.
		/// </summary>
		private string GetSecureToken(string ssoToken)
		{
			int toklen = 40;
			int securedControl = 2;
			if(securedControl == 1)
			{
				toklen = toklen + 2;
			}
			else if(securedControl != 0)
			{
				toklen = toklen + 3;
			}
			
			return ssoToken.Length > toklen ? ssoToken.Substring(0, toklen) : ssoToken;
		}

		/// <summary>
		/// Consumes a token from IssueSingleUseSSOToken: it must match exactly one SSO session row
		/// no older than one minute, and any matching rows are deleted afterwards.
		/// </summary>
		public void LoginSSO(string token, string product, string component)
		{
			Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "LoginSSO called");
			// Security : all the token are treated as if they were readed from query string:
			token = GetSecureToken(token);
			String tokenId = "";
			String sage_code = "";
			int   sessions = 0;
			try
			{
				String sQuery = "SELECT ";
				sQuery +=  Schema.TBL_UMAPI_SA_SESSIONS.COL_USER_CODE + ",";
				sQuery +=  Schema.TBL_UMAPI_SA_SESSIONS.COL_AUTH_TIMESTAMP + ",";
				sQuery +=  Schema.TBL_UMAPI_SA_SESSIONS.COL_AUTH_PARAM1 + ",";
				// The database's current date is selected as DT, so the age check below compares
				// two server-side times rather than the local clock.
				sQuery +=  Schema.FCT_DATE(this) + " DT "; 
				sQuery +=" FROM ";
				sQuery +=  Schema.TBL_UMAPI_SA_SESSIONS.Name;
				sQuery +=" WHERE ";
				sQuery +=  Schema.TBL_UMAPI_SA_SESSIONS.COL_CHALLENGE;
				sQuery +="=N'" + Schema.SQLString(token) + "'";
				sQuery +=" AND ";
				sQuery +=  Schema.TBL_UMAPI_SA_SESSIONS.COL_AUTH_STATE;
				sQuery +="=" + ((int)UmapiEnums.UmapiAuthenticationState.umapiAuthSSO).ToString();

				DataTable dsLogin= ExecuteQuerySQL(sQuery, 0, 0);
				sessions = dsLogin.Rows.Count;
				if (sessions == 1)
				{
					sage_code   =   dsLogin.Rows[0][dsLogin.Columns[Schema.TBL_UMAPI_SA_SESSIONS.COL_USER_CODE]].ToString();	
					tokenId =           dsLogin.Rows[0][dsLogin.Columns[Schema.TBL_UMAPI_SA_SESSIONS.COL_AUTH_PARAM1]].ToString();
					DateTime time = DateTime.Parse(dsLogin.Rows[0][dsLogin.Columns[Schema.TBL_UMAPI_SA_SESSIONS.COL_AUTH_TIMESTAMP]].ToString());
					// A session older than one minute is rejected, for example a timestamp of
					// 10:00:00 against a DT of 10:01:05. It is still deleted in the finally block.
					if (DateTime.Parse(dsLogin.Rows[0]["DT"].ToString()) - time > TimeSpan.FromMinutes(1))
					{
						Tracer.Trace(Tracer.LogMsgLevel.elmlError, "LoginSSO: token ID '{0}' for user '{1}' expired", tokenId, sage_code);
						throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_SSO_INVALID_SESSION, GetAuditLanguageCulture());
					}
					Tracer.Trace(Tracer.LogMsgLevel.elmlInfo, "LoginSSO: user '{0}' with token ID '{1}'", sage_code , tokenId);
					m_audit.LogonEvent(UMAPIAudit.eAuditState.asInfo, 
						product, component, 
						String.Format("User '{0}' will be authenticated with SSO token ID '{1}'", sage_code, tokenId));
					TheLogin(sage_code, "", true, "CS", product, component, UmapiEnums.UmapiUserClientTypeEnum.umapiUserClientSSO);
				}
				else 
				{
					// More than one matching row and no matching row fail with different messages.
					// Only the zero-row case leaves nothing to delete.
					if (sessions > 1)
					{
						Tracer.Trace(Tracer.LogMsgLevel.elmlError, "LoginSSO: found several sessions for '{0}' token", token);
						throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_SSO_INVALID_SESSION, GetAuditLanguageCulture());
					}
					Tracer.Trace(Tracer.LogMsgLevel.elmlError, "LoginSSO: found no SSO sessions for '{0}' token", token);
					throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_SSO_CHECK_MISSED, GetAuditLanguageCulture());
				}
			}
			catch (Exception e)
			{
				// Every failure, including exceptions from TheLogin, is audited. The audit names
				// the user and token ID when a row was read, otherwise the truncated token, and
				// the original exception is rethrown.
				m_audit.LogonEvent(UMAPIAudit.eAuditState.asError, 
					product, component, 
					String.Format("SSO authentication failed: {0}; exception '{1}'", 
						(sage_code.Length > 0) ? String.Format("user '{0}' with token ID '{1}'", sage_code, tokenId) : String.Format("token '{0}'", token), 
						e.Message));
				throw;
			}
			finally
			{
				// Matching rows are deleted whether login succeeded or failed, which makes each
				// token single-use.
				if (0 < sessions)
				{// Remove the session from the database
					String sQuery = "DELETE FROM ";
					sQuery +=  Schema.TBL_UMAPI_SA_SESSIONS.Name;
					sQuery +=" WHERE ";
					sQuery +=  Schema.TBL_UMAPI_SA_SESSIONS.COL_CHALLENGE + 
						"=N'" + Schema.SQLString(token) + "'";
					sQuery +=" AND ";
					sQuery +=  Schema.TBL_UMAPI_SA_SESSIONS.COL_AUTH_STATE + 
						"=" + ((int)UmapiEnums.UmapiAuthenticationState.umapiAuthSSO).ToString();	
					ExecuteNonQuerySQL(sQuery);
					Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, 
						"LoginSSO: session(s) for {0} removed", 
						(sage_code.Length > 0) ? String.Format("user '{0}' with token ID '{1}'", sage_code, tokenId) : String.Format("token '{0}'", token));
				}
			}
		}
		/**
		 * Fetch the extra data that was saved in the token during generation.
		 * Please take note that this function MUST NOT be called when a audited call is made with SingleSignon as mode.
		 * If you do this, the call will fail because the audit will try to log a call that was not properly 
		 * authenticated to the database.
		 **/
		public string GetSSOTokenExtraData(string token)
		{
			// Decodes the full token and returns the bytes after the TOKEN_LENGTH random prefix as
			// UTF-8 text, which is the InitialCatalog written at issue time. A token that cannot
			// be decoded, or has nothing after the prefix, raises ArgumentException.
			byte[] tokenCheck = System.Web.HttpServerUtility.UrlTokenDecode(token);
			if (null == tokenCheck || TOKEN_LENGTH >= tokenCheck.Length)
			{
				throw new ArgumentException("Incoming token is invalid");
			}
			else
			{
                // convert byte[] to string
                return new string(System.Text.Encoding.UTF8.GetChars(tokenCheck, TOKEN_LENGTH, tokenCheck.Length - TOKEN_LENGTH));
			}
		}

		#endregion

		#region LoginSolviVan
		/// <summary>
		/// Obtains an access token through the OAuth client for the given client ID and e-mail,
		/// then logs in with it as an encrypted token.
		/// </summary>
		public void LoginSolviVanNative(string _clientId, string _user, string _product, string _component)
		{
			// The token is cleared first, so a failed check below leaves no value from an earlier
			// login.
			m_solviVanToken = "";
			if (!SolviVanSecurity.SolviVanEnabled)
			{
				throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_SOLVIVAN_NOT_ENABLED, GetAuditLanguageCulture());
			}
			if(string.IsNullOrEmpty(_clientId))
            {
				throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_SOLVIVAN_AUTH_FAILED, "Client ID is not configured", GetAuditLanguageCulture());
			}
			string scopes = SolviVanSecurity.SageIDFCSScope;
			if (string.IsNullOrEmpty(scopes))
			{
				throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_SOLVIVAN_AUTH_FAILED, "Client permission set is not configured", GetAuditLanguageCulture());
			}
			// The client is disposed when the block ends, whether authorisation succeeds or
			// throws.
			using (Sage.Authorisation.Client.OAuthClient client = new Sage.Authorisation.Client.OAuthClient(_clientId))
			{
				try
				{
					Sage.Authorisation.AuthorisationInfo authorisationInfo = new Sage.Authorisation.AuthorisationInfo();
					authorisationInfo.Scope = scopes;
					authorisationInfo.ResponseType = "code";
					authorisationInfo.Email = _user;
					authorisationInfo.ResetDuration = true;
					authorisationInfo.ForceCaptchaDisplay = "Off";
					Sage.Authorisation.Client.IAuthorisationResult result = client.Authorise(authorisationInfo);
					if(!result.Success)
                    {
						// This exception is also caught below and rewrapped, so callers see the
						// rewrapped form with the result's error as its message.
						throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_SOLVIVAN_AUTH_FAILED, result.Error, GetAuditLanguageCulture()) { Source = "Sage.Authorisation.Client" };
					}
					_LoginSolviVanToken(result.AccessToken, _product, _component, true);
				}
				catch(Exception e)
                {
					// Every exception, including one from the login itself, is replaced by an
					// authorisation-failed UMAPIException that keeps the source. For authorisation
					// error responses, the error code and description are added to the message.
					string message = e.Message;
					Sage.Authorisation.Exceptions.AuthorisationErrorResponseException sageAuthException = e as Sage.Authorisation.Exceptions.AuthorisationErrorResponseException;
					if(sageAuthException != null)
                    {
						message = string.Format("{0} Error: {1}, description: {2}", sageAuthException.Message, sageAuthException.Error, sageAuthException.ErrorDescription);
					}
					Tracer.Trace(Tracer.LogMsgLevel.elmlError, "LoginSolviVanNative failed: {0}", message);
					throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_SOLVIVAN_AUTH_FAILED, message, GetAuditLanguageCulture()) { Source = e.Source };
                }
			}
		}

		/// <summary>
		/// Logs in with a token the caller already holds, treated as not encrypted.
		/// </summary>
		public void LoginSolviVanToken(string _authenticationToken, string _product, string _component)
		{
			m_solviVanToken = "";
			if (!SolviVanSecurity.SolviVanEnabled)
			{
				throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_SOLVIVAN_NOT_ENABLED, GetAuditLanguageCulture());
			}
			_LoginSolviVanToken(_authenticationToken, _product, _component, false);
		}

		/// <summary>
		/// Same as LoginSolviVanToken, except the token is treated as encrypted.
		/// </summary>
		public void LoginSolviVanBearerToken(string _solviVanBearerToken, string _product, string _component)
		{
			m_solviVanToken = "";
			if (!SolviVanSecurity.SolviVanEnabled)
			{
				throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_SOLVIVAN_NOT_ENABLED, GetAuditLanguageCulture());
			}
			_LoginSolviVanToken(_solviVanBearerToken, _product, _component, true);
		}

		/// <summary>
		/// The e-mail taken from the token is the login name, and the token is passed to TheLogin
		/// as the password. m_solviVanToken is set to "email:token" before TheLogin runs.
		/// </summary>
		private void _LoginSolviVanToken(string _inputToken, string _product, string _component, bool _isTokenEncrypted)
		{
			string userEmail = SolviVanSecurity.GetEmailFromSolviVanToken(_inputToken, _isTokenEncrypted);
			m_solviVanToken = userEmail + ":" + _inputToken;
			TheLogin(userEmail, _inputToken, true, "CS", _product, _component, UmapiEnums.UmapiUserClientTypeEnum.umapiUserClientSolviVan);
		}
        #endregion LoginSolviVan
	}
}
