// Stand-in for InstallUtil, the host that runs an assembly's installers: usage
//   InstallUtil [/u] /InstallDir=DIR ASSEMBLY
// creates each [RunInstaller(true)] installer of ASSEMBLY, puts InstallDir into its
// Context.Parameters and raises Committed (install) or AfterUninstall (/u).
using System;
using System.Collections;
using System.ComponentModel;
using System.Configuration.Install;
using System.Reflection;

namespace InstallUtil
{
    /// <summary>
    /// Loads the assembly and invokes only OnCommitted or OnAfterUninstall on each marked
    /// installer. Real InstallUtil runs the full Install then Commit sequence, or the full
    /// Uninstall sequence, including nested installers.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            bool uninstall = false;
            string installDir = null;
            string assemblyPath = null;
            foreach (string arg in args)
            {
                if (arg.Equals("/u", StringComparison.OrdinalIgnoreCase))
                {
                    uninstall = true;
                }
                else if (arg.StartsWith("/InstallDir=", StringComparison.OrdinalIgnoreCase))
                {
                    installDir = arg.Substring("/InstallDir=".Length);
                }
                else
                {
                    assemblyPath = arg;
                }
            }
            if (assemblyPath == null)
            {
                Console.Error.WriteLine("usage: InstallUtil [/u] /InstallDir=DIR ASSEMBLY");
                return 2;
            }

            string handler = uninstall ? "OnAfterUninstall" : "OnCommitted";
            foreach (Type type in Assembly.LoadFrom(assemblyPath).GetTypes())
            {
                RunInstallerAttribute run = (RunInstallerAttribute)Attribute.GetCustomAttribute(type, typeof(RunInstallerAttribute));
                if (run == null || !run.RunInstaller || !typeof(Installer).IsAssignableFrom(type))
                {
                    continue;
                }
                Installer installer = (Installer)Activator.CreateInstance(type);
                installer.Context = new InstallContext();
                installer.Context.Parameters["InstallDir"] = installDir;
                typeof(Installer).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(installer, new object[] { new Hashtable() });
                Console.WriteLine("{0}: {1}", type.FullName, uninstall ? "AfterUninstall" : "Committed");
            }
            return 0;
        }
    }
}
