/*
 * A COM dual interface that logs Stmtstatus audit descriptions through one info and one error
 * method.
 */
using System;
using System.Runtime.InteropServices;

namespace UMAPILib
{
    [Guid("e1fe8174-6fb5-47d0-b1dc-d284db5f11a9"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IStmtstatusAudit
    {
        void AddStmtstatusInfoLog(string description);
        void AddStmtstatusErrorLog(string description);
    }
}
