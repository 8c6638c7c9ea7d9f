/*
 * Registers an empty class under its ProgId; it exposes no members.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using HYSYS;

namespace HyExtn3
{
    [ProgId("PetroPropWrapper.PetroPropWrapper")]
    public class PetroPropWrapper
    {
    }
}
