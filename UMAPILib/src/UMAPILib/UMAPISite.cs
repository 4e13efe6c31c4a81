/*
 * Represents a site as a profile kind with no rights and no defaults of its own. Its default
 * language and security level are pinned to the undefined values from Schema and UmapiEnums in the
 * constructor, the getters and the setters. Each rights or permission member it overrides from
 * UMAPIProfile writes a warning trace and does nothing else, returning null where a value is
 * expected.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using Microsoft.Win32;

namespace UMAPILib
{
  /// <summary>
  /// Summary description for UMAPISite.
  /// </summary>
  [ClassInterface(ClassInterfaceType.None)]
  [Guid("47EDDC64-A865-4221-ADAD-4EAE5CDCC089")]
  public class UMAPISite : UMAPIProfile, IUMAPIProfile
  {

    /// <summary>
    /// Sets the base fields too, so any inherited code that reads defaultLang or
    /// defaultSecurityLevel directly also sees the undefined values.
    /// </summary>
    public UMAPISite()
    {
      defaultLang = Schema.TBL_UMAPI_USERS.COL_LANG_VALUES.LANG_UNDEFINED;
      defaultSecurityLevel = UmapiEnums.UmapiSecurityLevelEnum.umapiUserUndefined;
    }

    public override string DefaultLang
    {
      get
      {
        return Schema.TBL_UMAPI_USERS.COL_LANG_VALUES.LANG_UNDEFINED;
      }
      // The assigned value is discarded and the field is reset to LANG_UNDEFINED, so a read after
      // any write still gives 00.
      set
      {
        defaultLang = Schema.TBL_UMAPI_USERS.COL_LANG_VALUES.LANG_UNDEFINED;
      }
    }

    public override UmapiEnums.UmapiSecurityLevelEnum DefaultSecurityLevel
    {
      get
      {
        return UmapiEnums.UmapiSecurityLevelEnum.umapiUserUndefined;
      }
      // Like the language setter, this ignores value and stores umapiUserUndefined.
      set
      {
        defaultSecurityLevel = UmapiEnums.UmapiSecurityLevelEnum.umapiUserUndefined;
      }
    }
    public override UmapiEnums.UmapiProfileKindEnum ProfileKind
    {
      get
      {
        return UmapiEnums.UmapiProfileKindEnum.isSite;
      }
    }
    /// <summary>
    /// Rights stay untouched; the function code and the status appear only in the warning trace.
    /// </summary>
    public override void Grant(int _functionCode, UmapiEnums.UmapiPermissionStatusEnum _status)
    {
      Tracer.Trace(Tracer.LogMsgLevel.elmlWarning, "UMAPIProfile.Grant(function {0} status:{1}) is called for UMAPISite. Ignored", _functionCode, _status);
    }
    /// <summary>
    /// Callers get null here, and also from GetPermissionByCode and Permissions, so they must
    /// handle a missing result for sites.
    /// </summary>
    public override object RigthGetItem(object Function)
    {
      Tracer.Trace(Tracer.LogMsgLevel.elmlWarning, "UMAPIProfile.RigthGetItem is called for UMAPISite. Ignored");
      return null;
    }
    public override void RefreshPermission(IUMAPIPermission _permission)
    {
      Tracer.Trace(Tracer.LogMsgLevel.elmlWarning, "UMAPIProfile.RefreshPermission is called for UMAPISite. Ignored");
    }
    public override object GetPermissionByCode( int FunctionCode)
    {
      Tracer.Trace(Tracer.LogMsgLevel.elmlWarning, "UMAPIProfile.GetPermissionByCode(Function: {0}) is called for UMAPISite. Ignored", FunctionCode);
      return null;
      
    }
    public override object Permissions
    {
      get
      {
        Tracer.Trace(Tracer.LogMsgLevel.elmlWarning, "UMAPIProfile.Permissions is called for UMAPISite. Ignored");
        return null;
      }
    }
    public override void RazRightsMap()
    {
      Tracer.Trace(Tracer.LogMsgLevel.elmlWarning, "UMAPIProfile.RazRightsMap() is called for UMAPISite. Ignored");
    }

  }
}
