/*
 * Fixes the XSLT resource location for every Turret builder, so subclasses name only the transform
 * file itself.
 */
namespace Velrarix.CMS.RequestBuilding.XmlFiles.Turret
{
    internal abstract class TurretFileBuilder : FileBuilder
    {
        #region Constants
        public override string TransformationFileLocation
        {
            get
            {
                return "Velrarix.CMS.Business.Resources.XSLT.Turret";
            }
        }
        #endregion
    }
}
