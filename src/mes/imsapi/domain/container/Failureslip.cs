/*
 * Links a component name to a test step name and its description, and all three are empty by
 * default.
 */
using sys = System;

namespace com.daltenor.mes.imsapi.domain.container
{
    public class Failureslip
    {
        public string compName = "";
        public string testStepName = "";
        public string testStepDescription = "";

        public Failureslip()
        {
        }

        /// <summary>
        /// Copies the three string arguments as given.
        /// </summary>
        public Failureslip(string compName, string testStepName, string testStepDescription)
        {
            this.compName = compName;
            this.testStepName = testStepName;
            this.testStepDescription = testStepDescription;
        }   
    }
}
