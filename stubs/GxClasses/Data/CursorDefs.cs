// Stand-in for the generator's runtime library: the cursor definitions of the helpers written in
// the older form (ForEachCursorDef, UpdateCursorDef, made in initializeDynamicDefinitions), whose
// statements take their values by position ("?") and bind them in the statement's order.
namespace GeneXus.Data.NTier
{
   /// <summary>The factory that such a helper is handed; the stand-in's helpers need none.</summary>
   public interface IDataStoreProviderFactory { }

   public class ForEachCursorDef : CursorDef
   {
      public ForEachCursorDef(string name, string stmt, bool hasNested, GeneXus.Data.GxErrorMask errMask, bool forUpdate, IDataStoreHelper helper, int blockSize, bool hasPaging)
         : base(name, stmt, hasNested, errMask, helper) { }
   }

   public class UpdateCursorDef : CursorDef
   {
      public UpdateCursorDef(string name, string stmt, int errMask, string cmdBuffer, bool hasNested)
         : base(name, stmt, (GeneXus.Data.GxErrorMask)errMask, (IDataStoreHelper)null) { }
   }
}
