/*
 * Fills the About dialog's labels with the executing assembly's title attribute and version
 * number.
 */
using System.Reflection;
using System.Windows.Forms;

namespace MilaNor
{
    public partial class About : Form
    {
        public About()
        {
            // Must run first, because it creates the labels that the next lines write to.
            InitializeComponent();
            Assembly assembly = Assembly.GetExecutingAssembly();
            AssemblyTitleAttribute title = (AssemblyTitleAttribute)assembly.GetCustomAttribute(typeof(AssemblyTitleAttribute));
            labelTitle.Text = title.Title;
            labelVersion.Text = "Version " + assembly.GetName().Version.ToString();
        }
    }
}
