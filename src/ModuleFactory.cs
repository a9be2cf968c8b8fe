/*
 * Maps lowercased module descriptors to the concrete IConfigInterface types found in the running
 * assembly, then builds fresh docked controls of those types on request. The constructor creates a
 * throwaway instance of each type only to read its Descriptor. GetModule creates the real instance
 * and passes the resolver scope to any ConfigBase type that has an IContainer constructor.
 */
using DryIoc;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace BelroLix
{
    class ModuleFactory
    {
        private Dictionary<string, Type> supportedModules;
        public ModuleFactory()
        {
            supportedModules = new Dictionary<string, Type>();
            Assembly assembly = Assembly.GetExecutingAssembly();
            Type[] types = assembly.GetTypes();
            foreach (Type infType in types)
            {
                // The interface itself also passes this test, which is why names are filtered on
                // the next line.
                if (typeof(IConfigInterface).IsAssignableFrom(infType))
                {
                    if (infType.Name == "IConfigInterface" || infType.Name == "Tests")
                        continue;
                    IConfigInterface temp;
                    // Holds one null element, so during scanning the IContainer-taking
                    // constructors receive null instead of a container.
                    object[] param = new object[1];
                    if (typeof(ConfigBase).IsAssignableFrom(infType))
                    {
                        if (infType.GetConstructor(new Type[] { typeof(IContainer) }) == null)
                        {
                            temp = (IConfigInterface)System.Activator.CreateInstance(infType);
                        }
                        else
                        {
                            temp = (IConfigInterface)System.Activator.CreateInstance(infType, param);
                        }
                    }
                    else
                    {
                        temp = (IConfigInterface)System.Activator.CreateInstance(infType);
                    }

                    // A later type with the same lowercased descriptor replaces an earlier one;
                    // Events, for example, registers under "events".
                    supportedModules[temp.Descriptor.ToLower()] = infType;
                }
            }

        }

        /// <summary>
        /// function returns module interface by name with integrated in userControl interaction method 
        /// </summary>
        /// <param name="name"> name of module</param>
        /// <param name="scope"> resolver context passed to the module constructor</param>
        /// <returns></returns>
        public IConfigInterface GetModule(string name, IResolverContext scope)
        {
            Type confInterface;
            UserControl fin;
            // Keys are lowercase, so name must already be lowercase to match; an unknown name
            // returns null.
            if (supportedModules.TryGetValue(name, out confInterface))
            {
                
                object[] param = new object[1];
                param[0] = scope;

                if (typeof(ConfigBase).IsAssignableFrom(confInterface))
                {
                    if (confInterface.GetConstructor(new Type[] { typeof(IContainer) }) == null)
                    {
                        fin = (UserControl)System.Activator.CreateInstance(confInterface);
                    }
                    else
                    {
                        fin = (UserControl)System.Activator.CreateInstance(confInterface,param);
                    }
                }
                else
                {
                    // Every registered type must derive from UserControl, or this cast throws
                    // InvalidCastException.
                    fin = (UserControl)System.Activator.CreateInstance(confInterface);
                }
                fin.Dock = DockStyle.Fill;
                return (IConfigInterface)fin;
            }
            else
                return null;
        }
    }
}
