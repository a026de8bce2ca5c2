/*
 * Collects the names of the evaluators recorded for one evaluated employee and position. execute
 * resets the outputs, and initialize builds the row buffers and the data store provider over
 * leeevaluador__default. executePrivate walks every EvResult row with those keys, builds each
 * evaluator's full name with pconcatapenomw, and places it in the first or second output by a
 * running count. The cursor helper joins Funciona so each row carries the evaluator's four name
 * parts, and the buffer order in initialize must match the buf indexes in getResults.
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
   /// The evaluators of an employee in an evaluation (EvResult, by the evaluated employee and
   /// position): the first one's name in valorC; when there are more, the last one's in valorC2 and
   /// hay2registros true. armasdtanalisisevaluacionresultado(obj) show them in the Evaluador column.
   /// </summary>
   public class leeevaluador : GXProcedure
   {
      /// <summary>
      /// Standalone use creates its own context, and IsMain true makes cleanup close the
      /// connections.
      /// </summary>
      public leeevaluador( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Nested use shares the caller's context, and cleanup leaves its connections open.
      /// </summary>
      public leeevaluador( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// With no matching row, valorC and valorC2 come back empty and hay2registros false.
      /// </summary>
      public void execute( int aP0_EvId ,
                           int aP1_EvOFunId ,
                           short aP2_EvOCarId ,
                           out string aP3_valorC ,
                           out string aP4_valorC2 ,
                           out bool aP5_hay2registros )
      {
         this.AV8EvId = aP0_EvId;
         this.AV10EvOFunId = aP1_EvOFunId;
         this.AV9EvOCarId = aP2_EvOCarId;
         this.AV12valorC = "" ;
         this.AV13valorC2 = "" ;
         this.AV11hay2registros = false ;
         initialize();
         executePrivate();
         aP3_valorC=this.AV12valorC;
         aP4_valorC2=this.AV13valorC2;
         aP5_hay2registros=this.AV11hay2registros;
      }

      void executePrivate( )
      {
         // The counter starts at zero for each run, and the flag is reset here as well as in
         // execute.
         AV16Cont = 0;
         AV11hay2registros = false;
         /* Using cursor P00EV2 */
         pr_default.execute(0, new Object[] {AV8EvId, AV10EvOFunId, AV9EvOCarId});
         // Unlike a first-row read, this loop visits every row, advancing with readNext until
         // status 101.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1277EvOCarId = P00EV2_A1277EvOCarId[0];
            A1273EvOFunId = P00EV2_A1273EvOFunId[0];
            A1265EvId = P00EV2_A1265EvId[0];
            A1274EvRFunId = P00EV2_A1274EvRFunId[0];
            A1288EvRFunApe2 = P00EV2_A1288EvRFunApe2[0];
            n1288EvRFunApe2 = P00EV2_n1288EvRFunApe2[0];
            A1287EvRFunApe1 = P00EV2_A1287EvRFunApe1[0];
            n1287EvRFunApe1 = P00EV2_n1287EvRFunApe1[0];
            A1286EvRFunNom2 = P00EV2_A1286EvRFunNom2[0];
            n1286EvRFunNom2 = P00EV2_n1286EvRFunNom2[0];
            A1285EvRFunNom1 = P00EV2_A1285EvRFunNom1[0];
            n1285EvRFunNom1 = P00EV2_n1285EvRFunNom1[0];
            // pconcatapenomw receives the four name parts and the current full name by reference,
            // and writes the composed name back into GXt_char1, which is then stored as
            // A1276EvRFunApeN.
            GXt_char1 = A1276EvRFunApeN;
            new pconcatapenomw(context ).execute( ref  A1285EvRFunNom1, ref  A1286EvRFunNom2, ref  A1287EvRFunApe1, ref  A1288EvRFunApe2, ref  GXt_char1) ;
            A1276EvRFunApeN = GXt_char1;
            AV16Cont = (short)(AV16Cont+1);
            // Rows come ordered by EvRFunId, so the count assigns names in that order. For
            // example, evaluators 10, 25 and 40 give valorC the name of 10; valorC2 gets the name
            // of 25 and is then overwritten with the name of 40, and hay2registros is true. A
            // single evaluator leaves valorC2 empty.
            if ( AV16Cont == 1 )
            {
               AV12valorC = StringUtil.Trim( A1276EvRFunApeN);
            }
            else
            {
               AV13valorC2 = StringUtil.Trim( A1276EvRFunApeN);
               AV11hay2registros = true;
            }
            // Advances to the next row; without it the loop would keep reading the same row.
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // cleanup ends the procedure, and execute only copies the outputs out afterwards.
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
      /// Resets the outputs and creates the one-slot buffers the cursor fills, listed in the order
      /// getResults writes them.
      /// </summary>
      public override void initialize( )
      {
         AV12valorC = "";
         AV13valorC2 = "";
         P00EV2_A1277EvOCarId = new short[1] ;
         P00EV2_A1273EvOFunId = new int[1] ;
         P00EV2_A1265EvId = new int[1] ;
         P00EV2_A1274EvRFunId = new int[1] ;
         P00EV2_A1288EvRFunApe2 = new string[] {""} ;
         P00EV2_n1288EvRFunApe2 = new bool[] {false} ;
         A1288EvRFunApe2 = "";
         P00EV2_A1287EvRFunApe1 = new string[] {""} ;
         P00EV2_n1287EvRFunApe1 = new bool[] {false} ;
         A1287EvRFunApe1 = "";
         P00EV2_A1286EvRFunNom2 = new string[] {""} ;
         P00EV2_n1286EvRFunNom2 = new bool[] {false} ;
         A1286EvRFunNom2 = "";
         P00EV2_A1285EvRFunNom1 = new string[] {""} ;
         P00EV2_n1285EvRFunNom1 = new bool[] {false} ;
         A1285EvRFunNom1 = "";
         A1276EvRFunApeN = "";
         GXt_char1 = "";
         pr_default = new DataStoreProvider(context, new leeevaluador__default(),
            new Object[][] {
                new Object[] {
               P00EV2_A1277EvOCarId, P00EV2_A1273EvOFunId, P00EV2_A1265EvId, P00EV2_A1274EvRFunId, P00EV2_A1288EvRFunApe2, P00EV2_n1288EvRFunApe2, P00EV2_A1287EvRFunApe1, P00EV2_n1287EvRFunApe1, P00EV2_A1286EvRFunNom2, P00EV2_n1286EvRFunNom2, P00EV2_A1285EvRFunNom1, P00EV2_n1285EvRFunNom1
               }
            }
         );
         context.Gx_err = 0;
      }

      private int AV8EvId ;
      private int AV10EvOFunId ;
      private short AV9EvOCarId ;
      private string AV12valorC ;
      private string AV13valorC2 ;
      private bool AV11hay2registros ;
      private short A1277EvOCarId ;
      private int A1273EvOFunId ;
      private int A1265EvId ;
      private int A1274EvRFunId ;
      private string A1288EvRFunApe2 ;
      private bool n1288EvRFunApe2 ;
      private string A1287EvRFunApe1 ;
      private bool n1287EvRFunApe1 ;
      private string A1286EvRFunNom2 ;
      private bool n1286EvRFunNom2 ;
      private string A1285EvRFunNom1 ;
      private bool n1285EvRFunNom1 ;
      private string A1276EvRFunApeN ;
      private string GXt_char1 ;
      private short[] P00EV2_A1277EvOCarId ;
      private int[] P00EV2_A1273EvOFunId ;
      private int[] P00EV2_A1265EvId ;
      private int[] P00EV2_A1274EvRFunId ;
      private string[] P00EV2_A1288EvRFunApe2 ;
      private bool[] P00EV2_n1288EvRFunApe2 ;
      private string[] P00EV2_A1287EvRFunApe1 ;
      private bool[] P00EV2_n1287EvRFunApe1 ;
      private string[] P00EV2_A1286EvRFunNom2 ;
      private bool[] P00EV2_n1286EvRFunNom2 ;
      private string[] P00EV2_A1285EvRFunNom1 ;
      private bool[] P00EV2_n1285EvRFunNom1 ;
      private short AV16Cont ;
      private string aP3_valorC ;
      private string aP4_valorC2 ;
      private bool aP5_hay2registros ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

   /// <summary>
   /// Cursor helper for the evaluator-name cursor of leeevaluador.
   /// </summary>
   public class leeevaluador__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
        };
      }

      /// <summary>
      /// Static and built once, then shared by every instance in the process.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00EV2;
            prmP00EV2 = new Object[] {
            new ParDef("@AV8EvId",GXType.Int32,8,0) ,
            new ParDef("@AV10EvOFunId",GXType.Int32,9,0) ,
            new ParDef("@AV9EvOCarId",GXType.Int16,4,0)
            };
            // The INNER JOIN drops an EvResult row whose EvRFunId has no Funciona row, so that
            // evaluator is neither named nor counted. WITH (NOLOCK) reads without shared locks.
            def= new CursorDef[] {
                new CursorDef("P00EV2", "SELECT T1.[EvOCarId], T1.[EvOFunId], T1.[EvId], T1.[EvRFunId], T2.[FunApe2] AS EvRFunApe2, T2.[FunApe1] AS EvRFunApe1, T2.[FunNom2] AS EvRFunNom2, T2.[FunNom1] AS EvRFunNom1 FROM ([EvResult] T1 WITH (NOLOCK) INNER JOIN [Funciona] T2 WITH (NOLOCK) ON T2.[FunId] = T1.[EvRFunId]) WHERE T1.[EvId] = @AV8EvId and T1.[EvOFunId] = @AV10EvOFunId and T1.[EvOCarId] = @AV9EvOCarId ORDER BY T1.[EvId], T1.[EvOFunId], T1.[EvOCarId], T1.[EvRFunId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00EV2,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Name columns 5 to 8 go to buf[4], buf[6], buf[8] and buf[10], each followed by its null
         // flag. They come in the order second surname, first surname, second name, first name,
         // which executePrivate passes to pconcatapenomw in reverse.
         switch ( cursor )
         {
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  ((string[]) buf[6])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[7])[0] = rslt.wasNull(6);
                  ((string[]) buf[8])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[9])[0] = rslt.wasNull(7);
                  ((string[]) buf[10])[0] = rslt.getVarchar(8);
                  ((bool[]) buf[11])[0] = rslt.wasNull(8);
                  return;
         }
      }
   }

}
