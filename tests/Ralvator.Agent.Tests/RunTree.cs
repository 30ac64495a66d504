using System;
using System.IO;
using System.Runtime.InteropServices;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Ralvator.Agent.Tests
{
    /// <summary>
    /// The run-time tree of the tests: out/test/bin (this assembly, the exe and the stand-ins), with Conf and
    /// Temp beside it, as a user's install has them. Reset() puts back the shipped settings.
    /// </summary>
    public static class RunTree
    {
        // xunit shadow-copies the assemblies elsewhere; the domain's base folder stays out/test/bin.
        public static readonly string Bin = AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar);
        public static readonly string Root = Directory.GetParent(Bin).FullName;
        public static readonly string Source = Path.GetFullPath(Path.Combine(Root, "..", "..", "Ralvator.Agent"));
        public static string Conf { get { return Path.Combine(Root, "Conf"); } }
        public static string Temp { get { return Path.Combine(Root, "Temp"); } }

        [DllImport("__Internal")]
        private static extern int mono_runtime_set_main_args(int argc, string[] argv);

        /// <summary>
        /// Under Mono, Application.StartupPath is the folder of the process's first argument, here the test
        /// host's; it is made the exe's folder (this one), as when the program runs.
        /// </summary>
        static RunTree()
        {
            if (Type.GetType("Mono.Runtime") != null)
            {
                string[] args = Environment.GetCommandLineArgs();
                args[0] = Path.Combine(Bin, "Ralvator.Agent.exe");
                mono_runtime_set_main_args(args.Length, args);
            }
        }

        public static void Reset()
        {
            Environment.CurrentDirectory = Bin;
            foreach (string f in Directory.GetFiles(Path.Combine(Source, "Conf")))
                File.Copy(f, Path.Combine(Conf, Path.GetFileName(f)), true);
            foreach (string f in Directory.GetFiles(Temp))
                File.Delete(f);
            foreach (string f in Directory.GetFiles(Path.Combine(Source, "Temp")))
                File.Copy(f, Path.Combine(Temp, Path.GetFileName(f)), true);
        }
    }
}
