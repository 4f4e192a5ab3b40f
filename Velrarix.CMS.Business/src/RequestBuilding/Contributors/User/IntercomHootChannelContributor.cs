using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;

namespace Velrarix.CMS.RequestBuilding.Contributors.User;

/// <summary>
/// Sends UI_HOOT_ID, which is always emitted: the voice service id, or an empty string.
/// </summary>
class IntercomHootChannelContributor : IContributor
{
    private BusinessModel.VoiceService? _voiceService = null;

    public IntercomHootChannelContributor(BusinessProcessFactory factory, int? voiceServiceId)
    {
        if (voiceServiceId.HasValue)
        {
            // The voice service is loaded once at construction, so Build reflects its state at
            // that moment.
            _voiceService = factory.VoiceService.LoadVoiceService(voiceServiceId.Value);
        }
    }

    public void Build(ContributorBuilderDelegate builder)
    {
        // Ringdown mode is treated like having no service, so the device is sent an empty hoot id
        // rather than the service id.
        if (_voiceService is null || BusinessProcess.VoiceService.IsRingdownMode(_voiceService.Mode))
        {
            // No hoot channel assigned or it's the new hoot mode where user buttons and configuration is fixed
            builder.Invoke("UI_HOOT_ID", string.Empty);
        }
        else
        {
            // If the Voice Service is a Ringdown then it doesn't need Hoot master/slave to be sent
            builder.Invoke("UI_HOOT_ID", _voiceService.Id.ToString());
        }
    }
}
