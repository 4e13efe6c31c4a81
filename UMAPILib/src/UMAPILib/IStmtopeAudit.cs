/*
 * A COM dual interface that records Stmtope audit descriptions at either info or error level.
 */
using System;
using System.Runtime.InteropServices;

namespace UMAPILib
{
    [Guid("93b50993-d5da-4895-99a9-4e508a428d23"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IStmtopeAudit
    {
        void AddStmtopeInfoLog(string description);
        void AddStmtopeErrorLog(string description);
    }
}
