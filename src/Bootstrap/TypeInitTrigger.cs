namespace Bootstrap
{
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Calling Initialize forces this type's initialisation at a definite point during start-up.
    /// </summary>
    internal class TypeInitTrigger
    {
        private static bool initialized;

        /// <summary>
        /// NoInlining keeps this empty call in place so it still triggers the static constructor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Initialize()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public TypeInitTrigger()
        {
        }

        /// <summary>
        /// An explicit static constructor makes initialisation run exactly on first member access.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static TypeInitTrigger()
        {
        }
    }
}
