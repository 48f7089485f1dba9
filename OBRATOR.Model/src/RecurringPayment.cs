using System;

namespace OBRATOR.Model
{
    /// <summary>
    /// Object representation of RecurringPayment
    /// </summary>
    [Serializable]
    public partial class RecurringPayment
    {
    }
}
