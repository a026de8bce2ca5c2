/*
 * Works out a 0/1 flag, MuestraRequerido, for an evaluation by walking its result rows, the
 * position (cargo) rows of each result, and the competency-type row of each cargo row.
 * executePrivate first loads global settings, then opens a dynamically filtered query on EvResult.
 * For each row it calls S121, which reads CoCargo rows for that result's cargo id and calls S111
 * to look up each row's competency type in CoDiccio. The loops talk through shared fields:
 * AV19EvOCarId and AV15CoCId carry query keys inward, AV16CoCCompTipo carries the type back, and
 * returnInSub tells the outer loop to stop. The nested muestrarequerido__default class holds the
 * three cursor definitions, builds the dynamic SQL and copies each fetched row into single-slot
 * buffer arrays.
 */
using GeneXus;
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Expressions;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class muestrarequerido : GXProcedure
   {
      public muestrarequerido( )
      {
         // Owns a new context, so cleanup closes its connections; the other constructor shares the
         // caller's context instead.
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      public muestrarequerido( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The out value starts at 0 and is copied back only after executePrivate finishes, so the
      /// caller gets 0 unless a cargo row sets it to 1.
      /// </summary>
      public void execute( int aP0_EvId ,
                           short aP1_EvOCarIdFiltro ,
                           int aP2_EvOFunIdFiltro ,
                           int aP3_EvRFunIdFiltro ,
                           int aP4_EvRFunId ,
                           out short aP5_MuestraRequerido )
      {
         this.AV8EvId = aP0_EvId;
         this.AV10EvOCarIdFiltro = aP1_EvOCarIdFiltro;
         this.AV11EvOFunIdFiltro = aP2_EvOFunIdFiltro;
         this.AV12EvRFunIdFiltro = aP3_EvRFunIdFiltro;
         this.AV9EvRFunId = aP4_EvRFunId;
         this.AV13MuestraRequerido = 0 ;
         initialize();
         executePrivate();
         aP5_MuestraRequerido=this.AV13MuestraRequerido;
      }

      /// <summary>
      /// Passes the class field aP5_MuestraRequerido as the out target and returns
      /// AV13MuestraRequerido, which holds the same value once execute ends.
      /// </summary>
      public short executeUdp( int aP0_EvId ,
                               short aP1_EvOCarIdFiltro ,
                               int aP2_EvOFunIdFiltro ,
                               int aP3_EvRFunIdFiltro ,
                               int aP4_EvRFunId )
      {
         execute(aP0_EvId, aP1_EvOCarIdFiltro, aP2_EvOFunIdFiltro, aP3_EvRFunIdFiltro, aP4_EvRFunId, out aP5_MuestraRequerido);
         return AV13MuestraRequerido ;
      }

      /// <summary>
      /// Queues a separate instance that has its own context and fields, and assigns the out
      /// parameter straight after queuing, before the queued work has run.
      /// </summary>
      public void executeSubmit( int aP0_EvId ,
                                 short aP1_EvOCarIdFiltro ,
                                 int aP2_EvOFunIdFiltro ,
                                 int aP3_EvRFunIdFiltro ,
                                 int aP4_EvRFunId ,
                                 out short aP5_MuestraRequerido )
      {
         muestrarequerido objmuestrarequerido;
         objmuestrarequerido = new muestrarequerido();
         objmuestrarequerido.AV8EvId = aP0_EvId;
         objmuestrarequerido.AV10EvOCarIdFiltro = aP1_EvOCarIdFiltro;
         objmuestrarequerido.AV11EvOFunIdFiltro = aP2_EvOFunIdFiltro;
         objmuestrarequerido.AV12EvRFunIdFiltro = aP3_EvRFunIdFiltro;
         objmuestrarequerido.AV9EvRFunId = aP4_EvRFunId;
         objmuestrarequerido.AV13MuestraRequerido = 0 ;
         objmuestrarequerido.context.SetSubmitInitialConfig(context);
         objmuestrarequerido.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),
                                                        (Object)(objmuestrarequerido));
         aP5_MuestraRequerido=this.AV13MuestraRequerido;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((muestrarequerido)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Logs the failure to the event log and rethrows it on the pool thread.
            GXUtil.SaveToEventLog("PlanCapacitacion",e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Loads the global settings object; its Aplicacion value decides whether the query below
         // also filters on the evaluated person's id.
         new get_sdtglobal(context ).execute( out  AV14sdtGlobal) ;
         AV13MuestraRequerido = 0;
         // Slot order here must match the parameter order of conditional_P00A32, because
         // getDynamicStatement casts dynConstraints by position.
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              AV10EvOCarIdFiltro ,
                                              AV11EvOFunIdFiltro ,
                                              AV12EvRFunIdFiltro ,
                                              AV14sdtGlobal.gxTpr_Aplicacion ,
                                              A1277EvOCarId ,
                                              A1273EvOFunId ,
                                              A1274EvRFunId ,
                                              AV9EvRFunId ,
                                              AV8EvId ,
                                              A1265EvId } ,
                                              new int[]{
                                              2, 3, 3, 2, 3, 3, 3, 3, 3
                                              }
         });
         /* Using cursor P00A32 */
         pr_default.execute(0, new Object[] {AV8EvId, AV10EvOCarIdFiltro, AV11EvOFunIdFiltro, AV12EvRFunIdFiltro, AV9EvRFunId});
         // Status 101 from the provider ends the loop; an evaluation with no matching rows leaves
         // the flag at 0.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1273EvOFunId = P00A32_A1273EvOFunId[0];
            A1274EvRFunId = P00A32_A1274EvRFunId[0];
            A1265EvId = P00A32_A1265EvId[0];
            A1290EvFec = P00A32_A1290EvFec[0];
            A1277EvOCarId = P00A32_A1277EvOCarId[0];
            // Copies the cargo id into the field that S121 passes as its query parameter.
            AV19EvOCarId = A1277EvOCarId;
            /* Execute user subroutine: 'LLENARCARGO' */
            S121 ();
            // S121 sets returnInSub only after it finds competency type 2, so every remaining
            // result row is skipped and the flag stays 0.
            if ( returnInSub )
            {
               pr_default.close(0);
               this.cleanup();
               return;
            }
            pr_default.readNext(0);
         }
         pr_default.close(0);
         this.cleanup();
      }

      /// <summary>
      /// Reads the first CoDiccio row for AV15CoCId and stores its competency type in
      /// AV16CoCCompTipo. If no row matches, AV16CoCCompTipo keeps the value from the previous
      /// call.
      /// </summary>
      protected void S111( )
      {
         /* 'LLENARCOMPETENCIA' Routine */
         returnInSub = false;
         /* Using cursor P00A33 */
         pr_default.execute(1, new Object[] {AV15CoCId});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A1253CoCId = P00A33_A1253CoCId[0];
            A1416CoCCompTip = P00A33_A1416CoCCompTip[0];
            // The loop exits after one row, so only the first match counts.
            AV16CoCCompTipo = A1416CoCCompTip;
            /* Exiting from a For First loop. */
            break;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Checks every CoCargo row for the current cargo id in query order. Competency type 2 forces
      /// the flag to 0 and stops the whole procedure. Otherwise the first row with CoCaEId1 &gt; 0
      /// sets the flag to 1 and ends this scan, but later result rows are still visited. For
      /// example, if cargo rows are checked in the order (type 1, CoCaEId1 0), (type 1, CoCaEId1 3)
      /// and (type 2, any), the second row sets 1 and the break keeps the third row from being
      /// read.
      /// </summary>
      protected void S121( )
      {
         /* 'LLENARCARGO' Routine */
         returnInSub = false;
         /* Using cursor P00A34 */
         pr_default.execute(2, new Object[] {AV19EvOCarId});
         while ( (pr_default.getStatus(2) != 101) )
         {
            A95CarId = P00A34_A95CarId[0];
            A1253CoCId = P00A34_A1253CoCId[0];
            A1263CoCaEId1 = P00A34_A1263CoCaEId1[0];
            A1261CoCaFecVig = P00A34_A1261CoCaFecVig[0];
            A1315DCArId = P00A34_A1315DCArId[0];
            A1317DCDepId = P00A34_A1317DCDepId[0];
            // Passes this row's competency id to S111 through a shared field.
            AV15CoCId = A1253CoCId;
            /* Execute user subroutine: 'LLENARCOMPETENCIA' */
            S111 ();
            if ( returnInSub )
            {
               pr_default.close(2);
               returnInSub = true;
               return;
            }
            // The type test comes before the CoCaEId1 test, so a type-2 row yields 0 even when its
            // CoCaEId1 is positive. It also overrides a 1 set while an earlier result row was
            // processed.
            if ( AV16CoCCompTipo == 2 )
            {
               AV13MuestraRequerido = 0;
               pr_default.close(2);
               returnInSub = true;
               return;
            }
            if ( A1263CoCaEId1 > 0 )
            {
               AV13MuestraRequerido = 1;
               // Leaves only the CoCargo loop; executePrivate goes on to the next result row and
               // keeps the 1 unless a later type-2 row resets it.
               break;
            }
            pr_default.readNext(2);
         }
         pr_default.close(2);
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         // Also calls ExitApp after the connections are handled, unlike a plain close.
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         // Every buffer is a one-element array that getResults overwrites for each fetched row, so
         // the A… fields must be copied out before the next readNext.
         AV14sdtGlobal = new SdtsdtGlobal(context);
         scmdbuf = "";
         P00A32_A1273EvOFunId = new int[1] ;
         P00A32_A1274EvRFunId = new int[1] ;
         P00A32_A1265EvId = new int[1] ;
         P00A32_A1290EvFec = new DateTime[] {DateTime.MinValue} ;
         P00A32_A1277EvOCarId = new short[1] ;
         A1290EvFec = DateTime.MinValue;
         P00A33_A1253CoCId = new int[1] ;
         P00A33_A1416CoCCompTip = new short[1] ;
         P00A34_A95CarId = new short[1] ;
         P00A34_A1253CoCId = new int[1] ;
         P00A34_A1263CoCaEId1 = new short[1] ;
         P00A34_A1261CoCaFecVig = new DateTime[] {DateTime.MinValue} ;
         P00A34_A1315DCArId = new short[1] ;
         P00A34_A1317DCDepId = new short[1] ;
         A1261CoCaFecVig = DateTime.MinValue;
         // The buffer groups are in cursor order (P00A32, P00A33, P00A34), and the arrays within
         // each group are in column order, matching the buf indexes used in getResults.
         pr_default = new DataStoreProvider(context, new muestrarequerido__default(),
            new Object[][] {
                new Object[] {
               P00A32_A1273EvOFunId, P00A32_A1274EvRFunId, P00A32_A1265EvId, P00A32_A1290EvFec, P00A32_A1277EvOCarId
               }
               , new Object[] {
               P00A33_A1253CoCId, P00A33_A1416CoCCompTip
               }
               , new Object[] {
               P00A34_A95CarId, P00A34_A1253CoCId, P00A34_A1263CoCaEId1, P00A34_A1261CoCaFecVig, P00A34_A1315DCArId, P00A34_A1317DCDepId
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV10EvOCarIdFiltro ;
      private short AV13MuestraRequerido ;
      private short A1277EvOCarId ;
      private short AV19EvOCarId ;
      private short A1416CoCCompTip ;
      private short AV16CoCCompTipo ;
      private short A95CarId ;
      private short A1263CoCaEId1 ;
      private short A1315DCArId ;
      private short A1317DCDepId ;
      private int AV8EvId ;
      private int AV11EvOFunIdFiltro ;
      private int AV12EvRFunIdFiltro ;
      private int AV9EvRFunId ;
      private int A1273EvOFunId ;
      private int A1274EvRFunId ;
      private int A1265EvId ;
      private int AV15CoCId ;
      private int A1253CoCId ;
      private string AV14sdtGlobal_gxTpr_Aplicacion ;
      private string scmdbuf ;
      private DateTime A1290EvFec ;
      private DateTime A1261CoCaFecVig ;
      private bool returnInSub ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private short aP5_MuestraRequerido ;
      private IDataStoreProvider pr_default ;
      private int[] P00A32_A1273EvOFunId ;
      private int[] P00A32_A1274EvRFunId ;
      private int[] P00A32_A1265EvId ;
      private DateTime[] P00A32_A1290EvFec ;
      private short[] P00A32_A1277EvOCarId ;
      private int[] P00A33_A1253CoCId ;
      private short[] P00A33_A1416CoCCompTip ;
      private short[] P00A34_A95CarId ;
      private int[] P00A34_A1253CoCId ;
      private short[] P00A34_A1263CoCaEId1 ;
      private DateTime[] P00A34_A1261CoCaFecVig ;
      private short[] P00A34_A1315DCArId ;
      private short[] P00A34_A1317DCDepId ;
      private SdtsdtGlobal AV14sdtGlobal ;
   }

   /// <summary>
   /// Supplies the SQL text, parameter definitions and row readers for the three cursors used by
   /// muestrarequerido.
   /// </summary>
   public class muestrarequerido__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
       };
    }

    protected Object[] conditional_P00A32( IGxContext context ,
                                           short AV10EvOCarIdFiltro ,
                                           int AV11EvOFunIdFiltro ,
                                           int AV12EvRFunIdFiltro ,
                                           string AV14sdtGlobal_gxTpr_Aplicacion ,
                                           short A1277EvOCarId ,
                                           int A1273EvOFunId ,
                                           int A1274EvRFunId ,
                                           int AV9EvRFunId ,
                                           int AV8EvId ,
                                           int A1265EvId )
    {
       StringBuilder sWhereString = new StringBuilder();
       String scmdbuf;
       // One slot per ParDef of P00A32, in the same order; a slot is set to 1 when that
       // parameter's condition is left out. Slot 0 (EvId) is never set.
       short[] GXv_int1 = new short[5];
       Object[] GXv_Object2 = new Object[2];
       // NOLOCK reads rows without taking shared locks.
       scmdbuf = "SELECT [EvOFunId], [EvRFunId], [EvId], [EvFec], [EvOCarId] FROM [EvResult] WITH (NOLOCK)";
       AddWhere(sWhereString, "([EvId] = @AV8EvId)");
       if ( ! (0==AV10EvOCarIdFiltro) )
       {
          AddWhere(sWhereString, "([EvOCarId] = @AV10EvOCarIdFiltro)");
       }
       else
       {
          GXv_int1[1] = 1;
       }
       if ( ! (0==AV11EvOFunIdFiltro) )
       {
          AddWhere(sWhereString, "([EvOFunId] = @AV11EvOFunIdFiltro)");
       }
       else
       {
          GXv_int1[2] = 1;
       }
       if ( ! (0==AV12EvRFunIdFiltro) )
       {
          AddWhere(sWhereString, "([EvRFunId] = @AV12EvRFunIdFiltro)");
       }
       else
       {
          GXv_int1[3] = 1;
       }
       // Compares with StringUtil.StrCmp against the literal "A"; any other value, including
       // empty, skips this condition.
       if ( StringUtil.StrCmp(AV14sdtGlobal_gxTpr_Aplicacion, "A") == 0 )
       {
          AddWhere(sWhereString, "([EvRFunId] = @AV9EvRFunId)");
       }
       else
       {
          GXv_int1[4] = 1;
       }
       scmdbuf = scmdbuf + sWhereString;
       // The ORDER BY is appended after the WHERE text so that rows come back grouped by EvId.
       scmdbuf = scmdbuf + " ORDER BY [EvId]";
       // Returns the SQL text and the skip flags as a two-element array.
       GXv_Object2[0] = scmdbuf;
       GXv_Object2[1] = GXv_int1;
       return GXv_Object2 ;
    }

    public override Object[] getDynamicStatement( int cursor ,
                                                  IGxContext context ,
                                                  Object[] dynConstraints )
    {
       // Only cursor 0 has dynamic SQL; the other two cursors use the fixed text in their
       // CursorDef.
       switch ( cursor )
       {
             case 0 :
                   return conditional_P00A32(context, (short)dynConstraints[0] , (int)dynConstraints[1] , (int)dynConstraints[2] , (string)dynConstraints[3] , (short)dynConstraints[4] , (int)dynConstraints[5] , (int)dynConstraints[6] , (int)dynConstraints[7] , (int)dynConstraints[8] , (int)dynConstraints[9] );
       }
       return base.getDynamicStatement(cursor, context, dynConstraints);
    }

    /// <summary>
    /// Static, so the definitions are built once and shared by every helper instance.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00A32;
          prmP00A32 = new Object[] {
          new ParDef("@AV8EvId",GXType.Int32,8,0) ,
          new ParDef("@AV10EvOCarIdFiltro",GXType.Int16,4,0) ,
          new ParDef("@AV11EvOFunIdFiltro",GXType.Int32,9,0) ,
          new ParDef("@AV12EvRFunIdFiltro",GXType.Int32,9,0) ,
          new ParDef("@AV9EvRFunId",GXType.Int32,9,0)
          } ;
          Object[] prmP00A33;
          prmP00A33 = new Object[] {
          new ParDef("@AV15CoCId",GXType.Int32,8,0)
          } ;
          Object[] prmP00A34;
          prmP00A34 = new Object[] {
          new ParDef("@AV19EvOCarId",GXType.Int16,4,0)
          } ;
          // P00A32's text is the placeholder "scmdbuf" because getDynamicStatement builds its SQL.
          // P00A33 fetches a single row, since S111 reads only one.
          def= new CursorDef[] {
              new CursorDef("P00A32", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00A32, 100,GxCacheFrequency.OFF,true,false )
             ,new CursorDef("P00A33", "SELECT [CoCId], [CoCCompTip] FROM [CoDiccio] WITH (NOLOCK) WHERE [CoCId] = @AV15CoCId ORDER BY [CoCId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00A33, 1,GxCacheFrequency.OFF,false,true )
             ,new CursorDef("P00A34", "SELECT [CarId], [CoCId], [CoCaEId1], [CoCaFecVig], [DCArId], [DCDepId] FROM [CoCargo] WITH (NOLOCK) WHERE [CarId] = @AV19EvOCarId ORDER BY [CarId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00A34, 100,GxCacheFrequency.OFF,true,false )
          };
       }
    }

    /// <summary>
    /// Copies the current row into the buffers registered in initialize. Column n goes to buf[n-1],
    /// and the getter type matches each buffer's element type.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((DateTime[]) buf[3])[0] = rslt.getGXDate(4);
                ((short[]) buf[4])[0] = rslt.getShort(5);
                return;
             case 1 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                return;
             case 2 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((DateTime[]) buf[3])[0] = rslt.getGXDate(4);
                ((short[]) buf[4])[0] = rslt.getShort(5);
                ((short[]) buf[5])[0] = rslt.getShort(6);
                return;
       }
    }

 }

}
