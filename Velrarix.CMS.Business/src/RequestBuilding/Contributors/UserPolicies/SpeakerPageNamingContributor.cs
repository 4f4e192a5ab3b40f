using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.UserPolicies;
using Velrarix.CMS.BusinessProcess;
using SpeakerPage = Velrarix.CMS.BusinessModel.SpeakerPage;

namespace Velrarix.CMS.RequestBuilding.Contributors.UserPolicies;

/// <summary>
/// Sends the read-only flag, then names for speaker pages 1 to 4 in that order; subclasses choose
/// the flag and the name source.
/// </summary>
abstract class SpeakerPageNamingContributor : IContributor
{
    protected abstract bool ReadOnly();

    protected abstract void BuildSpeakerPage(ContributorBuilderDelegate builder, int pageNumber);

    public void Build(ContributorBuilderDelegate builder)
    {
        // The flag is sent as true or false through TrueFalseBool, not as on or off.
        builder.Invoke("SPEAKER_PAGES_READONLY", (string)(TrueFalseBool)ReadOnly());

        // Page numbers are 1-based, giving tags SPEAKER_PAGE1 to SPEAKER_PAGE4.
        for (var i = 1; i <= 4; i++)
        {
            BuildSpeakerPage(builder, i);
        }
    }
}

class SpeakerPageNamingPolicyContributor : SpeakerPageNamingContributor
{
    private SpeakerPageNaming _speakerPageNaming;
    
    /// <summary>
    /// Unlike the preference and privilege contributors, there is no fallback to defaults here; the
    /// id must be valid.
    /// </summary>
    internal SpeakerPageNamingPolicyContributor(
        BusinessProcessFactory factory, 
        int speakerPageNamingId
        )
    {
        // Here we definitely have the entity
        _speakerPageNaming = factory.UserPolicies.LoadSpeakerPageNaming(speakerPageNamingId);
    }

    protected override bool ReadOnly()
    {
        // This constructor is only called when a user logs on. Speaker page names are read-only when
        // the user logs on and the user cannot modify their speaker page names.
        return true;
    }

    protected override void BuildSpeakerPage(ContributorBuilderDelegate builder, int pageNumber)
    {
        // This constructor can only be called if the page name is set.
        ISpeakerPage speakerPage = _speakerPageNaming.GetSpeakerPage(pageNumber);
        // Names are XML-adjusted before sending.
        builder.Invoke("SPEAKER_PAGE" + pageNumber, CommsHelper.StringAdjustedForXML(speakerPage.Name));
    }
}

class DefaultSpeakerPageNamingContributor : SpeakerPageNamingContributor
{
    /// <summary>
    /// Defaults leave the pages editable on the device.
    /// </summary>
    protected override bool ReadOnly()
    {
        // User can modify speaker page names if using defaults.
        return false;
    }

    protected override void BuildSpeakerPage(ContributorBuilderDelegate builder, int pageNumber)
    {
        // Each page gets its default name for that page number, XML-adjusted like policy names.
        ISpeakerPage speakerPage = new SpeakerPageParams(pageNumber, SpeakerPage.GetDefaultSpeakerPageName(pageNumber));
        builder.Invoke("SPEAKER_PAGE" + pageNumber, CommsHelper.StringAdjustedForXML(speakerPage.Name));
    }
}
