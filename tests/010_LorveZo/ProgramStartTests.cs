using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Microsoft.CSharp;
using Xunit;

namespace LorveZo.Tests.Program
{
    public class ProgramStartTests
    {
        // A module of the test's own, put beside the program's: the program loads it with the
        // others, and from there it answers the start windows as a user would (the activation
        // question of an unlicensed copy: not now; the login: the default profile). Once the main
        // window is shown it writes down the modules the program loaded, and any other window that
        // came up on the way, and closes the program.
        const string ProbeSource = @"
using System; using System.IO; using System.Linq; using System.Windows.Forms; using PluginBase;
namespace ProbeModule
{
    public class ModuleConfiguration : AssemblyConfiguration
    {
        static readonly Timer timer = new Timer { Interval = 300 };
        static readonly System.Collections.Generic.List<string> lines = new System.Collections.Generic.List<string>();

        public ModuleConfiguration()
        {
            _assemblyName = ""Probe"";
            _showInMainMenu = false;
            timer.Tick += tick;
            timer.Start();
        }

        static void tick(object sender, EventArgs e)
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (form.Name == ""Splash"")
                {
                    var login = form.Controls.Find(""loginToDefaultBtn"", true).OfType<Button>().FirstOrDefault();
                    if (login != null && login.Visible)
                        login.PerformClick();
                }
                else if (form.Name == ""MainForm"")
                {
                    if (!form.Visible)
                        continue;
                    timer.Stop();
                    lines.AddRange(AssemblySettings.AssemblyConfigs.Select(c => ""module "" + c.GetType().Assembly.GetName().Name));
                    File.WriteAllLines(""probe.txt"", lines.ToArray());
                    form.Close();
                }
                else if (form.Modal && form.Visible)
                {
                    lines.Add(""window "" + form.Text);
                    form.DialogResult = form.Text == ""Aktywacja"" ? DialogResult.No : DialogResult.OK;
                }
            }
        }
    }
}";

        [Fact]
        public void Start_OpensTheMainWindow_WithEveryModuleBesideTheProgram()
        {
            string outDir = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(ProgramStartTests).Assembly.Location), "..", "..", "..", "Out"));
            string dir = Path.Combine(Path.GetTempPath(), "LorveZoStart");
            if (Directory.Exists(dir))
                Directory.Delete(dir, true);
            Directory.CreateDirectory(dir);
            // The build's files: not the argument pipe's socket, which a started program leaves in Out/.
            foreach (string file in Directory.GetFiles(outDir).Where(path => !path.EndsWith("eLorveZoArgsPipe")))
                File.Copy(file, Path.Combine(dir, Path.GetFileName(file)));

            // As the README's start command: the embedded Firebird engine under the name the
            // client loads, and no update check (there is no update server here).
            File.Copy(Path.Combine(Path.GetDirectoryName(typeof(ProgramStartTests).Assembly.Location), "libfbembed.so"), Path.Combine(dir, "libfbembed.so"), true);
            File.WriteAllText(Path.Combine(dir, "no_update"), "");

            var parameters = new CompilerParameters { OutputAssembly = Path.Combine(dir, "ProbeModule.dll") };
            parameters.ReferencedAssemblies.AddRange(new[] { "System.dll", "System.Core.dll", "System.Drawing.dll", "System.Windows.Forms.dll", Path.Combine(dir, "PluginBase.dll") });
            CompilerResults compiled = new CSharpCodeProvider().CompileAssemblyFromSource(parameters, ProbeSource);
            Assert.False(compiled.Errors.HasErrors, string.Join("\n", compiled.Errors.Cast<CompilerError>().Select(e => e.ToString())));

            var start = new ProcessStartInfo("mono", "LorveZo.exe") { WorkingDirectory = dir, UseShellExecute = false };
            using (Process program = Process.Start(start))
            {
                if (!program.WaitForExit(180000))
                    program.Kill();
            }

            string report = Path.Combine(dir, "probe.txt");
            Assert.True(File.Exists(report), "the main window was not shown");
            string[] lines = File.ReadAllLines(report);
            Assert.Empty(lines.Where(l => l.StartsWith("window ") && l != "window Aktywacja"));

            // Every module beside the program (each *Module.dll there holds its ModuleConfiguration).
            var modules = Directory.GetFiles(outDir, "*Module.dll").Select(Path.GetFileNameWithoutExtension).ToList();
            Assert.NotEmpty(modules);
            foreach (string module in modules)
                Assert.Contains("module " + module, lines);
        }
    }
}
