/*
 * Checks the plug-in's reported identity, and that Run shows an About dialog and returns once its
 * OK button is clicked. Run blocks the test thread, so a Windows Forms timer, ticking through the
 * message loop that runs during Run, reads the open form's controls by their designer Name and
 * clicks OK; the captured texts are asserted after Run returns.
 */
using System.Windows.Forms;
using OWLPlugin;
using Xunit;

namespace OCDFileConverter.Tests
{
    public class PluginTests
    {
        [Fact]
        public void Identity_comes_from_the_assembly_and_the_plugin()
        {
            IOWLPlugin plugin = new OCDFileConverter();

            Assert.Equal("OCDFileConverter", plugin.PluginName);
            Assert.Equal("1.0.0.0", plugin.Version);
            Assert.Equal(60600, plugin.FeatureID);
            Assert.Equal(8192, plugin.ProductID);
        }

        [Fact]
        public void Run_shows_the_About_dialog_until_its_button_closes_it()
        {
            string text = null, product = null, version = null, copyright = null, company = null, description = null;
            Form form = null;
            var timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                // Ticks that come before the dialog appears find no open form and simply wait for
                // the next 100 ms tick.
                if (Application.OpenForms.Count == 0)
                    return;
                // Stopping first keeps a later tick from reading or clicking the same form again.
                timer.Stop();
                form = Application.OpenForms[0];
                text = form.Text;
                product = form.Controls["labelProductName"].Text;
                version = form.Controls["labelVersion"].Text;
                copyright = form.Controls["labelCopyright"].Text;
                company = form.Controls["labelCompanyName"].Text;
                description = form.Controls["textBoxDescription"].Text;
                ((Button)form.Controls["okButton"]).PerformClick();
            };
            timer.Start();

            new OCDFileConverter().Run();
            timer.Dispose();

            Assert.Equal("ابزار تبدیل فایل خودروسازان - 0x96", text);
            Assert.Equal("OCD File Converter", product);
            Assert.Equal("ورژن 1.0.0.0", version);
            Assert.Equal("Copyright © OCDFileConverter", copyright);
            Assert.Equal("OCDFileConverter", company);
            Assert.Equal("OCDFileConverter plug-in", description);
            // Closing through OK must leave the form disposed, not just hidden.
            Assert.True(form.IsDisposed);
        }
    }
}
