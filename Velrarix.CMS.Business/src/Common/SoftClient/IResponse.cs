/*
 * Minimal response contract: a validity flag plus an error message.
 */
namespace Velrarix.CMS.Common.SoftClient
{
    internal interface IResponse
    {
        string GetErrorMessage();
        bool IsValid();
    }
}
