/*
 * Holds one user's account data as public fields, plus a code, a language and two security levels
 * whose setters normalize or restrict what is stored. Codes and languages are trimmed and
 * upper-cased. SetLevelValue and SetCountSecurityLevel accept only listed levels and otherwise
 * fall back to standard. CheckCountSecurityLevel replaces a standard count level with one read
 * from configuration.
 */
using System;
using System.Runtime.InteropServices;

namespace UMAPILib
{
   [ComVisible(false)]
   public class UMAPIUserDesc : UMAPIObject2
   {
      /// <summary>
      /// Backing field of the m_Code property, which normalizes every assignment.
      /// </summary>
      private string _m_Code = "";
      public string m_Description = "";
      public DateTime m_ValidTillDate;
      public CPassword m_Password;
      public bool m_IsDefaultPassword;
      public string m_Active = "0";
      public CPassword m_PasswordNT;
      public string m_LastActionUser = "";
      public CPassword m_ApplicationPassword;
      public int m_ID;
      public bool m_Virtual;
      public string m_TwoFactorAuth = "0";
      public string m_TFASecretCodeValid = "0";
      public UmapiEnums.UmapiUserAuthenticationType m_AuthenticationType;
      public bool m_authenticateX509;
      public string m_WebSession = "";
      public string m_ApplicationID = "";
      public string m_X509Subject = "";
      public string m_EMail = "";
      private UmapiEnums.UmapiSecurityLevelEnum m_sSecurityLevel;
      private UmapiEnums.UmapiSecurityLevelEnum m_sCountSecurityLevel;
      public UmapiEnums.UmapiUserProfileLinkStatusEnum m_link2ProfileStatus;
      private string m_Lang = "";
      public string m_SolviVanV2Scope = "";

      public UMAPIUserDesc()
      {
         m_Code = "";
         m_Description = "";
         m_sSecurityLevel = UmapiEnums.UmapiSecurityLevelEnum.umapiUserStandard;
         m_sCountSecurityLevel = UmapiEnums.UmapiSecurityLevelEnum.umapiUserStandard;
         m_ApplicationID = "";
         m_ApplicationPassword = new CPassword();
         m_Password = new CPassword();
         m_PasswordNT = new CPassword();
         m_X509Subject = "";
         m_EMail = "";
         m_AuthenticationType = UmapiEnums.UmapiUserAuthenticationType.umapiAuthenticationTypeSandard;
         m_Lang = "";
         m_ValidTillDate = DateTime.MinValue;
         m_link2ProfileStatus = UmapiEnums.UmapiUserProfileLinkStatusEnum.umapiUserProfileLinkUndefined;
         m_Virtual = false;
         m_Active = "0";
         m_LastActionUser = "";
         m_TwoFactorAuth = "0";
         m_TFASecretCodeValid = "0";
         m_SolviVanV2Scope = "";
      }

      /// <summary>
      /// Stores the level only when it is AdminLevel2, AdminLevel1 or Undefined; any other value,
      /// umapiUserStandard included, leaves the level at standard.
      /// </summary>
      public void SetLevelValue(UmapiEnums.UmapiSecurityLevelEnum Value)
      {
         Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "UMAPIUserDesc.SetLevelValue: SetLevelValue :{0}", Value);
         m_sSecurityLevel = UmapiEnums.UmapiSecurityLevelEnum.umapiUserStandard;
         if (UmapiEnums.UmapiSecurityLevelEnum.umapiUserAdminLevel2 == Value ||
               UmapiEnums.UmapiSecurityLevelEnum.umapiUserAdminLevel1 == Value ||
               UmapiEnums.UmapiSecurityLevelEnum.umapiUserUndefined == Value)
         {
            Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "UMAPIUserDesc.SetLevelValue: set m_sSecurityLevel ={0}", Value);
            m_sSecurityLevel = Value;
         }
      }

      /// <summary>
      /// Accepts Standard, AdminLevel2 or AdminLevel1; anything else, Undefined included, resets
      /// the count level to standard.
      /// </summary>
      public void SetCountSecurityLevel(UmapiEnums.UmapiSecurityLevelEnum Value)
      {
         m_sCountSecurityLevel = UmapiEnums.UmapiSecurityLevelEnum.umapiUserStandard;
         if (UmapiEnums.UmapiSecurityLevelEnum.umapiUserStandard == Value ||
               UmapiEnums.UmapiSecurityLevelEnum.umapiUserAdminLevel2 == Value ||
               UmapiEnums.UmapiSecurityLevelEnum.umapiUserAdminLevel1 == Value)
         {
            Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "UMAPIUserDesc.SetCountSecurityLevel: set m_sCountSecurityLevel={0}", Value);
            m_sCountSecurityLevel = Value;
         }
      }

      private const string cszCountSecurityLevel = "CountSecurityLevel";

      public void CheckCountSecurityLevel()
      {
         // Configuration is read only while the count level is still standard, so an admin level
         // set earlier through SetCountSecurityLevel is kept.
         if (UmapiEnums.UmapiSecurityLevelEnum.umapiUserStandard != m_sCountSecurityLevel)
         {
            return;
         }

         int countSecurityLevel;
         // With an empty Workgroup the value comes from BaseObject's configuration reader,
         // otherwise from the web variant; both read the CountSecurityLevel property.
         if (int.TryParse(
            (Workgroup == "")
            ? BaseObject.XlConfiguration_get_Property(cszCountSecurityLevel)
            : XlConfiguration_get_Property_Web(cszCountSecurityLevel),
            out countSecurityLevel))
         {
            // The parsed integer is cast as is, with no check against the enum's defined values;
            // for example, "2" yields (UmapiSecurityLevelEnum)2. A missing or non-numeric property
            // leaves the level standard and logs a warning.
            m_sCountSecurityLevel = (UmapiEnums.UmapiSecurityLevelEnum)countSecurityLevel;
            Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "UMAPIUserDesc.CheckCountSecurityLevel: set m_sCountSecurityLevel={0}", m_sCountSecurityLevel);
         }
         else
         {
            Tracer.Trace(Tracer.LogMsgLevel.elmlWarning, "UMAPIUserDesc.CheckCountSecurityLevel: m_sCountSecurityLevel hasn't been set");
         }
      }

      public virtual UmapiEnums.UmapiSecurityLevelEnum GetLevelValue()
      {
         return m_sSecurityLevel;
      }

      public UmapiEnums.UmapiSecurityLevelEnum GetCountSecurityLevel()
      {
         return m_sCountSecurityLevel;
      }

      public virtual string GetLang()
      {
         return m_Lang;
      }
      public void SetLang(string lang)
      {
         // Stored trimmed and upper-cased, so " en " becomes "EN"; a null argument throws on Trim.
         m_Lang = lang.Trim().ToUpper();
         Tracer.Trace("SetLang:{0}", m_Lang);
      }
      public string GetCode()
      {
         return m_Code;
      }
      /// <summary>
      /// Public property named like a field: each assignment is trimmed and upper-cased, so " abc1
      /// " is stored as "ABC1", the value GetCode returns.
      /// </summary>
      public string m_Code
      {
         get
         {
            return _m_Code;
         }
         set
         {
            _m_Code = value.Trim().ToUpper();
         }

      }
   }
}
