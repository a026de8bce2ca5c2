/*
 * Two data-store helpers, each deriving from DataStoreHelperBase and implementing
 * IDataStoreHelper, name a store and expose an empty cursor set. getCursors first fills a static
 * definition array lazily, then returns a new empty Cursor array.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs {
  /// <summary>
  /// Data-store helper for the TELLAVIO_MASTER store; it defines no cursors, so getCursors returns an
  /// empty array and getResults reads nothing.
  /// </summary>
  public class zaldevan__tellavio_master : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
  {
      /// <summary>
      /// Static, so shared by every instance of this class; stays null until the first getCursors
      /// call.
      /// </summary>
      private static CursorDef[] def ;

     public ICursor[] getCursors( )
     {
       cursorDefinitions();
       return new Cursor[] {
       };
     }

     private void cursorDefinitions( )
     {
       // The null check builds the definition array only once per class.
       if ( def == null )
       {
        def = new CursorDef[] {
        } ;
       }
     }

     public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
     {
     }
     public override String getDataStoreName( )
     {
       return "TELLAVIO_MASTER";
     }

     /// <summary>
     /// Explicit interface member that forwards to the setParameters defined on the base class.
     /// </summary>
     void IDataStoreHelper.setParameters( int a , IFieldSetter b , Object[] c )
       => setParameters ( a ,  b ,  c )  ; 


  }

  /// <summary>
  /// Same shape as zaldevan__tellavio_master; only the store name returned differs.
  /// </summary>
  public class zaldevan__master : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
  {
      /// <summary>
      /// Separate static from the other class's def, so each class keeps its own definitions.
      /// </summary>
      private static CursorDef[] def ;

     public ICursor[] getCursors( )
     {
       cursorDefinitions();
       return new Cursor[] {
       };
     }

     private void cursorDefinitions( )
     {
       if ( def == null )
       {
        def = new CursorDef[] {
        } ;
       }
     }

     public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
     {
     }
     public override String getDataStoreName( )
     {
       return "MASTER";
     }

     void IDataStoreHelper.setParameters( int a , IFieldSetter b , Object[] c )
       => setParameters ( a ,  b ,  c )  ; 


  }

}
