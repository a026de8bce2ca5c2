/*
 * Looks up the ParValorFe date of the Parametr row that matches table, parameter and index, and
 * hands it back through the fourth ref argument. execute copies the arguments into fields, and
 * initialize sets up the one-row buffers that cursor P000M2 fills. executePrivate reads at most
 * the first matching row, and cleanup then closes the connections when this instance owns its
 * context. When no row matches, the date passed in comes back unchanged. rptficfun counts on this:
 * with no FechaDesde row, it keeps the caller's start date.
 */
using System;
using System.Threading;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// Reads the date value of one parameter row, keyed by table, parameter and index (the reader of
	/// ppargf's rows, as pparln40 is of ppargn40's). Written on pparln40 and 112's pparlf__default.
	/// </summary>
	public class pparlf : GXProcedure {
		public pparlf( )
		{
			context = new GeneXus.Application.GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER =  this.context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = this.context.GetDataStore("Master");
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		/// <summary>
		/// Shares the caller's context; with IsMain false, cleanup leaves the caller's connections
		/// open.
		/// </summary>
		public pparlf( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER =  context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( ref string aP0_ParTabla ,
			ref string aP1_ParParamet ,
			ref short aP2_ParIndice ,
			ref DateTime aP3_ParValFec )
		{
			this.A309ParTabla = aP0_ParTabla;
			this.A310ParParamet = aP1_ParParamet;
			this.A311ParIndice = aP2_ParIndice;
			// AV8ParValFec starts as the caller's date and keeps it unless a row is read.
			this.AV8ParValFec = aP3_ParValFec;
			initialize();
			executePrivate();
			aP0_ParTabla=this.A309ParTabla;
			aP1_ParParamet=this.A310ParParamet;
			aP2_ParIndice=this.A311ParIndice;
			aP3_ParValFec=this.AV8ParValFec;
		}

		/// <summary>
		/// Returns the value that was read. When no row matches, this is the current value of the
		/// aP3_ParValFec field.
		/// </summary>
		public DateTime executeUdp( ref string aP0_ParTabla ,
			ref string aP1_ParParamet ,
			ref short aP2_ParIndice )
		{
			execute(ref aP0_ParTabla, ref aP1_ParParamet, ref aP2_ParIndice, ref aP3_ParValFec);
			return AV8ParValFec ;
		}

		/// <summary>
		/// Runs the lookup in a new instance on a thread-pool thread and returns without waiting
		/// for the queued read.
		/// </summary>
		public void executeSubmit( ref string aP0_ParTabla ,
			ref string aP1_ParParamet ,
			ref short aP2_ParIndice ,
			ref DateTime aP3_ParValFec )
		{
			pparlf objpparlf;
			objpparlf = new pparlf();
			objpparlf.A309ParTabla = aP0_ParTabla;
			objpparlf.A310ParParamet = aP1_ParParamet;
			objpparlf.A311ParIndice = aP2_ParIndice;
			objpparlf.AV8ParValFec = aP3_ParValFec;
			objpparlf.context.SetSubmitInitialConfig(context);
			objpparlf.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpparlf);
			aP0_ParTabla=this.A309ParTabla;
			aP1_ParParamet=this.A310ParParamet;
			aP2_ParIndice=this.A311ParIndice;
			aP3_ParValFec=this.AV8ParValFec;
		}

		/// <summary>
		/// Logs a failure of the queued run under "PlanCapacitacion" and rethrows it.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pparlf)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("PlanCapacitacion",e);
				throw;
			}
		}

		/// <summary>
		/// The keys are passed in P000M2's parameter order: table, parameter, index.
		/// </summary>
		void executePrivate( )
		{
			/* Using cursor P000M2 */
			pr_default.execute(0, new Object[] {A309ParTabla, A310ParParamet, A311ParIndice});
			// The loop body runs at most once: it copies the first row's date and breaks. If
			// several rows share the key, only the first row read counts.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1304ParValorFe = P000M2_A1304ParValorFe[0] ;
				n1304ParValorFe = P000M2_n1304ParValorFe[0] ;
				AV8ParValFec = A1304ParValorFe ;
				if (true) break;
			}
			pr_default.close(0);
			cleanup();
		}

		/// <summary>
		/// Nothing is committed here, since the procedure only reads.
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
			scmdbuf = "" ;
			// One-element buffers, listed to the provider below in this order, which each fetched
			// row overwrites. The date starts as DateTime.MinValue.
			P000M2_A309ParTabla = new String[] {""} ;
			P000M2_A310ParParamet = new String[] {""} ;
			P000M2_A311ParIndice = new short[1] ;
			P000M2_A1304ParValorFe = new DateTime[] {DateTime.MinValue} ;
			P000M2_n1304ParValorFe = new bool[] {false} ;
			pr_default = new DataStoreProvider(context, new pparlf__default(),
				new Object[][] {
					new Object[] {
					P000M2_A309ParTabla, P000M2_A310ParParamet, P000M2_A311ParIndice, P000M2_A1304ParValorFe, P000M2_n1304ParValorFe
					}
				}
			);
			context.Gx_err = 0;
		}

		private short A311ParIndice ;
		private DateTime AV8ParValFec ;
		private DateTime A1304ParValorFe ;
		private String A309ParTabla ;
		private String A310ParParamet ;
		private String scmdbuf ;
		private bool n1304ParValorFe ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private String aP0_ParTabla ;
		private String aP1_ParParamet ;
		private short aP2_ParIndice ;
		private DateTime aP3_ParValFec ;
		private IDataStoreProvider pr_default ;
		private String[] P000M2_A309ParTabla ;
		private String[] P000M2_A310ParParamet ;
		private short[] P000M2_A311ParIndice ;
		private DateTime[] P000M2_A1304ParValorFe ;
		private bool[] P000M2_n1304ParValorFe ;
	}
}
