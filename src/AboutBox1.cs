/*
 * Shows the running assembly's title in the dialog's caption and first label and its version in
 * the second label, and closes the dialog on OK.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace scron_manager
{
    partial class AboutBox1 : Form
    {
        public AboutBox1()
        {
            InitializeComponent();
            Assembly assembly = Assembly.GetExecutingAssembly();
            // Requires an AssemblyTitleAttribute on the assembly, since Title is read from the
            // attribute without a null check.
            String title = assembly.GetCustomAttribute<AssemblyTitleAttribute>().Title;
            this.Text = "О программе " + title;
            this.labelProductName.Text = title;
            this.labelVersion.Text = "Версия " + assembly.GetName().Version;
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
