using System;
using Ionic.Zip;
using System.IO.Compression;
using ZipFile = Ionic.Zip.ZipFile; // the SDK's implicit System.IO.Compression.FileSystem has a ZipFile too

namespace RutinasNET
{
    public class A_Zip
    {

        /// <summary>
        /// Graba un Archivo Zip a partir de la lista de archivos pasados como parámetro
        /// </summary>
        /// <param name="archivoZip">Nombre y ruta del archivo a crear</param>
        /// <param name="listaArchivos">Lista de archivos a comprimir (separados por ";")</param>
        public static void ComprimirArch(string archivoZip, string listaArchivos)
        {
            using (ZipFile zip = new ZipFile())
            {
                //partir la cadena
                string[] idlist = listaArchivos.Split(';');

                //agregar cada elemento de la lista
                foreach (string idpart in idlist)
                {
                    zip.AddFile(idpart, "");
                }
                zip.Save(archivoZip);
            }
        }

        /// <summary>
        /// Lee un Archivo en Formato Zip y lo descomprime
        /// </summary>
        /// <param name="archivoZip">Nombre y ruta del archivo a descomprimir</param>
        /// <param name="carpetaDestino">Carpeta donde se descomprimen los archivos</param>
        public static void DescomprimirArch(string archivoZip, string carpetaDestino)
        {
            ReadOptions options = new ReadOptions { StatusMessageWriter = System.Console.Out };
            using (var zip = ZipFile.Read(archivoZip, options))
            {
                // Every entry is checked before any extraction, so a single entry resolving
                // outside the destination aborts the whole extraction with nothing written.
                string destino = System.IO.Path.GetFullPath(string.IsNullOrEmpty(carpetaDestino) ? System.IO.Directory.GetCurrentDirectory() : carpetaDestino);
                // The trailing separator keeps a sibling folder such as "dest2" from passing the
                // prefix test for "dest".
                if (!destino.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString()))
                {
                    destino = destino + System.IO.Path.DirectorySeparatorChar;
                }
                foreach (ZipEntry entry in zip)
                {
                    string ruta = System.IO.Path.GetFullPath(System.IO.Path.Combine(destino, entry.FileName));
                    if (!ruta.StartsWith(destino, StringComparison.OrdinalIgnoreCase))
                    {
                        throw new System.IO.IOException("La entrada " + entry.FileName + " queda fuera de la carpeta destino.");
                    }
                }
                // An empty carpetaDestino reaches this call unchanged, while the check above used
                // the current directory.
                zip.ExtractAll(carpetaDestino);
            }
        }

        /// <summary>
        /// Lee las entradas de un archivo zip sin descomprimirlos
        /// </summary>
        /// <param name="archivoZip">Nombre y ruta del archivo</param>
        public static void VerContenidoZip(string archivoZip, out string contenido)
        {
            contenido = "";
            using (ZipFile zip = ZipFile.Read(archivoZip))
            {

                //Lee las entradas(Nombres de archivos, carpetas, etc) del archivo zip.
                int cantEntradas = zip.Entries.Count;

                foreach (ZipEntry entry in zip)
                {

                    //Agrega un "|" como separador de los nombres de los archivos.
                    if (contenido == "")
                    {
                        contenido = contenido + entry.FileName;
                    }
                    else
                    {
                        contenido = contenido + "|" + entry.FileName;
                    }


                }

            }

        }
    }
}
