/*
 * A corporate directory store with no table adapters, whose directory tables are never filled.
 */
namespace Velrarix.CMS.RequestBuilding
{
    internal class EmptyCorporateDirectoryStore : CorporateDirectoryStore
    {
        public EmptyCorporateDirectoryStore() : 
            base()
        {
            
        }
    }
}
