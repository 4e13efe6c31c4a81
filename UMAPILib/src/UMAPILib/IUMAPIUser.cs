/*
 * Defines the COM contract for a user account and session. It covers account, lock, expiry and
 * security settings, several login paths, password change, logoff, and permission loading and
 * checks. Variants that take product and component carry the same pair of tags used by
 * IApplicationAudit. Related objects such as Profiles, Permissions and Database cross as
 * IDispatch, while ApplicationAudit, SystemAudit and Copy are returned as typed interfaces.
 */
using GalsaRel.ServiceReferences;
using System;
using System.Runtime.InteropServices;


namespace UMAPILib
{
    [Guid("8D829FCD-A167-32CC-979D-8415D00974DA"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IUMAPIUser
    {
        /// <summary>
        /// IsAccountLocked and LockedTillDate are both settable. IsAccountExpired is read-only,
        /// although ValidTillDate beside it can be set.
        /// </summary>
        bool IsAccountLocked { get; set; }
        System.DateTime LockedTillDate { get; set; }
		bool IsAccountExpired{ get; }
		System.DateTime ValidTillDate { get; set; }
		int ID{ get; set; }
		int UserCount { get; }
		string Code{ get; set; }
		string Lang { get; set; }
		string EMail{ get; set; }
		string Description{ get; set; }
		string Active { get; set; }
		string LastActionUser { get; set; }
        string TwoFactorAuth{ get; set; }
        string TFASecretCodeValid { get; set; }
        string SolviVanV2Scope { get; set; }
        string DataSource { get;}
        string ActiveConnection { get; }
        string InitialCatalog { get; }
        string X509Subject { get; set; }
        string Password { set; get; }
		bool IsDefaultPassword { set; get;}	
		bool TrustedConnection { set; get;}
		bool SOXCompliance { set; get;}
        UmapiEnums.UmapiUserAuthenticationType AuthenticationType { set; get; }
        UmapiEnums.UmapiSecurityLevelEnum CountSecurityLevel { set; get; }
        UmapiEnums.UmapiSecurityLevelEnum SecurityLevel { set; get; }
        
        uint SecurityFlags { set; get; }
        
        object User { [return: MarshalAs(UnmanagedType.IDispatch)] get; [param: MarshalAs(UnmanagedType.IDispatch)] set; }

        object Profiles { [return: MarshalAs(UnmanagedType.IDispatch)] get; }

        object Database { [param: MarshalAs(UnmanagedType.IDispatch)] set; [return: MarshalAs(UnmanagedType.IDispatch)] get; }

        object Permissions { [return: MarshalAs(UnmanagedType.IDispatch)] get; }

        IApplicationAudit ApplicationAudit { get; }

        ISystemAudit SystemAudit { get; }

        IUMAPIUser Copy { get; }

        /// <summary>
        /// Login takes only a user and password. The later variants add a passwordIsRaw flag and
        /// product and component tags, and LoginEx and LoginEx2 also take a connection string.
        /// </summary>
        void Login(string user, string password);
        
        void Login2(string user, string password, bool passwordIsRaw, string product, string component);
        
        void LoginWeb(string user, string password, bool passwordIsRaw, string product, string component);
        
        void LoginEx(string user, string password, string connectionstring);
        
        void LoginEx2(string user, string password, bool passwordIsRaw, string connectionstring, string product, string component);
        
        void LoginEx3(string user, string password, bool passwordIsRaw, string product, string component);
        
        void ChangeLoggedUsersPassword(string p_oldPassword, string p_newPassword);
        
        /// <summary>
        /// The Ex form adds passwordsAreRaw, matching the passwordIsRaw flag of the login variants.
        /// </summary>
        void ChangeLoggedUsersPasswordEx(string p_oldPassword, string p_newPassword, bool passwordsAreRaw);
        
        void RazRightsMap();
        
        void LoadPermissions (string User);
        
        void ReloadPermissions();

        void ReloadPermissionsFromItem(UmapiEnums.UmapiPermissionStatusEnum Status);

        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetPermissionByCode(int FunctionCode);

        /// <summary>
        /// RightGetItem is spelled differently from RigthGetItem on IUMAPIProfile. Late-bound
        /// clients call each one by its declared name, so renaming either breaks those calls.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object RightGetItem([MarshalAs(UnmanagedType.IDispatch)] object Function);

        void RefreshPermission(IUMAPIPermission _permission);

        bool IsAllowedTo(UmapiEnums.UmapiFunctionsEnum Function);

        string getUserXMLInfo(string UserName);
        
        string getUsersListXMLInfo(string profil);

        void Update();

        void Logoff();
        void Logoff2(string product, string component);

        UmapiEnums.UmapiUserProfileLinkStatusEnum Link2ProfileStatus { get; }

        void CheckCountSecurityLevel();


        UmapiEnums.UmapiUserProfileLinkStatusEnum GetProfileLinkStatus(string profile);

		bool Virtual{set; get;}

        UmapiEnums.UmapiUserProfileLinkStatusEnum GetSiteLinkStatus(string profile);

        object Sites { [return: MarshalAs(UnmanagedType.IDispatch)] get; }

        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetProfilesByKind(UmapiEnums.UmapiProfileKindEnum profilesKind);

        bool AuthenticateX509  { set; get; }

        /// <summary>
        /// X.509 login takes two calls. PreLoginX509 returns a challenge through its out parameter,
        /// and LoginX509 then takes the raw and signed challenge, both base64, along with the
        /// certificate.
        /// </summary>
        void PreLoginX509(string user, string certificateBase64, out string challenge);
        
        void LoginX509(string user, string certificateBase64, string challengeRawBase64, string challengeSignedBase64, string product, string component);

        //Single use tokens
        string IssueSingleUseSSOToken();

        /// <summary>
        /// LoginSSO takes a token string of the kind IssueSingleUseSSOToken returns, plus product
        /// and component tags.
        /// </summary>
        void LoginSSO(string token, string product, string component);

        string GetSSOTokenExtraData(string token);

        //Login SolviVan
        void LoginSolviVanToken(string solviVanAuthenticationToken, string product, string component);
        /// <summary>
        /// Bearer-token variant of the SolviVan token login, with the same product and component
        /// tags.
        /// </summary>
        void LoginSolviVanBearerToken(string solviVanBearerToken, string product, string component);

        void CopyWorkgroupInfos(BaseObject obj);

        //SolviVan V2
        string GenSolviVanData(string p_strUrl, string p_strWkGrp, string p_strHostRedirect);
        /// <summary>
        /// This takes one string and fills three ref strings, the same three that GenSolviVanData
        /// takes and turns into a single string.
        /// </summary>
        void GetSolviVanData(string p_strData, ref string p_strUrl, ref string p_strWkGrp, ref string p_strHostRedirect);
        /// <summary>
        /// The audience array is exported to COM as a SAFEARRAY of strings, the default marshaling
        /// for a managed string array in an interface method.
        /// </summary>
        void LoginSolviVanV2(string p_strIdToken, string[] p_arrAudience, string p_strProduct, string p_strComponent);
    }
}
