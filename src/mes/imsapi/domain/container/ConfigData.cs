/*
 * Holds one name/value setting, and both strings are empty by default.
 */
using sys = System;

namespace com.daltenor.mes.imsapi.domain.container
{
    public class ConfigData
    {
        public string name = "";
        public string value = "";

        public ConfigData()
        {
        }

        /// <summary>
        /// Stores the arguments without trimming or checks.
        /// </summary>
        public ConfigData(string name, string value)
        {
            this.name = name;
            this.value = value;
        }   
    }
}
