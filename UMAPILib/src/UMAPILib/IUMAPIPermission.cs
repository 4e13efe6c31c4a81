/*
 * Defines a COM dual interface for one permission entry: the function code it covers, its profile
 * or user, status, security levels and description. It also carries Validate, Revoke and Grant
 * operations.
 */
using System.Runtime.InteropServices;

namespace UMAPILib
{
    [Guid("E5CCFA0B-A76F-39FF-A996-970397834707"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IUMAPIPermission
    {
        /// <summary>
        /// Opened and Warning arrive as 16-bit shorts, and all three object parameters cross as
        /// IDispatch.
        /// </summary>
        void Initialize([MarshalAs(UnmanagedType.IDispatch)] object Database, [MarshalAs(UnmanagedType.IDispatch)] object User, [MarshalAs(UnmanagedType.IDispatch)] object Profile, int FunctionCode, string UserSecurityLevel1, string UserSecurityLevel2, string Description, short Opened, short Warning);
        void Refresh();
        void ValidateEx();
        void RevokeEx();
        void GrantEx();
        /// <summary>
        /// Profile, Database, User and UserAsProfile are write-only through this interface. Callers
        /// can assign them but cannot read them back.
        /// </summary>
        object Profile { [param: MarshalAs(UnmanagedType.IDispatch)] set; }
        object Database { [param: MarshalAs(UnmanagedType.IDispatch)] set; }
        object User { [param: MarshalAs(UnmanagedType.IDispatch)] set; }
        object Permissions { [return: MarshalAs(UnmanagedType.IDispatch)] get; }
        object UserAsProfile { [param: MarshalAs(UnmanagedType.IDispatch)] set; }
        bool WarningChildClosed { set; get; }
        UmapiEnums.UmapiPermissionStatusEnum Status { get; set; }
        string UserSecurityLevel1 { set; get; }
        string UserSecurityLevel2 { set; get; }
        string Description { set; get; }
        int FunctionCode { set; get; }
        string ProfileCode { set; get; }
        bool IsNode { get; set; }
        bool IsUserPermission { get; set; }
        int DisplayOrder { set; get; }
    }
}
