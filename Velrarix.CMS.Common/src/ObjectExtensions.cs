/*
 * Chainable null checks on any value. Each method returns its input unchanged after maybe running
 * an action. The Throw variants pass a throwing lambda, so the chain stops with a
 * VelrarixException.
 */
using System;

namespace Velrarix.CMS.Common
{
    public static class ObjectExtensions
    {
        public static T ThrowVelrarixExceptionOnNotNull<T>(this T velrarixObject, string errorMessage) =>
           velrarixObject.ActionOnNotNull(() => throw new Exceptions.VelrarixException(errorMessage));

        public static T ActionOnNotNull<T>(this T velrarixObject, Action action)
        {
            // A non-nullable value type is never null, so for those types ActionOnNotNull always
            // runs its action and ActionOnNull never does.
            if (velrarixObject != null)
            {
                action();
            }
            return velrarixObject;
        }

        public static T ActionOnNull<T>(this T velrarixObject, Action action)
        {
            if (velrarixObject == null)
            {
                action();
            }

            return velrarixObject;
        }

        public static T ThrowVelrarixExceptionOnNull<T>(this T velrarixObject, string errorMessage) =>
            velrarixObject.ActionOnNull(() => throw new Exceptions.VelrarixException(errorMessage));
    }
}
