/*
 * Looks up one permission flag for a workplace. executePrivate reads the LugarTra row whose TraId
 * matches the input, decodes its 84-character TraPerfile column with pencriptar in "D" mode, and
 * returns the single character at position PrfCorrelativo. When no row matches, the result is "N".
 * perlugtrabajo__default supplies the query and copies each fetched row into the P007R2 arrays.
 * initialize registers those arrays with the data store provider, and that is how executePrivate
 * sees the column values.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class perlugtrabajo : GXProcedure
	{
		private short AV11TraId ;
		private short AV10PrfCorrelativo ;
		private short A129TraId ;
		private string AV9LugarTraPermiso ;
		private string scmdbuf ;
		private string A1300TraPerfile ;
		private string AV8TraPerfiles ;
		private string GXt_char1 ;
		private string AV12Error ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers that getResults fills for the current row; their order must match
		/// the order in getResults.
		/// </summary>
		private short[] P007R2_A129TraId ;
		private string[] P007R2_A1300TraPerfile ;
		private string aP2_LugarTraPermiso ;

		public perlugtrabajo( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = (IGxDataStore)(context.GetDataStore("TELLAVIO_MASTER"));
			dsMaster = (IGxDataStore)(context.GetDataStore("Master"));
			dsDefault = (IGxDataStore)(context.GetDataStore("Default"));
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		/// <summary>
		/// Shares the caller's context, so cleanup leaves its connections open.
		/// </summary>
		public perlugtrabajo( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = (IGxDataStore)(context.GetDataStore("TELLAVIO_MASTER"));
			dsMaster = (IGxDataStore)(context.GetDataStore("Master"));
			dsDefault = (IGxDataStore)(context.GetDataStore("Default"));
		}

		public void execute( short aP0_TraId ,
							 short aP1_PrfCorrelativo ,
							 out string aP2_LugarTraPermiso )
		{
			this.AV11TraId = aP0_TraId;
			this.AV10PrfCorrelativo = aP1_PrfCorrelativo;
			this.AV9LugarTraPermiso = "" ;
			initialize();
			executePrivate();
			aP2_LugarTraPermiso=this.AV9LugarTraPermiso;
		}

		public string executeUdp( short aP0_TraId ,
								  short aP1_PrfCorrelativo )
		{
			execute(aP0_TraId, aP1_PrfCorrelativo, out aP2_LugarTraPermiso);
			return AV9LugarTraPermiso ;
		}

		public void executeSubmit( short aP0_TraId ,
								   short aP1_PrfCorrelativo ,
								   out string aP2_LugarTraPermiso )
		{
			perlugtrabajo objperlugtrabajo;
			objperlugtrabajo = new perlugtrabajo();
			objperlugtrabajo.AV11TraId = aP0_TraId;
			objperlugtrabajo.AV10PrfCorrelativo = aP1_PrfCorrelativo;
			objperlugtrabajo.AV9LugarTraPermiso = "" ;
			objperlugtrabajo.context.SetSubmitInitialConfig(context);
			objperlugtrabajo.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objperlugtrabajo);
			aP2_LugarTraPermiso=this.AV9LugarTraPermiso;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((perlugtrabajo)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw ;
			}
		}

		void executePrivate( )
		{
			// Value returned when the cursor finds no row.
			AV9LugarTraPermiso = "N" ;
			/* Using cursor P007R2 */
			pr_default.execute(0, new Object[] {AV11TraId});
			// Loops until the provider reports status 101, which ends the fetch; the break below
			// keeps only the first row.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A129TraId = P007R2_A129TraId[0];
				A1300TraPerfile = P007R2_A1300TraPerfile[0];
				GXt_char1 = AV8TraPerfiles;
				// 84 matches the column width read in getResults and is the number of characters
				// decoded; the decoder's error flag lands in AV12Error.
				new pencriptar(context ).execute(  A1300TraPerfile,  84, "D", out  AV12Error, out  GXt_char1) ;
				AV8TraPerfiles = GXt_char1;
				// 1-based position: a PrfCorrelativo of 3 returns the third decoded character.
				AV9LugarTraPermiso = StringUtil.Substring( AV8TraPerfiles, (int)(AV10PrfCorrelativo), 1);
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			// Runs after the loop whether or not a row was found, releasing the cursor before
			// cleanup.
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
			AV9LugarTraPermiso = "" ;
			scmdbuf = "" ;
			P007R2_A129TraId = new short[1] ;
			P007R2_A1300TraPerfile = new string[] {""} ;
			A1300TraPerfile = "" ;
			AV8TraPerfiles = "" ;
			GXt_char1 = "" ;
			AV12Error = "" ;
			pr_default = new DataStoreProvider(context, new perlugtrabajo__default(),
				new Object[][] {
					new Object[] {
					P007R2_A129TraId, P007R2_A1300TraPerfile
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}
	}

	public class perlugtrabajo__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static and built on first use, then shared by every instance.
		/// </summary>
		private static CursorDef[] def ;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // NOLOCK reads without taking shared locks, so the row read can reflect
				 // uncommitted changes.
				 def = new CursorDef[] {
					 new CursorDef("P007R2", "SELECT [TraId], [TraPerfile] FROM [LugarTra] WITH (NOLOCK) WHERE [TraId] = @AV11TraId ORDER BY [TraId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV11TraId",GXType.Int16,3,0)}, 1, GxCacheFrequency.OFF ,true,true )
					};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Column 1 goes to buf[0] and column 2 to buf[1], in the order the arrays were
					// registered in initialize.
					case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((string[]) buf[1])[0] = rslt.getString(2, 84);
					return;
			}
		}

		void IDataStoreHelper.setParameters( int cursor ,
											 IFieldSetter stmt ,
											 Object [] parms )
		{
			setParameters(cursor, stmt, parms);
		}
	}

}
