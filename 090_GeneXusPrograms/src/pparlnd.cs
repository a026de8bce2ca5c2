/*
 * Looks up the numeric ParValorNu of one Parametr row, keyed by table, parameter and index. The
 * value comes back through the last ref argument, or as the result from executeUdp. initialize
 * creates the buffers and a DataStoreProvider bound to pparlnd__default, whose getResults fills
 * those buffers by position. executePrivate then opens cursor 0 with the three keys, reads at most
 * one row and closes it. When no row matches, the value the caller passed in is returned
 * unchanged.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using System.Threading;

namespace GeneXus.Programs
{
	public class pparlnd : GXProcedure
	{
		public pparlnd( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		public pparlnd( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}


		public void execute( ref string aP0_ParTabla ,
							 ref string aP1_ParParamet ,
							 ref short aP2_ParIndice ,
							 ref decimal aP3_ParValNum )
		{
			this.A309ParTabla = aP0_ParTabla;
			this.A310ParParamet = aP1_ParParamet;
			this.A311ParIndice = aP2_ParIndice;
			this.AV8ParValNum = aP3_ParValNum;
			initialize();
			executePrivate();
			aP0_ParTabla=this.A309ParTabla;
			aP1_ParParamet=this.A310ParParamet;
			aP2_ParIndice=this.A311ParIndice;
			aP3_ParValNum=this.AV8ParValNum;
		}

		public decimal executeUdp( ref string aP0_ParTabla ,
								   ref string aP1_ParParamet ,
								   ref short aP2_ParIndice )
		{
			// The aP3_ParValNum field is the ref seed. It holds 0 on a new instance and the
			// previous result after a call, and that seed is what comes back when no row matches.
			execute(ref aP0_ParTabla, ref aP1_ParParamet, ref aP2_ParIndice, ref aP3_ParValNum);
			return AV8ParValNum ;
		}

		public void executeSubmit( ref string aP0_ParTabla ,
								   ref string aP1_ParParamet ,
								   ref short aP2_ParIndice ,
								   ref decimal aP3_ParValNum )
		{
			pparlnd objpparlnd;
			objpparlnd = new pparlnd();
			objpparlnd.A309ParTabla = aP0_ParTabla;
			objpparlnd.A310ParParamet = aP1_ParParamet;
			objpparlnd.A311ParIndice = aP2_ParIndice;
			objpparlnd.AV8ParValNum = aP3_ParValNum;
			objpparlnd.context.SetSubmitInitialConfig(context);
			objpparlnd.initialize();
			ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback( executePrivateCatch )), objpparlnd);
			aP0_ParTabla=this.A309ParTabla;
			aP1_ParParamet=this.A310ParParamet;
			aP2_ParIndice=this.A311ParIndice;
			aP3_ParValNum=this.AV8ParValNum;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pparlnd)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("PlanCapacitacion", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// The key order must match the @ParTabla, @ParParamet and @ParIndice parameter
			// definitions in pparlnd__default.
			pr_default.execute(0, new Object[] {A309ParTabla, A310ParParamet, A311ParIndice});
			// The loop body runs at most once, because break leaves after the first row. When the
			// first status check already returns 101, nothing is copied.
			while ( pr_default.getStatus(0) != 101 )
			{
				A15ParValorNu = P000P2_A15ParValorNu[0];
				// The null flag is read, but AV8ParValNum takes A15ParValorNu either way.
				n15ParValorNu = P000P2_n15ParValorNu[0];
				AV8ParValNum = A15ParValorNu;
				break;
			}
			// Closed whether or not a row was read, before cleanup.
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

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			scmdbuf = "";
			P000P2_A309ParTabla = new string[] {""} ;
			P000P2_A310ParParamet = new string[] {""} ;
			P000P2_A311ParIndice = new short[1] ;
			P000P2_A15ParValorNu = new decimal[1] ;
			P000P2_n15ParValorNu = new bool[] {false} ;
			// This array order is the buf order that pparlnd__default.getResults writes: table,
			// parameter, index, value, null flag. Changing one side without the other misplaces
			// the values.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.pparlnd__default(),
				new Object[][] {
					new Object[] {
						P000P2_A309ParTabla, P000P2_A310ParParamet, P000P2_A311ParIndice, P000P2_A15ParValorNu, P000P2_n15ParValorNu
					}
				}
			);
			context.Gx_err = 0;
		}

		private short A311ParIndice ;
		private decimal AV8ParValNum ;
		private decimal A15ParValorNu ;
		private string A309ParTabla ;
		private string A310ParParamet ;
		private string scmdbuf ;
		private bool n15ParValorNu ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private string aP0_ParTabla ;
		private string aP1_ParParamet ;
		private short aP2_ParIndice ;
		private decimal aP3_ParValNum ;
		private IDataStoreProvider pr_default ;
		private string[] P000P2_A309ParTabla ;
		private string[] P000P2_A310ParParamet ;
		private short[] P000P2_A311ParIndice ;
		private decimal[] P000P2_A15ParValorNu ;
		private bool[] P000P2_n15ParValorNu ;
	}

}
