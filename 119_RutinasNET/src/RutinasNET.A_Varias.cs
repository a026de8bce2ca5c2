using System;
using System.IO;
using System.Text;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Threading;
using System.Reflection;

namespace RutinasNET
{
    static public class A_Varias
    {

        [DllImport("kernel32")]
        static extern long WritePrivateProfileString(string section, string key, string val, string filePath);

        [DllImport("kernel32")]
        static extern Int32 GetPrivateProfileString(string section, string key,
               string def, StringBuilder retVal, Int32 size, string filePath);
       

        /// <summary>
        /// Determina si una cadena es numérica, desde el código de GeneXus.
        /// </summary>
        /// <param name="s"> Cadena a la que se le consulta si es numérica</param>
        /// <returns></returns>
        public static bool IsNumeric(this string s)
        {
            float output;
            // Parses with the current culture, so which strings count as numeric (decimal or
            // thousands separators) depends on the machine settings. A null input returns false.
            return float.TryParse(s, out output);
        }

        /// <summary>
        /// Transforma un formato de Excel a variantes en .Net
        /// </summary>
        /// <param name="formato">Formato a convertir en .net</param> 
        /// <returns></returns>
        public static string ConvierteFormato(string formato)
        {
            // Unknown names are returned unchanged, so a string that is already a .NET format
            // passes through. A null input throws on Trim.
            switch (formato.Trim().ToUpper())
            {
                // "GENERAL NUMBER" and "GENERAL DATE" both map to "G", because the same specifier
                // serves numbers and dates.
                case "GENERAL NUMBER":
                    return "G";
                case "CURRENCY":
                    return "C";
                case "FIXED":
                    return "F";
                case "STANDARD":
                    return "N";
                case "PERCENT":
                    return "P";
                case "GENERAL DATE":
                    return "G";
                case "LONG DATE":
                    return "D";
                case "SHORT DATE":
                    return "d";
                case "LONG TIME":
                    return "T";
                case "SHORT TIME":
                    return "t";
                default:
                    return formato;
            }
        }

        /// <summary>
        /// Determina el lugar donde está almacenado el Programa
        /// </summary>
        /// <returns></returns> 
        public static string GetAppPath()
        {
            // CodeBase is a URI, so GetDirectoryName yields a "file:\" prefix, which is removed on
            // the next line.
            string AppPath = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetName().CodeBase);
            // Only the prefix is removed; escaped characters such as %20 in the path stay as they
            // are.
            AppPath = AppPath.Replace(@"file:\", "");
            return AppPath;
        }

        public static string GetTempPath()
        {
            return System.IO.Path.GetTempPath();
        }




        /// <summary>
        /// Ejecuta procesos del sistema operativo modal que dependen de una aplicación de terceros.
        /// </summary>
        /// <param name="programa"> Ruta y nombre del proceso</param>
        /// <param name="argumentos">Argumentos del proceso a ejecutar</param>
        public static void EjecutaProceso(string programa, string argumentos)
        {
            // Output is redirected and read to the end before waiting, so the child never
            // stays blocked on a full pipe buffer.
            Process pr = new Process { StartInfo = new ProcessStartInfo { FileName = programa, Arguments = argumentos, UseShellExecute = false, RedirectStandardOutput = true, CreateNoWindow = true } };
            pr.Start();
            pr.StandardOutput.ReadToEnd();
            pr.WaitForExit();
        }

        /// <summary>
        /// Ejecuta procesos del sistema operativo Nonmodal.
        /// </summary>
        /// <param name="programa"> Ruta y nombre del proceso</param>
        /// <param name="argumentos">Argumentos del proceso a ejecutar</param>
        public static void EjecutaProcesoNoModal(string programa, string argumentos)
        {
            // Uses the default UseShellExecute, so the program may also be a document or file
            // association.
            Process pr = new Process();
            ProcessStartInfo startInfo = new ProcessStartInfo();
            startInfo.FileName = programa;
            startInfo.Arguments = argumentos;
            pr.StartInfo = startInfo;
            // Invokes method     
            ThreadStart ts = delegate { pr.Start(); };
            Thread t = new System.Threading.Thread(ts);
            t.Start();
        }

        /// <summary>
        /// Escribe valores en archivos .Ini
        /// </summary>
        public static void IniWriteValue(string archivoIni, string Section, string Key, string Value)
        {
            // The Win32 return value is discarded, so a failed write is never reported to the
            // caller.
            WritePrivateProfileString(Section, Key, Value, archivoIni);
        } 

        /// <summary>
        /// Lee valores de archivos .Ini
        /// </summary>
        public static string IniReadValue(string archivoIni, string Section, string Key)
        {
            // Values longer than 254 characters are truncated. A missing key or file yields the
            // empty default.
            StringBuilder temp = new StringBuilder(255);
            int i = GetPrivateProfileString(Section, Key, "", temp, 255, archivoIni);
            return temp.ToString();
        }


        /// <summary>
        /// Escribe en un archivo mensajes pasados como parámetro
        /// </summary>
        /// <param name="archivoLog"> Ruta y Nombre del archivo Log </param>
        /// <param name="mensaje"> Mensaje a grabar en el log</param>
        public static void Log(string archivoLog, string mensaje)
        {

            // AppendText creates the file if it is missing, but the directory must already exist
            // or the call throws.
            using (StreamWriter w = File.AppendText(archivoLog))
            {
                w.Write("\r\nLog Entry : ");
                w.WriteLine("{0} {1}", DateTime.Now.ToLongTimeString(), DateTime.Now.ToLongDateString());
                w.WriteLine("  :");
                w.WriteLine("  :{0}", mensaje);
                w.WriteLine("-------------------------------");
            }
        }


        /// <summary>
        /// Avisa si un archivo está siendo utilizado por otro proceso.
      /// si el archivo esta en uso devuelve true, si no esta en uso o puede abrirlo devuelve false.
        /// </summary>
        /// <param name="archivo">Ruta al archivo incluido el nombre</param>
        /// <returns>Retorna un booleano</returns>
        public static bool ArchivoEnUso(string archivo)
        {
            // A missing file reports false, the same as a file that is free.
            FileInfo file = new FileInfo(archivo);
            FileStream stream = null;
            if (file.Exists) //check if file exists
            {
                try
                {
                    // Opening with FileShare.None fails while another handle is open. Errors that
                    // are not IOException, such as denied access, propagate to the caller.
                    stream = file.Open(FileMode.Open, FileAccess.Read, FileShare.None);
                }
                catch (IOException)
                {
                    return true;
                }
                finally
                {
                    if (stream != null)
                        stream.Close();
                }
            }
            return false;
        }
    }
}
