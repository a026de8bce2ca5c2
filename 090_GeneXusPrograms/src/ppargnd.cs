/*
 * Saves one decimal value in the Parametr table under a key made of table name, parameter name and
 * index. executePrivate first runs a keyed UPDATE; when that matches no row it runs an INSERT, and
 * cleanup then commits and closes. pparbse calls it once per rate, passing its own context. A
 * failed insert is reported through context.Gx_err and the message field, not by an exception.
 */
namespace GeneXus.Programs {
	using System;
	using GeneXus.Utils;
	using GeneXus.Procedure;
	using GeneXus.Metadata;
	using GeneXus.Application;
	using GeneXus.Data;
	using GeneXus.Data.ADO;
	using GeneXus.Data.NTier;
	using GeneXus.Data.NTier.ADO;
	using System.Threading;

	/// <summary>
	/// Stores a numeric parameter (pparbse saves the BSE rates with it) for the key (ParTabla, ParParamet, ParIndice), updating the row or
	/// inserting it when absent.
	/// </summary>
	public class ppargnd : GXProcedure
	{
		/// <summary>
		/// Standalone use: builds its own context and sets IsMain to true, so cleanup closes the
		/// connections.
		/// </summary>
		public ppargnd( ) : base()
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
		/// Nested use: shares the caller's context, so cleanup leaves its connections open.
		/// </summary>
		public ppargnd( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// executePrivate changes neither the key nor the value, so the ref parameters come back as
		/// given.
		/// </summary>
		public void execute( ref string aP0_ParTabla ,
		                     ref string aP1_ParParamet ,
		                     ref short aP2_ParIndice ,
		                     ref decimal aP3_ParValorNu )
		{
			this.A309ParTabla = aP0_ParTabla;
			this.A310ParParamet = aP1_ParParamet;
			this.A311ParIndice = aP2_ParIndice;
			this.AV8ParValorNu = aP3_ParValorNu;
			initialize();
			executePrivate();
			aP0_ParTabla=this.A309ParTabla;
			aP1_ParParamet=this.A310ParParamet;
			aP2_ParIndice=this.A311ParIndice;
			aP3_ParValorNu=this.AV8ParValorNu;
		}

		/// <summary>
		/// Saves and returns the value held in the field aP3_ParValorNu, which is 0 on a fresh
		/// instance.
		/// </summary>
		public decimal executeUdp( ref string aP0_ParTabla ,
		                         ref string aP1_ParParamet ,
		                         ref short aP2_ParIndice )
		{
			execute(ref aP0_ParTabla, ref aP1_ParParamet, ref aP2_ParIndice, ref aP3_ParValorNu);
			return AV8ParValorNu ;
		}

		/// <summary>
		/// Runs on a thread-pool thread with its own instance and returns without waiting for the
		/// save.
		/// </summary>
		public void executeSubmit( ref string aP0_ParTabla ,
		                           ref string aP1_ParParamet ,
		                           ref short aP2_ParIndice ,
		                           ref decimal aP3_ParValorNu )
		{
			ppargnd objppargnd;
			objppargnd = new ppargnd();
			objppargnd.A309ParTabla = aP0_ParTabla;
			objppargnd.A310ParParamet = aP1_ParParamet;
			objppargnd.A311ParIndice = aP2_ParIndice;
			objppargnd.AV8ParValorNu = aP3_ParValorNu;
			objppargnd.context.SetSubmitInitialConfig(context);
			objppargnd.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )), objppargnd);
			aP0_ParTabla=this.A309ParTabla;
			aP1_ParParamet=this.A310ParParamet;
			aP2_ParIndice=this.A311ParIndice;
			aP3_ParValorNu=this.AV8ParValorNu;
		}

		/// <summary>
		/// Logs any exception under "PlanCapacitacion" and rethrows it.
		/// </summary>
		private void executePrivateCatch(object stateInfo)
		{
			try
			{
				((ppargnd)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "PlanCapacitacion", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			// AV11GXLvl3 becomes 1 when the update found the row; if it stays 0, the insert runs.
			AV11GXLvl3 = 0;
			n301ParValorNu = false;
			/* Using cursor P000G2 */
			pr_default.execute(0, new Object[] {n301ParValorNu, AV8ParValorNu, A309ParTabla, A310ParParamet, A311ParIndice});
			// Status 101 after the update means no row matched the key.
			if ( ! (pr_default.getStatus(0) == 101) )
			{
				AV11GXLvl3 = 1;
			}
			pr_default.close(0);
			// Parametr is marked changed in the smart cache even when the update matched nothing.
			dsDefault.SmartCacheProvider.SetUpdated("Parametr");
			if ( AV11GXLvl3 == 0 )
			{
				// The insert fills ParValorCa with '' and ParValorFe with the fixed date 1753-01-01.
				A301ParValorNu = AV8ParValorNu;
				n301ParValorNu = false;
				/* Using cursor P000G3 */
				pr_default.execute(1, new Object[] {A309ParTabla, A310ParParamet, A311ParIndice, n301ParValorNu, A301ParValorNu});
				pr_default.close(1);
				dsDefault.SmartCacheProvider.SetUpdated("Parametr");
				// A status of 1 from the insert sets Gx_err to 1 and loads the GXM_noupdate
				// message; any other status clears both.
				if ( (pr_default.getStatus(1) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
			}
			cleanup();
		}

		public override void cleanup( )
		{
			// Commits on every call, before the connections may be closed.
			context.CommitDataStores("ppargnd",pr_default);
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
			Gx_emsg = "";
			A301ParValorNu = 0;
			// Both lists are empty because neither cursor returns rows.
			pr_default = new DataStoreProvider(context, new ppargnd__default(),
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
		private decimal AV8ParValorNu ;
		/// <summary>
		/// Stays 0 until the update reports a matched row.
		/// </summary>
		private short AV11GXLvl3 ;
		private int GX_INS64 ;
		private string Gx_emsg ;
		/// <summary>
		/// Value written by the insert, copied from AV8ParValorNu.
		/// </summary>
		private decimal A301ParValorNu ;
		private string A309ParTabla ;
		private string A310ParParamet ;
		private bool n301ParValorNu ;
		private string aP0_ParTabla ;
		private string aP1_ParParamet ;
		private short aP2_ParIndice ;
		private decimal aP3_ParValorNu ;
		private IDataStoreProvider pr_default ;
		private IGxDataStore dsTELLAVIO_MASTER;
		private IGxDataStore dsMaster;
		private IGxDataStore dsDefault;
	}

	/// <summary>
	/// Cursor 0 is the keyed UPDATE and cursor 1 the INSERT; their parameter order must match the
	/// arrays passed by ppargnd.executePrivate.
	/// </summary>
	public class ppargnd__default : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Index 0 is the update and index 1 the insert, the same indexes executePrivate uses.
		/// </summary>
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
				Object[] prmP000G2;
				// ParTabla and ParParamet are 10-character NChar, ParIndice is an Int16 of
				// precision 3, and the value is a decimal with 17 digits, 5 of them after the
				// point.
				prmP000G2 = new Object[] {
				new ParDef("@ParValorNu",GXType.Decimal,17,5){Nullable=true} ,
				new ParDef("@ParTabla",GXType.NChar,10,0) ,
				new ParDef("@ParParamet",GXType.NChar,10,0) ,
				new ParDef("@ParIndice",GXType.Int16,3,0)
				};
				Object[] prmP000G3;
				prmP000G3 = new Object[] {
				new ParDef("@ParTabla",GXType.NChar,10,0) ,
				new ParDef("@ParParamet",GXType.NChar,10,0) ,
				new ParDef("@ParIndice",GXType.Int16,3,0) ,
				new ParDef("@ParValorNu",GXType.Decimal,17,5){Nullable=true}
				};
				def= new CursorDef[] {
					new CursorDef("P000G2", "UPDATE [Parametr] SET [ParValorNu]=@ParValorNu  WHERE [ParTabla] = @ParTabla and [ParParamet] = @ParParamet and [ParIndice] = @ParIndice", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP000G2)
					,new CursorDef("P000G3", "INSERT INTO [Parametr]([ParTabla], [ParParamet], [ParIndice], [ParValorCa], [ParValorNu], [ParValorFe]) VALUES(@ParTabla, @ParParamet, @ParIndice, '', @ParValorNu, convert( DATETIME, '17530101', 112 ))", GxErrorMask.GX_NOMASK, prmP000G3)
				};
			}
		}

		/// <summary>
		/// Empty, because neither cursor returns rows.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
		}

		/// <summary>
		/// Binds buf to the cursor's ParDef list, in order, through the base class.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor ,
		                                     IFieldSetter stmt ,
		                                     Object[] buf )
		{
			base.setParameters( cursor, stmt, buf);
		}

		/// <summary>
		/// Shared by all instances and built on the first getCursors call.
		/// </summary>
		private static CursorDef[] def;
	}

}
