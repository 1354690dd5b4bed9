using System;
using System.Runtime.CompilerServices;

namespace MetadataResolution
{
    internal class MetadataHandles
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static RuntimeTypeHandle ResolveTypeHandle(int token)
        {
            // The token must belong to OwnerModule; tokens from other modules or of the wrong kind
            // throw.
            return OwnerModule.GetRuntimeTypeHandleFromMetadataToken(token);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static RuntimeFieldHandle ResolveFieldHandle(int token)
        {
            return OwnerModule.GetRuntimeFieldHandleFromMetadataToken(token);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public MetadataHandles()
        {
        }
        /// <summary>
        /// The first module returned is taken as the module that owns the tokens. It is set once,
        /// during type initialisation, before either resolver can read it.
        /// </summary>
        internal static ModuleHandle OwnerModule = typeof(MetadataHandles).Assembly.GetModules()[0].ModuleHandle;
    }
}
