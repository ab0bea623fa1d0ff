// Stand-in for the host program's plug-in contract: only the members that OCDFileConverter uses.
namespace OWLPlugin
{
    public interface IOWLPlugin
    {
        OWLPluginContainer Container { get; set; }
        bool needChosaData { get; set; }
        int FeatureID { get; }
        int ProductID { get; }
        string PluginName { get; }
        string Version { get; }
        IPluginHost Host { get; set; }

        void Run();
    }

    public class OWLPluginContainer
    {
    }

    public interface IPluginHost
    {
    }
}
