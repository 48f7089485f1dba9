using System;

namespace OBRATOR.Model
{
    /// <summary>
    /// Object representation of AdvertiserBonusProgram
    /// </summary>
    [Serializable]
    public partial class AdvertiserBonusProgram
    {
    }
}
