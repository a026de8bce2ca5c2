/*
 * Encrypts the given text with Encrypt64 and a fixed key literal, returning the result through an
 * out parameter or from executeUdp. The input is copied into a field before initialize runs.
 * initialize clears only the output, so the text is still there when executePrivate encrypts it
 * and calls cleanup.
 */
using System;

namespace GeneXus.Programs {
	public class pencryp64 : GeneXus.Procedure.GXProcedure {
		public pencryp64( )
		{
			context = new GeneXus.Application.GxContext( );
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		public pencryp64( GeneXus.Application.IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_Texto ,
					 out string aP1_textoEnc )
		{
			this.AV8Texto = aP0_Texto;
			this.AV9textoEnc = "" ;
			initialize();
			executePrivate();
			aP1_textoEnc=this.AV9textoEnc;
		}

		public string executeUdp( string aP0_Texto )
		{
			execute(aP0_Texto, out aP1_textoEnc);
			return AV9textoEnc ;
		}

		public void executeSubmit( string aP0_Texto ,
					   out string aP1_textoEnc )
		{
			// The queued copy receives the input text directly. The out parameter is filled from
			// this instance's output field without waiting for the queued encryption.
			pencryp64 stub = new pencryp64();
			stub.AV8Texto = aP0_Texto;
			stub.AV9textoEnc = "" ;
			stub.context.SetSubmitInitialConfig(context);
			stub.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),stub);
			aP1_textoEnc=this.AV9textoEnc;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pencryp64)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GeneXus.Utils.GXUtil.SaveToEventLog("PlanCapacitacion",e);
				throw;
			}
		}

		private void executePrivate( )
		{
			/* GeneXus formulas */
			AV9textoEnc = Encrypt64( AV8Texto, "ENCRYPTION_KEY_PLACEHOLDER");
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
			AV9textoEnc = "" ;
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private string AV8Texto ;
		private string AV9textoEnc ;
		private string aP1_textoEnc ;
	}

}
