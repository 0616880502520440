// Stand-in for the maker's updater, upd/gallador.exe: a separate program of the maker, not part of this
// project. The client compares its file version with the version that System/QueryUpdateInfo offers, and
// starts it with "pellelor_shell" after writing the update info it offers into upd/<SHA1 of "pellelor">.hm.
// This stand-in only starts, has a file version, and writes down what it was started with (its
// arguments and that update info, read by the client's own PellelorSerializeHelper from Pellelor.exe
// beside upd/) in gallador-standin.log beside itself. It updates nothing.
using System;
using System.IO;
using System.Reflection;
using System.Text;

[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]

namespace GallaDor
{
    internal static class Program
    {
        private static readonly string home = AppDomain.CurrentDomain.BaseDirectory;

        private static int Main(string[] args)
        {
            var log = new StringBuilder();
            log.AppendLine(string.Format("{0:yyyy-MM-dd HH:mm:ss} gallador {1} started in {2} with: {3}", DateTime.Now,
                Assembly.GetExecutingAssembly().GetCustomAttribute<AssemblyFileVersionAttribute>().Version, Environment.CurrentDirectory, string.Join(" ", args)));
            foreach (string file in Directory.GetFiles(home, "*.hm"))
            {
                log.AppendLine(Path.GetFileName(file) + ": " + Read(file));
            }
            File.AppendAllText(Path.Combine(home, "gallador-standin.log"), log.ToString());
            return 0;
        }

        private static string Read(string file)
        {
            try
            {
                Assembly client = Assembly.LoadFrom(Path.Combine(home, "..", "Pellelor.exe"));
                MethodInfo read = client.GetType("Pellelor.Helper.PellelorSerializeHelper", true).GetMethod("JsonDeserialize").MakeGenericMethod(typeof(object));
                object encrypt = Enum.Parse(client.GetType("Pellelor.Enums.PellelorEncryptType", true), "Encrypt");
                return read.Invoke(Activator.CreateInstance(read.DeclaringType), new[] { file, encrypt })?.ToString() ?? "(not readable)";
            }
            catch (Exception ex)
            {
                return "(" + new FileInfo(file).Length + " bytes, not read: " + ex.Message + ")";
            }
        }
    }
}
