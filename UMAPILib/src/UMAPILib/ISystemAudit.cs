/*
 * Defines a COM dual interface for system-level audit entries at info, error or warning severity,
 * each taking one description.
 */
using System.Runtime.InteropServices;

namespace UMAPILib
{
    [Guid("fdd39dc5-0b51-3f80-8557-072565c4b766"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ISystemAudit
    {
        void AddSystemInfoLog(string description);
        void AddSystemErrorLog(string description);
        void AddSystemWarningLog(string description);
    }
}
