using Microsoft.Rest;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using TelteNex.Models;

namespace TelteNex
{
    /// <summary>
    /// Memo operations.
    /// </summary>
    public interface IMemo
    {
    }
}
