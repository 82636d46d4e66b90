/*
 * Wraps a named object and describes it as a management bean by reflection. At construction, init
 * searches the object's class and then its base classes for an implemented interface whose full
 * name is the class name plus MBean. It turns that interface's parameterless get and is methods
 * into read-only attribute descriptions sorted by name. getValue later reads one attribute by
 * invoking the matching getter on the object itself, while the two getTypeString overloads turn a
 * return type or an open type into the stored type text.
 */
using System;
using System.Reflection;
using System.Text;
using System.Collections;
using com.daltenor.artes.imon.domain.entity;
using com.daltenor.artes.imon.domain;

namespace com.daltenor.util.management
{
	sealed class ObjectInstance
	{
		
		#region AgentAttributeInfoComparer

		/// <summary>
		/// Casts both arguments to AgentAttributeInfo, so an element of any other type throws;
		/// orders by name using string.CompareTo.
		/// </summary>
		public class AgentAttributeInfoComparer : IComparer
		{
			public virtual int Compare(Object object1, Object object2)
			{
				AgentAttributeInfo agentAttributeInfo1 = (AgentAttributeInfo) object1;
				AgentAttributeInfo agentAttributeInfo2 = (AgentAttributeInfo) object2;
				return agentAttributeInfo1.name.CompareTo(agentAttributeInfo2.name);
			}
		} // class AgentAttributeInfoComparer

		#endregion // AgentAttributeInfoComparer

		#region Members
		private AgentMBeanInfo agentMBeanInfo;
		#endregion // Members
		private string _objectName = null;
		private object _object = null;

		#region Constructors
		internal ObjectInstance(string _objectName, Object _object)
		{   
			this._objectName = _objectName;
			this._object = _object;
			// Runs after _object is assigned, because getTypeString may invoke getters on it for
			// composite and tabular attributes. A null object throws here.
			init(_object.GetType());
		}
		#endregion // Constructors

		#region Methods

		public string getObjectName()
		{
			return _objectName;
		}	

		public AgentMBeanInfo getAgentBeanInfo()
		{
			return agentMBeanInfo;
		}

		#region getValue
		///<summary>
		/// Returns the attribute value from type instance.
		///</summary>
		/// <param name="attributeName">[IN ]Attribute name according to nameConvension.</param>
		/// <returns>The attribute value from type instance.</returns>
		public Object getValue(string attributeName)
		{   
			Object result = null;
			// Upper-cases only the first character, e.g. cpuLoad becomes CpuLoad, and then tries
			// getCpuLoad and isCpuLoad. An empty name throws on the index.
			string methodName = attributeName.ToUpper().ToCharArray()[0] + attributeName.Substring(1);
			// The getter is looked up on the object's own type, not on the MBean interface, so any
			// public getter with that name can be read.
			MethodInfo method = _object.GetType().GetMethod("get" + methodName);
			if(method == null)
			{   
				method = _object.GetType().GetMethod("is" + methodName);
			}
			// Returns null when no getter is found or when it takes parameters, so a missing
			// attribute and a null value look the same.
			if(method != null && method.ReturnType != null && method.GetParameters().Length == 0)
			{   
				result = method.Invoke(_object, new Object[]{});
			}
			return result;
		}
		#endregion
		/// <summary>
		/// Creates a valid AgentMBeanInfo object.
		/// This object contains all attributes in the specific _object.
		/// </summary>
		/// <param name="type"></param>
		private void init(Type type)
		{
			// Constructors, notifications, operations and descriptors get empty arrays; only the
			// attributes are filled by reflection.
			agentMBeanInfo = new AgentMBeanInfo();
			agentMBeanInfo.className = type.FullName;
			agentMBeanInfo.constructors = new AgentConstructorInfo[] {};
			agentMBeanInfo.descriptor = new AgentDescriptor();
			agentMBeanInfo.descriptor.fieldNames = new string[]{};
			agentMBeanInfo.descriptor.fieldValues = new AgentData[]{};
			agentMBeanInfo.notifications = new AgentNotificationInfo[]{};
			agentMBeanInfo.operations = new AgentOperationInfo[]{};
			ArrayList attributeInfos = new ArrayList();
 
			Type baseType = type;
			Type mbeanType = null;
			while(baseType != null)
			{   
				// GetInterfaces on the original type also lists interfaces inherited from base
				// classes. Each step checks them for the base class name plus MBean, e.g. a.b.Foo
				// looks for a.b.FooMBean, then its base a.b.Bar looks for a.b.BarMBean.
				System.Type[] interfaces = type.GetInterfaces();
				foreach (Type interfaceType in interfaces) {    
					if(interfaceType.FullName.Equals(baseType.FullName + "MBean"))
					{   
						mbeanType = interfaceType;
						break;
					}
				}
				if(mbeanType != null)
				{   
					break;
				}
	 
				baseType = baseType.BaseType;
			}
			// With no matching interface, the method returns and attributes is never assigned,
			// rather than getting an empty array.
			if(mbeanType == null)
			{   
				return;
			}
			MethodInfo[] methods = mbeanType.GetMethods();
			foreach (MethodInfo method in methods) {    
				if(method != null && method.ReturnType != null && method.GetParameters().Length == 0)
				{   
					string attName = null;
					// Strips the prefix and upper-cases the next letter, e.g. isRunning gives
					// Running and getheapSize gives HeapSize. Methods with neither prefix are
					// skipped.
					if(method.Name.StartsWith("is"))
					{   
						attName = ""+method.Name.ToUpper().ToCharArray()[2]+method.Name.Substring(3);
					}else if(method.Name.StartsWith("get"))
					{   
						attName = ""+method.Name.ToUpper().ToCharArray()[3]+method.Name.Substring(4);
					}else
					{   
						continue;
					} 
					try
					{   
						AgentAttributeInfo agentAttributeInfo = new AgentAttributeInfo();
						agentAttributeInfo.name = attName;
						// isIs records which prefix produced the name.
						agentAttributeInfo.isIs = method.Name.StartsWith("is") ? true : false;
						agentAttributeInfo.isReadable = true;
						agentAttributeInfo.isWriteable = false;
						agentAttributeInfo.descriptor = new AgentDescriptor();
						agentAttributeInfo.descriptor.fieldNames = new string[]{};
						agentAttributeInfo.descriptor.fieldValues = new AgentData[]{};
						// An exception from getTypeString, such as one thrown by an invoked
						// getter, drops the attribute silently through the empty catch. An
						// unrecognized return type still adds the attribute, with a null type.
						agentAttributeInfo.type = getTypeString(method);
						attributeInfos.Add(agentAttributeInfo);
					}catch(Exception)
					{   
					}
				}
			}
			// Sorted by name before copying into the typed array, so the attributes appear in name
			// order.
			attributeInfos.Sort(new AgentAttributeInfoComparer());
			agentMBeanInfo.attributes = new AgentAttributeInfo[attributeInfos.Count];
			for(int n = 0; n < attributeInfos.Count; n++)
			{  
				agentMBeanInfo.attributes[n] = (AgentAttributeInfo) attributeInfos[n];
			}
		}

        private string getTypeString(MethodInfo method)
        {
            Type returnType = method.ReturnType;
            string result = null;

            // Matches exact types only, so a getter declared to return a subclass or an interface
            // of a listed type gets a null type string.
            if (returnType.Equals(typeof(bool)))
            {
                result = getTypeString(SimpleType.BOOLEAN);
            }
            else if (returnType.Equals(typeof(byte)))
            {
                result = getTypeString(SimpleType.BYTE);
            }
            else if (returnType.Equals(typeof(char)))
            {
                result = getTypeString(SimpleType.CHARACTER);
            }
            else if (returnType.Equals(typeof(DateTime)))
            {
                result = getTypeString(SimpleType.DATE);
            }
            else if (returnType.Equals(typeof(double)))
            {
                result = getTypeString(SimpleType.DOUBLE);
            }
            else if (returnType.Equals(typeof(float)))
            {
                result = getTypeString(SimpleType.FLOAT);
            }
            else if (returnType.Equals(typeof(Int32)))
            {
                result = getTypeString(SimpleType.INTEGER);
            }
            else if (returnType.Equals(typeof(Int64)))
            {
                result = getTypeString(SimpleType.LONG);
            }
            else if (returnType.Equals(typeof(Int16)))
            {
                result = getTypeString(SimpleType.SHORT);
            }
            else if (returnType.Equals(typeof(string)))
            {
                result = getTypeString(SimpleType.STRING);
            }
            else if (returnType.Equals(typeof(string[])))
            {
                result = getTypeString(ArrayType.STRING);
            }
            else if (returnType.Equals(typeof(CompositeDataSupport)))
            {
                // Composite and tabular structure comes from the value, not the declared type, so
                // the getter is invoked on the wrapped object to obtain it.
                CompositeData compositeData = (CompositeData)method.Invoke(_object, new object[] { });
                result = getTypeString(compositeData.getCompositeType());
            }
            else if (returnType.Equals(typeof(TabularData)))
            {
                TabularData tabularData = (TabularData)method.Invoke(_object, new object[] { });
                result = getTypeString(tabularData.getTabularType());
            }
            return result;
        }

		private string getTypeString(OpenType openType)
		{   
			string result = null;
			if(openType is SimpleType){
				result = ((SimpleType)openType).getClassName();
			}
			else if(openType is ArrayType)
			{   
				result = ((ArrayType)openType).getClassName();
			}
			else if(openType is CompositeType)
			{   
				CompositeType composite = (CompositeType)openType;
				StringBuilder sb = new StringBuilder();
				sb.Append(composite.getTypeName());
				sb.Append("{");
				// Builds Name{key(type),key(type)} with keys in GetKeyList order, e.g. a composite
				// T with keys a and b gives T{a(A),b(B)}, where A and B are the nested type
				// strings; nested types recurse.
				for(int n = 0; n < composite.GetKeyList().Count; n++)
				{   
					
					string key = (string)composite.GetKeyList()[n];
					OpenType type = (OpenType)composite.getNameToType()[key];
					if(n > 0)
					{   
						sb.Append(",");
					}
					sb.Append(key);
					sb.Append("(");
					sb.Append(getTypeString(type));
					sb.Append(")");
				}
				sb.Append("}");
				result = sb.ToString();
			}else if(openType is TabularType)
			{   
				TabularType tabular = (TabularType)openType;
				StringBuilder sb = new StringBuilder();
				// A tabular type becomes Name[row], where row is the type string of the row's
				// composite type.
				sb.Append(tabular.getTypeName());
				sb.Append("[");
				sb.Append(getTypeString(tabular.getRowType()));
				sb.Append("]");
				result = sb.ToString();
			}
			
			// Null for any other OpenType subclass.
			return result;
		}

		#endregion // Methods
	}
}
