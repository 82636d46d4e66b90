/*
 * Lazily builds and caches one shared IhapLocator, creating it by reflection from a configured
 * type name and calling init on it before handing it out. setLocator only changes the name, so it
 * has an effect only if called before the first getLocator.
 */
using System;

namespace com.daltenor.artes.ihap
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class LocatorFactory
    {
        protected internal static IhapLocator locator = null;
        private static String locatorClassName = ArtesConstants.DEFAULT_IHAP_LOCATOR_CLASS;

        public static IhapLocator getLocator()
        {
            // The lock on the type object makes the null check and creation atomic, so concurrent
            // first callers get the same instance.
            lock (typeof(LocatorFactory))
            {
                if (locator == null)
                {
                    // If creation throws, locator stays null and the next getLocator call tries
                    // again.
                    locator = createLocator();
                }
                return locator;
            }
        }

        public static void setLocator(String value)
        {
            locatorClassName = value;
        }


        internal static IhapLocator createLocator()
        {
            AbstractLocator locator = null;
            try
            {
                Type locatorClass = Type.GetType(locatorClassName);
                locator = (AbstractLocator)Activator.CreateInstance(locatorClass);
                locator.init();
            }
            catch (Exception e)
            {
                throw new ArtesRuntimeException("Unable to create IhapLocator", e);
            }
            return locator;
        }
    }
}
