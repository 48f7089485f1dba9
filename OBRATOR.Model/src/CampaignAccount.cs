using System;

namespace OBRATOR.Model
{
    /// <summary>
    /// Object representation of CampaignAccount
    /// </summary>
    [Serializable]
    public partial class CampaignAccount
    {
    }
}
