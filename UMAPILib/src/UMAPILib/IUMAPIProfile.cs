/*
 * Defines the COM contract for one profile: identity, descriptive and federation fields, its
 * permissions and linked users, and grant statuses. Operations grant a status per function code,
 * refresh a single permission and copy permissions from another profile. Initialize takes the
 * database and acting user as IDispatch objects along with code, name and description.
 */
using System.Runtime.InteropServices;

namespace UMAPILib
{
    [Guid("BDA4368C-3B22-32CD-BE09-861C8BBFB3BC"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IUMAPIProfile
    {
        void RazRightsMap();

        void Initialize([MarshalAs(UnmanagedType.IDispatch)] object Database, [MarshalAs(UnmanagedType.IDispatch)] object User, string Code, string Name, string Description);
        void Update();
        void Grant(int FunctionCode, UmapiEnums.UmapiPermissionStatusEnum status);

        [return: MarshalAs(UnmanagedType.IDispatch)]
        object RigthGetItem([MarshalAs(UnmanagedType.IDispatch)] object Function);

        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetPermissionByCode(int FunctionCode);

        void RefreshPermission(IUMAPIPermission Permission);

        object Permissions { [return: MarshalAs(UnmanagedType.IDispatch)] get; }

        object User { [return: MarshalAs(UnmanagedType.IDispatch)] get; [param: MarshalAs(UnmanagedType.IDispatch)] set; }

        object Users{ [return: MarshalAs(UnmanagedType.IDispatch)] get; }

        /// <summary>
        /// Database can be set but not read here, unlike User, which has both a getter and a
        /// setter.
        /// </summary>
        object Database { [param: MarshalAs(UnmanagedType.IDispatch)] set; }  

        string Description { set; get; }

        string Active { set; get; }

        string LastActionUser { set; get; }

        string Name { set; get; }

        string Code { set; get; }

        UmapiEnums.UmapiUserProfileLinkStatusEnum Link2UserStatus { get; }

        UmapiEnums.UmapiUserProfileTypeEnum ProfileType { set; get; }

        string DefaultLang { set; get; }

        UmapiEnums.UmapiSecurityLevelEnum DefaultSecurityLevel { set; get; }

        //Federation management
        string FederationServer { set;get; }
        string FederationTenant { set;get; }
        string FederationSyncProfile { set;get; }

        UmapiEnums.UmapiProfileKindEnum ProfileKind { get; }

        /// <summary>
        /// GrantStatusC and GrantStatusS are two separate read-write statuses. They use the same
        /// enum as the status argument of Grant.
        /// </summary>
        UmapiEnums.UmapiPermissionStatusEnum GrantStatusC { get; set; }

        UmapiEnums.UmapiPermissionStatusEnum GrantStatusS { get; set; }

        bool CopyPermissionsFromProfile(string sourceProfile, string sourceInitialCatalog);
    }
}
