/*
 * Holds one advice record in public fields. The parameterless constructor leaves the ints at 0 and
 * the strings empty.
 */
using sys = System;

namespace com.daltenor.mes.imsapi.domain.container
{
    public class Advice
    {
        public int id;
        public string text = "";
        public string name = "";
        public int mdaRootKey = 0;
        public int adviceType = 0;

        public Advice()
        {
        }

        /// <summary>
        /// Stores each argument unchanged, so a null passed in replaces an empty default.
        /// </summary>
        public Advice(int id, string text, string name, int mdaRootKey, int adviceType)
        {
            this.id = id;
            this.text = text;
            this.name = name;
            this.mdaRootKey = mdaRootKey;
            this.adviceType = adviceType;
        }   
    }
}
