// Stand-in for the generator's runtime library: running a command line of the machine's shell.
using System;
using System.Diagnostics;

namespace GeneXus.Utils
{
   public static partial class GXUtil
   {
      /// <summary>Runs the command and waits for it: its exit code, or -1 when it can't be started.</summary>
      public static int Shell(string command, int modal, int windowStyle)
      {
         try
         {
            ProcessStartInfo start = Environment.OSVersion.Platform == PlatformID.Win32NT
               ? new ProcessStartInfo("cmd.exe", "/c " + command)
               : new ProcessStartInfo("/bin/sh", "-c \"" + command.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"");
            start.UseShellExecute = false;
            using (Process p = Process.Start(start))
            {
               p.WaitForExit();
               return p.ExitCode;
            }
         }
         catch (System.ComponentModel.Win32Exception) { return -1; }
      }
   }
}
