/*
 * Contract with a single call that initialises the optional validators.
 */
namespace Velrarix.CMS.Web
{
	public interface IOptionalValidation
	{
		void InitialiseOptionalValidators();
	}
}
