using System.Reflection;
using TalnoRel.DataStructures;

namespace TalnoRel.Tests
{
    /// <summary>
    /// Opens StartingForm in the test process and reaches its private parts. The runner's own
    /// executable holds no package, so the "No file package" message box comes up and is closed.
    /// </summary>
    sealed class Wizard : IDisposable
    {
        public static readonly string TempRoot = Path.Combine(Path.GetTempPath(), "talnorel-tests-" + Guid.NewGuid().ToString("N"));

        static Wizard()
        {
            // Mono's Registry.LocalMachine and the desktop folder, kept away from the machine's own.
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(TempRoot, "registry"));
            Directory.CreateDirectory(Path.Combine(TempRoot, "config"));
            File.WriteAllText(Path.Combine(TempRoot, "config", "user-dirs.dirs"), "XDG_DESKTOP_DIR=\"" + Desktop + "\"\n");
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(TempRoot, "config"));
        }

        public static string Desktop => Path.Combine(TempRoot, "Desktop");

        public readonly StartingForm Form;
        public int MessageBoxesClosed;

        public Wizard()
        {
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f is not StartingForm).ToList())
                {
                    box.Close();
                    MessageBoxesClosed++;
                }
            };
            timer.Start();
            Form = new StartingForm();
            timer.Dispose();
            Form.Show();
            Application.DoEvents();
        }

        /// <summary>
        /// Puts gzip-compressed files into the wizard's package, as ReadFileEntries leaves them.
        /// </summary>
        public void LoadPackage(params (string name, byte[] data)[] files)
        {
            var fileData = Get<FileData>("m_fileData");
            var package = new MemoryStream();
            foreach (var (name, data) in files)
            {
                byte[] bytes = Packer.InstallerPacker.Compress(data);
                fileData.m_entries.Add(new FileEntry { m_compressedSize = (uint)bytes.Length, m_size = (uint)data.Length, m_offset = (ulong)package.Position, m_name = name });
                package.Write(bytes, 0, bytes.Length);
            }
            fileData.m_reader.Close();
            fileData.m_reader = new BinaryReader(package);
        }

        public T Get<T>(string field) => Get<T>(Form, field);

        public static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)!.GetValue(owner)!;
        }

        public static object? Call(Type type, string method, object? owner, params object[] args)
        {
            try
            {
                return type.GetMethod(method, BindingFlags.Static | BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)!.Invoke(owner, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException!;
            }
        }

        /// <summary>Clicks a button of the screen held in the form's field.</summary>
        public void Click(string screen, string button)
        {
            Get<Button>(Get<Control>(screen), button).PerformClick();
            Application.DoEvents();
        }

        /// <summary>The screen showing: the one child screen that is visible.</summary>
        public Control Showing => Form.Controls.OfType<UserControl>().Single(c => c.Visible);

        public string Header => Get<Label>("HeaderTitle").Text;

        public static void WaitFor(Func<bool> condition)
        {
            var until = DateTime.Now.AddSeconds(30);
            while (!condition())
            {
                Assert.True(DateTime.Now < until, "timed out");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public void Dispose()
        {
            Get<FileData>("m_fileData").m_reader.Close();
            Form.Dispose();
            // Lets Mono destroy the window, so that no other "Install Cymezo" window stays on screen.
            Application.DoEvents();
        }
    }
}
