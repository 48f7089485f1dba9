using System;

namespace OBRATOR.Model
{
    /// <summary>
    /// Object representation of AdvertiserFunds
    /// </summary>
    [Serializable]
    public partial class AdvertiserFunds
    {
    }
}
