/*
 * Names three kinds of PBX destination update, numbered implicitly 0 to 2 in declaration order.
 */
using System.CodeDom.Compiler;
using System.Data.SqlClient;
using System.Xml.Serialization;

using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Common;
using Velrarix.CMS.DataAccess;

namespace Velrarix.CMS.BusinessModel
{
   public  enum PbxDestinationUpdateType
    {
        registrarAddress,
        registrarIP6Address,
        sipTrunkPort
    }
    
}
