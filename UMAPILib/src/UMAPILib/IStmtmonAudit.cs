/*
 * Defines a COM dual interface with info and error logging entry points for Stmtmon audit
 * descriptions.
 */
using System;
using System.Runtime.InteropServices;

namespace UMAPILib
{
    [Guid("4399ed59-f965-47a2-afbd-3ae7efbb397c"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IStmtmonAudit
    {
        void AddStmtmonInfoLog(string description);
        void AddStmtmonErrorLog(string description);
    }
}
