namespace com.daltenor.util
{
    /// <summary>
    /// Common property names
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class PropertyNames
    {
        /// <summary>
        /// Property key for the working directory.
        /// </summary>
        public static readonly string PROP_WORKDIR = "daltenor.workdir";
    }
}
