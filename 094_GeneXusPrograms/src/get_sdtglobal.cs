/*
 * Reads the XML stored in the web session under the key "global" and loads it into a new
 * SdtsdtGlobal, which is returned to the caller. execute, executeUdp and executeSubmit all end in
 * executePrivate, which deserializes and then calls cleanup. initialize must run before that step
 * because it creates the target object and gets the session handle.
 */
using System;

namespace GeneXus.Programs {
	public class get_sdtglobal : GeneXus.Procedure.GXProcedure {
		public get_sdtglobal( )
		{
			// A parameterless instance owns its own context, so cleanup closes that context's
			// connections. An instance given a caller's context is not main and leaves those
			// connections open.
			context = new GeneXus.Application.GxContext( );
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		public get_sdtglobal( GeneXus.Application.IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( out SdtsdtGlobal aP0_SdtGlobal )
		{
			this.AV9SdtGlobal = new SdtsdtGlobal(context) ;
			initialize();
			executePrivate();
			aP0_SdtGlobal=this.AV9SdtGlobal;
		}

		public SdtsdtGlobal executeUdp( )
		{
			execute(out aP0_SdtGlobal);
			return AV9SdtGlobal;
		}

		public void executeSubmit( out SdtsdtGlobal aP0_SdtGlobal )
		{
			// The background run uses a separate instance whose context copies the caller's submit
			// settings. The out value is taken from this instance's own field without waiting for
			// the queued work.
			get_sdtglobal stub = new get_sdtglobal();
			stub.AV9SdtGlobal = new SdtsdtGlobal(context) ;
			stub.context.SetSubmitInitialConfig(context);
			stub.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),stub);
			aP0_SdtGlobal=this.AV9SdtGlobal;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((get_sdtglobal)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Failures on the pool thread are written to the event log under a fixed source
				// name and then rethrown.
				GeneXus.Utils.GXUtil.SaveToEventLog("PlanCapacitacion",e);
				throw;
			}
		}

		private void executePrivate( )
		{
			AV9SdtGlobal.FromXml(AV8Session.Get("global"), null, "", "");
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
			AV9SdtGlobal = new SdtsdtGlobal(context) ;
			AV8Session = context.GetSession();
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private SdtsdtGlobal aP0_SdtGlobal ;
		private GeneXus.Http.IGxSession AV8Session ;
		private SdtsdtGlobal AV9SdtGlobal ;
	}

}
