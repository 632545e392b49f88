using System;
using System.Reflection;
using System.Windows.Forms;

namespace LanleNix
{
    /// <summary>
    /// The add-in's name and version, read from its assembly. DSToolbox shows it modeless, where
    /// the OK button's DialogResult closes nothing, so OK closes it.
    /// </summary>
    public class AboutDlg : DSMessageBox
    {
        public AboutDlg() : base(Description(), "About")
        {
            ((Button)AcceptButton).Click += delegate { Close(); };
        }

        private static string Description()
        {
            Assembly assembly = Assembly.GetExecutingAssembly();
            AssemblyInformationalVersionAttribute version = (AssemblyInformationalVersionAttribute)
                Attribute.GetCustomAttribute(assembly, typeof(AssemblyInformationalVersionAttribute));
            return string.Format("{0}\nVersion {1}", assembly.GetName().Name, version.InformationalVersion);
        }
    }
}
