// Stand-in for a directory (LDAP) server: none can be reached from here, so a connection is never
// made (Connect gives 0) and a search finds nothing.
namespace GeneXus.Utils
{
   public class GXLDAPClient
   {
      public string Host { get; set; } = "";
      public int Port { get; set; }
      public string User { get; set; } = "";
      public string Password { get; set; } = "";

      /// <summary>1 when connected; no directory server can be reached, so 0.</summary>
      public short Connect() => 0;

      /// <summary>The values of an attribute under a naming context for the entries that match; none without a server.</summary>
      public GxSimpleCollection<string> GetAttribute(string name, string context, GXProperties matching) => new GxSimpleCollection<string>();

      public void Disconnect() { }
   }
}
