/*
 * Looks up the evaluation results stored for one EvId, EvOFunId and EvOCarId and returns up to two
 * scores from them. execute copies the inputs into fields and zeroes the outputs, and initialize
 * binds one-element buffer arrays to a data-store provider. executePrivate then opens the cursor,
 * converts each row into a score according to valorTipo, and closes the cursor before cleanup.
 * leecaliffinal__default holds the SQL and copies each fetched row into those buffers, which
 * executePrivate reads after every fetch. With no matching rows the outputs stay 0, 0 and false.
 */
namespace GeneXus.Programs {
   using System;
   using GeneXus.Application;
   using GeneXus.Data;
   using GeneXus.Data.ADO;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   public class leecaliffinal : GXProcedure
   {
      short AV10EvOCarId ;
      short AV14cont ;
      short A1277EvOCarId ;
      short A1294EvCalifREv ;
      int AV9EvId ;
      int AV11EvOFunId ;
      int A1273EvOFunId ;
      int A1265EvId ;
      int A1274EvRFunId ;
      decimal AV13valor ;
      decimal AV15valor2 ;
      decimal AV8EvCalifAEval ;
      decimal A1295EvCalifAEv ;
      decimal AV16valorAux ;
      string AV12valorTipo ;
      string scmdbuf ;
      bool AV17hay2registros ;
      IDataStoreProvider pr_default ;
      GeneXus.Data.IGxDataStore dsTELLAVIO_MASTER ;
      GeneXus.Data.IGxDataStore dsMaster ;
      GeneXus.Data.IGxDataStore dsDefault ;
      /// <summary>
      /// Single-slot buffers that receive the current row. getResults overwrites slot 0 on every
      /// fetch, so values must be copied out before readNext.
      /// </summary>
      short[] P008B2_A1277EvOCarId ;
      int[] P008B2_A1273EvOFunId ;
      int[] P008B2_A1265EvId ;
      decimal[] P008B2_A1295EvCalifAEv ;
      short[] P008B2_A1294EvCalifREv ;
      int[] P008B2_A1274EvRFunId ;
      decimal aP4_valor ;
      decimal aP5_valor2 ;
      bool aP6_hay2registros ;

      public leecaliffinal( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = this.context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = this.context.GetDataStore("Master");
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("Humano");
      }

      public leecaliffinal( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( int aP0_EvId ,
                           int aP1_EvOFunId ,
                           short aP2_EvOCarId ,
                           string aP3_valorTipo ,
                           out decimal aP4_valor ,
                           out decimal aP5_valor2 ,
                           out bool aP6_hay2registros )
      {
         this.AV9EvId = aP0_EvId;
         this.AV11EvOFunId = aP1_EvOFunId;
         this.AV10EvOCarId = aP2_EvOCarId;
         this.AV12valorTipo = aP3_valorTipo;
         // These defaults are what the caller gets back when the cursor finds no rows.
         this.AV13valor = 0 ;
         this.AV15valor2 = 0 ;
         this.AV17hay2registros = false ;
         initialize();
         executePrivate();
         aP4_valor=this.AV13valor;
         aP5_valor2=this.AV15valor2;
         aP6_hay2registros=this.AV17hay2registros;
      }

      /// <summary>
      /// Returns the two-row flag as the result and the two scores through out parameters; the
      /// flag's out slot is a field of this instance.
      /// </summary>
      public bool executeUdp( int aP0_EvId ,
                              int aP1_EvOFunId ,
                              short aP2_EvOCarId ,
                              string aP3_valorTipo ,
                              out decimal aP4_valor ,
                              out decimal aP5_valor2 )
      {
         execute(aP0_EvId, aP1_EvOFunId, aP2_EvOCarId, aP3_valorTipo, out aP4_valor, out aP5_valor2, out aP6_hay2registros);
         return AV17hay2registros ;
      }

      public void executeSubmit( int aP0_EvId ,
                                 int aP1_EvOFunId ,
                                 short aP2_EvOCarId ,
                                 string aP3_valorTipo ,
                                 out decimal aP4_valor ,
                                 out decimal aP5_valor2 ,
                                 out bool aP6_hay2registros )
      {
         leecaliffinal objleecaliffinal;
         objleecaliffinal = new leecaliffinal();
         // The queued instance gets its own copy of the inputs, because it runs later on a pool
         // thread with its own context.
         objleecaliffinal.AV9EvId = aP0_EvId;
         objleecaliffinal.AV11EvOFunId = aP1_EvOFunId;
         objleecaliffinal.AV10EvOCarId = aP2_EvOCarId;
         objleecaliffinal.AV12valorTipo = aP3_valorTipo;
         objleecaliffinal.AV13valor = 0 ;
         objleecaliffinal.AV15valor2 = 0 ;
         objleecaliffinal.AV17hay2registros = false ;
         objleecaliffinal.context.SetSubmitInitialConfig(context);
         objleecaliffinal.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( GeneXus.Procedure.GXProcedure.PropagateCulture( new System.Threading.WaitCallback(executePrivateCatch) ), objleecaliffinal);
         aP4_valor=this.AV13valor;
         aP5_valor2=this.AV15valor2;
         aP6_hay2registros=this.AV17hay2registros;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            leecaliffinal stateInfoAsleecaliffinal = (leecaliffinal) stateInfo;
            stateInfoAsleecaliffinal.executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("PlanCapacitacion",e);
            throw ;
         }
      }

      void executePrivate( )
      {
         AV8EvCalifAEval = 0 ;
         AV14cont = 0 ;
         AV17hay2registros = false ;
         /* Using cursor P008B2 */
         pr_default.execute(0, new Object[] {AV9EvId, AV11EvOFunId, AV10EvOCarId});
         // Rows are read one at a time; the loop ends when getStatus reports 101 after readNext
         // moves past the last row.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1277EvOCarId = P008B2_A1277EvOCarId[0];
            A1273EvOFunId = P008B2_A1273EvOFunId[0];
            A1265EvId = P008B2_A1265EvId[0];
            A1295EvCalifAEv = P008B2_A1295EvCalifAEv[0];
            A1294EvCalifREv = P008B2_A1294EvCalifREv[0];
            A1274EvRFunId = P008B2_A1274EvRFunId[0];
            // Counting rows lets the first row be told apart from any later row below.
            AV14cont = (short)(AV14cont+1);
            // With valorTipo "A", the EvCalifAEv score is used as is. Any other value, empty
            // included, uses EvCalifREv unless EvCalifAEv is -1, which is passed through as -1.
            // For example, with type "R", EvCalifAEv 3.5 and EvCalifREv 4 give 4, while EvCalifAEv
            // -1 and EvCalifREv 4 give -1.
            if ( StringUtil.StrCmp(AV12valorTipo, "A") == 0 )
            {
               AV16valorAux = A1295EvCalifAEv;
            }
            else
            {
               if ( A1295EvCalifAEv == Convert.ToDecimal( -1 ) )
               {
                  AV16valorAux = -1;
               }
               else
               {
                  AV16valorAux = (decimal)(A1294EvCalifREv);
               }
            }
            // The first row sets valor; every later row overwrites valor2 and sets the flag. So
            // with rows for EvRFunId 10, 20 and 30, valor comes from 10 and valor2 from 30,
            // following the query's ORDER BY.
            if ( AV14cont == 1 )
            {
               AV13valor = AV16valorAux;
            }
            else
            {
               AV15valor2 = AV16valorAux;
               AV17hay2registros = true;
            }
            pr_default.readNext(0);
         }
         pr_default.close(0);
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
         P008B2_A1277EvOCarId = new short[1] ;
         P008B2_A1273EvOFunId = new int[1] ;
         P008B2_A1265EvId = new int[1] ;
         P008B2_A1295EvCalifAEv = new decimal[1] ;
         P008B2_A1294EvCalifREv = new short[1] ;
         P008B2_A1274EvRFunId = new int[1] ;
         // The inner array lists the buffers in SELECT column order. They reach getResults as buf,
         // so index n there must match column n+1 of the query.
         pr_default = new DataStoreProvider(context, new leecaliffinal__default(),
            new Object[][] {
                new Object[] {
               P008B2_A1277EvOCarId, P008B2_A1273EvOFunId, P008B2_A1265EvId, P008B2_A1295EvCalifAEv, P008B2_A1294EvCalifREv, P008B2_A1274EvRFunId
               }
            }
         );
         context.Gx_err = 0;
      }

   }

   /// <summary>
   /// Supplies the single cursor definition for the provider and copies each fetched row's columns
   /// into the caller's buffers.
   /// </summary>
   public class leecaliffinal__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so the definition is built on first use and shared by every instance.
      /// </summary>
      private static CursorDef[] def ;

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         Cursor[] cursors = new Cursor[1];
         cursors[0] = new ForEachCursor(def[0]);
         return cursors ;
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP008B2 ;
            // Parameter types match the int, int and short values passed to pr_default.execute, in
            // the same order as the @ placeholders.
            prmP008B2 = new Object[] {
            new ParDef("@AV9EvId",GXType.Int32,8,0) ,
            new ParDef("@AV11EvOFunId",GXType.Int32,9,0) ,
            new ParDef("@AV10EvOCarId",GXType.Int16,4,0)
            } ;
            // WITH (NOLOCK) reads without shared locks, so rows from uncommitted transactions can
            // be seen. Ordering by EvRFunId within the fixed key decides which row becomes valor
            // and which becomes valor2.
            def= new CursorDef[] {
                new CursorDef("P008B2", "SELECT [EvOCarId], [EvOFunId], [EvId], [EvCalifAEv], [EvCalifREv], [EvRFunId] FROM [EvResult] WITH (NOLOCK) WHERE [EvId] = @AV9EvId and [EvOFunId] = @AV11EvOFunId and [EvOCarId] = @AV10EvOCarId ORDER BY [EvId], [EvOFunId], [EvOCarId], [EvRFunId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP008B2,100,GxCacheFrequency.OFF,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Result columns are numbered from 1 and buffers from 0, so column n lands in buf[n-1],
         // with each getter type matching its array's element type.
         switch ( cursor )
         {
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1) ;
                  ((int[]) buf[1])[0] = rslt.getInt(2) ;
                  ((int[]) buf[2])[0] = rslt.getInt(3) ;
                  ((decimal[]) buf[3])[0] = rslt.getDecimal(4) ;
                  ((short[]) buf[4])[0] = rslt.getShort(5) ;
                  ((int[]) buf[5])[0] = rslt.getInt(6) ;
                  break;
         }
      }

   }

}
