// Stand-in for the installers and tools the wizard downloads and runs: the SQL Server Express and
// SSMS 2014 packages and their SETUP.EXE, the .msi and .msu packages, SSMS-Setup-ENU.exe, the
// updater (atualizadorNFeBasico.exe) and TesteConexaoTLS12.exe. One program, served under each name:
//   /X:<folder>        (package, quiet extract) copies itself into <folder> as SETUP.EXE;
//   /INSTANCENAME=<n>  (SETUP.EXE) registers SQL Server instance <n> where the wizard looks for it.
// Switches are matched case-insensitively; anything else is accepted. Prints its arguments, exits 0.
using System;
using System.IO;
using System.Linq;
using Microsoft.Win32;

static class Program
{
    static int Main(string[] args)
    {
        string self = typeof(Program).Assembly.Location;
        Console.WriteLine(Path.GetFileName(self) + " " + string.Join(" ", args));

        string folder = Switch(args, "/X:");
        if (folder != null)
        {
            Directory.CreateDirectory(folder);
            File.Copy(self, Path.Combine(folder, "SETUP.EXE"), true);
        }

        string instance = Switch(args, "/INSTANCENAME=");
        if (instance != null)
        {
            using (var key = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Microsoft\Microsoft SQL Server\Instance Names\SQL"))
                key.SetValue(instance, "MSSQL12." + instance);
        }
        return 0;
    }

    static string Switch(string[] args, string name)
    {
        string arg = args.FirstOrDefault(a => a.StartsWith(name, StringComparison.OrdinalIgnoreCase));
        return arg?.Substring(name.Length).Trim('"');
    }
}
