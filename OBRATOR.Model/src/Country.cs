using System;

namespace OBRATOR.Model
{
    /// <summary>
    /// Object representation of Country
    /// </summary>
    [Serializable]
    public partial class Country
    {
    }
}
