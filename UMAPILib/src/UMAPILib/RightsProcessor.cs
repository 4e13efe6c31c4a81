/*
 * Builds a map from function code to right descriptor by walking a function tree one level at a
 * time, and flags ancestors of closed functions. ProcessRightsMap recurses from a function into
 * its children and creates missing entries that inherit the parent's security level and status.
 * UpdateRightsMap raises statuses from a profile map. Both reach SetWarnings only while m_isFinal
 * is true, so SetFinal must come before the call whose warnings are wanted.
 */
using System.Collections.Generic;

namespace UMAPILib
{
  class RightsProcessor
  {
    IUMAPIDatabase m_pDatabase;
    /// <summary>
    /// The caller's dictionary is held by reference and filled in place, so the caller sees every
    /// entry added here.
    /// </summary>
    Dictionary<int, UMAPIRightDesc> m_Rights;
    /// <summary>
    /// Starts as true, so a processor built with the two-argument constructor records warnings from
    /// its first call.
    /// </summary>
    private bool m_isFinal = true;

    public RightsProcessor(IUMAPIDatabase _database, Dictionary<int, UMAPIRightDesc> _rights)
    {
      m_pDatabase = _database;
      m_Rights = _rights;
    }

    public RightsProcessor(IUMAPIDatabase _database, Dictionary<int, UMAPIRightDesc> _rights, bool _isFinal)
    {
      m_pDatabase = _database;
      m_Rights = _rights;
      m_isFinal = _isFinal;
    }

    public void ProcessRightsMap(int _functionCode, string _parentUserSecLevel1, UmapiEnums.UmapiPermissionStatusEnum _parentStatus, int _parentCode, bool _isNode, short _level)
    {
        UMAPIRightDesc rightDesc = null;
        // An existing entry keeps its own level and status, and only m_IsNode is overwritten. A
        // missing code inherits the parent's values below.
        if (m_Rights.ContainsKey(_functionCode))
          rightDesc = m_Rights[_functionCode];
        if (rightDesc == null)
        {
          rightDesc = new UMAPIRightDesc();
          rightDesc.m_Code = _functionCode;
          rightDesc.m_UserSecurityLevel1 = _parentUserSecLevel1;
          rightDesc.m_Status = _parentStatus;

          // The new entry is stored before any recursion, so a child's SetWarnings finds this code
          // when it climbs to it.
          m_Rights.Add(_functionCode, rightDesc);
        }
        rightDesc.m_IsNode = _isNode;

        if (m_isFinal
          && rightDesc.m_Status == UmapiEnums.UmapiPermissionStatusEnum.umapiPermissionClosed)
        {
          // Warnings start at the parent, not at this function: a closed function marks the opened
          // ancestors above it.
          SetWarnings(_parentCode);
        }

        if (rightDesc.m_IsNode == false)
          return;

        // _level is a value parameter, so the increment only affects this call and its children.
        // For example, a root processed at level 0 scans level 1 for functions whose m_Parent
        // equals its code.
        _level++;
        int l_cnt = m_pDatabase.CountFunctionsByLevel(_level);
        for (int i = 0; i < l_cnt; i++)
        {
          int l_code = m_pDatabase.GetFunctionCodeByLevel(_level, i);
          UMAPIFunctionDesc2 func = ((UMAPIDatabase)m_pDatabase).GetFunctionDesc(l_code);
          if (_functionCode == func.m_Parent)
            ProcessRightsMap(l_code, rightDesc.m_UserSecurityLevel1, rightDesc.m_Status, _functionCode, func.m_IsParent, _level);
        }
    }

    public void UpdateRightsMap(Dictionary<int, UMAPIRightDesc> _profileMap)
    {
        foreach (KeyValuePair<int,UMAPIRightDesc> s in _profileMap)
        {
          // Every key in _profileMap must already be in m_Rights, or the indexer throws. The
          // comparison keeps the larger status by the enum's numeric order, so a status can only
          // rise.
          UMAPIRightDesc rightDesc = m_Rights[s.Key];
          if (rightDesc.m_Status < s.Value.m_Status)
            rightDesc.m_Status = s.Value.m_Status;
        }
        if (m_isFinal == false)
          return;

        foreach (KeyValuePair<int, UMAPIRightDesc> s in m_Rights)
        {
          if (s.Value.m_Status == UmapiEnums.UmapiPermissionStatusEnum.umapiPermissionClosed)
            SetWarnings(m_pDatabase.GetParent(s.Key));
        }
    }

    public void SetFinal()
    {
      m_isFinal = true;
    }

    void SetWarnings(int _parentCode)
    {
      // A code of 0 ends the climb.
      if (_parentCode == 0)
        return;

      UMAPIRightDesc rightDesc = m_Rights[_parentCode];

      // An opened parent gets m_WarningChildClosed once, and the climb stops at one already
      // flagged. A parent in any other status is passed through without a flag.
      if (UmapiEnums.UmapiPermissionStatusEnum.umapiPermissionOpened == rightDesc.m_Status)
      {
        if (rightDesc.m_WarningChildClosed)
          return;
        rightDesc.m_WarningChildClosed = true;
      }
      SetWarnings(m_pDatabase.GetParent(_parentCode));

    }
  }
}
