/*
 * A COM dual interface that logs Stmtdel audit descriptions through separate info and error
 * methods.
 */
using System;
using System.Runtime.InteropServices;

namespace UMAPILib
{
    [Guid("78dac3a6-8c46-43a9-8596-42ca507716d2"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IStmtdelAudit
    {
        void AddStmtdelInfoLog(string description);
        void AddStmtdelErrorLog(string description);
    }
}
