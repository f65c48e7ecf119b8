using Microsoft.Rest;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using TelteNex.Models;

namespace TelteNex
{
    /// <summary>
    /// SYRELINHelperApp operations.
    /// </summary>
    public interface IRPMHelperApp
    {
    }
}
