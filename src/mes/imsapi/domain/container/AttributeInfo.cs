/*
 * Pairs an attribute code with its value, and both are empty by default.
 */
using sys = System;

namespace com.daltenor.mes.imsapi.domain.container
{
    public class AttributeInfo
    {
        public string attributeCode = "";
        public string attributeValue = "";

        public AttributeInfo()
        {
        }

        /// <summary>
        /// Stores both arguments as given, including null.
        /// </summary>
        public AttributeInfo(string attributeCode, string attributeValue)
        {
            this.attributeCode = attributeCode;
            this.attributeValue = attributeValue;
        }   
    }
}
