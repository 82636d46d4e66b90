using System;
using System.Collections.Generic;

namespace com.daltenor.util.management
{
    /// <summary>
    /// An in-memory registry of management objects keyed by object name. It has no locking, so
    /// concurrent callers must synchronize.
    /// </summary>
    internal class MBeanServer
    {
        private IDictionary<String, ObjectInstance> _registeredMBeans;

        internal MBeanServer()
        {
            _registeredMBeans = new Dictionary<String, ObjectInstance>();
        }

        public ObjectInstance registerMBean(String objectName, Object theObject)
        {
            ObjectInstance objInstance = new ObjectInstance(objectName, theObject);
            // Dictionary.Add throws ArgumentException on a duplicate name, so a name must be
            // unregistered before it is reused.
            _registeredMBeans.Add(objectName, objInstance);
            return objInstance;
        }

        public void unregisterMBean(String objectName)
        {
            if (_registeredMBeans.ContainsKey(objectName))
            {
                _registeredMBeans.Remove(objectName);
            }
        }

        /// <summary>
        /// Returns a copy of the registered objects, so that it can be walked while objects are
        /// registered and unregistered.
        /// </summary>
        public ICollection<ObjectInstance> queryMBeans()
        {
            return new List<ObjectInstance>(_registeredMBeans.Values);
        }

        /// <summary>
        /// Returns null for an unknown name instead of throwing.
        /// </summary>
        public ObjectInstance getMBean(String objectName)
        {
            ObjectInstance result = null;
            if (_registeredMBeans.ContainsKey(objectName))
            {
                result = _registeredMBeans[objectName];
            }
            return result;
        }
    }
}
