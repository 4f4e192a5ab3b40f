/*
 * Turns a raw error string of the form name<arg<arg into a localised message. The text before the
 * first '<' names a resource template, and the remaining parts fill its placeholders in order.
 * Lookup or formatting failures surface as BadLogicException.
 */
using System;
using System.Resources;
using Velrarix.CMS.Business.Properties;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.Exceptions
{
    public class ExceptionHelper
    {
        /// <summary>
        /// Extracts the error key, localises it and attempts to format a readable exception
        /// </summary>
        /// <param name="resourceStrings">The source to attempt to localise message</param>
        /// <param name="raiseErrorMsg">The full error message to be localised and parsed</param>
        /// <returns>The localised error message</returns>
        public static string ExtractErrorMessage(ResourceManager resourceStrings, string raiseErrorMsg)
        {
            // Splits on every '<', so 'Key<a<b' gives the resource name 'Key' and the arguments
            // 'a' and 'b'; a null message throws here, outside the try blocks, and is not wrapped.
            var raiseErrorMsgArray = raiseErrorMsg.Split('<');
            var localisedRaiseErrorMsg = string.Empty;
            string[] args;

            try
            {
                // GetString returns null for a missing name; that case and an empty template throw
                // below, and the catch rewraps that throw, so its text lands inside the not-found
                // message.
                localisedRaiseErrorMsg = resourceStrings.GetString(raiseErrorMsgArray[0]);
                if (string.IsNullOrEmpty(localisedRaiseErrorMsg))
                {
                    throw new BadLogicException("Resource string is null or empty.");
                }
            }
            catch (Exception e)
            {
                throw new BadLogicException(string.Format("Resource string not found when attempting to localise error message: {0}", e.Message));
            }

            args = new string[raiseErrorMsgArray.Length - 1];

            try
            {
                for (var i = 1; i < raiseErrorMsgArray.Length; i++)
                {
                    args[i - 1] = raiseErrorMsgArray[i];
                }

                // Placeholders index into args, so a template using {1} given only 'Key<a' throws
                // FormatException, which is reported as BadLogicException.
                return string.Format(localisedRaiseErrorMsg, args);
            }
            catch (Exception e)
            {
                throw new BadLogicException(string.Format("An error occured whilst trying to process the arguments of the error message: {0}", e.Message));
            }
        }

        public static string ExtractErrorMessage(string raiseErrorMsg)
        {
            return ExtractErrorMessage(Resources.ResourceManager, raiseErrorMsg);
        }
    }
}
