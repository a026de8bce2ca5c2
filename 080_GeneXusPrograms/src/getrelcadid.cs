/*
               File: getrelcadid
        Description: Obtiene Id siguiente de relación cargo área departamento
       Program type: Callable routine
          Main DBMS: SQLServer
*/
using System;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// The next free number of a position's relation with an area and a department (RelCarAr): the
   /// highest RelCADId plus one, 1 when there is none.
   /// </summary>
   public class getrelcadid : GXProcedure
   {
      /// <summary>
      /// Standalone use: its own context and data stores, with IsMain making cleanup close the
      /// connections.
      /// </summary>
      public getrelcadid( )
      {
         context = new Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER") as IGxDataStore;
         dsMaster = context.GetDataStore("Master") as IGxDataStore;
         dsDefault = context.GetDataStore("Default") as IGxDataStore;
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      public getrelcadid( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER") as IGxDataStore;
         dsMaster = context.GetDataStore("Master") as IGxDataStore;
         dsDefault = context.GetDataStore("Default") as IGxDataStore;
      }

      /// <summary>
      /// Takes no input; the result depends only on the RelCarAr table.
      /// </summary>
      public void execute( out long aP0_RelCADId )
      {
         this.AV8RelCADId = 0 ;
         initialize();
         executePrivate();
         aP0_RelCADId=this.AV8RelCADId;
      }

      /// <summary>
      /// Returns the next id directly.
      /// </summary>
      public long executeUdp( )
      {
         execute(out aP0_RelCADId);
         return AV8RelCADId ;
      }

      void executePrivate( )
      {
         // Starts from 0 so that, when no row is fetched, the +1 below gives 1.
         AV8RelCADId = 0;
         /* Using cursor P00RC2 */
         pr_default.execute(0);
         // A status other than 101 means the MAX row was fetched. In SQL, MAX over an empty table
         // still returns one row whose value is NULL, so this branch is taken then too, and the
         // result rests on what getLong returns for NULL.
         if ( (pr_default.getStatus(0) != 101) )
         {
            AV8RelCADId = P00RC2_A1483RelCADId[0];
         }
         pr_default.close(0);
         // The next id is the highest plus one; a highest of 41 gives 42.
         AV8RelCADId = (long)(AV8RelCADId+1);
         cleanup();
      }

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

      public override void initialize( )
      {
         scmdbuf = "";
         // The single long buffer receives column 1 of the MAX query.
         P00RC2_A1483RelCADId = new long[1] ;
         pr_default = new DataStoreProvider(context, new getrelcadid__default(),
            new Object[][] {
                new Object[] {
               P00RC2_A1483RelCADId
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = (short)(0);
      }

      private long AV8RelCADId ;
      private string scmdbuf ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P00RC2_A1483RelCADId ;
      private long aP0_RelCADId ;
   }

   public class getrelcadid__default : DataStoreHelperBase, IDataStoreHelper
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
            Object[] prmP00RC2;
            prmP00RC2 = new Object[] {
            };
            // The MAX runs over the whole table, not per position, and WITH (NOLOCK) lets it see
            // rows that are not yet committed.
            def = new CursorDef[] {
                new CursorDef("P00RC2", "SELECT MAX([RelCADId]) FROM [RelCarAr] WITH (NOLOCK) ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00RC2,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Reads the aggregate, the only column, as a long into buf 0.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  return;
         }
      }
   }
}
