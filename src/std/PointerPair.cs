/*
 * Declares one unsafe struct whose static method hands two PointerPair pointers onward.
 */
namespace std
{
    using Microsoft.VisualC; // For [MiscellaneousBits(64)]
    using System.Runtime.CompilerServices;

    [DebugInfoInPDB, MiscellaneousBits(64), NativeCppClass]
    internal unsafe struct PointerPair
    {
        /// <summary>
        /// Passes e and f unchanged, in this order, to Module1.AssignStringBase.
        /// </summary>
        public static void Forward(PointerPair* e, PointerPair* f)
        {
            Module1.AssignStringBase(e, f);
        }
    }
}
