using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace com.daltenor.util.management
{
    /// <summary>
    /// With this helper class the usage of the System.Management API
    /// winmgmts ... can be done via reflection. That is important because
    /// linux supports this API via mono but linux does not contain a .NET 
    /// implementation of this. We can than with this helper can access to
    /// Query methods in dynamic way.
    /// </summary>
    class ManagementReflectionHelper
    {
        /// <summary>
        /// Reaches System.Management through reflection only, so the assembly is not a compile-time
        /// dependency. It throws if the assembly or types cannot be loaded.
        /// </summary>
        public static IEnumerator getManagementQuery(String queryText)
        { 
            IEnumerator result = null;

            Assembly sysMngmntAssembly = getAssemblyWithPartialName("System.Management");
            // Concatenating the Assembly object uses its full display name, which gives an
            // assembly-qualified type name.
            Type oQueryClass = Type.GetType("System.Management.ObjectQuery," + sysMngmntAssembly);
            Type oSearcherClass = Type.GetType("System.Management.ManagementObjectSearcher," + sysMngmntAssembly);

            ConstructorInfo oQueryClassCtor = oQueryClass.GetConstructor(new Type[] { typeof(String) });
            Object oQueryClassObj = oQueryClassCtor.Invoke(new Object[] { queryText });

            ConstructorInfo oSearcherClassCtor = oSearcherClass.GetConstructor(new Type[] { oQueryClass });
            Object oSearcherClassObj = oSearcherClassCtor.Invoke(new Object[] { oQueryClassObj });

            MethodInfo oGetMethodInfo = oSearcherClass.GetMethod("Get", new Type[] { });
            Object oGetMethodResult = oGetMethodInfo.Invoke(oSearcherClassObj, new Object[] { });

            Type oGetMethodResultType = oGetMethodResult.GetType();
            result = (IEnumerator) oGetMethodResultType.GetMethod("GetEnumerator").Invoke(oGetMethodResult, new Object[] { });

            return result;
        }

        /// <summary>
        /// Returns the named property of the first query result only. An empty result leaves
        /// Current invalid, so the read fails.
        /// </summary>
        public static String getManagementQueryValue(String queryText, String valueName)
        {
            // Use System.Management for simple property queries              
            IEnumerator querysearchResult = getManagementQuery(queryText);
            querysearchResult.MoveNext();
            Object mgmtObj = querysearchResult.Current;
            Type mgmtObjType = mgmtObj.GetType();

            // use reflection to avoid compilation errors on mono
            PropertyInfo itemPropInfo = mgmtObjType.GetProperty("Item");
            Object itemValue = itemPropInfo.GetValue(mgmtObj, new object[] { valueName });
            return itemValue.ToString();
        }

        /// <summary>
        /// Loads the specified assembly using partial name. This is a work around for Assembly.LoadWithPartialName
        /// since it is deprecated in .NET 4.0. The issue if Assembly.Load(String) behaves differs from LoadWithPartialName.
        /// From the CLR's view point, it is extremely difficult to differentiate if String is a simple name or partial name,
        /// hence CLR isn't giving location hints for assemblies already loaded in to Load context <a href="http://support.microsoft.com/kb/2013883">Link</a>.<BR>
        /// In order to simulate this behaviour, LoadWithPartialName(string) method is invoked via reflection.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <returns>Assembly object</returns>
        /// <exception cref="System.Exception">thrown when LoadWithPartialName has been removed!</exception>
        public static Assembly getAssemblyWithPartialName(String name)
        {
            // Called through reflection so that no obsolete-member warning is raised, and so a
            // runtime that lacks the method is detected by a null lookup.
            Type assemblyType = typeof(Assembly);
            MethodInfo loadWithPartial = assemblyType.GetMethod("LoadWithPartialName", new Type[] { typeof(String) });
            if (loadWithPartial == null)
            {
                throw new Exception();
            }
            return (Assembly)loadWithPartial.Invoke(null, new object[] { name });
        }
    }
}
