/*
 * Counts, for one evaluation and one evaluator, every form the evaluator has and how many of those
 * forms are nominated, leaving out the form for the given person evaluated and position. execute
 * stores the four inputs, and initialize creates the provider bound to three one-element buffers.
 * executePrivate walks every matching EvResult row once through cursor 0, updating both counters,
 * then closes the cursor and cleans up. evcantpostulados__default holds the SELECT, filtered on
 * evaluation and evaluator, and copies each row into the buffers.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The nominations of an evaluator in an evaluation, written from its call (resulevalext_u's
   /// Enter, which checks them against the evaluation's quota): how many of the evaluator's other
   /// forms (not the one given, person evaluated and position) are nominated (EvPostulad 1), and
   /// how many forms the evaluator has in the evaluation.
   /// </summary>
   public class evcantpostulados : GXProcedure
   {
      /// <summary>
      /// As the main program it creates and loads its own context, and cleanup then closes its
      /// connections.
      /// </summary>
      public evcantpostulados( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Shares the caller's context and connections, which cleanup leaves open.
      /// </summary>
      public evcantpostulados( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( int aP0_EvId ,
                           int aP1_EvOFunId ,
                           short aP2_EvOCarId ,
                           int aP3_EvRFunId ,
                           out short aP4_cantPostulados ,
                           out short aP5_cantTotal )
      {
         this.AV8EvId = aP0_EvId;
         this.AV9EvOFunId = aP1_EvOFunId;
         this.AV10EvOCarId = aP2_EvOCarId;
         this.AV11EvRFunId = aP3_EvRFunId;
         this.AV12cantPostulados = 0 ;
         this.AV13cantTotal = 0 ;
         initialize();
         executePrivate();
         aP4_cantPostulados=this.AV12cantPostulados;
         aP5_cantTotal=this.AV13cantTotal;
      }

      void executePrivate( )
      {
         // Both counters restart at 0, so an evaluator with no forms gets 0 and 0.
         AV12cantPostulados = 0;
         AV13cantTotal = 0;
         /* Using cursor P00PC2 */
         pr_default.execute(0, new Object[] {AV8EvId, AV11EvRFunId});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1273EvOFunId = P00PC2_A1273EvOFunId[0];
            A1277EvOCarId = P00PC2_A1277EvOCarId[0];
            A1425EvPostulad = P00PC2_A1425EvPostulad[0];
            // Every row counts toward the total, the given form included, while the nominated
            // count below excludes it. Past 32767 the short wraps to -32768, since the addition is
            // unchecked.
            AV13cantTotal = (short)(AV13cantTotal+1);
            // A row is left out only when both EvOFunId and EvOCarId match; matching only one
            // still counts. Example: rows (10,1,1), (20,2,1) and (30,1,0) with AV9EvOFunId 10 and
            // AV10EvOCarId 1 give cantTotal 3 and cantPostulados 1.
            if ( ( A1425EvPostulad == 1 ) && ! ( ( A1273EvOFunId == AV9EvOFunId ) && ( A1277EvOCarId == AV10EvOCarId ) ) )
            {
               AV12cantPostulados = (short)(AV12cantPostulados+1);
            }
            // Fetches the next row; without it the loop would never advance toward status 101.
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
         P00PC2_A1273EvOFunId = new int[1] ;
         P00PC2_A1277EvOCarId = new short[1] ;
         P00PC2_A1425EvPostulad = new short[1] ;
         // Buffer order must match getResults: EvOFunId, EvOCarId, then EvPostulad.
         pr_default = new DataStoreProvider(context, new evcantpostulados__default(),
            new Object[][] {
                new Object[] {
               P00PC2_A1273EvOFunId, P00PC2_A1277EvOCarId, P00PC2_A1425EvPostulad
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV10EvOCarId ;
      private short AV12cantPostulados ;
      private short AV13cantTotal ;
      private short A1277EvOCarId ;
      private short A1425EvPostulad ;
      private int AV8EvId ;
      private int AV9EvOFunId ;
      private int AV11EvRFunId ;
      private int A1273EvOFunId ;
      private int[] P00PC2_A1273EvOFunId ;
      private short[] P00PC2_A1277EvOCarId ;
      private short[] P00PC2_A1425EvPostulad ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

   public class evcantpostulados__default : DataStoreHelperBase, IDataStoreHelper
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
            Object[] prmP00PC2;
            prmP00PC2 = new Object[] {
            new ParDef("@AV8EvId",GXType.Int32,8,0) ,
            new ParDef("@AV11EvRFunId",GXType.Int32,9,0)
            };
            // Selects only the three columns the loop reads, because EvId and EvRFunId are already
            // fixed by the filter.
            def= new CursorDef[] {
                new CursorDef("P00PC2", "SELECT [EvOFunId], [EvOCarId], [EvPostulad] FROM [EvResult] WITH (NOLOCK) WHERE [EvId] = @AV8EvId and [EvRFunId] = @AV11EvRFunId ORDER BY [EvId], [EvOFunId], [EvOCarId], [EvRFunId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00PC2,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  return;
         }
      }
   }

}
