/*
 * Counts the rows of the Funciona table whose FunActEgr is 'A' or 'G', splits that count by
 * FunSexo, and builds a text list of the rows whose birthday falls within a date range, ordered by
 * day of month. Callers enter through execute, executeUdp or executeSubmit. Each stores the range
 * and zeroed outputs, then calls initialize, which allocates the buffers and binds them to the
 * single cursor defined in widget__default, and then executePrivate runs. executePrivate reads
 * that cursor row by row, tallies the counts and calls S111 for each dated row. S121 then sorts
 * the collected day/index pairs and S131 joins the matching lines. All state passes between these
 * steps through instance fields, so the steps must run in this order on one instance.
 */
using System;
using GeneXus.Utils;
using System.Threading;
using GeneXus.Metadata;
using GeneXus.Db;
using GeneXus.WebControls;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using System.Web;
namespace GeneXus.Programs {
	public class widget : GXProcedure {
		/// <summary>
		/// Creates its own context and loads the data stores itself, so IsMain is true and cleanup
		/// closes the connections this instance opened.
		/// </summary>
		public widget( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		/// <summary>
		/// Runs inside the caller's context, so IsMain stays false and cleanup leaves the shared
		/// connections open for the caller.
		/// </summary>
		public widget( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// The output fields are zeroed before initialize, because initialize does not reset the
		/// counters and a reused instance would otherwise add to earlier totals.
		/// </summary>
		public void execute( DateTime aP0_FechaDesde ,
                           DateTime aP1_FechaHasta ,
                           out int aP2_CantFuncionarios ,
                           out short aP3_FuncHombres ,
                           out short aP4_FuncMujeres ,
                           out string aP5_FuncCumple )
		{
         this.AV9FechaDesde = aP0_FechaDesde;
         this.AV10FechaHasta = aP1_FechaHasta;
         this.AV8CantFuncionarios = 0 ;
         this.AV14FuncHombres = 0 ;
         this.AV15FuncMujeres = 0 ;
         this.AV13FuncCumple = "" ;
			initialize();
			executePrivate();
			aP2_CantFuncionarios=this.AV8CantFuncionarios;
			aP3_FuncHombres=this.AV14FuncHombres;
			aP4_FuncMujeres=this.AV15FuncMujeres;
			aP5_FuncCumple=this.AV13FuncCumple;
		}

		/// <summary>
		/// Returns the birthday list as the result instead of an out parameter; the sixth out
		/// argument of execute lands in the aP5_FuncCumple field.
		/// </summary>
		public string executeUdp( DateTime aP0_FechaDesde ,
                                DateTime aP1_FechaHasta ,
                                out int aP2_CantFuncionarios ,
                                out short aP3_FuncHombres ,
                                out short aP4_FuncMujeres )
		{
         execute(aP0_FechaDesde, aP1_FechaHasta, out aP2_CantFuncionarios, out aP3_FuncHombres, out aP4_FuncMujeres, out aP5_FuncCumple);
			return AV13FuncCumple ;
		}

		/// <summary>
		/// The work runs on a separate widget with a fresh context that copies the caller's submit
		/// configuration; this instance only queues it.
		/// </summary>
		public void executeSubmit( DateTime aP0_FechaDesde ,
                                 DateTime aP1_FechaHasta ,
                                 out int aP2_CantFuncionarios ,
                                 out short aP3_FuncHombres ,
                                 out short aP4_FuncMujeres ,
                                 out string aP5_FuncCumple )
		{
			widget objwidget;
			objwidget = new widget();
			objwidget.AV9FechaDesde = aP0_FechaDesde;
			objwidget.AV10FechaHasta = aP1_FechaHasta;
			objwidget.AV8CantFuncionarios = 0 ;
			objwidget.AV14FuncHombres = 0 ;
			objwidget.AV15FuncMujeres = 0 ;
			objwidget.AV13FuncCumple = "" ;
			objwidget.context.SetSubmitInitialConfig(context);
			objwidget.initialize();
			// executePrivateCatch runs on a thread-pool thread, and PropagateCulture wraps the
			// callback so that it runs under the caller's culture.
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)), (object)(objwidget));
			// These outputs are read from this instance right after queuing, so they are whatever
			// its fields already hold, not the background run's results.
			aP2_CantFuncionarios=this.AV8CantFuncionarios;
			aP3_FuncHombres=this.AV14FuncHombres;
			aP4_FuncMujeres=this.AV15FuncMujeres;
			aP5_FuncCumple=this.AV13FuncCumple;
		}

		/// <summary>
		/// stateInfo is the widget built in executeSubmit. Any exception is written to the event
		/// log under the given source name and then rethrown on the pool thread.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((widget)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("PlanCapacitacion",e);
				throw;
			}
		}

		/// <summary>
		/// Clears the list buffers again on every run, so repeated executions on one instance start
		/// from an empty vector. AV18I_Vector counts the filled entries.
		/// </summary>
		void executePrivate( )
		{
         AV13FuncCumple = "" ;
         GX_I = 1 ;
         while ( GX_I <= 1000 )
         {
            AV17VecCumples[GX_I-1] = "" ;
            GX_I = (int)(GX_I+1) ;
         }
         GX_I = 1 ;
         while ( GX_I <= 1000 )
         {
            GX_J = 1 ;
            while ( GX_J <= 2 )
            {
               AV16VecDias[GX_I-1][GX_J-1] = 0 ;
               GX_J = (int)(GX_J+1) ;
            }
            GX_I = (int)(GX_I+1) ;
         }
         AV18I_Vector = 0 ;
         /* Using cursor P00AB2 */
         pr_default.execute(0);
         // Each pass reads one row from cursor 0 into the P00AB2_ buffers, copies it to the
         // A-fields and advances with readNext. The loop ends when the cursor status is 101.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A118FunActEgr = P00AB2_A118FunActEgr[0] ;
            n118FunActEgr = P00AB2_n118FunActEgr[0] ;
            A504FunSexo = P00AB2_A504FunSexo[0] ;
            n504FunSexo = P00AB2_n504FunSexo[0] ;
            A84FunApeNom = P00AB2_A84FunApeNom[0] ;
            A503FunNacim = P00AB2_A503FunNacim[0] ;
            n503FunNacim = P00AB2_n503FunNacim[0] ;
            A81FunId = P00AB2_A81FunId[0] ;
            AV8CantFuncionarios = (int)(AV8CantFuncionarios+1) ;
            // Only the exact value "M" counts as a man. Any other value, including an empty or
            // null sex, is counted under FuncMujeres.
            if ( StringUtil.StrCmp(A504FunSexo, "M") == 0 )
            {
               AV14FuncHombres = (short)(AV14FuncHombres+1) ;
            }
            else
            {
               AV15FuncMujeres = (short)(AV15FuncMujeres+1) ;
            }
            AV12FunApeNom = A84FunApeNom ;
            // A null birth date comes back as DateTime.MinValue. Such rows are counted but never
            // reach the birthday check.
            if ( ! (DateTime.MinValue==A503FunNacim) )
            {
               AV11FechaNac = A503FunNacim ;
               S111 ();
               if ( returnInSub )
               {
                  // When a subroutine asks for an early exit, the open cursor is closed before
                  // cleanup, because the normal close after the loop is skipped.
                  pr_default.close(0);
                  cleanup();
                  return;
               }
            }
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // Sorting and then printing must follow the scan, because both rely on AV18I_Vector and
         // the vectors filled by S111.
         S121 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         S131 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         cleanup();
      }

      /// <summary>
      /// Adds one employee to the vectors when a birthday falls within the range. The range runs
      /// from FechaDesde through FechaHasta, both inclusive.
      /// </summary>
      protected void S111( )
      {
         /* 'BIRTHDAY' Routine */
         returnInSub = false ;
         GXt_dtime1 = DateTimeUtil.ResetTime( AV11FechaNac ) ;
         GXt_dtime2 = DateTimeUtil.ResetTime( DateTimeUtil.DAdd(AV9FechaDesde,-1) ) ;
         GXt_dtime3 = DateTimeUtil.ResetTime( AV11FechaNac ) ;
         GXt_dtime4 = DateTimeUtil.ResetTime( AV10FechaHasta ) ;
         // The age in years is computed on the day before FechaDesde and again on FechaHasta, and
         // a difference means a birthday lies between them. For a birth date of 15 Mar 1990 and a
         // range of 10–20 Mar 2024, the ages are 33 and 34, so the row is recorded. A range of a
         // year or more always differs.
         if ( DateTimeUtil.Age( GXt_dtime1, GXt_dtime2) != DateTimeUtil.Age( GXt_dtime3, GXt_dtime4) )
         {
            AV18I_Vector = (short)(AV18I_Vector+1) ;
            // Column 0 holds the day of month used for sorting. Column 1 holds the 1-based slot in
            // AV17VecCumples, so the text can be found again after the pairs are reordered.
            AV16VecDias[AV18I_Vector-1][0] = (short)(DateTimeUtil.Day( AV11FechaNac)) ;
            AV16VecDias[AV18I_Vector-1][1] = AV18I_Vector ;
            // The day is padded on the left to two characters, then two spaces and the trimmed
            // name follow. For day 5 the line starts with " 5".
            AV17VecCumples[AV18I_Vector-1] = StringUtil.PadL( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV11FechaNac)), 10, 0), 2, " ")+"  "+StringUtil.Trim( AV12FunApeNom) ;
         }
      }

      /// <summary>
      /// Bubble-sorts the first AV18I_Vector pairs by day ascending, moving each index with its
      /// day. Only the day of month is compared, so in a range that crosses a month boundary, day 2
      /// sorts before day 30.
      /// </summary>
      protected void S121( )
      {
         /* 'ORDENAR' Routine */
         returnInSub = false ;
         AV19Ordenado = 0 ;
         // AV19Ordenado stays 1 only after a full pass with no swap. With zero or one entries, the
         // inner loop never runs and the sort ends after one pass.
         while ( AV19Ordenado == 0 )
         {
            AV19Ordenado = 1 ;
            AV22x = 1 ;
            while ( AV22x <= AV18I_Vector-1 )
            {
               if ( AV16VecDias[AV22x-1][0] > AV16VecDias[AV22x+1-1][0] )
               {
                  AV20Dia = (short)(AV16VecDias[AV22x-1][0]) ;
                  AV21i = (short)(AV16VecDias[AV22x-1][1]) ;
                  AV16VecDias[AV22x-1][0] = AV16VecDias[AV22x+1-1][0] ;
                  AV16VecDias[AV22x-1][1] = AV16VecDias[AV22x+1-1][1] ;
                  AV16VecDias[AV22x+1-1][0] = AV20Dia ;
                  AV16VecDias[AV22x+1-1][1] = AV21i ;
                  AV19Ordenado = 0 ;
               }
               AV22x = (short)(AV22x+1) ;
            }
         }
      }

      /// <summary>
      /// Appends each recorded line in sorted order, using column 1 to fetch the text, and ends
      /// each line with a newline. An entry with day 0 stops the listing.
      /// </summary>
      protected void S131( )
      {
         /* 'PRINTCAUM' Routine */
         returnInSub = false ;
         AV21i = 1 ;
         while ( AV21i <= AV18I_Vector )
         {
            if ( AV16VecDias[AV21i-1][0] > 0 )
            {
               AV13FuncCumple = AV13FuncCumple + AV17VecCumples[(int)(AV16VecDias[AV21i-1][1])-1] + StringUtil.NewLine( ) ;
            }
            else
            {
               /* Exiting from a For First loop. */
               if (true) break;
            }
            AV21i = (short)(AV21i+1) ;
         }
      }

      /// <summary>
      /// Runs on both normal and early exit from executePrivate, and ends with ExitApp.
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
      /// Allocates the vectors at a fixed size of 1000 entries, each day row holding two shorts,
      /// and builds the row buffers that the data store provider fills.
      /// </summary>
      public override void initialize( )
      {
         AV13FuncCumple = "" ;
         AV17VecCumples = new string[1000] ;
         GX_I = 1 ;
         while ( GX_I <= 1000 )
         {
            AV17VecCumples[GX_I-1] = "" ;
            GX_I = (int)(GX_I+1) ;
         }
         AV16VecDias = new short[1000][] ;
         GX_I = 0 ;
         while ( GX_I < 1000 )
         {
            AV16VecDias[GX_I] = new short[2] ;
            GX_I = (int)(GX_I+1) ;
         }
         GX_I = 1 ;
         scmdbuf = "" ;
         // Each buffer is a one-element array holding the current row. getResults writes into the
         // buffers by position, so their order in pr_default must match its buf indices.
         P00AB2_A118FunActEgr = new string[] {""} ;
         P00AB2_n118FunActEgr = new bool[] {false} ;
         P00AB2_A504FunSexo = new string[] {""} ;
         P00AB2_n504FunSexo = new bool[] {false} ;
         P00AB2_A84FunApeNom = new string[] {""} ;
         P00AB2_A503FunNacim = new DateTime[] {DateTime.MinValue} ;
         P00AB2_n503FunNacim = new bool[] {false} ;
         P00AB2_A81FunId = new int[1] ;
         A118FunActEgr = "" ;
         A504FunSexo = "" ;
         A84FunApeNom = "" ;
         A503FunNacim = DateTime.MinValue ;
         AV12FunApeNom = "" ;
         AV11FechaNac = DateTime.MinValue ;
         GXt_dtime1 = (DateTime)(DateTime.MinValue) ;
         GXt_dtime2 = (DateTime)(DateTime.MinValue) ;
         GXt_dtime3 = (DateTime)(DateTime.MinValue) ;
         GXt_dtime4 = (DateTime)(DateTime.MinValue) ;
			pr_default = new DataStoreProvider(context, new widget__default(),
            new Object[][] {
                new Object[] {
               P00AB2_A118FunActEgr, P00AB2_n118FunActEgr, P00AB2_A504FunSexo, P00AB2_n504FunSexo, P00AB2_A84FunApeNom, P00AB2_A503FunNacim, P00AB2_n503FunNacim, P00AB2_A81FunId
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV14FuncHombres ;
      private short AV15FuncMujeres ;
      /// <summary>
      /// Each row is a pair: [0] is the birth day of month and [1] is the 1-based index into
      /// AV17VecCumples.
      /// </summary>
      private short[][] AV16VecDias ;
      private short AV18I_Vector ;
      private short AV19Ordenado ;
      private short AV22x ;
      private short AV20Dia ;
      private short AV21i ;
      private int AV8CantFuncionarios ;
      private int GX_I ;
      private int GX_J ;
      private int A81FunId ;
      private string AV13FuncCumple ;
      private string[] AV17VecCumples ;
      private string scmdbuf ;
      private string A118FunActEgr ;
      private string A504FunSexo ;
      private string A84FunApeNom ;
      private string AV12FunApeNom ;
      private DateTime GXt_dtime1 ;
      private DateTime GXt_dtime2 ;
      private DateTime GXt_dtime3 ;
      private DateTime GXt_dtime4 ;
      private DateTime AV9FechaDesde ;
      private DateTime AV10FechaHasta ;
      private DateTime A503FunNacim ;
      private DateTime AV11FechaNac ;
      private bool n118FunActEgr ;
      private bool n504FunSexo ;
      private bool n503FunNacim ;
      private bool returnInSub ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
      private string[] P00AB2_A118FunActEgr ;
      private bool[] P00AB2_n118FunActEgr ;
      private string[] P00AB2_A504FunSexo ;
      private bool[] P00AB2_n504FunSexo ;
      private string[] P00AB2_A84FunApeNom ;
      private DateTime[] P00AB2_A503FunNacim ;
      private bool[] P00AB2_n503FunNacim ;
      private int[] P00AB2_A81FunId ;
      private int aP2_CantFuncionarios ;
      private short aP3_FuncHombres ;
      private short aP4_FuncMujeres ;
      private string aP5_FuncCumple ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster;
      private IGxDataStore dsDefault ;
   }

   /// <summary>
   /// Supplies the SQL cursor and the row mapping used by pr_default. The cursor is read-only, has
   /// no parameters and returns rows ordered by FunId.
   /// </summary>
   public class widget__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
		  new ForEachCursor(def[0])
			};
		}

		private static CursorDef[] def;
		/// <summary>
		/// def is static, so the cursor definition is built on the first call and shared by every
		/// later instance.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
			   Object[] prmP00AB2;
			   prmP00AB2 = new Object[] {
			   };
			   def = new CursorDef[] {
					new CursorDef("P00AB2", "SELECT [FunActEgr], [FunSexo], [FunApeNom], [FunNacim], [FunId] FROM [Funciona] WITH (NOLOCK) WHERE [FunActEgr] = 'A' or [FunActEgr] = 'G' ORDER BY [FunId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AB2,100,GxCacheFrequency.OFF,true,false )
			};
			}
		}

		/// <summary>
		/// Copies the five columns of the current row into the buffers bound in initialize. The
		/// null flags sit next to their values, and FunApeNom is read with a length of 35.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((string[]) buf[2])[0] = rslt.getString(2, 1);
					((bool[]) buf[3])[0] = rslt.wasNull(2);
					((string[]) buf[4])[0] = rslt.getString(3, 35);
					((DateTime[]) buf[5])[0] = rslt.getGXDate(4);
					((bool[]) buf[6])[0] = rslt.wasNull(4);
					((int[]) buf[7])[0] = rslt.getInt(5);
					return;
			}
		}

      /// <summary>
      /// The cursor has no parameters, so the base implementation is enough.
      /// </summary>
      void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           params object[] buf )
      {
        base.setParameters(cursor, stmt, buf);
      }

   }

}
