/*
 * Reads, saves or deletes one evaluation result row in the EvResulC table, keyed by five
 * identifiers. The mode string picks the action: "L" reads, "G" saves and "E" deletes. execute
 * copies the arguments into fields, initialize builds the buffers and the data store provider, and
 * executePrivate runs the helper class's cursors by index. Saving tries an update first and
 * inserts only when no row was updated. Saving and deleting then build a description from name
 * lookups in other procedures and pass it to auditoria with code 103. Every run, whatever the
 * mode, ends in cleanup, which commits.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
	/// <summary>
	/// Arguments and results live in instance fields, which is why executeSubmit builds a fresh
	/// instance for its background run instead of reusing this one.
	/// </summary>
	public class lgeevresulc : GXProcedure
	{
		/// <summary>
		/// Standalone use: creates and loads its own context, and IsMain set to true makes cleanup
		/// close the connections at the end.
		/// </summary>
		public lgeevresulc( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		/// <summary>
		/// Nested use: runs on the caller's context, and IsMain set to false makes cleanup leave
		/// the connections open for the caller.
		/// </summary>
		public lgeevresulc( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Runs synchronously. EvResul and the comment are sent in and are changed only in mode
		/// "L". hayEval comes back as "S" or "N" after "L" and stays empty in every other mode.
		/// </summary>
		public void execute( String aP0_modo ,
                          int aP1_EvId ,
                          int aP2_EvOFunId ,
                          short aP3_EvOCarId ,
                          int aP4_EvRFunId ,
                          int aP5_CoCId ,
                          ref decimal aP6_EvResul ,
                          ref String aP7_EvIngComentario ,
                          out String aP8_hayEval )
		{
         this.AV10modo = aP0_modo;
         this.A1265EvId = aP1_EvId;
         this.A1273EvOFunId = aP2_EvOFunId;
         this.A1277EvOCarId = aP3_EvOCarId;
         this.A1274EvRFunId = aP4_EvRFunId;
         this.A1253CoCId = aP5_CoCId;
         this.AV8EvResul = aP6_EvResul;
         this.AV12EvIngComentario = aP7_EvIngComentario;
         this.AV9hayEval = "" ;
         // initialize has to run before executePrivate because it creates pr_default and the
         // buffers that cursor 0 fills.
         initialize();
         executePrivate();
         aP6_EvResul=this.AV8EvResul;
         aP7_EvIngComentario=this.AV12EvIngComentario;
         aP8_hayEval=this.AV9hayEval;
		}

		/// <summary>
		/// Does the same run as execute but returns hayEval as the value; the out argument goes to
		/// a field that serves only as its target.
		/// </summary>
		public String executeUdp( String aP0_modo ,
                                 int aP1_EvId ,
                                 int aP2_EvOFunId ,
                                 short aP3_EvOCarId ,
                                 int aP4_EvRFunId ,
                                 int aP5_CoCId ,
                                 ref decimal aP6_EvResul ,
                                 ref String aP7_EvIngComentario )
		{
			execute(aP0_modo, aP1_EvId, aP2_EvOFunId, aP3_EvOCarId, aP4_EvRFunId, aP5_CoCId, ref aP6_EvResul, ref aP7_EvIngComentario, out aP8_hayEval);
			return AV9hayEval ;
		}

		/// <summary>
		/// Hands the work to a thread pool thread through a new standalone instance that takes this
		/// context's submit settings, and returns without waiting for that run.
		/// </summary>
		public void executeSubmit( String aP0_modo ,
                                 int aP1_EvId ,
                                 int aP2_EvOFunId ,
                                 short aP3_EvOCarId ,
                                 int aP4_EvRFunId ,
                                 int aP5_CoCId ,
                                 ref decimal aP6_EvResul ,
                                 ref String aP7_EvIngComentario ,
                                 out String aP8_hayEval )
		{
			lgeevresulc objlgeevresulc;
			objlgeevresulc = new lgeevresulc();
			objlgeevresulc.AV10modo = aP0_modo;
			objlgeevresulc.A1265EvId = aP1_EvId;
			objlgeevresulc.A1273EvOFunId = aP2_EvOFunId;
			objlgeevresulc.A1277EvOCarId = aP3_EvOCarId;
			objlgeevresulc.A1274EvRFunId = aP4_EvRFunId;
			objlgeevresulc.A1253CoCId = aP5_CoCId;
			objlgeevresulc.AV8EvResul = aP6_EvResul;
			objlgeevresulc.AV12EvIngComentario = aP7_EvIngComentario;
			objlgeevresulc.AV9hayEval = "" ;
			objlgeevresulc.context.SetSubmitInitialConfig(context);
			objlgeevresulc.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objlgeevresulc);
			aP6_EvResul=this.AV8EvResul;
			aP7_EvIngComentario=this.AV12EvIngComentario;
			aP8_hayEval=this.AV9hayEval;
		}

		/// <summary>
		/// Runs the queued instance on the worker thread; any exception is written to the event log
		/// under "PlanCapacitacion" and then rethrown.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((lgeevresulc)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "PlanCapacitacion", e);
				throw;
			}
		}

		void executePrivate( )
		{
         // Mode "L" resets the outputs first, so when no row matches the caller gets 0, an empty
         // comment and "N".
         if ( StringUtil.StrCmp(AV10modo, "L") == 0 )
         {
            AV8EvResul = 0 ;
            AV12EvIngComentario = "";
            AV9hayEval = "N";
            /* Using cursor P00752 */
            pr_default.execute(0, new Object[] {A1265EvId, A1273EvOFunId, A1277EvOCarId, A1274EvRFunId, A1253CoCId});
            // Status 101 means no more rows; the loop takes the first row and breaks, so at most
            // one row is used.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A1289EvResul = P00752_A1289EvResul[0];
               A1444EvIngComen = P00752_A1444EvIngComen[0];
               AV8EvResul = A1289EvResul;
               // The stored comment is trimmed before it is handed back.
               AV12EvIngComentario = StringUtil.Trim( A1444EvIngComen);
               AV9hayEval = "S";
               if (true) break;
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
            }
            pr_default.close(0);
         }
         else
         {
            // Mode "G" updates the existing row if there is one and inserts a new row only when
            // the update matched nothing.
            if ( StringUtil.StrCmp(AV10modo, "G") == 0 )
            {
               // AV17GXLvl18 records the update outcome: 0 when no row was found, 1 when the
               // update found one.
               AV17GXLvl18 = 0;
               /* Using cursor P00753 */
               pr_default.execute(1, new Object[] {AV12EvIngComentario, AV8EvResul, A1265EvId, A1273EvOFunId, A1277EvOCarId, A1274EvRFunId, A1253CoCId});
               if ( (pr_default.getStatus(1) != 101) )
               {
                  AV17GXLvl18 = 1;
               }
               pr_default.close(1);
               // The smart cache provider is told EvResulC changed after each write, the update
               // here and the insert below.
               dsDefault.SmartCacheProvider.SetUpdated("EvResulC") ;
               if ( AV17GXLvl18 == 0 )
               {
                  // The insert takes its values from the attribute fields, so they are filled from
                  // the arguments first.
                  A1289EvResul = AV8EvResul;
                  A1444EvIngComen = AV12EvIngComentario;
                  /* Using cursor P00754 */
                  pr_default.execute(2, new Object[] {A1265EvId, A1273EvOFunId, A1277EvOCarId, A1274EvRFunId, A1253CoCId, A1289EvResul, A1444EvIngComen});
                  pr_default.close(2);
                  dsDefault.SmartCacheProvider.SetUpdated("EvResulC") ;
                  // A status of 1 from the insert sets Gx_err to 1 with the GXM_noupdate message;
                  // any other status resets both Gx_err and the message.
                  if ( (pr_default.getStatus(2) == 1) )
                  {
                     context.Gx_err = 1;
                     Gx_emsg = context.GetMessage( "GXM_noupdate", "");
                  }
                  else
                  {
                     context.Gx_err = 0;
                     Gx_emsg = "";
                  }
               }
               // The audit text is built from the evaluation name, the evaluator (EvRFunId), the
               // evaluated person (EvOFunId), the competency and the result. Each GXt_char field
               // only receives an out value, so whatever is assigned to it before a call is
               // overwritten.
               GXt_char2 = AV11AudDescripcion;
               new pgetevnom(context ).execute( A1265EvId, out  GXt_char2) ;
               AV11AudDescripcion = "Modifica resultado Evaluación = " + GXt_char2;
               GXt_char2 = AV11AudDescripcion;
               new pgetfunapenom(context ).execute( A1274EvRFunId, out  GXt_char2) ;
               GXt_char1 = AV11AudDescripcion;
               new pgetfunapenom(context ).execute( A1273EvOFunId, out  GXt_char1) ;
               AV11AudDescripcion = AV11AudDescripcion + ", Evaluador = " + GXt_char2 + ", Evaluado = " + GXt_char1;
               GXt_char1 = AV11AudDescripcion;
               new pgetcocnom(context ).execute( A1253CoCId, out  GXt_char1) ;
               // The result is formatted by StringUtil.Str with length 4 and 1 decimal, so a
               // result such as 7.5 is written with one decimal place.
               AV11AudDescripcion = AV11AudDescripcion + ", Competencia = " + GXt_char1 + ", Resultado = " + StringUtil.Str( AV8EvResul, 4, 1);
               // The audit runs after both the update path and the insert path, and it does not
               // depend on the insert status.
               GXt_int3 = 103;
               new auditoria(context ).execute( ref  GXt_int3, ref  AV11AudDescripcion) ;
            }
            else
            {
               // Mode "E" deletes the matching row; the cursor status is not checked, so the
               // delete and its audit both run even when no row matched.
               if ( StringUtil.StrCmp(AV10modo, "E") == 0 )
               {
                  /* Using cursor P00756 */
                  pr_default.execute(3, new Object[] {A1265EvId, A1273EvOFunId, A1277EvOCarId, A1274EvRFunId, A1253CoCId});
                  pr_default.close(3);
                  dsDefault.SmartCacheProvider.SetUpdated("EvResulC") ;
                  GXt_char1 = AV11AudDescripcion;
                  new pgetevnom(context ).execute( A1265EvId, out  GXt_char1) ;
                  AV11AudDescripcion = "Elimina resultado Evaluación = " + GXt_char1;
                  GXt_char1 = AV11AudDescripcion;
                  new pgetfunapenom(context ).execute( A1274EvRFunId, out  GXt_char1) ;
                  GXt_char2 = AV11AudDescripcion;
                  new pgetfunapenom(context ).execute( A1273EvOFunId, out  GXt_char2) ;
                  AV11AudDescripcion = AV11AudDescripcion + ", Evaluador = " + GXt_char1 + ", Evaluado = " + GXt_char2;
                  GXt_char2 = AV11AudDescripcion;
                  new pgetcocnom(context ).execute( A1253CoCId, out  GXt_char2) ;
                  // Unlike the save audit, this description carries no result value.
                  AV11AudDescripcion = AV11AudDescripcion + ", Competencia = " + GXt_char2;
                  GXt_int3 = 103;
                  new auditoria(context ).execute( ref  GXt_int3, ref  AV11AudDescripcion) ;
               }
            }
         }
         // Any other mode value skips every branch but still reaches cleanup and its commit.
         cleanup();
      }

      /// <summary>
      /// Commits the data stores under this procedure's name, then closes connections only for a
      /// standalone instance.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "lgeevresulc",pr_default);
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors()
      {
      }

      /// <summary>
      /// Creates the one-element buffers and the provider. The Object[][] rows map by cursor index
      /// to the buffers each cursor fills, and only cursor 0 returns columns.
      /// </summary>
      public override void initialize( )
      {
         AV9hayEval = "" ;
         scmdbuf = "";
         P00752_A1265EvId = new int[1] ;
         P00752_A1273EvOFunId = new int[1] ;
         P00752_A1277EvOCarId = new short[1] ;
         P00752_A1274EvRFunId = new int[1] ;
         P00752_A1253CoCId = new int[1] ;
         P00752_A1289EvResul = new decimal[1] ;
         P00752_A1444EvIngComen = new String[] {""} ;
         A1444EvIngComen = "";
         Gx_emsg = "";
         AV11AudDescripcion = "";
         GXt_char1 = "";
         GXt_char2 = "";
         pr_default = new DataStoreProvider(context, new lgeevresulc__default(),
            new Object[][] {
                new Object[] {
               P00752_A1265EvId, P00752_A1273EvOFunId, P00752_A1277EvOCarId, P00752_A1274EvRFunId, P00752_A1253CoCId, P00752_A1289EvResul, P00752_A1444EvIngComen
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private int A1265EvId ;
      private int A1273EvOFunId ;
      private int A1274EvRFunId ;
      private int A1253CoCId ;
      private int GX_INS129 ;
      private short A1277EvOCarId ;
      private short AV17GXLvl18 ;
      private short GXt_int3 ;
      private decimal AV8EvResul ;
      private decimal A1289EvResul ;
      private String AV10modo ;
      private String AV9hayEval ;
      private String scmdbuf ;
      private String Gx_emsg ;
      private String AV11AudDescripcion ;
      private String GXt_char1 ;
      private String GXt_char2 ;
      private String AV12EvIngComentario ;
      private String A1444EvIngComen ;
      private decimal aP6_EvResul ;
      private String aP7_EvIngComentario ;
      private IDataStoreProvider pr_default ;
      private int[] P00752_A1265EvId ;
      private int[] P00752_A1273EvOFunId ;
      private short[] P00752_A1277EvOCarId ;
      private int[] P00752_A1274EvRFunId ;
      private int[] P00752_A1253CoCId ;
      private decimal[] P00752_A1289EvResul ;
      private String[] P00752_A1444EvIngComen ;
      private String aP8_hayEval ;
      private IGxDataStore dsTELLAVIO_MASTER;
      private IGxDataStore dsMaster;
      private IGxDataStore dsDefault;
   }

   /// <summary>
   /// Defines the four cursors; their positions in getCursors are the indices 0 to 3 that
   /// executePrivate passes to pr_default.execute.
   /// </summary>
   public class lgeevresulc__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
         };
      }

      /// <summary>
      /// Static, so the definitions are built on the first call and shared by every instance
      /// afterwards.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00752;
            // Each parameter list must follow the order of the Object[] given at execute time; the
            // two numbers after each type are length and decimals, as in 4,1 for the result.
            prmP00752 = new Object[] {
            new ParDef("@EvId",GXType.Int32,8,0) ,
            new ParDef("@EvOFunId",GXType.Int32,9,0) ,
            new ParDef("@EvOCarId",GXType.Int16,4,0) ,
            new ParDef("@EvRFunId",GXType.Int32,9,0) ,
            new ParDef("@CoCId",GXType.Int32,8,0)
            };
            Object[] prmP00753;
            prmP00753 = new Object[] {
            new ParDef("@EvIngComentario",GXType.NVarChar,100,0) ,
            new ParDef("@EvResul",GXType.Decimal,4,1) ,
            new ParDef("@EvId",GXType.Int32,8,0) ,
            new ParDef("@EvOFunId",GXType.Int32,9,0) ,
            new ParDef("@EvOCarId",GXType.Int16,4,0) ,
            new ParDef("@EvRFunId",GXType.Int32,9,0) ,
            new ParDef("@CoCId",GXType.Int32,8,0)
            };
            Object[] prmP00754;
            prmP00754 = new Object[] {
            new ParDef("@EvId",GXType.Int32,8,0) ,
            new ParDef("@EvOFunId",GXType.Int32,9,0) ,
            new ParDef("@EvOCarId",GXType.Int16,4,0) ,
            new ParDef("@EvRFunId",GXType.Int32,9,0) ,
            new ParDef("@CoCId",GXType.Int32,8,0) ,
            new ParDef("@EvResul",GXType.Decimal,4,1) ,
            new ParDef("@EvIngComentario",GXType.NVarChar,100,0)
            };
            Object[] prmP00756;
            prmP00756 = new Object[] {
            new ParDef("@EvId",GXType.Int32,8,0) ,
            new ParDef("@EvOFunId",GXType.Int32,9,0) ,
            new ParDef("@EvOCarId",GXType.Int16,4,0) ,
            new ParDef("@EvRFunId",GXType.Int32,9,0) ,
            new ParDef("@CoCId",GXType.Int32,8,0)
            };
            // The SELECT reads WITH (NOLOCK); the UPDATE, INSERT and DELETE all address the row by
            // the same five-column key.
            def= new CursorDef[] {
                new CursorDef("P00752", "SELECT [EvId], [EvOFunId], [EvOCarId], [EvRFunId], [CoCId], [EvResul], [EvIngComentario] FROM [EvResulC] WITH (NOLOCK) WHERE [EvId] = @EvId and [EvOFunId] = @EvOFunId and [EvOCarId] = @EvOCarId and [EvRFunId] = @EvRFunId and [CoCId] = @CoCId  ORDER BY [EvId], [EvOFunId], [EvOCarId], [EvRFunId], [CoCId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00752,1, GxCacheFrequency.OFF ,true,true ),
                new CursorDef("P00753", "UPDATE [EvResulC] SET [EvIngComentario]=@EvIngComentario, [EvResul]=@EvResul  WHERE [EvId] = @EvId AND [EvOFunId] = @EvOFunId AND [EvOCarId] = @EvOCarId AND [EvRFunId] = @EvRFunId AND [CoCId] = @CoCId", GxErrorMask.GX_NOMASK,prmP00753)
               ,new CursorDef("P00754", "INSERT INTO [EvResulC]([EvId], [EvOFunId], [EvOCarId], [EvRFunId], [CoCId], [EvResul], [EvIngComentario]) VALUES(@EvId, @EvOFunId, @EvOCarId, @EvRFunId, @CoCId, @EvResul, @EvIngComentario)", GxErrorMask.GX_NOMASK,prmP00754)
               ,new CursorDef("P00756", "DELETE FROM [EvResulC]  WHERE [EvId] = @EvId AND [EvOFunId] = @EvOFunId AND [EvOCarId] = @EvOCarId AND [EvRFunId] = @EvRFunId AND [CoCId] = @CoCId", GxErrorMask.GX_NOMASK,prmP00756)
             };
         }
      }

      /// <summary>
      /// Copies the current row of cursor 0 into the buffers, with columns numbered from 1 in
      /// SELECT order and the comment read with length 100; the other cursors have nothing to read.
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
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((int[]) buf[4])[0] = rslt.getInt(5);
                  ((decimal[]) buf[5])[0] = rslt.getDecimal(6);
                  ((String[]) buf[6])[0] = rslt.getString(7, 100);
                  return;
         }
      }

   }

}
