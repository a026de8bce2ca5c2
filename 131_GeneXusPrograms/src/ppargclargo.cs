/*
 * Replaces a text setting of one table and parameter in Parametr. It first deletes that pair's
 * rows, then inserts the right-trimmed text piece by piece, and commits only in cleanup, after the
 * loop. ppargclargo__default holds the two statements: cursor 0 is the delete and cursor 1 the
 * insert.
 */
namespace GeneXus.Programs {
	using System;
	using GeneXus.Utils;
	using GeneXus.Procedure;
	using GeneXus.Application;
	using GeneXus.Data;
	using GeneXus.Data.NTier;

	/// <summary>
	/// Stores a long text setting of a table and parameter (a mail body, a command line), as
	/// pparlclargo reads it back: the rows of the parameter in Parametr are replaced by the text in
	/// pieces of 100 characters, indexed 1, 2, ... in order (ppargc stores one row).
	/// </summary>
	public class ppargclargo : GXProcedure
	{
		/// <summary>
		/// Used when run as main: it makes its own context and data stores, and IsMain makes
		/// cleanup close the connections.
		/// </summary>
		public ppargclargo( ) : base()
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
		/// Used when called from another program: it shares that caller's context, and the
		/// connections are left open.
		/// </summary>
		public ppargclargo( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( string aP0_ParTabla ,
		                     string aP1_ParParamet ,
		                     string aP2_ParValor )
		{
			this.AV8ParTabla = aP0_ParTabla;
			this.AV9ParParamet = aP1_ParParamet;
			this.AV10ParValor = aP2_ParValor;
			// initialize must run before executePrivate because it creates pr_default. It leaves
			// the three values just stored untouched.
			initialize();
			executePrivate();
		}

		private void executePrivate( )
		{
			/* Using cursor P00PG2 */
			pr_default.execute(0, new Object[] {AV8ParTabla, AV9ParParamet});
			pr_default.close(0);
			// Trailing spaces are dropped first, so an empty or all-space text leaves the pair
			// with no rows after the delete. Example: 250 characters give pieces 1–100, 101–200
			// and 201–250 with indexes 1, 2 and 3. The loop stops once the rest is empty.
			AV11Resto = StringUtil.RTrim( AV10ParValor);
			A311ParIndice = 0;
			while ( StringUtil.Len( AV11Resto) > 0 )
			{
				A311ParIndice = (short)(A311ParIndice+1);
				A300ParValorCa = StringUtil.Substring( AV11Resto, 1, 100);
				AV11Resto = StringUtil.Substring( AV11Resto, 101, StringUtil.Len( AV11Resto));
				/* Using cursor P00PG3 */
				pr_default.execute(1, new Object[] {AV8ParTabla, AV9ParParamet, A311ParIndice, false, A300ParValorCa});
				pr_default.close(1);
			}
			// Marks Parametr as updated in the data store's smart cache, so earlier cached reads
			// of that table are not reused.
			dsDefault.SmartCacheProvider.SetUpdated("Parametr");
			cleanup();
		}

		public override void cleanup( )
		{
			// The delete and every insert are committed here together, before the cursors and
			// connections are closed.
			context.CommitDataStores("ppargclargo",pr_default);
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
			AV11Resto = "";
			A300ParValorCa = "";
			pr_default = new DataStoreProvider(context, new ppargclargo__default(),
				new Object[][] {
					new Object[] {
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private short A311ParIndice ;
		private string AV8ParTabla ;
		private string AV9ParParamet ;
		private string AV10ParValor ;
		private string AV11Resto ;
		private string A300ParValorCa ;
		private IDataStoreProvider pr_default ;
		private IGxDataStore dsTELLAVIO_MASTER;
		private IGxDataStore dsMaster;
		private IGxDataStore dsDefault;
	}

	public class ppargclargo__default : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new UpdateCursor(def[0])
			,new UpdateCursor(def[1])
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00PG2;
				prmP00PG2 = new Object[] {
				new ParDef("@AV8ParTabla",GXType.NChar,10,0) ,
				new ParDef("@AV9ParParamet",GXType.NChar,10,0)
				};
				Object[] prmP00PG3;
				prmP00PG3 = new Object[] {
				new ParDef("@ParTabla",GXType.NChar,10,0) ,
				new ParDef("@ParParamet",GXType.NChar,10,0) ,
				new ParDef("@ParIndice",GXType.Int16,3,0) ,
				new ParDef("@ParValorCa",GXType.NChar,100,0){Nullable=true}
				};
				// Each inserted row also gets 0 in ParValorNu and a fixed date in ParValorFe.
				def= new CursorDef[] {
					new CursorDef("P00PG2", "DELETE FROM [Parametr]  WHERE [ParTabla] = @AV8ParTabla and [ParParamet] = @AV9ParParamet", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00PG2)
					,new CursorDef("P00PG3", "INSERT INTO [Parametr]([ParTabla], [ParParamet], [ParIndice], [ParValorCa], [ParValorNu], [ParValorFe]) VALUES(@ParTabla, @ParParamet, @ParIndice, @ParValorCa, 0, convert( DATETIME, '17530101', 112 ))", GxErrorMask.GX_NOMASK, prmP00PG3)
				};
			}
		}

		/// <summary>
		/// Empty, because neither statement returns rows.
		/// </summary>
		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
		}

		private static CursorDef[] def;
	}

}
