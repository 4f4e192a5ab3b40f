/*
 * Holds the five parameter groups AvayaPbx needs in read-only fields. AvayaPbx casts any
 * IPbxParams it receives to this type and reads each group by field.
 */
namespace Velrarix.CMS.BusinessProcess.Pbxs
{
    public class AvayaPbxParams : IPbxParams
    {
        #region Member Variables
        /// <summary>
        /// Supplies the name, type, id, row version and port that AvayaPbx reads.
        /// </summary>
        public readonly PbxParams PbxParams;
        public readonly PbxGeneralParams PbxGeneralParams;
        public readonly AvayaPbxGeneralParams AvayaPbxGeneralParams;
        public readonly RegistrationDelayParams RegistrationDelayParams;
        public readonly DialCodeParams DialCodeParams;
        #endregion

        public AvayaPbxParams(PbxParams pbxParams, PbxGeneralParams pbxGeneralParams, AvayaPbxGeneralParams avayaPbxGeneralParams,
            RegistrationDelayParams registrationDelayParams, DialCodeParams dialCodeParams)

        {
            PbxParams = pbxParams;
            PbxGeneralParams = pbxGeneralParams;
            AvayaPbxGeneralParams = avayaPbxGeneralParams;
            RegistrationDelayParams = registrationDelayParams;
            DialCodeParams = dialCodeParams;
        }
    }
}
