using System;

namespace OBRATOR.Model
{
    /// <summary>
    /// Object representation of CampaignAcctLocation
    /// </summary>
    [Serializable]
    public partial class CampaignAcctLocation
    {
    }
}
