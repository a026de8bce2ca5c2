/*
 * Computes a training plan's progress by reading every CapaLin row of the plan through a single
 * cursor, counting all lines and those with state 3. execute copies the two ref arguments into
 * fields, initialize creates the row buffers and the provider bound to kpi_avance__default,
 * executePrivate counts and divides, and cleanup closes the cursor set and, for a standalone run,
 * the connections. The helper's getResults writes each row into the same three buffers that
 * executePrivate then reads.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.plancapacitacion {
   /// <summary>
   /// A training plan's progress (CapaAvance): the share of its lines (CapaLin) that are finished
   /// (state 3, "Finalizado"), as a percentage with two decimals; 0 for a plan without lines.
   /// </summary>
   public class kpi_avance : GXProcedure
   {
      /// <summary>
      /// Standalone use: creates its own context, so IsMain is true and cleanup will close that
      /// context's connections.
      /// </summary>
      public kpi_avance( )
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
      /// Nested use: shares the caller's context, so IsMain is false and cleanup leaves its
      /// connections open.
      /// </summary>
      public kpi_avance( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The incoming progress value is not used, since executePrivate resets it to 0 before
      /// computing; the plan key is passed back unchanged.
      /// </summary>
      public void execute( ref long aP0_CapaCabId ,
                           ref decimal aP1_CapaAvance )
      {
         this.AV8CapaCabId = aP0_CapaCabId;
         this.AV9CapaAvance = aP1_CapaAvance;
         initialize();
         executePrivate();
         aP0_CapaCabId=this.AV8CapaCabId;
         aP1_CapaAvance=this.AV9CapaAvance;
      }

      void executePrivate( )
      {
         AV10Total = 0;
         AV11Finalizadas = 0;
         /* Using cursor P00KA2 */
         pr_default.execute(0, new Object[] {AV8CapaCabId});
         // Each pass reads the values the cursor currently holds; the loop stops when getStatus(0)
         // returns 101.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1512CapaCabId = P00KA2_A1512CapaCabId[0];
            A1517CapaLinId = P00KA2_A1517CapaLinId[0];
            A1500EstadoOrde = P00KA2_A1500EstadoOrde[0];
            // Every line counts toward the total, whatever its state.
            AV10Total = (int)(AV10Total+1);
            if ( A1500EstadoOrde == 3 )
            {
               AV11Finalizadas = (int)(AV11Finalizadas+1);
            }
            pr_default.readNext(0);
         }
         pr_default.close(0);
         AV9CapaAvance = 0;
         // A plan with no lines keeps 0 and skips the division, which would otherwise divide by
         // zero.
         if ( AV10Total > 0 )
         {
            // Multiplies before dividing, on decimals: 1 finished of 3 gives 100/3 = 33.333...,
            // rounded to 33.33; 2 of 4 gives 50.00.
            AV9CapaAvance = NumberUtil.Round( (decimal)(AV11Finalizadas)*100/ (decimal)(AV10Total), 2);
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
         P00KA2_A1512CapaCabId = new long[1] ;
         P00KA2_A1517CapaLinId = new long[1] ;
         P00KA2_A1500EstadoOrde = new short[1] ;
         // The buffer arrays must exist before the provider is built, since it receives them;
         // their order here is the buf index order that getResults fills.
         pr_default = new DataStoreProvider(context, new kpi_avance__default(),
            new Object[][] {
                new Object[] {
               P00KA2_A1512CapaCabId, P00KA2_A1517CapaLinId, P00KA2_A1500EstadoOrde
               }
            }
         );
         context.Gx_err = 0;
      }

      private short A1500EstadoOrde ;
      private int AV10Total ;
      private int AV11Finalizadas ;
      private long AV8CapaCabId ;
      private long A1512CapaCabId ;
      private long A1517CapaLinId ;
      private decimal AV9CapaAvance ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P00KA2_A1512CapaCabId ;
      private long[] P00KA2_A1517CapaLinId ;
      private short[] P00KA2_A1500EstadoOrde ;
   }

   public class kpi_avance__default : DataStoreHelperBase, IDataStoreHelper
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
            // Filtered by plan key and ordered by plan, then line; the count does not depend on
            // that order.
            Object[] prmP00KA2 = new Object[] {new ParDef("@AV8CapaCabId",GXType.Decimal,10,0)};
            def= new CursorDef[] {
                new CursorDef("P00KA2", "SELECT [CapaCabId], [CapaLinId], [EstadoOrde] FROM [CapaLin] WITH (NOLOCK) WHERE [CapaCabId] = @AV8CapaCabId ORDER BY [CapaCabId], [CapaLinId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00KA2,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      public override void getResults( int cursor ,
                                       IFieldGetter rslt ,
                                       Object[] buf )
      {
         switch ( cursor )
         {
               // Columns 1 to 3 go to buf[0] to buf[2]: plan key, line key and state read as a
               // short.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  return;
         }
      }

   }

}
