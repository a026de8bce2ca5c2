/*
 * Computes two percentages for one training line, identified by CapaCabId and CapaLinId, and
 * stores them on the matching CapaLin row. Cursor 0 reads the CapaLi2 rows of type 'D' joined to
 * their CapaLin record; each row counts as a recipient, and rows flagged CapaLinAsi also count as
 * attendees. Cursor 1 then writes the budget ratio to CapaLinPre and the attendance ratio to
 * CapaLinAlc. The smart cache is told CapaLin changed, and cleanup commits. The
 * calculakpi__default helper supplies both statements and copies the read columns into the
 * single-slot P00DW2 arrays that executePrivate reads on each row.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.Cursor;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Data.Synchronization;
using GeneXus.Resources;
using GeneXus.Programs;
namespace GeneXus.Programs.plancapacitacion {
   /// <summary>
   /// Three data stores are looked up, but only the Default store's smart cache is touched here;
   /// the queries run through pr_default.
   /// </summary>
   public class calculakpi : GXProcedure
   {
      public calculakpi( )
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
      /// Reuses the caller's context. IsMain false keeps cleanup from closing connections the
      /// caller still owns.
      /// </summary>
      public calculakpi( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( ref long aP0_CapaCabId ,
                           ref long aP1_CapaLinId ,
                           ref short aP2_EstadoOrden )
      {
         this.AV8CapaCabId = aP0_CapaCabId;
         this.AV9CapaLinId = aP1_CapaLinId;
         this.AV14EstadoOrden = aP2_EstadoOrden;
         initialize();
         executePrivate();
         aP0_CapaCabId = this.AV8CapaCabId;
         aP1_CapaLinId = this.AV9CapaLinId;
         aP2_EstadoOrden = this.AV14EstadoOrden;
      }

      /// <summary>
      /// Passes the aP2_EstadoOrden field as the third ref argument and returns AV14EstadoOrden,
      /// which executePrivate leaves as it was passed in.
      /// </summary>
      public short executeUdp( ref long aP0_CapaCabId ,
                               ref long aP1_CapaLinId )
      {
         execute(ref aP0_CapaCabId, ref aP1_CapaLinId, ref aP2_EstadoOrden);
         return AV14EstadoOrden ;
      }

      public void executeSubmit( ref long aP0_CapaCabId ,
                                 ref long aP1_CapaLinId ,
                                 ref short aP2_EstadoOrden )
      {
         calculakpi objcalculakpi;
         objcalculakpi = new calculakpi();
         objcalculakpi.AV8CapaCabId = aP0_CapaCabId;
         objcalculakpi.AV9CapaLinId = aP1_CapaLinId;
         objcalculakpi.AV14EstadoOrden = aP2_EstadoOrden;
         objcalculakpi.context.SetSubmitInitialConfig(context);
         objcalculakpi.initialize();
         // The worker gets its own context, configured from this one, and runs on the thread pool.
         // The ref values written back here are this instance's fields, not anything the worker
         // computes.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objcalculakpi);
         aP0_CapaCabId = this.AV8CapaCabId;
         aP1_CapaLinId = this.AV9CapaLinId;
         aP2_EstadoOrden = this.AV14EstadoOrden;
      }

      /// <summary>
      /// Records the exception in the event log under "PlanCapacitacion" and rethrows it, so the
      /// failure still surfaces on the pool thread.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((calculakpi)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("PlanCapacitacion", e);
            throw;
         }
      }

      /// <summary>
      /// Both KPIs start at zero. If no row matches, the update below stores 0 in both columns.
      /// </summary>
      void executePrivate( )
      {
         AV12KPI_Asistencia = 0;
         AV13KPI_Presupuesto = 0;
         /* Using cursor P00DW2 */
         pr_default.execute(0, new Object[] {AV8CapaCabId, AV9CapaLinId});
         // Each pass copies the current row out of the P00DW2 buffers, which getResults fills, and
         // then advances with readNext.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1533CapaLinTip = P00DW2_A1533CapaLinTip[0];
            n1533CapaLinTip = P00DW2_n1533CapaLinTip[0];
            A1517CapaLinId = P00DW2_A1517CapaLinId[0];
            A1512CapaCabId = P00DW2_A1512CapaCabId[0];
            A1525CapaLinPE = P00DW2_A1525CapaLinPE[0];
            n1525CapaLinPE = P00DW2_n1525CapaLinPE[0];
            A1526CapaLinPR = P00DW2_A1526CapaLinPR[0];
            n1526CapaLinPR = P00DW2_n1526CapaLinPR[0];
            A1534CapaLinAsi = P00DW2_A1534CapaLinAsi[0];
            n1534CapaLinAsi = P00DW2_n1534CapaLinAsi[0];
            A1540CapaIdRCD = P00DW2_A1540CapaIdRCD[0];
            A1525CapaLinPE = P00DW2_A1525CapaLinPE[0];
            n1525CapaLinPE = P00DW2_n1525CapaLinPE[0];
            A1526CapaLinPR = P00DW2_A1526CapaLinPR[0];
            n1526CapaLinPR = P00DW2_n1526CapaLinPR[0];
            // The guard skips the division when CapaLinPE is zero or negative, leaving the
            // previous value. Every row joins the same CapaLin record, so each row yields the same
            // ratio. Example: PR 450 and PE 600 give 450/600*100 = 75.
            if ( A1525CapaLinPE > Convert.ToDecimal( 0 ) )
            {
               AV13KPI_Presupuesto = A1526CapaLinPR/ ( decimal )(A1525CapaLinPE)*100;
            }
            // Every joined 'D' row counts as a recipient, whether or not it has CapaLinAsi set.
            AV10TotalDestinatarios = (int)(AV10TotalDestinatarios+1);
            if ( A1534CapaLinAsi )
            {
               AV11TotalAsistentes = (int)(AV11TotalAsistentes+1);
            }
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // The check avoids division by zero when no recipients were found. Example: 3 attendees
         // out of 4 recipients give 3/4*100 = 75.
         if ( AV10TotalDestinatarios > 0 )
         {
            AV12KPI_Asistencia = ( decimal )(AV11TotalAsistentes)/ ( decimal )(((decimal)(AV10TotalDestinatarios)))*100;
         }
         // Setting the null flags to false makes the update write the computed values rather than
         // NULL into the nullable parameters.
         n1536CapaLinPre = false;
         n1535CapaLinAlc = false;
         /* Using cursor P00DW3 */
         pr_default.execute(1, new Object[] {n1536CapaLinPre, AV13KPI_Presupuesto, n1535CapaLinAlc, AV12KPI_Asistencia, AV8CapaCabId, AV9CapaLinId});
         pr_default.close(1);
         // Marks CapaLin as changed so cached query results for that table are not reused after
         // the update.
         dsDefault.SmartCacheProvider.SetUpdated("CapaLin");
         cleanup();
      }

      public override void cleanup( )
      {
         // The commit happens here, after the update; any caller that relies on the stored KPIs
         // sees them only once cleanup has run.
         this.context.CommitDataStores("plancapacitacion.calculakpi",pr_default);
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         scmdbuf = "";
         P00DW2_A1533CapaLinTip = new string[] {""} ;
         P00DW2_n1533CapaLinTip = new bool[] {false} ;
         P00DW2_A1517CapaLinId = new long[1] ;
         P00DW2_A1512CapaCabId = new long[1] ;
         P00DW2_A1525CapaLinPE = new decimal[1] ;
         P00DW2_n1525CapaLinPE = new bool[] {false} ;
         P00DW2_A1526CapaLinPR = new decimal[1] ;
         P00DW2_n1526CapaLinPR = new bool[] {false} ;
         P00DW2_A1534CapaLinAsi = new bool[] {false} ;
         P00DW2_n1534CapaLinAsi = new bool[] {false} ;
         P00DW2_A1540CapaIdRCD = new long[1] ;
         A1533CapaLinTip = "";
         // The first inner array lists the output buffers for cursor 0 in the order getResults
         // fills them. The empty second array matches the update cursor, which returns no columns.
         pr_default = new DataStoreProvider(context, new calculakpi__default(),
            new Object[][] {
                new Object[] {
               P00DW2_A1533CapaLinTip, P00DW2_n1533CapaLinTip, P00DW2_A1517CapaLinId, P00DW2_A1512CapaCabId, P00DW2_A1525CapaLinPE, P00DW2_n1525CapaLinPE, P00DW2_A1526CapaLinPR, P00DW2_n1526CapaLinPR, P00DW2_A1534CapaLinAsi, P00DW2_n1534CapaLinAsi,
               P00DW2_A1540CapaIdRCD
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0 ;
      }

      private short AV14EstadoOrden ;
      private int AV10TotalDestinatarios ;
      private int AV11TotalAsistentes ;
      private long AV8CapaCabId ;
      private long AV9CapaLinId ;
      private long A1517CapaLinId ;
      private long A1512CapaCabId ;
      private long A1540CapaIdRCD ;
      private decimal AV12KPI_Asistencia ;
      private decimal AV13KPI_Presupuesto ;
      private decimal A1525CapaLinPE ;
      private decimal A1526CapaLinPR ;
      private decimal A1536CapaLinPre ;
      private decimal A1535CapaLinAlc ;
      private string scmdbuf ;
      private string A1533CapaLinTip ;
      private bool n1533CapaLinTip ;
      private bool n1525CapaLinPE ;
      private bool n1526CapaLinPR ;
      private bool A1534CapaLinAsi ;
      private bool n1534CapaLinAsi ;
      private bool n1536CapaLinPre ;
      private bool n1535CapaLinAlc ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private long aP0_CapaCabId ;
      private long aP1_CapaLinId ;
      private short aP2_EstadoOrden ;
      private IDataStoreProvider pr_default ;
      private string[] P00DW2_A1533CapaLinTip ;
      private bool[] P00DW2_n1533CapaLinTip ;
      private long[] P00DW2_A1517CapaLinId ;
      private long[] P00DW2_A1512CapaCabId ;
      private decimal[] P00DW2_A1525CapaLinPE ;
      private bool[] P00DW2_n1525CapaLinPE ;
      private decimal[] P00DW2_A1526CapaLinPR ;
      private bool[] P00DW2_n1526CapaLinPR ;
      private bool[] P00DW2_A1534CapaLinAsi ;
      private bool[] P00DW2_n1534CapaLinAsi ;
      private long[] P00DW2_A1540CapaIdRCD ;
   }

   /// <summary>
   /// Defines the SQL for both cursors and maps cursor 0's columns into the buffers registered in
   /// initialize. The cursor index passed to pr_default selects the entry in def.
   /// </summary>
   public class calculakpi__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
    }

    /// <summary>
    /// The definitions are static, so they are built on the first getCursors call and shared by all
    /// instances afterwards.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00DW2;
          prmP00DW2 = new Object[] {
          new ParDef("@AV8CapaCabId",GXType.Decimal,10,0) ,
          new ParDef("@AV9CapaLinId",GXType.Decimal,10,0)
          };
          Object[] prmP00DW3;
          prmP00DW3 = new Object[] {
          new ParDef("@CapaLinPre",GXType.Decimal,6,2){Nullable=true} ,
          new ParDef("@CapaLinAlc",GXType.Decimal,6,2){Nullable=true} ,
          new ParDef("@AV8CapaCabId",GXType.Decimal,10,0) ,
          new ParDef("@AV9CapaLinId",GXType.Decimal,10,0)
          };
          // The select reads with NOLOCK on both tables and keeps only type 'D' rows for the given
          // keys. The update targets the CapaLin row with the same keys.
          def= new CursorDef[] {
              new CursorDef("P00DW2", "SELECT T1.[CapaLinTip], T1.[CapaLinId], T1.[CapaCabId], T2.[CapaLinPE], T2.[CapaLinPR], T1.[CapaLinAsi], T1.[CapaIdRCD] FROM ([CapaLi2] T1 WITH (NOLOCK) INNER JOIN [CapaLin] T2 WITH (NOLOCK) ON T2.[CapaCabId] = T1.[CapaCabId] AND T2.[CapaLinId] = T1.[CapaLinId]) WHERE (T1.[CapaCabId] = @AV8CapaCabId and T1.[CapaLinId] = @AV9CapaLinId) AND (T1.[CapaLinTip] = 'D') ORDER BY T1.[CapaCabId], T1.[CapaLinId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DW2,100, GxCacheFrequency.OFF,false,false )
             ,new CursorDef("P00DW3", "UPDATE [CapaLin] SET [CapaLinPre]=@CapaLinPre, [CapaLinAlc]=@CapaLinAlc  WHERE [CapaCabId] = @AV8CapaCabId and [CapaLinId] = @AV9CapaLinId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00DW3)
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Column positions follow the SELECT list. buf slots alternate value and null flag
             // where a column can be null, e.g. slot 4 holds CapaLinPE and slot 5 whether it was
             // NULL.
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 1);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((long[]) buf[2])[0] = rslt.getLong(2);
                ((long[]) buf[3])[0] = rslt.getLong(3);
                ((decimal[]) buf[4])[0] = rslt.getDecimal(4);
                ((bool[]) buf[5])[0] = rslt.wasNull(4);
                ((decimal[]) buf[6])[0] = rslt.getDecimal(5);
                ((bool[]) buf[7])[0] = rslt.wasNull(5);
                ((bool[]) buf[8])[0] = rslt.getBool(6);
                ((bool[]) buf[9])[0] = rslt.wasNull(6);
                ((long[]) buf[10])[0] = rslt.getLong(7);
                return;
       }
    }
 }

}
