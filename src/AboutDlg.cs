using System;
using System.Reflection;

namespace LanleNix
{
    /// <summary>
    /// The add-in's name and version, read from its assembly.
    /// </summary>
    public class AboutDlg : DSMessageBox
    {
        public AboutDlg() : base(Description(), "About")
        {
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
