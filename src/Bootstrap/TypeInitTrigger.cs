using Bootstrap;
using MetadataResolution;

namespace Bootstrap
{
    using System.Timers;
    using System.Windows.Forms;
    using System.Security.Principal;
    using System.Runtime.CompilerServices;
    using Microsoft.Win32;
    using Bootstrap;

    /// <summary>
    /// Calling Initialize forces this type's initialisation at a definite point during start-up.
    /// </summary>
    internal class TypeInitTrigger
    {
        private static bool initialized;

        /// <summary>
        /// NoInlining keeps this empty call in place so it still triggers the static constructor.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void Initialize()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public TypeInitTrigger()
        {
        }

        /// <summary>
        /// An explicit static constructor makes initialisation run exactly on first member access.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static TypeInitTrigger()
        {
        }
    }
}
