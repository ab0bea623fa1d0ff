// Stand-in for the host program: loads each plug-in DLL named on the command line and runs its plug-ins.
using System;
using System.Linq;
using System.Reflection;
using OWLPlugin;

namespace OWLHost
{
    public class Program : IPluginHost
    {
        public static void Main(string[] args)
        {
            var host = new Program();
            foreach (string path in args)
            {
                var types = Assembly.LoadFrom(path).GetTypes()
                    .Where(t => t.IsPublic && !t.IsAbstract && typeof(IOWLPlugin).IsAssignableFrom(t))
                    .ToList();
                if (types.Count == 0)
                    Console.WriteLine("No plug-in found in {0}", path);
                foreach (Type type in types)
                {
                    var plugin = (IOWLPlugin)Activator.CreateInstance(type);
                    plugin.Host = host;
                    plugin.Container = new OWLPluginContainer();
                    Console.WriteLine("{0} {1} (FeatureID {2}, ProductID {3}, needChosaData {4})",
                        plugin.PluginName, plugin.Version, plugin.FeatureID, plugin.ProductID, plugin.needChosaData);
                    plugin.Run();
                }
            }
        }
    }
}
