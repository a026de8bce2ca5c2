/*
 * Reports whether a position description has requirement rows of a requested kind for a given
 * CarId, effective date, area and department. The caller names the kind with a text code, and
 * executePrivate picks one of three COUNT queries from haydatos__default. It then sets the flag
 * when the count is above zero. execute runs on the current or a shared context, executeUdp
 * returns the flag directly, and executeSubmit runs a fresh instance on a thread-pool thread.
 */
using System;
using System.Drawing.Printing;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.Search;
using System.Xml.Serialization;
using System.Web;
namespace GeneXus.Programs
{
	public class haydatos : GXProcedure
	{
		/// <summary>
		/// Inputs copied in by execute or executeSubmit before initialize runs. They feed each
		/// query's parameters in this order: CarId, date, area, department.
		/// </summary>
		private short AV10CarId ;
		private short AV13DCArId ;
		private short AV14DCDepId ;
		/// <summary>
		/// Running total of matched rows; cV12cont holds the single value the chosen cursor
		/// returned.
		/// </summary>
		private short AV12cont ;
		private short cV12cont ;
		private string AV9Dato ;
		private string scmdbuf ;
		private DateTime AV11CoCaFecVig ;
		private bool AV8hayDatos ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short[] P00BK2_AV12cont ;
		private short[] P00BK3_AV12cont ;
		private short[] P00BK4_AV12cont ;
		private bool aP5_hayDatos ;
		/// <summary>
		/// Standalone use builds its own context and loads the data stores; IsMain true makes
		/// cleanup close the connections afterwards.
		/// </summary>
		public haydatos( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = (IGxDataStore) context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = (IGxDataStore) context.GetDataStore("Master");
			dsDefault = (IGxDataStore) context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		/// <summary>
		/// Embedded use shares the caller's context, and IsMain false makes cleanup leave the
		/// connections open.
		/// </summary>
		public haydatos( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = (IGxDataStore) context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = (IGxDataStore) context.GetDataStore("Master");
			dsDefault = (IGxDataStore) context.GetDataStore("Default");
		}

		public void execute( string aP0_Dato ,
							 short aP1_CarId ,
							 DateTime aP2_CoCaFecVig ,
							 short aP3_DCArId ,
							 short aP4_DCDepId ,
							 out bool aP5_hayDatos )
		{
			this.AV9Dato = aP0_Dato;
			this.AV10CarId = aP1_CarId;
			this.AV11CoCaFecVig = aP2_CoCaFecVig;
			this.AV13DCArId = aP3_DCArId;
			this.AV14DCDepId = aP4_DCDepId;
			// The flag is reset before the run, so a code that matches no query yields false.
			this.AV8hayDatos = false ;
			initialize();
			executePrivate();
			aP5_hayDatos=this.AV8hayDatos;
		}

		public bool executeUdp( string aP0_Dato ,
								short aP1_CarId ,
								DateTime aP2_CoCaFecVig ,
								short aP3_DCArId ,
								short aP4_DCDepId )
		{
			execute(aP0_Dato, aP1_CarId, aP2_CoCaFecVig, aP3_DCArId, aP4_DCDepId, out aP5_hayDatos);
			return AV8hayDatos ;
		}

		/// <summary>
		/// Builds a separate instance whose new context takes its submit settings from this one,
		/// then queues that instance's executePrivate on the thread pool under the current culture.
		/// </summary>
		public void executeSubmit( string aP0_Dato ,
								   short aP1_CarId ,
								   DateTime aP2_CoCaFecVig ,
								   short aP3_DCArId ,
								   short aP4_DCDepId ,
								   out bool aP5_hayDatos )
		{
			haydatos objhaydatos;
			objhaydatos = new haydatos();
			objhaydatos.AV9Dato = aP0_Dato;
			objhaydatos.AV10CarId = aP1_CarId;
			objhaydatos.AV11CoCaFecVig = aP2_CoCaFecVig;
			objhaydatos.AV13DCArId = aP3_DCArId;
			objhaydatos.AV14DCDepId = aP4_DCDepId;
			objhaydatos.AV8hayDatos = false ;
			objhaydatos.context.SetSubmitInitialConfig(context);
			objhaydatos.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objhaydatos);
			aP5_hayDatos=this.AV8hayDatos;
		}

		/// <summary>
		/// Logs any exception from the background run to the event log under the application name,
		/// then rethrows it.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((haydatos)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("PlanCapacitacion", e);
				throw;
			}
		}

		void executePrivate( )
		{
		#region Source


		// Example: Dato "ReqEduNoFor" with three matching non-formal education rows gives cont 0 +
		// 3 = 3, so hayDatos becomes true. An unrecognised code runs no query and returns false.
		AV8hayDatos = false;
		AV12cont = 0;
		if ( StringUtil.StrCmp(AV9Dato, "ReqEduFor") == 0 )
		{
			/* Using cursor P00BK2 */
			pr_default.execute(0, new Object[] {AV10CarId, AV11CoCaFecVig, AV13DCArId, AV14DCDepId});
			// A COUNT without GROUP BY always yields one row, so the value is read once from
			// element 0 and the cursor is closed straight away.
			cV12cont = P00BK2_AV12cont[0];
			pr_default.close(0);
			AV12cont = (short)(AV12cont+cV12cont);
		}
		else
		{
			// Non-formal education uses the same join as the formal case but filters the level
			// table on 'N' instead of 'F'.
			if ( StringUtil.StrCmp(AV9Dato, "ReqEduNoFor") == 0 )
			{
				/* Using cursor P00BK3 */
				pr_default.execute(1, new Object[] {AV10CarId, AV11CoCaFecVig, AV13DCArId, AV14DCDepId});
				cV12cont = P00BK3_AV12cont[0];
				pr_default.close(1);
				AV12cont = (short)(AV12cont+cV12cont);
			}
			else
			{
				// Language requirements are counted on DCReqIdi joined to IdiNivel through the
				// DCEdIdiLee column.
				if ( StringUtil.StrCmp(AV9Dato, "ReqIdi") == 0 )
				{
					/* Using cursor P00BK4 */
					pr_default.execute(2, new Object[] {AV10CarId, AV11CoCaFecVig, AV13DCArId, AV14DCDepId});
					cV12cont = P00BK4_AV12cont[0];
					pr_default.close(2);
					AV12cont = (short)(AV12cont+cV12cont);
				}
			}
		}
		// Only a positive count sets the flag; zero matching rows leave it false.
		if ( AV12cont > 0 )
		{
			AV8hayDatos = true;
		}
		cleanup();
		#endregion
		}

		/// <summary>
		/// Closes connections only when this instance owns its context, then ends the procedure
		/// through ExitApp.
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

		public override void initialize( )
		{
			scmdbuf = "";
			P00BK2_AV12cont = new short[1] ;
			P00BK3_AV12cont = new short[1] ;
			P00BK4_AV12cont = new short[1] ;
			// The three single-element buffers line up with cursors 0 to 2, and each receives one
			// count.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.haydatos__default(),
				new Object[][] {
					new Object[] {
					P00BK2_AV12cont
					}
					, new Object[] {
					P00BK3_AV12cont
					}
					, new Object[] {
					P00BK4_AV12cont
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

	}

	public class haydatos__default : DataStoreHelperBase, IDataStoreHelper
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

		/// <summary>
		/// Shared across instances and built once, on the first getCursors call.
		/// </summary>
		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
			 // Each query counts the rows that match all four keys. The date is bound as
			 // GXType.Date, and the other three keys are bound as 16-bit integers.
			 def = new CursorDef[] {
				new CursorDef("P00BK2", "SELECT COUNT(*) FROM ([DCReqEdu] T1 WITH (NOLOCK) INNER JOIN [EduNivel] T2 WITH (NOLOCK) ON T2.[NiId] = T1.[DCEdNiId]) WHERE (T1.[CarId] = @AV10CarId and T1.[CoCaFecVig] = @AV11CoCaFecVig and T1.[DCArId] = @AV13DCArId and T1.[DCDepId] = @AV14DCDepId) AND (T2.[NiFormal] = 'F') ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV10CarId",GXType.Int16,4,0) ,new ParDef("@AV11CoCaFecVig",GXType.Date,8,0) ,new ParDef("@AV13DCArId",GXType.Int16,4,0) ,new ParDef("@AV14DCDepId",GXType.Int16,4,0)},1, GxCacheFrequency.OFF ,true,false )
				,new CursorDef("P00BK3", "SELECT COUNT(*) FROM ([DCReqEdu] T1 WITH (NOLOCK) INNER JOIN [EduNivel] T2 WITH (NOLOCK) ON T2.[NiId] = T1.[DCEdNiId]) WHERE (T1.[CarId] = @AV10CarId and T1.[CoCaFecVig] = @AV11CoCaFecVig and T1.[DCArId] = @AV13DCArId and T1.[DCDepId] = @AV14DCDepId) AND (T2.[NiFormal] = 'N') ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV10CarId",GXType.Int16,4,0) ,new ParDef("@AV11CoCaFecVig",GXType.Date,8,0) ,new ParDef("@AV13DCArId",GXType.Int16,4,0) ,new ParDef("@AV14DCDepId",GXType.Int16,4,0)},1, GxCacheFrequency.OFF ,true,false )
				,new CursorDef("P00BK4", "SELECT COUNT(*) FROM ([DCReqIdi] T1 WITH (NOLOCK) INNER JOIN [IdiNivel] T2 WITH (NOLOCK) ON T2.[IDINId] = T1.[DCEdIdiLee]) WHERE T1.[CarId] = @AV10CarId and T1.[CoCaFecVig] = @AV11CoCaFecVig and T1.[DCArId] = @AV13DCArId and T1.[DCDepId] = @AV14DCDepId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV10CarId",GXType.Int16,4,0) ,new ParDef("@AV11CoCaFecVig",GXType.Date,8,0) ,new ParDef("@AV13DCArId",GXType.Int16,4,0) ,new ParDef("@AV14DCDepId",GXType.Int16,4,0)},1, GxCacheFrequency.OFF ,true,false )
			};
			}
		}

		/// <summary>
		/// Every cursor returns a single COUNT column, read as a short into element 0 of its
		/// buffer.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						return;
					case 1 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						return;
					case 2 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						return;
			}
		}

		void IDataStoreHelper.setParameters( int cursor , IFieldSetter stmt , Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}

	}

}
