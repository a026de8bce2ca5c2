/*
 * Reads the published flag of an employee's EvResult row in one evaluation, optionally narrowed to
 * one evaluator. execute, or executeUdp, which returns the value, stores the keys, and initialize
 * binds the receive arrays. executePrivate passes the values that shape the SQL to dynParam and
 * then runs the cursor. pgetevpublicada__default builds the statement per call in
 * conditional_P00EP2, adding the evaluator condition only for a nonzero EvRFunId. At most one row
 * is read, and false is returned when none matches.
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
   /// Whether an employee's evaluation is published to the employee (EvResult.EvFunPubli): the row
   /// of the evaluator given, or of the first evaluator when EvRFunId is 0; false when there is none.
   /// </summary>
   public class pgetevpublicada : GXProcedure
   {
      /// <summary>
      /// Stand-alone entry with its own context; IsMain true lets cleanup close its connections.
      /// </summary>
      public pgetevpublicada( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Shares the caller's context; IsMain false leaves the caller's connections open.
      /// </summary>
      public pgetevpublicada( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( int aP0_EvId ,
                           int aP1_EvOFunId ,
                           int aP2_EvRFunId ,
                           out bool aP3_publicada )
      {
         this.AV8EvId = aP0_EvId;
         this.AV9EvOFunId = aP1_EvOFunId;
         this.AV10EvRFunId = aP2_EvRFunId;
         this.AV11publicada = false ;
         initialize();
         executePrivate();
         aP3_publicada=this.AV11publicada;
      }

      /// <summary>
      /// Returns the flag directly instead of through an out argument.
      /// </summary>
      public bool executeUdp( int aP0_EvId ,
                           int aP1_EvOFunId ,
                           int aP2_EvRFunId )
      {
         // The out value lands in the aP3_publicada field, and execute still resets and rebuilds
         // everything for this call.
         execute(aP0_EvId, aP1_EvOFunId, aP2_EvRFunId, out aP3_publicada);
         return AV11publicada ;
      }

      void executePrivate( )
      {
         // Reset so that no match returns false.
         AV11publicada = false;
         // These six values reach conditional_P00EP2, in this order, through getDynamicStatement.
         // Only AV10EvRFunId changes the SQL; the A fields are passed as they stand, still 0
         // before any row is read.
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              AV10EvRFunId ,
                                              A1274EvRFunId ,
                                              AV8EvId ,
                                              AV9EvOFunId ,
                                              A1265EvId ,
                                              A1273EvOFunId } ,
                                              new int[]{
                                              3, 3, 3, 3, 3, 3
                                              }
         });
         /* Using cursor P00EP2 */
         pr_default.execute(0, new Object[] {AV8EvId, AV9EvOFunId, AV10EvRFunId});
         // The break at the end of the body limits the read to the first row.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1265EvId = P00EP2_A1265EvId[0];
            A1273EvOFunId = P00EP2_A1273EvOFunId[0];
            A1274EvRFunId = P00EP2_A1274EvRFunId[0];
            A1459EvFunPubli = P00EP2_A1459EvFunPubli[0];
            // With EvRFunId 0, rows come ordered by EvRFunId, so the flag is taken from the lowest
            // evaluator id. Example: evaluators 3 and 8 with flags false and true return false.
            AV11publicada = A1459EvFunPubli;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // The cursor is closed before cleanup, on both paths.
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

      /// <summary>
      /// Rebuilds pr_default per run. The four arrays follow the buf indexes used in getResults.
      /// </summary>
      public override void initialize( )
      {
         P00EP2_A1265EvId = new int[1] ;
         P00EP2_A1273EvOFunId = new int[1] ;
         P00EP2_A1274EvRFunId = new int[1] ;
         P00EP2_A1459EvFunPubli = new bool[] {false} ;
         pr_default = new DataStoreProvider(context, new pgetevpublicada__default(),
            new Object[][] {
                new Object[] {
               P00EP2_A1265EvId, P00EP2_A1273EvOFunId, P00EP2_A1274EvRFunId, P00EP2_A1459EvFunPubli
               }
            }
         );
         context.Gx_err = 0;
      }

      private int AV8EvId ;
      private int AV9EvOFunId ;
      private int AV10EvRFunId ;
      private bool AV11publicada ;
      private int A1265EvId ;
      private int A1273EvOFunId ;
      private int A1274EvRFunId ;
      private bool A1459EvFunPubli ;
      private int[] P00EP2_A1265EvId ;
      private int[] P00EP2_A1273EvOFunId ;
      private int[] P00EP2_A1274EvRFunId ;
      private bool[] P00EP2_A1459EvFunPubli ;
      private bool aP3_publicada ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

   public class pgetevpublicada__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
        };
      }

      /// <summary>
      /// Static: built on the first getCursors call and reused by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00EP2;
            // Three parameters are declared even when the SQL leaves the evaluator condition out;
            // execute always passes all three values.
            prmP00EP2 = new Object[] {
            new ParDef("@AV8EvId",GXType.Int32,8,0) ,
            new ParDef("@AV9EvOFunId",GXType.Int32,9,0) ,
            new ParDef("@AV10EvRFunId",GXType.Int32,9,0)
            };
            // The query text is built per call by conditional_P00EP2 and returned through
            // getDynamicStatement.
            def= new CursorDef[] {
                new CursorDef("P00EP2", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00EP2,1, GxCacheFrequency.OFF ,true,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // EvFunPubli is read as a bool from column 4, with no null flag.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((bool[]) buf[3])[0] = rslt.getBool(4);
                  return;
         }
      }

      protected Object[] conditional_P00EP2( IGxContext context ,
                                             int AV10EvRFunId ,
                                             int A1274EvRFunId ,
                                             int AV8EvId ,
                                             int AV9EvOFunId ,
                                             int A1265EvId ,
                                             int A1273EvOFunId )
      {
         // Collects the WHERE conditions before they are appended to the base SELECT.
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         string scmdbuf;
         // One entry per declared parameter, in prmP00EP2 order; only the entry for @AV10EvRFunId
         // is ever set.
         short[] GXv_int1 = new short[3];
         Object[] GXv_Object2 = new Object[2];
         scmdbuf = "SELECT [EvId], [EvOFunId], [EvRFunId], [EvFunPubli] FROM [EvResult] WITH (NOLOCK)";
         // The evaluation and employee conditions are always present.
         AddWhere(sWhereString, "([EvId] = @AV8EvId and [EvOFunId] = @AV9EvOFunId)");
         // Example: EvRFunId 5 adds the condition on @AV10EvRFunId. EvRFunId 0 leaves only the
         // evaluation and employee conditions, so any evaluator's row can match.
         if ( ! (0==AV10EvRFunId) )
         {
            AddWhere(sWhereString, "([EvRFunId] = @AV10EvRFunId)");
         }
         else
         {
            // Set for the third declared parameter, @AV10EvRFunId, when its condition is left out
            // of the SQL.
            GXv_int1[2] = 1;
         }
         scmdbuf = scmdbuf + sWhereString;
         // The ORDER BY ends with EvRFunId, which decides the row chosen when no evaluator is
         // given.
         scmdbuf = scmdbuf + " ORDER BY [EvId], [EvOFunId], [EvRFunId]";
         GXv_Object2[0] = scmdbuf;
         // Returns the SQL text together with the per-parameter array.
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2;
      }

      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                  // The six constraints arrive in the order dynParam received them and are unboxed
                  // as int.
                  return conditional_P00EP2(context, (int)dynConstraints[0] , (int)dynConstraints[1] , (int)dynConstraints[2] , (int)dynConstraints[3] , (int)dynConstraints[4] , (int)dynConstraints[5] );
         }
         // Any other cursor number is handed to the base implementation.
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }
   }

}
