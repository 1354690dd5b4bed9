using System;
using Bootstrap;

namespace MetadataResolution
{
    internal class MetadataHandles
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.RuntimeTypeHandle ResolveTypeHandle(System.Int32 token)
        {
            // The token must belong to OwnerModule; tokens from other modules or of the wrong kind
            // throw.
            return OwnerModule.GetRuntimeTypeHandleFromMetadataToken(token);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.RuntimeFieldHandle ResolveFieldHandle(System.Int32 token)
        {
            return OwnerModule.GetRuntimeFieldHandleFromMetadataToken(token);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public MetadataHandles()
        {
        }
        /// <summary>
        /// The first module returned is taken as the module that owns the tokens. It is set once,
        /// during type initialisation, before either resolver can read it.
        /// </summary>
        internal static System.ModuleHandle OwnerModule = typeof(MetadataHandles).Assembly.GetModules()[0].ModuleHandle;
    }
}
