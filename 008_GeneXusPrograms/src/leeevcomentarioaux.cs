/*
 * Fetches the comment one evaluator wrote on one competence of an employee in an evaluation, keyed
 * by all five EvResulC key columns. execute stores the keys, and initialize binds the receive
 * arrays to the cursor in leeevcomentarioaux__default. executePrivate reads at most one row and
 * trims its comment. Compared with leeevcomentario, it adds the EvRFunId filter and stops after
 * the first row.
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
   /// The comment that one evaluator (EvRFunId) wrote on a competence of an employee in an
   /// evaluation (EvResulC.EvIngComentario), in EvIngComentario ("" when none).
   /// </summary>
   public class leeevcomentarioaux : GXProcedure
   {
      /// <summary>
      /// Stand-alone entry with its own context; IsMain true lets cleanup close its connections.
      /// </summary>
      public leeevcomentarioaux( )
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
      public leeevcomentarioaux( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The argument order differs from the SQL parameter order, where CoCId is fourth and
      /// EvRFunId fifth; only the array passed to pr_default.execute has to follow the SQL.
      /// </summary>
      public void execute( int aP0_CoCId ,
                           int aP1_EvId ,
                           int aP2_EvOFunId ,
                           short aP3_EvOCarId ,
                           int aP4_EvRFunId ,
                           out string aP5_EvIngComentario )
      {
         this.AV13CoCId = aP0_CoCId;
         this.AV9EvId = aP1_EvId;
         this.AV10EvOFunId = aP2_EvOFunId;
         this.AV8EvOCarId = aP3_EvOCarId;
         this.AV14EvRFunId = aP4_EvRFunId;
         // The output starts empty, and that value is returned when no row matches.
         this.AV12EvIngComentario = "" ;
         // initialize creates pr_default and the receive arrays, so it must precede
         // executePrivate.
         initialize();
         executePrivate();
         aP5_EvIngComentario=this.AV12EvIngComentario;
      }

      void executePrivate( )
      {
         /* Using cursor P00EC3 */
         pr_default.execute(0, new Object[] {AV9EvId, AV10EvOFunId, AV8EvOCarId, AV13CoCId, AV14EvRFunId});
         // The break at the end of the body limits this to the first row; the body does not run
         // when nothing matches.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // The key columns are copied back although they equal the arguments; only the comment
            // is used.
            A1277EvOCarId = P00EC3_A1277EvOCarId[0];
            A1273EvOFunId = P00EC3_A1273EvOFunId[0];
            A1265EvId = P00EC3_A1265EvId[0];
            A1274EvRFunId = P00EC3_A1274EvRFunId[0];
            A1253CoCId = P00EC3_A1253CoCId[0];
            A1491EvIngComentario = P00EC3_A1491EvIngComentario[0];
            n1491EvIngComentario = P00EC3_n1491EvIngComentario[0];
            // The null flag just read is not checked; the trimmed string is taken as it came from
            // the reader.
            AV12EvIngComentario = StringUtil.Trim( A1491EvIngComentario);
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // The cursor is closed on both paths before cleanup runs.
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// Connections are closed only when this instance created the context.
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
      /// Runs on every execute and rebuilds pr_default each time.
      /// </summary>
      public override void initialize( )
      {
         AV12EvIngComentario = "";
         P00EC3_A1277EvOCarId = new short[1] ;
         P00EC3_A1273EvOFunId = new int[1] ;
         P00EC3_A1265EvId = new int[1] ;
         P00EC3_A1274EvRFunId = new int[1] ;
         P00EC3_A1253CoCId = new int[1] ;
         P00EC3_A1491EvIngComentario = new string[] {""} ;
         P00EC3_n1491EvIngComentario = new bool[] {false} ;
         A1491EvIngComentario = "";
         // The entries follow the buf indexes of getResults, and buf[6] is the null flag of the
         // comment; keep the two in step.
         pr_default = new DataStoreProvider(context, new leeevcomentarioaux__default(),
            new Object[][] {
                new Object[] {
               P00EC3_A1277EvOCarId, P00EC3_A1273EvOFunId, P00EC3_A1265EvId, P00EC3_A1274EvRFunId, P00EC3_A1253CoCId, P00EC3_A1491EvIngComentario, P00EC3_n1491EvIngComentario
               }
            }
         );
         context.Gx_err = 0;
      }

      private int AV13CoCId ;
      private int AV9EvId ;
      private int AV10EvOFunId ;
      private short AV8EvOCarId ;
      private int AV14EvRFunId ;
      private string AV12EvIngComentario ;
      private short A1277EvOCarId ;
      private int A1273EvOFunId ;
      private int A1265EvId ;
      private int A1274EvRFunId ;
      private int A1253CoCId ;
      private string A1491EvIngComentario ;
      private bool n1491EvIngComentario ;
      private short[] P00EC3_A1277EvOCarId ;
      private int[] P00EC3_A1273EvOFunId ;
      private int[] P00EC3_A1265EvId ;
      private int[] P00EC3_A1274EvRFunId ;
      private int[] P00EC3_A1253CoCId ;
      private string[] P00EC3_A1491EvIngComentario ;
      private bool[] P00EC3_n1491EvIngComentario ;
      private string aP5_EvIngComentario ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

   public class leeevcomentarioaux__default : DataStoreHelperBase, IDataStoreHelper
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
            Object[] prmP00EC3;
            // Parameter order matches the values in pr_default.execute: EvId, EvOFunId, EvOCarId,
            // CoCId, EvRFunId.
            prmP00EC3 = new Object[] {
            new ParDef("@AV9EvId",GXType.Int32,8,0) ,
            new ParDef("@AV10EvOFunId",GXType.Int32,9,0) ,
            new ParDef("@AV8EvOCarId",GXType.Int16,4,0) ,
            new ParDef("@AV13CoCId",GXType.Int32,8,0) ,
            new ParDef("@AV14EvRFunId",GXType.Int32,9,0)
            };
            // All five key columns are fixed, so at most the first row is needed. The NOLOCK hint
            // lets the read proceed past writers, at the cost of possibly seeing uncommitted data.
            def= new CursorDef[] {
                new CursorDef("P00EC3", "SELECT [EvOCarId], [EvOFunId], [EvId], [EvRFunId], [CoCId], [EvIngComentario] FROM [EvResulC] WITH (NOLOCK) WHERE [EvId] = @AV9EvId and [EvOFunId] = @AV10EvOFunId and [EvOCarId] = @AV8EvOCarId and [CoCId] = @AV13CoCId and [EvRFunId] = @AV14EvRFunId ORDER BY [EvId], [EvOFunId], [EvOCarId], [EvRFunId], [CoCId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00EC3,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Same column layout as leeevcomentario: four ints after the short, then the
               // long-text comment with its wasNull flag.
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((int[]) buf[4])[0] = rslt.getInt(5);
                  ((string[]) buf[5])[0] = rslt.getLongVarchar(6);
                  ((bool[]) buf[6])[0] = rslt.wasNull(6);
                  return;
         }
      }
   }

}
