using System.Reflection;
using System.Windows.Forms;

namespace ValdeZa
{
    /// <summary>
    /// Shows the product, version, copyright and description that the assembly's attributes hold.
    /// </summary>
    partial class AboutBox1 : Form
    {
        public AboutBox1()
        {
            // The labels written below exist only after InitializeComponent has created them, so
            // this call must come first.
            InitializeComponent();
            Assembly assembly = Assembly.GetExecutingAssembly();
            string product = assembly.GetCustomAttribute<AssemblyProductAttribute>().Product;
            this.Text = "About " + product;
            this.labelProductName.Text = product;
            this.labelVersion.Text = "Version " + assembly.GetName().Version.ToString();
            this.labelCopyright.Text = assembly.GetCustomAttribute<AssemblyCopyrightAttribute>().Copyright;
            this.textBoxDescription.Text = assembly.GetCustomAttribute<AssemblyDescriptionAttribute>().Description;
        }
    }
}
