/*
 * Immutable pair of a speaker priority and an automatic level reduction setting. Reduction is
 * reported as Off whenever the priority is Low. Equality, hashing and the == and != operators all
 * compare the reported values, not the stored fields.
 */
using System;


namespace Velrarix.CMS.BusinessModel
{
    public class SpeakerPriority
    {
        private readonly Priority _priority;
        private readonly AutoLevelReduction _autoLevelReduction;

        /// <summary>
        /// The default used when pages are reset: Highest priority with reduction Off.
        /// </summary>
        public SpeakerPriority()
        {
            _priority = Priority.Highest;
            _autoLevelReduction = AutoLevelReduction.Off;
        }

        public SpeakerPriority(Priority priority, AutoLevelReduction autoLevelReduction)
        {
            _priority = priority;
            _autoLevelReduction = autoLevelReduction;
        }

        public Priority Priority
        {
            get { return _priority; }
        }

        public AutoLevelReduction AutoLevelReduction
        {
            get
            {
                // With priority Low, any stored reduction is hidden, so (Low, X) and (Low, Off)
                // compare equal and hash alike.
                if (IsAutoLevelReductionActive())
                    return _autoLevelReduction;
                else
                    return AutoLevelReduction.Off;
            }
        }

        public bool IsAutoLevelReductionActive()
        {
            if (_priority == Priority.Low)
                return false;
            return true;
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as SpeakerPriority);
        }

        public bool Equals(SpeakerPriority other)
        {
            return other != null && MatchingPriorities(this, other);
        }

        public override int GetHashCode()
        {
            // Uses the reported properties, so instances that compare equal always get the same
            // hash.
            return (int)Priority ^ (int)AutoLevelReduction;
        }

        #region Concrete Operator methods
        public static bool operator ==(SpeakerPriority a, SpeakerPriority b)
        {
            // If both are null, or both are same instance, return true.
            if (Object.ReferenceEquals(a, b))
            {
                return true;
            }

            // If one is null, but not both, return false.
            if (((object)a == null) || ((object)b == null))
            {
                return false;
            }

            // Return true if the values match:
            return MatchingPriorities(a, b);
        }

        public static bool operator !=(SpeakerPriority a, SpeakerPriority b)
        {
            return !(a == b);
        }

        private static bool MatchingPriorities(SpeakerPriority a, SpeakerPriority b)
        {
            return a.Priority == b.Priority && a.AutoLevelReduction == b.AutoLevelReduction;
        }
        #endregion
    }
}
