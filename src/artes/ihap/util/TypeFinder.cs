/*
 * Resolves a type name to a Type, first exactly as given and then by appending each candidate
 * assembly name in turn, stopping at the first match or throwing TypeLoadException. Candidates are
 * gathered once, by the static initializer. They come from the lines of an assembly.properties
 * file in the user's Personal folder, then from the base names of .exe and .dll files beside the
 * calling assembly's first module.
 */
using System;
using System.Collections;
using System.IO;
using System.Reflection;

namespace com.daltenor.artes.ihap.util
{
	/// <summary>
	/// Gets a type by its name. Name can be assembly qualified or not but
	/// all assemblies in the current directory are tried.
	/// 
	/// </summary>
	internal class TypeFinder
	{
        /// <summary>
        /// List order is search order, so names from assembly.properties are tried before names
        /// found on disk; duplicates are kept.
        /// </summary>
        private static IList localAssemblies = TypeFinder.getAllAssemblyNames();
		public static Type getType(string typeName)
		{
			Type t = Type.GetType(typeName);
			if (t == null)
			{
				foreach (string name in localAssemblies)
				{
					// For example, "Foo.Bar" with candidate "Lib" becomes the assembly-qualified
					// "Foo.Bar,Lib".
					string qname = typeName + "," + name;
					// A load failure for one candidate is swallowed so the next candidate is still
					// tried.
					try
					{
						t = Type.GetType(qname);
					}
					catch (Exception)
					{
					}
					if (t != null)
					{
						break;
					}
				}
			}
			if (t == null)
			{
				throw new System.TypeLoadException("Type not found: " + typeName);
			}
			return t;
		}

        private static IList getAllAssemblyNames()
        {
            ArrayList localAssemblies = new ArrayList();
            // Attention: CurrentDirectory changes if any form with file selector is opened!
            DirectoryInfo dir = new DirectoryInfo(Environment.GetFolderPath(Environment.SpecialFolder.Personal));
            FileInfo[] infos = dir.GetFiles("assembly.properties");
            // The file is read only when exactly one match exists, and each line, blank ones
            // included, is added unchanged.
            if (infos.Length == 1)
            {
                StreamReader input = null;
                try
                {
                    input = new StreamReader(infos[0].FullName);
                    String line = null;
                    while ((line = input.ReadLine()) != null)
                    {
                        localAssemblies.Add(line);
                    }
                }
                catch (System.IO.IOException)
                {
                }
                finally
                {
                    if (input != null)
                    {
                        input.Close();
                    }
                }
            }

            // This directory comes from the module path, which keeps the result from depending on
            // the current directory.
            string dirname = System.IO.Path.GetDirectoryName(Assembly.GetCallingAssembly().GetModules()[0].FullyQualifiedName);
            try
            {
                DirectoryInfo di = new DirectoryInfo(dirname);
                FileInfo[] files = di.GetFiles();
                foreach (FileInfo fi in files)
                {
                    string name = null;
                    // The extension test is case-sensitive, so "LIB.DLL" is skipped, and files
                    // ending in .vshost.exe are excluded.
                    if (fi.Extension == ".exe" && !(fi.Name.EndsWith(".vshost.exe")))
                    {
                        // For example, "App.exe" yields "App"; IndexOf takes the first ".exe", so
                        // "a.exe.x.exe" yields "a".
                        name = fi.Name.Substring(0, fi.Name.IndexOf(".exe"));
                    }
                    else if (fi.Extension == ".dll")
                    {
                        name = fi.Name.Substring(0, fi.Name.IndexOf(".dll"));
                    }
                    else
                    {
                        continue;
                    }
                    localAssemblies.Add(name);
                }
            }
            catch (System.UnauthorizedAccessException)
            {
                // ignore could not work in web application
            }
            return localAssemblies;
        }
    }
}
