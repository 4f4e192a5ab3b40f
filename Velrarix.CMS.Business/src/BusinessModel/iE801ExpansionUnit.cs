/*
 * Expansion unit numbers 1 and 2; the default value 0 names neither.
 */
namespace Velrarix.CMS.BusinessModel;

public enum iE801ExpansionUnit
{
    FirstUnit = 1,
    SecondUnit = 2 
}
