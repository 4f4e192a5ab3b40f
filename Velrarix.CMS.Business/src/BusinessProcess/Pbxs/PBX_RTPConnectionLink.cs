using System.Data.Common;
using Velrarix.CMS.BusinessModel;

namespace Velrarix.CMS.BusinessProcess.Pbxs
{
    /// <summary>
    /// Links of an ICS to an RTP connection address for a voice service. Every change marks the
    /// ICS out of sync.
    /// </summary>
    public class PBX_RTPConnectionLink : BusinessProcessUpdater
    {
        private readonly Business.DataAccess.PBX_RTPConnectionLink dataAccess;

        public PBX_RTPConnectionLink(BusinessProcessHandler handler)
            : base(handler)
        {
            dataAccess = handler.DataAccessFactory.CreateInstance<Business.DataAccess.PBX_RTPConnectionLink>();
        }

        /// <summary>
        /// The link is wired to the ICS builder, so a later change marks its ICS out of sync.
        /// Throws RowDoesNotExistException for an unknown id.
        /// </summary>
        public BusinessModel.PBX_RTPConnectionLink LoadPBX_RTPConnectionLink(int id)
        {
            var link = dataAccess.LoadPBX_RTPConnectionLink(id);
            Domains.ICSFileBuilder.WireUpPBX_RTPConnectionLink(link);
            return link;
        }

        public BusinessModel.PBX_RTPConnectionLink CreatePBX_RTPConnectionLink(PBX_RTPConnectionLinkParams linkParams)
        {
            var link = dataAccess.CreatePBX_RTPConnectionLink(linkParams);
            Domains.ICSFileBuilder.OnPBX_RTPConnectionLinkCreated(linkParams.PBXId);
            Update();
            return link;
        }

        public void UpdatePBX_RTPConnectionLink(int id, string rowVersion, PBX_RTPConnectionLinkParams linkParams)
        {
            var link = LoadPBX_RTPConnectionLink(id);
            BaseObject.CheckRowVersionsEqual(rowVersion, link.RowVersion);

            link.VoiceServiceId = linkParams.VoiceServiceId;
            link.RTPConnectionAddressId = linkParams.RTPConnectionAddressId;
            link.Port = linkParams.Port;
            link.Codec = linkParams.Codec;

            Update();
        }

        /// <summary>
        /// Throws RowDoesNotExistException when the link is already gone.
        /// </summary>
        public void DeletePBX_RTPConnectionLink(int id)
        {
            var link = dataAccess.LoadPBX_RTPConnectionLink(id);
            Domains.ICSFileBuilder.OnPBX_RTPConnectionLinkDeleted(link.PBXId);
            dataAccess.DeletePBX_RTPConnectionLink(id);
            Update();
        }

        public override void Update(DbTransaction transaction)
        {
            dataAccess.Update(transaction);
        }

        public override void AddToTransaction(DbTransaction transaction)
        {
            dataAccess.AddToTransaction(transaction);
        }
    }
}
