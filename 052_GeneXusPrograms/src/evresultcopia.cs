/*
 * executePrivate reads the source name, then scans the source forms and, for each, probes the
 * target with the same three keys and either records a message or runs the two inserts; probe and
 * inserts go through the same provider while the scan is still open, and all of it is committed
 * once after the loop. Cursor buffers bound in initialize are one-slot arrays that each fetch
 * overwrites, so values are copied out before the next readNext. The result object starts empty on
 * each run and ends as XML in the session; execute returns nothing.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Copies the evaluated employees of an evaluation (EvIdCopiar) into another (EvId), as the results components
   /// (053's evresultobjwc, 054's evresultwc) run it before they open evresultcopiaresultado: each form of the source
   /// (EvResult: evaluated, position, evaluator, co-evaluator, area and department) is added to the target, not yet
   /// evaluated, with its objectives (EvObjRes: number, name, description) without their results. A form that the
   /// target already has (same evaluated, position and evaluator) is not copied and gets its message. The result (the
   /// source's name, each form with its message, the copied and not copied counts) is kept in the session as
   /// "SDTEvResultCopia", which evresultcopiaresultado shows.
   /// </summary>
   public class evresultcopia : GXProcedure
   {
      /// <summary>
      /// Standalone run: its own context, and IsMain makes cleanup close the connections.
      /// </summary>
      public evresultcopia( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Run within another object's context; cleanup leaves its connections open, and the commit
      /// in executePrivate acts on that shared context's data stores.
      /// </summary>
      public evresultcopia( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// EvIdCopiar is the source and EvId the target. There is no output parameter; callers read
      /// the result from the session.
      /// </summary>
      public void execute( int aP0_EvIdCopiar ,
                           int aP1_EvId )
      {
         this.AV8EvIdCopiar = aP0_EvIdCopiar;
         this.AV9EvId = aP1_EvId;
         initialize();
         executePrivate();
      }

      void executePrivate( )
      {
         // A new result per run, so Copiados and Nocopiados start at 0 whatever initialize left
         // behind.
         AV10SDTEvResultCopia = new SdtSDTEvResultCopia(context);
         /* Using cursor P00EC2 */
         pr_default.execute(0, new Object[] {AV8EvIdCopiar});
         // A missing source evaluation only leaves the name empty; the scan of its forms still
         // runs with the same id.
         if ( pr_default.getStatus(0) != 101 )
         {
            AV10SDTEvResultCopia.gxTpr_Evnomorigen = StringUtil.RTrim( P00EC2_A1266EvNom[0]);
         }
         pr_default.close(0);
         /* Using cursor P00EC3 */
         pr_default.execute(1, new Object[] {AV8EvIdCopiar});
         while ( (pr_default.getStatus(1) != 101) )
         {
            // Keys and the other ids are copied out of the current row; the probe and the inserts
            // below take them as parameters.
            A1273EvOFunId = P00EC3_A1273EvOFunId[0];
            A1277EvOCarId = P00EC3_A1277EvOCarId[0];
            A1274EvRFunId = P00EC3_A1274EvRFunId[0];
            A1452EVCFunId = P00EC3_A1452EVCFunId[0];
            A1490EVODcArId = P00EC3_A1490EVODcArId[0];
            A1497EVODcDepId = P00EC3_A1497EVODcDepId[0];
            AV11EvaluadosItem = new SdtSDTEvResultCopia_EvaluadosItem(context);
            AV11EvaluadosItem.gxTpr_Evofunid = A1273EvOFunId;
            AV11EvaluadosItem.gxTpr_Evocarid = A1277EvOCarId;
            AV11EvaluadosItem.gxTpr_Evrfunid = A1274EvRFunId;
            // Trims trailing blanks of the position name, which is read with a width of 40.
            AV11EvaluadosItem.gxTpr_Evocardesc1 = StringUtil.RTrim( P00EC3_A1278EvOCarDesc[0]);
            // Cleared before each of the two calls and read right after; the evaluated's name
            // parts are passed first, then the evaluator's.
            AV12Nombre = "";
            new pconcatapenomw(context ).execute( ref  P00EC3_A1281EvOFunNom1[0], ref  P00EC3_A1282EvOFunNom2[0], ref  P00EC3_A1283EvOFunApe1[0], ref  P00EC3_A1284EvOFunApe2[0], ref  AV12Nombre) ;
            AV11EvaluadosItem.gxTpr_Evofunapenom = AV12Nombre;
            AV12Nombre = "";
            new pconcatapenomw(context ).execute( ref  P00EC3_A1285EvRFunNom1[0], ref  P00EC3_A1286EvRFunNom2[0], ref  P00EC3_A1287EvRFunApe1[0], ref  P00EC3_A1288EvRFunApe2[0], ref  AV12Nombre) ;
            AV11EvaluadosItem.gxTpr_Evrfunapenom = AV12Nombre;
            /* Using cursor P00EC4 */
            pr_default.execute(2, new Object[] {AV9EvId, A1273EvOFunId, A1277EvOCarId, A1274EvRFunId});
            // P00EC4 matches on target id, evaluated, position and evaluator; any status other
            // than 101 means such a form exists. Co-evaluator, area and department are not
            // compared, so a form that differs only in them counts as existing.
            AV13Existe = (bool)(pr_default.getStatus(2) != 101);
            pr_default.close(2);
            // P00EC5 runs before P00EC6: the form row goes in first, then P00EC6 copies, inside
            // the database, every EvObjRes row of the source form under the target id. A form with
            // no objectives still gets its EvResult row.
            if ( AV13Existe )
            {
               // A skipped form gets this message and adds one to Nocopiados; nothing is written
               // for it.
               AV11EvaluadosItem.gxTpr_Mensaje = "Ya existe en la evaluación";
               AV10SDTEvResultCopia.gxTpr_Nocopiados = (short)(AV10SDTEvResultCopia.gxTpr_Nocopiados+1);
            }
            else
            {
               /* Using cursor P00EC5 */
               pr_default.execute(3, new Object[] {A1273EvOFunId, A1274EvRFunId, AV9EvId, A1277EvOCarId, A1452EVCFunId, A1490EVODcArId, A1497EVODcDepId});
               /* Using cursor P00EC6 */
               pr_default.execute(4, new Object[] {AV9EvId, AV8EvIdCopiar, A1273EvOFunId, A1277EvOCarId, A1274EvRFunId});
               // Counted only after both inserts have been issued.
               AV10SDTEvResultCopia.gxTpr_Copiados = (short)(AV10SDTEvResultCopia.gxTpr_Copiados+1);
            }
            // Every source form is listed, copied or not. Example: a source with three forms, one
            // already in the target, ends with Copiados 2, Nocopiados 1 and three items.
            AV10SDTEvResultCopia.gxTpr_Evaluados.Add(AV11EvaluadosItem, 0);
            pr_default.readNext(1);
         }
         pr_default.close(1);
         // One commit, after the scan is closed, covers every insert of the run.
         context.CommitDataStores("evresultcopia",pr_default);
         // Serialized to XML with the root name SDTEvResultCopia and stored under the same session
         // key.
         AV14webSession.Set("SDTEvResultCopia", AV10SDTEvResultCopia.ToXml(false, true, "SDTEvResultCopia", "HumanoV2"));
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
      /// Binds one buffer list per cursor in cursor order; the two insert cursors get empty lists.
      /// The fifteen P00EC3 buffers follow the SELECT's column order, which getResults writes by
      /// index.
      /// </summary>
      public override void initialize( )
      {
         AV10SDTEvResultCopia = new SdtSDTEvResultCopia(context);
         AV11EvaluadosItem = new SdtSDTEvResultCopia_EvaluadosItem(context);
         AV12Nombre = "";
         AV14webSession = context.GetSession();
         P00EC2_A1266EvNom = new string[] {""} ;
         P00EC3_A1273EvOFunId = new int[1] ;
         P00EC3_A1277EvOCarId = new short[1] ;
         P00EC3_A1274EvRFunId = new int[1] ;
         P00EC3_A1452EVCFunId = new int[1] ;
         P00EC3_A1490EVODcArId = new short[1] ;
         P00EC3_A1497EVODcDepId = new short[1] ;
         P00EC3_A1278EvOCarDesc = new string[] {""} ;
         P00EC3_A1281EvOFunNom1 = new string[] {""} ;
         P00EC3_A1282EvOFunNom2 = new string[] {""} ;
         P00EC3_A1283EvOFunApe1 = new string[] {""} ;
         P00EC3_A1284EvOFunApe2 = new string[] {""} ;
         P00EC3_A1285EvRFunNom1 = new string[] {""} ;
         P00EC3_A1286EvRFunNom2 = new string[] {""} ;
         P00EC3_A1287EvRFunApe1 = new string[] {""} ;
         P00EC3_A1288EvRFunApe2 = new string[] {""} ;
         // P00EC4 fetches EvId only so the cursor has a column to read; executePrivate looks at
         // its status alone.
         P00EC4_A1265EvId = new int[1] ;
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.evresultcopia__default(),
            new Object[][] {
                new Object[] {
               P00EC2_A1266EvNom
               }
               , new Object[] {
               P00EC3_A1273EvOFunId, P00EC3_A1277EvOCarId, P00EC3_A1274EvRFunId, P00EC3_A1452EVCFunId, P00EC3_A1490EVODcArId, P00EC3_A1497EVODcDepId, P00EC3_A1278EvOCarDesc, P00EC3_A1281EvOFunNom1, P00EC3_A1282EvOFunNom2, P00EC3_A1283EvOFunApe1,
               P00EC3_A1284EvOFunApe2, P00EC3_A1285EvRFunNom1, P00EC3_A1286EvRFunNom2, P00EC3_A1287EvRFunApe1, P00EC3_A1288EvRFunApe2
               }
               , new Object[] {
               P00EC4_A1265EvId
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short A1277EvOCarId ;
      private short A1490EVODcArId ;
      private short A1497EVODcDepId ;
      private int AV8EvIdCopiar ;
      private int AV9EvId ;
      private int A1273EvOFunId ;
      private int A1274EvRFunId ;
      private int A1452EVCFunId ;
      private string AV12Nombre ;
      private bool AV13Existe ;
      private IGxSession AV14webSession ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P00EC2_A1266EvNom ;
      private int[] P00EC3_A1273EvOFunId ;
      private short[] P00EC3_A1277EvOCarId ;
      private int[] P00EC3_A1274EvRFunId ;
      private int[] P00EC3_A1452EVCFunId ;
      private short[] P00EC3_A1490EVODcArId ;
      private short[] P00EC3_A1497EVODcDepId ;
      private string[] P00EC3_A1278EvOCarDesc ;
      private string[] P00EC3_A1281EvOFunNom1 ;
      private string[] P00EC3_A1282EvOFunNom2 ;
      private string[] P00EC3_A1283EvOFunApe1 ;
      private string[] P00EC3_A1284EvOFunApe2 ;
      private string[] P00EC3_A1285EvRFunNom1 ;
      private string[] P00EC3_A1286EvRFunNom2 ;
      private string[] P00EC3_A1287EvRFunApe1 ;
      private string[] P00EC3_A1288EvRFunApe2 ;
      private int[] P00EC4_A1265EvId ;
      private SdtSDTEvResultCopia AV10SDTEvResultCopia ;
      private SdtSDTEvResultCopia_EvaluadosItem AV11EvaluadosItem ;
   }

   /// <summary>
   /// evresultcopia's cursors: P00EC2 the source evaluation's name; P00EC3 its forms with the position's name and the
   /// names of the evaluated and the evaluator; P00EC4 a form of the target with the same keys; P00EC5 adds the form to
   /// the target, not evaluated; P00EC6 copies the form's objectives to it without their results.
   /// </summary>
   public class evresultcopia__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new UpdateCursor(def[4])
       };
      }

      /// <summary>
      /// Static: built once and shared by all instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00EC2;
            prmP00EC2 = new Object[] {
            new ParDef("@AV8EvIdCopiar",GXType.Int32,8,0)
            };
            Object[] prmP00EC3;
            prmP00EC3 = new Object[] {
            new ParDef("@AV8EvIdCopiar",GXType.Int32,8,0)
            };
            // Parameters follow the placeholders: target id, then evaluated, position, evaluator.
            Object[] prmP00EC4;
            prmP00EC4 = new Object[] {
            new ParDef("@AV9EvId",GXType.Int32,8,0) ,
            new ParDef("@EvOFunId",GXType.Int32,9,0) ,
            new ParDef("@EvOCarId",GXType.Int16,4,0) ,
            new ParDef("@EvRFunId",GXType.Int32,9,0)
            };
            // Order matches the INSERT column list of P00EC5.
            Object[] prmP00EC5;
            prmP00EC5 = new Object[] {
            new ParDef("@EvOFunId",GXType.Int32,9,0) ,
            new ParDef("@EvRFunId",GXType.Int32,9,0) ,
            new ParDef("@EvId",GXType.Int32,8,0) ,
            new ParDef("@EvOCarId",GXType.Int16,4,0) ,
            new ParDef("@EVCFunId",GXType.Int32,9,0) ,
            new ParDef("@EVODcArId",GXType.Int16,4,0) ,
            new ParDef("@EVODcDepId",GXType.Int16,4,0)
            };
            Object[] prmP00EC6;
            prmP00EC6 = new Object[] {
            new ParDef("@AV9EvId",GXType.Int32,8,0) ,
            new ParDef("@AV8EvIdCopiar",GXType.Int32,8,0) ,
            new ParDef("@EvOFunId",GXType.Int32,9,0) ,
            new ParDef("@EvOCarId",GXType.Int16,4,0) ,
            new ParDef("@EvRFunId",GXType.Int32,9,0)
            };
            // P00EC3 uses LEFT JOINs for the position and the names, so a form is scanned even
            // without a matching Cargos or Funciona row, and rows come ordered by their keys.
            // P00EC5 writes 0 to EvCalifAEv and to EvFunPubli. P00EC6 is an INSERT ... SELECT that
            // sets EvObRes to 0 and is the only cursor that reads the source's objectives.
            def= new CursorDef[] {
                new CursorDef("P00EC2", "SELECT [EvNom] FROM [Evaluaci] WITH (NOLOCK) WHERE [EvId] = @AV8EvIdCopiar ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00EC2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00EC3", "SELECT T1.[EvOFunId], T1.[EvOCarId], T1.[EvRFunId], T1.[EVCFunId], T1.[EVODcArId], T1.[EVODcDepId], T2.[CarDesc1] AS EvOCarDesc, T3.[FunNom1] AS EvOFunNom1, T3.[FunNom2] AS EvOFunNom2, T3.[FunApe1] AS EvOFunApe1, T3.[FunApe2] AS EvOFunApe2, T4.[FunNom1] AS EvRFunNom1, T4.[FunNom2] AS EvRFunNom2, T4.[FunApe1] AS EvRFunApe1, T4.[FunApe2] AS EvRFunApe2 FROM ((([EvResult] T1 WITH (NOLOCK) LEFT JOIN [Cargos] T2 WITH (NOLOCK) ON T2.[CarId] = T1.[EvOCarId]) LEFT JOIN [Funciona] T3 WITH (NOLOCK) ON T3.[FunId] = T1.[EvOFunId]) LEFT JOIN [Funciona] T4 WITH (NOLOCK) ON T4.[FunId] = T1.[EvRFunId]) WHERE T1.[EvId] = @AV8EvIdCopiar ORDER BY T1.[EvId], T1.[EvOFunId], T1.[EvOCarId], T1.[EvRFunId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00EC3,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P00EC4", "SELECT [EvId] FROM [EvResult] WITH (NOLOCK) WHERE [EvId] = @AV9EvId and [EvOFunId] = @EvOFunId and [EvOCarId] = @EvOCarId and [EvRFunId] = @EvRFunId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00EC4,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00EC5", "INSERT INTO [EvResult]([EvOFunId], [EvRFunId], [EvId], [EvOCarId], [EVCFunId], [EVODcArId], [EVODcDepId], [EvCalifAEv], [EvFunPubli]) VALUES(@EvOFunId, @EvRFunId, @EvId, @EvOCarId, @EVCFunId, @EVODcArId, @EVODcDepId, convert(int, 0), convert(bit, 0))", GxErrorMask.GX_NOMASK,prmP00EC5)
               ,new CursorDef("P00EC6", "INSERT INTO [EvObjRes]([EvOFunId], [EvRFunId], [EvId], [EvOCarId], [EvObId], [EvObNom], [EvObDesc], [EvObRes]) SELECT [EvOFunId], [EvRFunId], @AV9EvId, [EvOCarId], [EvObId], [EvObNom], [EvObDesc], convert(int, 0) FROM [EvObjRes] WHERE [EvId] = @AV8EvIdCopiar and [EvOFunId] = @EvOFunId and [EvOCarId] = @EvOCarId and [EvRFunId] = @EvRFunId", GxErrorMask.GX_NOMASK,prmP00EC6)
            };
         }
      }

      /// <summary>
      /// Only the three select cursors have a case; cursors 3 and 4 are inserts and leave buf
      /// untouched.
      /// </summary>
      public override void getResults( int cursor ,
                                       IFieldGetter rslt ,
                                       Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40) ;
                  return;
               // Fills buf[0] to buf[14] in column order: six ids, the position name at width 40,
               // then eight name parts at width 20, evaluated first.
               case 1 :
                  ((int[]) buf[0])[0] = rslt.getInt(1) ;
                  ((short[]) buf[1])[0] = rslt.getShort(2) ;
                  ((int[]) buf[2])[0] = rslt.getInt(3) ;
                  ((int[]) buf[3])[0] = rslt.getInt(4) ;
                  ((short[]) buf[4])[0] = rslt.getShort(5) ;
                  ((short[]) buf[5])[0] = rslt.getShort(6) ;
                  ((string[]) buf[6])[0] = rslt.getString(7, 40) ;
                  ((string[]) buf[7])[0] = rslt.getString(8, 20) ;
                  ((string[]) buf[8])[0] = rslt.getString(9, 20) ;
                  ((string[]) buf[9])[0] = rslt.getString(10, 20) ;
                  ((string[]) buf[10])[0] = rslt.getString(11, 20) ;
                  ((string[]) buf[11])[0] = rslt.getString(12, 20) ;
                  ((string[]) buf[12])[0] = rslt.getString(13, 20) ;
                  ((string[]) buf[13])[0] = rslt.getString(14, 20) ;
                  ((string[]) buf[14])[0] = rslt.getString(15, 20) ;
                  return;
               case 2 :
                  ((int[]) buf[0])[0] = rslt.getInt(1) ;
                  return;
         }
      }

   }

}
