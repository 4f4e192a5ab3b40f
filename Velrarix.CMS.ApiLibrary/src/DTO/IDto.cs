/*
 * Defines the contract for transfer objects that carry a settable Guid identifier.
 */
namespace Velrarix.CMS.ApiLibrary.DTO;

public interface IDto
{
    public Guid Id { get; set; }
}
