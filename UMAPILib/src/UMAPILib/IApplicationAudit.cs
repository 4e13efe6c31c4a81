/*
 * Defines a COM dual interface for writing application audit entries at info, error and warning
 * severity, each tagged with product, component and description.
 */
using System;
using System.Runtime.InteropServices;

namespace UMAPILib
{
    [Guid("E61DEA41-A744-32C4-A875-C1C1C0E4D459"),
    InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IApplicationAudit
    {
        void AddApplicationInfoLog(string product, string component, string desc);
        void AddApplicationErrorLog(string product, string component, string desc);
        void AddApplicationWarningLog(string product, string component, string desc);
    }
}
