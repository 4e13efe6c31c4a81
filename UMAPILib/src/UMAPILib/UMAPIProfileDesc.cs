/*
 * Holds one user profile's description as public fields. The default constructor fills in empty
 * strings, a closed customer grant status, the common profile type and the standard security
 * level. The copy constructor builds a new instance from an existing one field by field.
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
    [ComVisible(false)]
    public class UMAPIProfileDesc : UMAPIObjectEx2
    {
        string _m_Code = "";
        public string m_Code
        {
            get { return _m_Code; }
            // Every assignment, including those in both constructors, is trimmed and upper-cased,
            // so " ab " is stored as "AB"; assigning null throws at Trim.
            set { _m_Code = value.Trim().ToUpper(); }
        }

        // members
        public string m_Name;
        public string m_Active = "0";
        public string m_Description;
        public UmapiEnums.UmapiUserProfileTypeEnum m_profileType;
        public string m_defaultLang;
        public UmapiEnums.UmapiSecurityLevelEnum m_defaultSecurityLevel;
        public UmapiEnums.UmapiUserProfileLinkStatusEnum m_link2UserStatus;
        public string m_LastActionUser = "";
        public UmapiEnums.UmapiPermissionStatusEnum m_grantStatusC;
        public UmapiEnums.UmapiPermissionStatusEnum m_grantStatusS;

        public string m_FederationServer = "";
        public string m_FederationTenant = "";
        public string m_FederationSyncProfile = "";

        /// <summary>
        /// m_grantStatusS and m_link2UserStatus are not assigned here, so they keep their enum
        /// type's default (zero) value.
        /// </summary>
        public UMAPIProfileDesc()
            : base()
        {
            m_Code = "";
            m_Name = "";
            m_Description = "";
            m_profileType = UmapiEnums.UmapiUserProfileTypeEnum.umapiUserProfileCommon;
            m_defaultLang = "";
            m_defaultSecurityLevel = UmapiEnums.UmapiSecurityLevelEnum.umapiUserStandard;
            m_FederationServer = "";
            m_FederationTenant = "";
            m_FederationSyncProfile = "";
            m_grantStatusC = UmapiEnums.UmapiPermissionStatusEnum.umapiPermissionClosed;
            m_Active = "0";
            m_LastActionUser = "";
        }

        /// <summary>
        /// Copies every field, sending the code back through the m_Code setter, where it is already
        /// normalized; a null p throws at the first read.
        /// </summary>
        public UMAPIProfileDesc(UMAPIProfileDesc p)
            : base()
        {
            m_Code = p.m_Code;
            m_Name = p.m_Name;
            m_Description = p.m_Description;
            m_profileType = p.m_profileType;
            m_defaultLang = p.m_defaultLang;
            m_defaultSecurityLevel = p.m_defaultSecurityLevel;
            m_FederationServer = p.m_FederationServer;
            m_FederationTenant = p.m_FederationTenant;
            m_FederationSyncProfile = p.m_FederationSyncProfile;
            m_grantStatusC = p.m_grantStatusC;
            m_grantStatusS = p.m_grantStatusS;
            m_link2UserStatus = p.m_link2UserStatus;
            m_Active = p.m_Active;
            m_LastActionUser = p.m_LastActionUser;
        }

    };  // UMAPIProfileDesc
}
