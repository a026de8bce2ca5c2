/*
 * Encrypts a text with Encrypt64 using a key fixed in the code. The result comes back through
 * execute's out parameter or executeUdp's return value, and executeSubmit runs the same work on a
 * thread pool thread.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class pencryp64 : GXProcedure
	{
		public pencryp64( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Humano" );
		}

		public pencryp64( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( String aP0_Texto ,
							out String aP1_textoEnc )
		{
			this.AV8Texto = aP0_Texto;
			this.AV9textoEnc = "" ;
			initialize();
			executePrivate();
			aP1_textoEnc=this.AV9textoEnc;
		}

		public String executeUdp( String aP0_Texto )
		{
			execute(aP0_Texto, out aP1_textoEnc);
			return AV9textoEnc;
		}

		/// <summary>
		/// The queued instance gets its own context, configured from this one. aP1_textoEnc is
		/// copied from this instance's AV9textoEnc before the background run has finished.
		/// </summary>
		public void executeSubmit( String aP0_Texto ,
								  out String aP1_textoEnc )
		{
			pencryp64 objpencryp64;
			objpencryp64 = new pencryp64();
			objpencryp64.AV8Texto = aP0_Texto;
			objpencryp64.AV9textoEnc = "" ;
			objpencryp64.context.SetSubmitInitialConfig(context);
			objpencryp64.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpencryp64);
			aP1_textoEnc=this.AV9textoEnc;
		}

		/// <summary>
		/// Any exception from the background run is written to the event log under a fixed source
		/// name and then rethrown on the thread pool thread.
		/// </summary>
		private void executePrivateCatch(Object stateInfo)
		{
			try
			{
				((pencryp64)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("PlanCapacitacion", e)	;
				throw;
			}
		}

		private void executePrivate( )
		{
			// The result lands in AV9textoEnc, which execute copies to its out parameter; cleanup
			// then ends the procedure.
			AV9textoEnc = Encrypt64( AV8Texto, "<ENCRYPTION-KEY>");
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
			AV9textoEnc = "" ;
			context.Gx_err = 0;
		}

		private String AV8Texto ;
		private String AV9textoEnc ;
		private String aP1_textoEnc ;
	}
}
