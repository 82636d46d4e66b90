using System;
using System.Collections.Generic;

namespace com.daltenor.artes.ihap.util
{
    /// <summary>
    /// Numbers the strings written in full, in the order the reader adds them to its string
    /// references, so that a later equal string can be sent as a reference.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class StringCopyManager
    {
        private Dictionary<string, int> _strings = new Dictionary<string, int>();

        /// <summary>
        /// Returns the index of an equal string put before, or IdentityRefManager.NULL after
        /// registering a new one under the next index.
        /// </summary>
        public virtual int put(string value)
        {
            int index;
            if (_strings.TryGetValue(value, out index))
            {
                return index;
            }
            _strings.Add(value, _strings.Count);
            return IdentityRefManager.NULL;
        }
    }
}
