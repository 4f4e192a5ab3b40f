/*
 * Sorts objects by a property named at runtime, reading values through reflection and falling back
 * to a second named property when the first values compare equal. A wrapper comparer turns any
 * comparer's order around to give descending sorts. The property is looked up again on every
 * comparison.
 */
using System; 
using System.Collections; 
using System.Collections.Generic; 
using System.Reflection; 
	
namespace Velrarix
{
    public class PropertyComparer<T> : IComparer<T>
    {
        private string _comparerPropertyName;
        private string _tieBreakerPropertyName;

        public PropertyComparer(string comparerPropertyName, string tieBreakerPropertyName)
        {
            _comparerPropertyName = comparerPropertyName;
            _tieBreakerPropertyName = tieBreakerPropertyName;
        }

        public int Compare(T x, T y)
        {
            // The property is found on the runtime type of x and then read from both x and y.
            PropertyInfo propertyInfo = x.GetType().GetProperty(_comparerPropertyName);

            object valueX = propertyInfo.GetValue(x, null);
            object valueY = propertyInfo.GetValue(y, null);

            // Both values must implement IComparable; for example, 3 against 5 gives a negative
            // result, so x sorts first.
            int temp = ((IComparable)valueX).CompareTo(valueY);
            // Only an exact tie (zero) consults the tie-breaker property, and its result is
            // returned as it is, even if it is also zero.
            if (0 == temp)
            {
                propertyInfo = x.GetType().GetProperty(_tieBreakerPropertyName);

                valueX = propertyInfo.GetValue(x, null);
                valueY = propertyInfo.GetValue(y, null);

                temp = ((IComparable)valueX).CompareTo(valueY);

            }
            return temp;
        }
    }

    public class ReverseComparer<T> : IComparer<T>
    {
        /// <summary>
        /// The wrapped comparer decides all the ordering; this class only swaps the arguments it
        /// passes on.
        /// </summary>
        private IComparer<T> _comparer;

        public ReverseComparer(IComparer<T> compareAlgorithm)
        {
            _comparer = compareAlgorithm;
        }

        public int Compare(T x, T y)
        {
            // Reversed order of parameters here switches the ascending order to descending
            return _comparer.Compare(y, x);
        }
    }
}
