/*
 * Reads one decimal grade for an evaluated employee and position. execute copies the keys into
 * fields, and initialize builds the one-element row buffers and the data store provider over
 * leecalifobj__default. executePrivate then opens the cursor that modo picks, keeps the first
 * row's value and closes the cursor. The cursor helper defines both SQL statements once and fills
 * the buffers column by column, so the buffer order in initialize and the slot indexes in
 * getResults must stay in step. A modo other than 1 or 2 opens no cursor and returns 0.
 */
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// An employee's grade in an evaluation by objectives: modo 1, the evaluation's final grade
   /// (EvResult.EvCalifAEv); modo 2, the fulfilment of one objective (EvObjRes.EvObCump). The first
   /// evaluator's row counts; 0 when there is none.
   /// </summary>
   public class leecalifobj : GXProcedure
   {
      /// <summary>
      /// Standalone use builds its own context and loads the data stores, and IsMain true makes
      /// cleanup close the connections at the end.
      /// </summary>
      public leecalifobj( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Nested use shares the caller's context, and IsMain false keeps cleanup from closing
      /// connections the caller still holds.
      /// </summary>
      public leecalifobj( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Arguments arrive as modo, evaluation, employee, objective, position, but the cursors bind
      /// evaluation, employee, position and then objective, so keep that mapping when adding
      /// parameters. valor is always assigned, and it is 0 when nothing matches.
      /// </summary>
      public void execute( short aP0_modo ,
                           int aP1_EvId ,
                           int aP2_EvOFunId ,
                           short aP3_EvObId ,
                           short aP4_EvOCarId ,
                           out decimal aP5_valor )
      {
         this.AV8modo = aP0_modo;
         this.AV9EvId = aP1_EvId;
         this.AV10EvOFunId = aP2_EvOFunId;
         this.AV11EvObId = aP3_EvObId;
         this.AV12EvOCarId = aP4_EvOCarId;
         this.AV14valor = 0 ;
         // initialize must run before executePrivate, because it creates pr_default and the
         // buffers the cursors write into.
         initialize();
         executePrivate();
         aP5_valor=this.AV14valor;
      }

      void executePrivate( )
      {
         AV14valor = 0;
         // modo 1 reads EvResult and modo 2 reads EvObjRes; for any other value valor keeps the 0
         // set just above.
         if ( AV8modo == 1 )
         {
            /* Using cursor P00CO2 */
            pr_default.execute(0, new Object[] {AV9EvId, AV10EvOFunId, AV12EvOCarId});
            // Status 101 is the end of rows, so with no matching row the body never runs and valor
            // stays 0. Rows come ordered by EvRFunId, so the row kept is the one with the lowest
            // evaluator id.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A1277EvOCarId = P00CO2_A1277EvOCarId[0];
               A1273EvOFunId = P00CO2_A1273EvOFunId[0];
               A1265EvId = P00CO2_A1265EvId[0];
               A1274EvRFunId = P00CO2_A1274EvRFunId[0];
               A1295EvCalifAEv = P00CO2_A1295EvCalifAEv[0];
               AV14valor = A1295EvCalifAEv;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            // Closing right after the break releases the cursor even though it was not read to the
            // end.
            pr_default.close(0);
         }
         else if ( AV8modo == 2 )
         {
            /* Using cursor P00CO3 */
            pr_default.execute(1, new Object[] {AV9EvId, AV10EvOFunId, AV12EvOCarId, AV11EvObId});
            // Same pattern as modo 1, narrowed to one objective by EvObId; the first row by
            // EvRFunId supplies EvObCump.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A1277EvOCarId = P00CO3_A1277EvOCarId[0];
               A1273EvOFunId = P00CO3_A1273EvOFunId[0];
               A1265EvId = P00CO3_A1265EvId[0];
               A1274EvRFunId = P00CO3_A1274EvRFunId[0];
               A1396EvObId = P00CO3_A1396EvObId[0];
               A1404EvObCump = P00CO3_A1404EvObCump[0];
               AV14valor = A1404EvObCump;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(1);
         }
         // cleanup ends the procedure from inside executePrivate; execute only copies valor out
         // afterwards.
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Connections are closed only by an instance that created its own context.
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
         // Each array has one slot; the data store writes the fetched row into slot 0 and
         // executePrivate copies it out right away.
         P00CO2_A1277EvOCarId = new short[1] ;
         P00CO2_A1273EvOFunId = new int[1] ;
         P00CO2_A1265EvId = new int[1] ;
         P00CO2_A1274EvRFunId = new int[1] ;
         P00CO2_A1295EvCalifAEv = new decimal[1] ;
         P00CO3_A1277EvOCarId = new short[1] ;
         P00CO3_A1273EvOFunId = new int[1] ;
         P00CO3_A1265EvId = new int[1] ;
         P00CO3_A1274EvRFunId = new int[1] ;
         P00CO3_A1396EvObId = new short[1] ;
         P00CO3_A1404EvObCump = new decimal[1] ;
         // The outer array is indexed by cursor number (0 is P00CO2, 1 is P00CO3), and each inner
         // array by the buf index getResults writes to.
         pr_default = new DataStoreProvider(context, new leecalifobj__default(),
            new Object[][] {
                new Object[] {
               P00CO2_A1277EvOCarId, P00CO2_A1273EvOFunId, P00CO2_A1265EvId, P00CO2_A1274EvRFunId, P00CO2_A1295EvCalifAEv
               }
                , new Object[] {
               P00CO3_A1277EvOCarId, P00CO3_A1273EvOFunId, P00CO3_A1265EvId, P00CO3_A1274EvRFunId, P00CO3_A1396EvObId, P00CO3_A1404EvObCump
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV8modo ;
      private int AV9EvId ;
      private int AV10EvOFunId ;
      private short AV11EvObId ;
      private short AV12EvOCarId ;
      private decimal AV14valor ;
      private short A1277EvOCarId ;
      private int A1273EvOFunId ;
      private int A1265EvId ;
      private int A1274EvRFunId ;
      private short A1396EvObId ;
      private decimal A1295EvCalifAEv ;
      private decimal A1404EvObCump ;
      private short[] P00CO2_A1277EvOCarId ;
      private int[] P00CO2_A1273EvOFunId ;
      private int[] P00CO2_A1265EvId ;
      private int[] P00CO2_A1274EvRFunId ;
      private decimal[] P00CO2_A1295EvCalifAEv ;
      private short[] P00CO3_A1277EvOCarId ;
      private int[] P00CO3_A1273EvOFunId ;
      private int[] P00CO3_A1265EvId ;
      private int[] P00CO3_A1274EvRFunId ;
      private short[] P00CO3_A1396EvObId ;
      private decimal[] P00CO3_A1404EvObCump ;
      private decimal aP5_valor ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

   /// <summary>
   /// Cursor helper that holds the SQL text, parameter types and result mapping for the two cursors
   /// of leecalifobj.
   /// </summary>
   public class leecalifobj__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
          ,new ForEachCursor(def[1])
        };
      }

      /// <summary>
      /// Static, so the definitions are built on first use and shared by every instance in the
      /// process.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00CO2;
            // Parameters bind by position to the Object[] passed to pr_default.execute: EvId,
            // EvOFunId, EvOCarId.
            prmP00CO2 = new Object[] {
            new ParDef("@AV9EvId",GXType.Int32,8,0) ,
            new ParDef("@AV10EvOFunId",GXType.Int32,9,0) ,
            new ParDef("@AV12EvOCarId",GXType.Int16,4,0)
            };
            Object[] prmP00CO3;
            // The fourth parameter is EvObId, which execute receives before EvOCarId.
            prmP00CO3 = new Object[] {
            new ParDef("@AV9EvId",GXType.Int32,8,0) ,
            new ParDef("@AV10EvOFunId",GXType.Int32,9,0) ,
            new ParDef("@AV12EvOCarId",GXType.Int16,4,0) ,
            new ParDef("@AV11EvObId",GXType.Int16,4,0)
            };
            // WITH (NOLOCK) reads without taking shared locks, so a grade still being written by
            // another transaction can be returned.
            def= new CursorDef[] {
                new CursorDef("P00CO2", "SELECT [EvOCarId], [EvOFunId], [EvId], [EvRFunId], [EvCalifAEv] FROM [EvResult] WITH (NOLOCK) WHERE [EvId] = @AV9EvId and [EvOFunId] = @AV10EvOFunId and [EvOCarId] = @AV12EvOCarId ORDER BY [EvId], [EvOFunId], [EvOCarId], [EvRFunId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CO2,1, GxCacheFrequency.OFF ,false,true )
                ,new CursorDef("P00CO3", "SELECT [EvOCarId], [EvOFunId], [EvId], [EvRFunId], [EvObId], [EvObCump] FROM [EvObjRes] WITH (NOLOCK) WHERE [EvId] = @AV9EvId and [EvOFunId] = @AV10EvOFunId and [EvOCarId] = @AV12EvOCarId and [EvObId] = @AV11EvObId ORDER BY [EvId], [EvOFunId], [EvOCarId], [EvRFunId], [EvObId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CO3,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Result columns are numbered from 1 and buf slots from 0, so column 5 lands in buf[4].
         // For cursor 1 the fulfilment is column 6 in buf[5], after EvObId in buf[4].
         switch ( cursor )
         {
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((decimal[]) buf[4])[0] = rslt.getDecimal(5);
                  return;
               case 1 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((decimal[]) buf[5])[0] = rslt.getDecimal(6);
                  return;
         }
      }
   }

}
