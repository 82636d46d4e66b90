using System;
using System.Runtime.CompilerServices;

namespace com.daltenor.artes.ihap.util
{
    /// <summary>
    /// Gives the default (identity) hash code of an object on .NET, whatever its GetHashCode does.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal class IdentityHashCodeProvider
    {
        private static readonly IdentityHashCodeProviderDelegate provider = RuntimeHelpers.GetHashCode;

        public static int identityHashCode(object obj)
        {
            return provider(obj);
        }
    }
}
