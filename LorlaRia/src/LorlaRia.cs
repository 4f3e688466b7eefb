/*
 * Reflection helpers that probe for an assembly by name and create an instance of a type from it,
 * plus a public static flag that other code can set.
 */
using System;
using System.Reflection;

namespace LorlaRia
{
    public class LorlaRia
    {
        public static bool DontSetNaviBar; 

        public LorlaRia ()
        {			
		}

        /// <summary>
        /// Probes by loading the assembly "&lt;comName&gt;" by name; any load failure counts as absent.
        /// </summary>
        public static bool HasAssembly(string comName)
        {
            var assemblyName = new AssemblyName(comName);
            try
            {
                return Assembly.Load(assemblyName) != null;
            }
            catch (Exception e)
            {
                return false;
            }
        }

        public static Object GetInstance(string comName, string typeName, Object[] args = null)
        {
            var assemblyName = new AssemblyName(comName);
            // The namespace is taken to equal the assembly name: ("Foo.Core", "Widget") looks up
            // Foo.Core.Widget. Unlike in HasAssembly, a load failure here throws to the caller.
            string fullyQualifiedTypeName = comName + "." + typeName;
            var type = Assembly.Load(assemblyName)?.GetType(fullyQualifiedTypeName);
            // A null args becomes an empty array, so Activator picks the public parameterless
            // constructor. A type that is not found gives null.
            if (args == null) {
                args = new object[] { };
            }
            if (type != null && args != null)
                return Activator.CreateInstance(type, args);
            return null;
        }
    }
}
