using System.Runtime.InteropServices;

namespace RALBEREN.CodeData.Utilities.MixedMode
{
    /// <summary>
    /// The native C++ runtime's global operator delete, which frees memory from its operator new.
    /// </summary>
    internal static class Module1
    {
        [DllImport("libstdc++.so.6", EntryPoint = "_ZdlPv", CallingConvention = CallingConvention.Cdecl)]
        public static extern unsafe void delete(void* toDelete);
    }
}
