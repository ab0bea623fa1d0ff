/*
 * Plugin entry point for the host. Fixed feature and product numbers plus assembly metadata
 * identify it, and Run shows the About dialog modally.
 */
using System;
using System.Windows.Forms;
using OWLPlugin;
using System.Runtime.CompilerServices;
using System.Reflection;
using AboutForms;

namespace OCDFileConverter
{
    public class OCDFileConverter : IOWLPlugin
    {
        public OWLPluginContainer Container { get; set; }
        public bool needChosaData { get; set; }
        public int FeatureID => 60600;
        public int ProductID => 8192;
        /// <summary>
        /// GetCustomAttribute returns null when the title attribute is missing, so this property
        /// then throws NullReferenceException.
        /// </summary>
        public string PluginName => Assembly.GetExecutingAssembly().GetCustomAttribute<AssemblyTitleAttribute>().Title;
        public string Version => Assembly.GetExecutingAssembly().GetName().Version.ToString();
        public IPluginHost Host { get; set; }

        public void Run()
        {
            // ShowDialog blocks until the dialog closes, and then the using block disposes the
            // form.
            using (AboutForm form = new AboutForm())
                form.ShowDialog();
        }
    }
}
