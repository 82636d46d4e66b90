namespace com.daltenor.artes.ihap.util
{

    /// <summary>
    /// A datatype to support a delegate pattern for getting an default hash code of
    /// an object. Depending on the platform the implementation it will return its
    /// default hashvalue calculated by System.identityHashCode() for Java and
    /// System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode() for .net.
    /// </summary>
    /// <param name="obj">
    /// the object we want to ask for hash code
    /// </param>
    /// <returns>
    /// an hash from the input object for the object
    /// </returns>

    internal delegate int IdentityHashCodeProviderDelegate(System.Object obj);
}
