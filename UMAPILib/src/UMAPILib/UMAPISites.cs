/*
 * A profiles collection for sites. It reports isSite as its kind and inherits everything else from
 * UMAPIProfiles, and it exposes a public parameterless constructor, as COM activation under its
 * fixed Guid requires.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
namespace UMAPILib
{
  /// <summary>
  /// Summary description for UMAPISites.
  /// </summary>
  [ClassInterface(ClassInterfaceType.None)]
  [Guid("AF5D8026-940E-4ea3-A202-DFF44A8F22CD")]
  public class UMAPISites : UMAPIProfiles, IUMAPIProfiles
  {
    public override UmapiEnums.UmapiProfileKindEnum ProfilesKind
    {
      get
      {
        return UmapiEnums.UmapiProfileKindEnum.isSite;
      }
    }

    #region Constructor diverse methods

    public UMAPISites()
    {
    }

    #endregion
  }
}
