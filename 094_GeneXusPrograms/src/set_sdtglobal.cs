/*
 * Serializes the given SdtsdtGlobal to XML and stores it in the web session under the key
 * "global", the key get_sdtglobal reads back. execute takes the object by reference and hands the
 * same reference back. executeUdp first builds a new SdtsdtGlobal, so it stores a newly
 * constructed object. initialize must come before executePrivate because it gets the session
 * handle.
 */
using System;

namespace GeneXus.Programs {
	public class set_sdtglobal : GeneXus.Procedure.GXProcedure {
		public set_sdtglobal( )
		{
			context = new GeneXus.Application.GxContext( );
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		public set_sdtglobal( GeneXus.Application.IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( ref SdtsdtGlobal aP0_SdtGlobal )
		{
			this.AV8SdtGlobal = aP0_SdtGlobal;
			initialize();
			executePrivate();
			aP0_SdtGlobal=this.AV8SdtGlobal;
		}

		public SdtsdtGlobal executeUdp( )
		{
			aP0_SdtGlobal = new SdtsdtGlobal(context);
			execute(ref aP0_SdtGlobal);
			return AV8SdtGlobal;
		}

		public void executeSubmit( ref SdtsdtGlobal aP0_SdtGlobal )
		{
			set_sdtglobal stub = new set_sdtglobal();
			stub.AV8SdtGlobal = aP0_SdtGlobal;
			stub.context.SetSubmitInitialConfig(context);
			stub.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),stub);
			// Unlike the other procedures here, the ref argument is set from the queued instance's
			// field, which holds the same object the caller passed in.
			aP0_SdtGlobal=stub.AV8SdtGlobal;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((set_sdtglobal)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Errors in the queued work are logged under a fixed source name and rethrown.
				GeneXus.Utils.GXUtil.SaveToEventLog("PlanCapacitacion",e);
				throw;
			}
		}

		private void executePrivate( )
		{
			// Overwrites any earlier value under "global", so the session holds one serialized
			// SdtsdtGlobal at a time.
			AV9WebSession.Set("global", AV8SdtGlobal.ToXml(false, true, "", ""));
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
			AV9WebSession = context.GetSession();
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private GeneXus.Http.IGxSession AV9WebSession ;
		private SdtsdtGlobal aP0_SdtGlobal ;
		private SdtsdtGlobal AV8SdtGlobal ;
	}

}
