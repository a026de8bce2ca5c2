/*
 * Finds the first unused profile correlative by scanning the PrfCorrela values of the Perfiles
 * table in ascending order, counting up from 0 and stopping at the first jump of more than one. If
 * there is no jump, it returns one past the largest value. initialize builds pr_default on the
 * pprfcorrelativo__default helper and binds its single cursor's columns to the P009C2 arrays.
 * executePrivate then walks that cursor, and getResults fills the arrays for each row. The scan
 * depends on the query's ORDER BY, because each value is compared only with the one before it.
 */
using GeneXus.Configuration;
using System;
using System.Threading;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pprfcorrelativo : GXProcedure
   {
      public pprfcorrelativo( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Shares the caller's context; the data stores are still looked up here, and IsMain false
      /// leaves the connections open at cleanup.
      /// </summary>
      public pprfcorrelativo( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( out short aP0_PrfCorrelativo )
      {
         this.AV8PrfCorrelativo = 0 ;
         initialize();
         executePrivate();
         aP0_PrfCorrelativo=this.AV8PrfCorrelativo;
      }

      public short executeUdp( )
      {
         execute(out aP0_PrfCorrelativo);
         return AV8PrfCorrelativo ;
      }

      public void executeSubmit( out short aP0_PrfCorrelativo )
      {
         pprfcorrelativo objpprfcorrelativo;
         objpprfcorrelativo = new pprfcorrelativo();
         objpprfcorrelativo.AV8PrfCorrelativo = 0 ;
         objpprfcorrelativo.context.SetSubmitInitialConfig(context);
         objpprfcorrelativo.initialize();
         ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)),objpprfcorrelativo);
         aP0_PrfCorrelativo=this.AV8PrfCorrelativo;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pprfcorrelativo)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("PlanCapacitacion", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         // AV9PrfCorrelativoAnt holds the previous row's value and starts at 0, so a first value
         // above 1 gives a result of 1.
         AV8PrfCorrelativo = 0;
         AV9PrfCorrelativoAnt = 0;
         /* Using cursor P009C2 */
         pr_default.execute(0);
         while ( (pr_default.getStatus(0) != 101) )
         {
            A919PrfCorrela = P009C2_A919PrfCorrela[0];
            A917PrfClave = P009C2_A917PrfClave[0];
            // With values 1, 2, 4: 1 and 2 each equal the previous value plus one, so the previous
            // value becomes 2; then 4 > 3 gives 3. A repeated value, as in 1, 1, 2, never exceeds
            // the previous value plus one and is passed over.
            if ( A919PrfCorrela > AV9PrfCorrelativoAnt + 1 )
            {
               AV8PrfCorrelativo = (short)(AV9PrfCorrelativoAnt+1);
               // Leaves the loop at the first gap; the cursor is still closed below.
               if (true) break;
            }
            AV9PrfCorrelativoAnt = A919PrfCorrela;
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // Zero here means no gap was found: an empty table gives 0 + 1 = 1, and values 1, 2, 3
         // give 4. The short cast wraps, so a previous value of 32767 gives -32768.
         if ( AV8PrfCorrelativo == 0 )
         {
            AV8PrfCorrelativo = (short)(AV9PrfCorrelativoAnt+1);
         }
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
         // Each array has one slot because getResults writes only index 0. The provider fills them
         // row by row through the object array registered below, in the same order as the cursor's
         // columns.
         scmdbuf = "";
         P009C2_A919PrfCorrela = new short[1] ;
         P009C2_A917PrfClave = new string[] {""} ;
         A917PrfClave = "";
         pr_default = new DataStoreProvider(context, new pprfcorrelativo__default(),
            new Object[][] {
                new Object[] {
               P009C2_A919PrfCorrela, P009C2_A917PrfClave
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV8PrfCorrelativo ;
      private short AV9PrfCorrelativoAnt ;
      private short A919PrfCorrela ;
      private string scmdbuf ;
      private string A917PrfClave ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private short[] P009C2_A919PrfCorrela ;
      private string[] P009C2_A917PrfClave ;
      private short aP0_PrfCorrelativo ;
   }

   public class pprfcorrelativo__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Built once on first use and shared by all instances through the static field.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP009C2;
            // Empty because the query takes no parameters.
            prmP009C2 = new Object[] {
            } ;
            def = new CursorDef[] {
                new CursorDef("P009C2", "SELECT [PrfCorrela], [PrfClave] FROM [Perfiles] WITH (NOLOCK) ORDER BY [PrfCorrela] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP009C2,100,GxCacheFrequency.OFF,false,false )
             };
          }
       }

       public void getResults( int cursor ,
                               IFieldGetter rslt ,
                               Object[] buf )
       {
          switch ( cursor )
          {
                // Case 0 is the only cursor. Column 1 goes to the PrfCorrela buffer and column 2,
                // read with length 20, goes to the PrfClave buffer, matching the order in which
                // initialize registered the arrays.
                case 0 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 20);
                return;
          }
       }
   }

}
