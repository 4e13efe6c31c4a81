/*
 * A COM dual interface that records Stmtgrp audit descriptions at info or error level.
 */
using System;
using System.Runtime.InteropServices;

namespace UMAPILib
{
    [Guid("83ad5e30-0109-48b5-b3be-a941a9b747ca"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IStmtgrpAudit
    {
        void AddStmtgrpInfoLog(string description);
        void AddStmtgrpErrorLog(string description);
    }
}
