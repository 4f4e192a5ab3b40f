/*
 * Delegate types for parameterless getters of several return types, plus one bool setter. Callers
 * pass them in to supply or store a value without running the code that produces it yet.
 */
using System;
using System.Collections.Generic;
using Velrarix.CMS.BusinessModel;

namespace Velrarix.CMS.Common
{
    public delegate bool GetBooleanDelegate();
    public delegate int GetIntegerDelegate();
    public delegate short GetShortDelegate();
    public delegate TurretLayoutType GetTurretLayoutTypeDelegate();
    public delegate string GetStringDelegate();
    public delegate int[] GetIntegerArrayDelegate();
    public delegate Nullable<int> GetNullableIntegerDelegate();
    public delegate ICollection<int> GetIntegerCollectionDelegate();

    public delegate void SetBooleanDelegate(bool value);
}
