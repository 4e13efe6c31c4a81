/*
 * Defines a COM-exposed audit sink whose AddLog records one description with a category and a
 * state.
 */
using System;
using System.Runtime.InteropServices;

namespace UMAPILib
{
    [Guid("9bf70b49-b721-4a8d-8e7b-fbb702e95fc5")]
    public interface IFunctionalAudit
    {
        void AddLog(UMAPIAudit.eAuditCategory category, UMAPIAudit.eAuditState state, string description);
    }
}
