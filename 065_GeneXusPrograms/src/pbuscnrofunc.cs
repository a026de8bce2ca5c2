/*
               File: pbuscnrofunc
        Description: The next free employee number (fundatpers' default number for a new employee)
       Program type: Callable routine
          Main DBMS: SQLServer
*/
using System;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   /// <summary>
   /// Gives the number after the highest employee number (1 when there is none). fundatpers
   /// proposes it to a new employee; its caller passes the number by reference.
   /// </summary>
   public class pbuscnrofunc : GXProcedure
   {
      /// <summary>
      /// Used when the routine runs on its own: it creates its own context and sets IsMain, so
      /// cleanup also closes the connections.
      /// </summary>
      public pbuscnrofunc( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER") as IGxDataStore;
         dsMaster = context.GetDataStore("Master") as IGxDataStore;
         dsDefault = context.GetDataStore("Default") as IGxDataStore;
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Runs inside a caller's context; IsMain is false, so cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public pbuscnrofunc( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER") as IGxDataStore;
         dsMaster = context.GetDataStore("Master") as IGxDataStore;
         dsDefault = context.GetDataStore("Default") as IGxDataStore;
      }

      /// <summary>
      /// The incoming value is not used: executePrivate first resets AV8nro to 1. initialize must
      /// run before it, because that is where pr_default is created.
      /// </summary>
      public void execute( ref int aP0_nro )
      {
         this.AV8nro = aP0_nro;
         initialize();
         executePrivate();
         // Copies the result back to the caller's ref argument.
         aP0_nro=this.AV8nro;
      }

      void executePrivate( )
      {
         // Default for an empty Funciona table: the loop below then never runs.
         AV8nro = 1;
         /* Using cursor P00AD2 */
         pr_default.execute(0);
         // Takes at most the first row, the highest FunId given the descending order of P00AD2,
         // because the break ends the loop after one pass.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A81FunId = P00AD2_A81FunId[0];
            // Example: if the highest FunId is 1234, AV8nro becomes 1235.
            AV8nro = (int)(A81FunId+1);
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// Closes the connections only when this object created its own context.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// The one-element P00AD2_A81FunId array is the buffer that getResults fills and that
      /// executePrivate reads from element 0.
      /// </summary>
      public override void initialize( )
      {
         P00AD2_A81FunId = new int[1] ;
         // The provider receives the helper that defines P00AD2 and one buffer array per cursor,
         // here only for cursor 0.
         pr_default = new DataStoreProvider(context, new pbuscnrofunc__default(),
            new Object[][] {
                new Object[] {
               P00AD2_A81FunId
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private int AV8nro ;
      private int A81FunId ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P00AD2_A81FunId ;
   }

   public class pbuscnrofunc__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00AD2 = new Object[] {};
            // TOP 1 with ORDER BY FunId DESC returns only the highest employee number, or no row
            // at all.
            def = new CursorDef[] {
                new CursorDef("P00AD2", "SELECT TOP 1 [FunId] FROM [Funciona] WITH (NOLOCK) ORDER BY [FunId] DESC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AD2,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      /// <summary>
      /// Stores the single column of P00AD2 into the buffer that executePrivate reads.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  return;
         }
      }

   }

}
