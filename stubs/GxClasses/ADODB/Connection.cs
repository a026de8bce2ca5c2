// Stand-in for ADO (the ADODB COM library) that 119's A_Cubo opens: no OLE DB provider (MSOLAP) can be had
// here, so Open fails as ADO does when the provider is not installed.
using System.Runtime.InteropServices;

namespace ADODB
{
   public class Connection
   {
      public string Provider { get; set; } = "";
      public string ConnectionString { get; set; } = "";

      public void Open(string connectionString = "", string userId = "", string password = "", int options = -1)
      {
         throw new COMException("Provider cannot be found. It may not be properly installed. (" + Provider + ")", unchecked((int)0x800A0E7A));
      }

      public void Close() { }
   }
}
