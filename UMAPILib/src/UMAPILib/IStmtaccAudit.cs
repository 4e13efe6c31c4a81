/*
 * Defines a COM dual interface with separate info and error entry points for Stmtacc audit
 * descriptions.
 */
using System;
using System.Runtime.InteropServices;

namespace UMAPILib
{
    [Guid("f2026ed0-fc6d-4413-820f-87ab3c3d9064"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IStmtaccAudit
    {
        void AddStmtaccInfoLog(string description);
        void AddStmtaccErrorLog(string description);
    }
}
