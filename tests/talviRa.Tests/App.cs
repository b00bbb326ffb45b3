using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using talviRa;

namespace talviRa.Tests
{
    /// <summary>
    /// Installs the shipped data through the InstallUtil stand-in and drives FrmMain through its own handlers.
    /// </summary>
    internal static class App
    {
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static readonly string BuildDir = AppDomain.CurrentDomain.BaseDirectory;

        /// <summary>Installs the build's data folder and UpdateList.xml anew into the data dir.</summary>
        public static void Install()
        {
            Assert0(InstallUtil.Program.Main(new[] { "/InstallDir=" + BuildDir, Path.Combine(BuildDir, "talviRa.exe") }));
            // DALRadios keeps the library of the data it read first; the next FrmMain reads it again
            object cache = typeof(DALRadios).GetField("_dsRadio", Any).GetValue(null);
            if (cache != null)
            {
                ((System.Data.DataSet)cache).Tables.Clear();
            }
        }

        public static void Uninstall()
        {
            Assert0(InstallUtil.Program.Main(new[] { "/u", Path.Combine(BuildDir, "talviRa.exe") }));
        }

        private static void Assert0(int code)
        {
            if (code != 0)
            {
                throw new InvalidOperationException("InstallUtil exited " + code);
            }
        }

        public static string DataFile(string name)
        {
            return Path.Combine(Constants.CURRENT_DATA_DIR, "data", name);
        }

        /// <summary>The text of one fixed-size station record of radios.dat or userradios.dat.</summary>
        public static string Record(string file, int index)
        {
            byte[] data = File.ReadAllBytes(DataFile(file));
            return System.Text.Encoding.UTF8.GetString(data, index * ModelRadioInfo.RADIOINFO_SIZE, ModelRadioInfo.RADIOINFO_SIZE).Split('\0')[0];
        }

        /// <summary>Sets a setting of app.Default, as a saved user.config would.</summary>
        public static void Setting(string name, object value)
        {
            Settings[name] = value;
        }

        public static object Setting(string name)
        {
            return Settings[name];
        }

        private static System.Configuration.ApplicationSettingsBase Settings
        {
            get { return (System.Configuration.ApplicationSettingsBase)Type.GetType("talviRa.app, talviRa").GetProperty("Default", Any).GetValue(null); }
        }

        /// <summary>A loopback port that nothing listens on.</summary>
        public static int FreePort()
        {
            System.Net.Sockets.TcpListener listener = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            listener.Start();
            int port = ((System.Net.IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>Runs the test on a freshly installed main window, shown and loaded, and closes it.</summary>
        public static void Run(Action<FrmMain> test, string radiolistId = "0101", Action afterInstall = null)
        {
            Install();
            if (afterInstall != null)
            {
                afterInstall();
            }
            Setting("radiolistId", radiolistId);
            FrmMain form = new FrmMain();
            form.Show();
            Pump();
            try
            {
                test(form);
            }
            finally
            {
                // Mono's disposal raises SelectionChanged on a grid whose tree is gone; Close lets the message loop report it
                form.Close();
            }
        }

        /// <summary>Runs talviRa.exe in a domain of its own, configured by its talviRa.exe.config; the hook drives it once it is idle and may note a value as "noted".</summary>
        public static object StartProgram(Action<FrmMain> hook)
        {
            AppDomain domain = AppDomain.CreateDomain("talviRa", null, new AppDomainSetup
            {
                ApplicationBase = BuildDir,
                ConfigurationFile = Path.Combine(BuildDir, "talviRa.exe.config")
            });
            domain.SetData("hook", hook);
            domain.DoCallBack(HookIdle);
            domain.ExecuteAssembly(Path.Combine(BuildDir, "talviRa.exe"));
            object noted = domain.GetData("noted");
            AppDomain.Unload(domain);
            return noted;
        }

        private static void HookIdle()
        {
            EventHandler idle = null;
            idle = delegate
            {
                Application.Idle -= idle;
                ((Action<FrmMain>)AppDomain.CurrentDomain.GetData("hook"))((FrmMain)Application.OpenForms[0]);
            };
            Application.Idle += idle;
        }

        public static void Pump()
        {
            for (int i = 0; i < 5; i++)
            {
                Application.DoEvents();
            }
        }

        /// <summary>Pumps messages until the condition holds or the time runs out.</summary>
        public static bool WaitFor(Func<bool> condition, int milliseconds = 10000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!condition())
            {
                if (DateTime.Now > end)
                {
                    return false;
                }
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            return true;
        }

        public static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, Any).GetValue(target);
        }

        public static object Call(object target, string name, params object[] args)
        {
            Type type = target as Type ?? target.GetType();
            return type.GetMethod(name, Any).Invoke(target is Type ? null : target, args);
        }

        /// <summary>Raises an event handler of the form as the control would.</summary>
        public static void Handle(object target, string handler)
        {
            Call(target, handler, target, EventArgs.Empty);
        }

        public static TreeNode Node(FrmMain form, string id)
        {
            foreach (TreeNode node in Field<TreeView>(form, "treeViewList").Nodes[0].Nodes)
            {
                if (node.Tag.Equals(id))
                {
                    return node;
                }
            }
            return null;
        }

        /// <summary>Clicks a list in the tree.</summary>
        public static void Open(FrmMain form, string id)
        {
            Call(form, "treeViewList_NodeMouseClick", form, new TreeNodeMouseClickEventArgs(Node(form, id), MouseButtons.Left, 1, 0, 0));
        }

        /// <summary>Selects the rows of the grid that show these station ids.</summary>
        public static void Select(FrmMain form, params string[] ids)
        {
            Grid(form).ClearSelection();
            foreach (DataGridViewRow row in Grid(form).Rows)
            {
                row.Selected = Array.IndexOf(ids, Convert.ToString(row.Cells["colId"].Value)) >= 0;
            }
        }

        /// <summary>Acts on the form of this type once a modal loop shows it.</summary>
        public static void WhenShown(string formType, Action<Form> act)
        {
            Timer timer = new Timer();
            timer.Interval = 100;
            timer.Tick += delegate
            {
                foreach (Form shown in Application.OpenForms)
                {
                    if (shown.GetType().Name == formType)
                    {
                        timer.Stop();
                        act(shown);
                        return;
                    }
                }
            };
            timer.Start();
        }

        public static DataGridView Grid(FrmMain form)
        {
            return Field<DataGridView>(form, "dataGridViewMain");
        }

        /// <summary>Values of one column over the rows, in order.</summary>
        public static string[] Column(FrmMain form, string column, bool visibleOnly = false)
        {
            DataGridView grid = Grid(form);
            System.Collections.Generic.List<string> values = new System.Collections.Generic.List<string>();
            foreach (DataGridViewRow row in grid.Rows)
            {
                if (!visibleOnly || row.Visible)
                {
                    values.Add(Convert.ToString(row.Cells[column].Value));
                }
            }
            return values.ToArray();
        }
    }
}
