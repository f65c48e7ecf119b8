using Microsoft.Rest;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using TelteNex.Models;

namespace TelteNex
{
    /// <summary>
    /// PurchaseLedger operations.
    /// </summary>
    public interface IPurchaseLedger
    {
    }
}
