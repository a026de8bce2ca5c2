// Stand-in for the generator's runtime library: more of the request context that transaction
// pages use (see GxContext.cs): the context's handle, a context that shares another's data stores
// (the master page's), the query string as the browser sent it, and messages with arguments.
using System;
using System.Collections.Generic;
using System.Web;

namespace GeneXus.Application
{
   public partial interface IGxContext
   {
      /// <summary>A number that names the context.</summary>
      int handle { get; }
   }

   public partial class GxContext
   {
      static int _handles;
      readonly int _handle = System.Threading.Interlocked.Increment(ref _handles);
      public int handle => _handle;

      /// <summary>A context of the same request that works on the given data stores.</summary>
      public GxContext(int handle, List<IGxDataStore> dataStores, HttpContext httpContext) : this()
      {
         _httpContext = httpContext;
         foreach (IGxDataStore ds in dataStores ?? new List<IGxDataStore>())
         {
            if (ds is GeneXus.Data.ADO.GxDataStore gx && !_dataStores.ContainsKey(gx.Id))
            {
               _dataStores[gx.Id] = ds;
               _dataStoreList.Add(ds);
            }
         }
      }
   }

   public static class GxContextRequestExtensions
   {
      /// <summary>The request's query string without its "?", as the browser sent it.</summary>
      public static string GetRequestQueryString(this IGxContext context)
      {
         string query = context.HttpContext?.Request.Url.Query ?? "";
         return query.StartsWith("?") ? query.Substring(1) : query;
      }

      /// <summary>A message of the program's language by its id, with its arguments (the id stands for its text).</summary>
      public static string GetMessage(this IGxContext context, string id, object[] args)
      {
         string text = context.GetMessage(id, "");
         foreach (object a in args ?? new object[0]) text += " " + Convert.ToString(a);
         return text;
      }
   }
}
