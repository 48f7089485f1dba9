using System;

namespace OBRATOR.Model
{
    /// <summary>
    /// Object representation of WithdrawlMethod
    /// </summary>
    [Serializable]
    public partial class WithdrawlMethod
    {
    }
}
