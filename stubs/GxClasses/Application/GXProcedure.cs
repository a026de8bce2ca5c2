// Stand-in for the generator's runtime library: the base of procedures, of what procedures and
// pages share (the context, encryption helpers), and ClassLoader, which finds a program by name.
using System;
using System.Globalization;
using System.Reflection;
using System.Threading;
using GeneXus.Application;
using GeneXus.Encryption;

namespace GeneXus.Application
{
   public abstract class GXBaseObject
   {
      public IGxContext context;
      protected bool IsMain;
      protected bool _isDisconnected;

      public virtual void initialize() { }
      public virtual void cleanup() { }

      public msglist GX_msglist
      {
         get { return context.GX_msglist; }
         set { context.GX_msglist = value; }
      }

      /// <summary>The web object to go on to: its URL is left for the page that runs to redirect to.</summary>
      protected void CallWebObject(string url) { context.wjLoc = url; }

      public static string Encrypt64(string value, string key) => Crypto.Encrypt64(value, key);
      public static string Decrypt64(string value, string key) => Crypto.Decrypt64(value, key);

      /// <summary>Runs the callback with the caller's culture on the pool thread.</summary>
      public static WaitCallback PropagateCulture(WaitCallback action)
      {
         CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
         return state =>
         {
            System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            action(state);
         };
      }
   }

   /// <summary>Finds a class of the program by its name and makes it.</summary>
   public static class ClassLoader
   {
      public static object GetInstance(string assemblyName, string className, object[] args)
      {
         Type t = FindType(className);
         if (t == null) throw new TypeLoadException("Class not found: " + className);
         return Activator.CreateInstance(t, args);
      }

      public static Type FindType(string className)
      {
         foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
         {
            Type t = a.GetType(className, false, true);
            if (t != null) return t;
         }
         try { return Assembly.Load("web").GetType(className, false, true); }
         catch (System.IO.FileNotFoundException) { return null; }
      }

      public static void Execute(object instance, string method, object[] args)
      {
         instance.GetType().GetMethod(method).Invoke(instance, args);
      }

      /// <summary>Makes nameSpace.className with the constructor's arguments and runs its method; ref and out values come back in args.</summary>
      public static void Execute(string assemblyName, string nameSpace, string className, object[] constructorArgs, string method, object[] args)
      {
         Execute(GetInstance(assemblyName, nameSpace + "." + className, constructorArgs), method, args);
      }
   }
}

namespace GeneXus.Procedure
{
   public abstract class GXProcedure : GXBaseObject
   {
      /// <summary>Runs the procedure's work on a pool thread (a procedure submitted to run apart), in the caller's culture.</summary>
      protected void Submit(WaitCallback work, object procedure)
      {
         ThreadPool.QueueUserWorkItem(PropagateCulture(work), procedure);
      }

      protected void ExitApp()
      {
         if (IsMain) context.CloseConnections();
      }

      protected string formatLink(string link) => link;
      protected static string UriEncrypt64(string value, string key) => GeneXus.Http.GXHttpHandler.UriEncrypt64(value, key);
   }
}

namespace GeneXus.Encryption
{
   /// <summary>Symmetric encryption to Base64 text (AES, key drawn from the key text).</summary>
   public static class Crypto
   {
      const string ServerKey = "7E2E22D26FF2989E2444852A85E57867";

      public static string GetServerKey() => ServerKey;
      public static string GetSiteKey() => ServerKey;
      public static string GetEncryptionKey() => Guid.NewGuid().ToString("N").ToUpperInvariant();

      static System.Security.Cryptography.Aes Cipher(string key)
      {
         var aes = System.Security.Cryptography.Aes.Create();
         using (var md5 = System.Security.Cryptography.MD5.Create())
            aes.Key = md5.ComputeHash(System.Text.Encoding.UTF8.GetBytes(key ?? ""));
         aes.IV = new byte[16];
         aes.Mode = System.Security.Cryptography.CipherMode.CBC;
         aes.Padding = System.Security.Cryptography.PaddingMode.PKCS7;
         return aes;
      }

      public static string Encrypt64(string value, string key)
      {
         if (string.IsNullOrEmpty(value)) return "";
         using (var aes = Cipher(key))
         using (var enc = aes.CreateEncryptor())
         {
            byte[] plain = System.Text.Encoding.UTF8.GetBytes(value);
            return Convert.ToBase64String(enc.TransformFinalBlock(plain, 0, plain.Length));
         }
      }

      /// <summary>Text that isn't this cipher's gives an empty result, as a wrong key does.</summary>
      public static string Decrypt64(string value, string key)
      {
         if (string.IsNullOrEmpty(value)) return "";
         try
         {
            byte[] data = Convert.FromBase64String(value.Trim());
            using (var aes = Cipher(key))
            using (var dec = aes.CreateDecryptor())
               return System.Text.Encoding.UTF8.GetString(dec.TransformFinalBlock(data, 0, data.Length));
         }
         catch (FormatException) { return ""; }
         catch (System.Security.Cryptography.CryptographicException) { return ""; }
         // Mono's decryptor throws this for a text that is no whole number of blocks ("12").
         catch (ArgumentException) { return ""; }
      }

      /// <summary>A checksum of length characters over the text (hex of its MD5).</summary>
      public static string CheckSum(string text, int length)
      {
         using (var md5 = System.Security.Cryptography.MD5.Create())
         {
            string hex = BitConverter.ToString(md5.ComputeHash(System.Text.Encoding.UTF8.GetBytes(text ?? ""))).Replace("-", "");
            return hex.Substring(0, Math.Min(length, hex.Length));
         }
      }
   }
}
