/*
 * Reads every EvResulC row for one competence of an employee in an evaluation, ordered by
 * evaluator id, and returns up to two comments plus a flag. execute stores the keys, and
 * initialize binds the receive arrays to the cursor in leeevcomentario__default. executePrivate
 * walks all rows with a counter that decides which output each comment lands in. Rows between the
 * first and the last are read but overwritten, so with three or more evaluators only the first and
 * last comments survive.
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
   /// The comments that the evaluators wrote on a competence of an employee in an evaluation
   /// (EvResulC.EvIngComentario, by evaluator): the first in EvIngComentario; when there are more,
   /// the last in EvIngComentario2 and hay2registros true (the Comentarios columns of the analysis).
   /// </summary>
   public class leeevcomentario : GXProcedure
   {
      /// <summary>
      /// Stand-alone entry with its own context; IsMain true lets cleanup close its connections.
      /// </summary>
      public leeevcomentario( )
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
      public leeevcomentario( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// CoCId is the first argument here but the last SQL parameter. The rows are matched on
      /// evaluation, employee, position and competence, not on evaluator.
      /// </summary>
      public void execute( int aP0_CoCId ,
                           int aP1_EvId ,
                           int aP2_EvOFunId ,
                           short aP3_EvOCarId ,
                           out string aP4_EvIngComentario ,
                           out string aP5_EvIngComentario2 ,
                           out bool aP6_hay2registros )
      {
         this.AV13CoCId = aP0_CoCId;
         this.AV9EvId = aP1_EvId;
         this.AV10EvOFunId = aP2_EvOFunId;
         this.AV8EvOCarId = aP3_EvOCarId;
         this.AV12EvIngComentario = "" ;
         this.AV15EvIngComentario2 = "" ;
         this.AV11hay2registros = false ;
         initialize();
         executePrivate();
         aP4_EvIngComentario=this.AV12EvIngComentario;
         aP5_EvIngComentario2=this.AV15EvIngComentario2;
         aP6_hay2registros=this.AV11hay2registros;
      }

      void executePrivate( )
      {
         // Counter and flag are reset so each run starts counting from the first row.
         AV16Cont = 0;
         AV11hay2registros = false;
         /* Using cursor P00EC2 */
         pr_default.execute(0, new Object[] {AV9EvId, AV10EvOFunId, AV8EvOCarId, AV13CoCId});
         // Unlike the single-row lookups, this loop advances with readNext and keeps going until
         // the status reaches 101.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1277EvOCarId = P00EC2_A1277EvOCarId[0];
            A1273EvOFunId = P00EC2_A1273EvOFunId[0];
            A1265EvId = P00EC2_A1265EvId[0];
            A1274EvRFunId = P00EC2_A1274EvRFunId[0];
            A1253CoCId = P00EC2_A1253CoCId[0];
            A1491EvIngComentario = P00EC2_A1491EvIngComentario[0];
            n1491EvIngComentario = P00EC2_n1491EvIngComentario[0];
            // Example: evaluators 5, 7 and 9 give Cont 1, 2, 3. Row 5 fills EvIngComentario, then
            // rows 7 and 9 each overwrite EvIngComentario2, leaving 9's comment there and
            // hay2registros true.
            AV16Cont = (short)(AV16Cont+1);
            // With one row, only the first output is set, the second stays empty and the flag
            // false. With no rows, all three keep their initial values.
            if ( AV16Cont == 1 )
            {
               AV12EvIngComentario = StringUtil.Trim( A1491EvIngComentario);
            }
            else
            {
               AV15EvIngComentario2 = StringUtil.Trim( A1491EvIngComentario);
               // Set on every row after the first, so it means at least two rows, not exactly two.
               AV11hay2registros = true;
            }
            // Must stay at the end of the body, or the loop would not move past the current row.
            pr_default.readNext(0);
         }
         // The cursor is closed, then cleanup runs, and only afterwards does execute copy the
         // three outputs.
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
      /// Rebuilds pr_default on every run. getResults writes by index in this order, with buf[6]
      /// holding the comment's null flag.
      /// </summary>
      public override void initialize( )
      {
         AV12EvIngComentario = "";
         AV15EvIngComentario2 = "";
         P00EC2_A1277EvOCarId = new short[1] ;
         P00EC2_A1273EvOFunId = new int[1] ;
         P00EC2_A1265EvId = new int[1] ;
         P00EC2_A1274EvRFunId = new int[1] ;
         P00EC2_A1253CoCId = new int[1] ;
         P00EC2_A1491EvIngComentario = new string[] {""} ;
         P00EC2_n1491EvIngComentario = new bool[] {false} ;
         A1491EvIngComentario = "";
         // Keep this array aligned with the buf indexes in getResults and the SELECT column order.
         pr_default = new DataStoreProvider(context, new leeevcomentario__default(),
            new Object[][] {
                new Object[] {
               P00EC2_A1277EvOCarId, P00EC2_A1273EvOFunId, P00EC2_A1265EvId, P00EC2_A1274EvRFunId, P00EC2_A1253CoCId, P00EC2_A1491EvIngComentario, P00EC2_n1491EvIngComentario
               }
            }
         );
         context.Gx_err = 0;
      }

      private int AV13CoCId ;
      private int AV9EvId ;
      private int AV10EvOFunId ;
      private short AV8EvOCarId ;
      private string AV12EvIngComentario ;
      private string AV15EvIngComentario2 ;
      private bool AV11hay2registros ;
      private short A1277EvOCarId ;
      private int A1273EvOFunId ;
      private int A1265EvId ;
      private int A1274EvRFunId ;
      private int A1253CoCId ;
      private string A1491EvIngComentario ;
      private bool n1491EvIngComentario ;
      private short AV16Cont ;
      private short[] P00EC2_A1277EvOCarId ;
      private int[] P00EC2_A1273EvOFunId ;
      private int[] P00EC2_A1265EvId ;
      private int[] P00EC2_A1274EvRFunId ;
      private int[] P00EC2_A1253CoCId ;
      private string[] P00EC2_A1491EvIngComentario ;
      private bool[] P00EC2_n1491EvIngComentario ;
      private string aP4_EvIngComentario ;
      private string aP5_EvIngComentario2 ;
      private bool aP6_hay2registros ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

   public class leeevcomentario__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
        };
      }

      /// <summary>
      /// Built once on first use and shared by all instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00EC2;
            // Parameter order follows the execute arguments: EvId, EvOFunId, EvOCarId, CoCId.
            prmP00EC2 = new Object[] {
            new ParDef("@AV9EvId",GXType.Int32,8,0) ,
            new ParDef("@AV10EvOFunId",GXType.Int32,9,0) ,
            new ParDef("@AV8EvOCarId",GXType.Int16,4,0) ,
            new ParDef("@AV13CoCId",GXType.Int32,8,0)
            };
            // EvRFunId is not filtered and is the fourth ORDER BY column, so rows arrive by
            // evaluator id within the fixed keys. That order decides which comment counts as first
            // and which as last.
            def= new CursorDef[] {
                new CursorDef("P00EC2", "SELECT [EvOCarId], [EvOFunId], [EvId], [EvRFunId], [CoCId], [EvIngComentario] FROM [EvResulC] WITH (NOLOCK) WHERE [EvId] = @AV9EvId and [EvOFunId] = @AV10EvOFunId and [EvOCarId] = @AV8EvOCarId and [CoCId] = @AV13CoCId ORDER BY [EvId], [EvOFunId], [EvOCarId], [EvRFunId], [CoCId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00EC2,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // The comment is read as long text from column 6, followed by its null flag.
               // executePrivate trims the string without consulting the flag.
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
