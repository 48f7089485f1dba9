using System;

namespace OBRATOR.Model
{
    /// <summary>
    /// Object representation of CampaignPublisherResponse
    /// </summary>
    [Serializable]
    public partial class CampaignPublisherResponse
    {
    }
}
