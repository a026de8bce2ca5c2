/*
 * Hashes a string. dohash encodes the text as UTF-8, treating a null text as the empty string, and
 * runs the bytes through the algorithm that HashAlgorithm.Create finds by name. It then disposes
 * that algorithm and writes the digest as text; the stored context is not used by dohash.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.genexuscryptography {
   public class SdtHashing
   {
      public SdtHashing( IGxContext context )
      {
         this.context = context;
      }

      /// <summary>
      /// The hash of the text's UTF-8 bytes with the named algorithm ("SHA256", ...), as lower-case
      /// hexadecimal.
      /// </summary>
      public string dohash( string algorithm ,
                            string text )
      {
         using ( HashAlgorithm hash = HashAlgorithm.Create( algorithm) )
         {
            byte[] bytes = hash.ComputeHash( Encoding.UTF8.GetBytes( text ?? ""));
            StringBuilder sb = new StringBuilder( ) ;
            foreach ( byte b in bytes )
            {
               // x2 writes each byte as two lower-case hex digits with a leading zero, so a
               // 32-byte SHA256 digest gives 64 characters.
               sb.Append( b.ToString( "x2"));
            }
            return sb.ToString( ) ;
         }
      }

      protected IGxContext context ;
   }

}
