/*
 * Tests the passphrase tool by calling its non-public static Main through reflection and capturing
 * what it prints. The install path comes from a registry value that the tests set or delete. The
 * static constructor points Mono's registry at a fresh temporary folder before the tests touch
 * Registry. The two tests that depend on the registry key hold one lock so they cannot interleave.
 */
using System;
using System.IO;
using System.Reflection;
using Microsoft.Win32;
using Xunit;

namespace DTLSPkeyPassphrase.Tests
{
    // Runs the tool's Main as the command line does, with Mono's registry in a folder of the test's own.
    public class ProgramTests
    {
        const string Key = "HKEY_LOCAL_MACHINE\\SOFTWARE\\\\Lormevan-Lucent Enterprise\\\\IP Desktop Softphone\\\\";
        /// <summary>
        /// Held by each test that writes or deletes the registry key, so that one test's setup
        /// cannot change another test's install path mid-run.
        /// </summary>
        static readonly object gate = new object();

        static ProgramTests()
        {
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(Path.GetTempPath(), "dtls-registry-" + Guid.NewGuid().ToString("N")));
        }

        /// <summary>
        /// Main is looked up by name in the tool's assembly. Console.Out is swapped for a
        /// StringWriter only around the call and restored in finally even if Main throws. An
        /// exception from Invoke arrives wrapped in TargetInvocationException.
        /// </summary>
        static string RunMain(params string[] args)
        {
            var main = Type.GetType("DTLSPkeyPassphrase.Program, DTLSPkeyPassphrase")
                .GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
            var output = new StringWriter();
            var saved = Console.Out;
            Console.SetOut(output);
            try { main.Invoke(null, new object[] { args }); }
            finally { Console.SetOut(saved); }
            return output.ToString();
        }

        static string NewInstallDir()
        {
            // The trailing separator is needed because the test builds the file's path by
            // appending the file name to dir directly.
            var dir = Path.Combine(Path.GetTempPath(), "dtls-" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(dir);
            return dir;
        }

        [Fact]
        public void SetWritesTheEncryptedPassphraseIntoTheInstallPath()
        {
            lock (gate)
            {
                var dir = NewInstallDir();
                Registry.SetValue(Key, "Path", dir);
                var output = RunMain("/set", "secret");
                Assert.Contains("Command succeeded", output);
                // The file must hold exactly this text, with no line break, for the passphrase
                // "secret".
                Assert.Equal("xdcxwkpxJC3hrEU4Jkkz8w==", File.ReadAllText(dir + "DtlsPassphrase.cfg"));
            }
        }

        [Fact]
        public void MissingArgumentsPrintTheUsage()
        {
            Assert.Contains("Command syntax : DTLSPkeyPassphrase.exe /set", RunMain("/set"));
        }

        [Fact]
        public void NoInstallPathWritesNoFile()
        {
            lock (gate)
            {
                // Removes the whole subtree above the install key; false makes an already absent
                // subtree no error, so the tool finds no path.
                Registry.LocalMachine.DeleteSubKeyTree("SOFTWARE\\Lormevan-Lucent Enterprise", false);
                // The current directory is captured before Main runs, and no passphrase file may
                // appear there either.
                var cwd = Directory.GetCurrentDirectory();
                var output = RunMain("/set", "secret");
                Assert.Contains("path is NULL", output);
                Assert.False(File.Exists(Path.Combine(cwd, "DtlsPassphrase.cfg")));
            }
        }
    }
}
