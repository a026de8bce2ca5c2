/*
 * Converts a date into a six-character string by rendering it with "/" separators and reordering
 * its two-character fields. Callers use execute (ref in/out), executeUdp (returns the string) or
 * executeSubmit (thread pool); every path reaches executePrivate, which computes the result and
 * then calls cleanup.
 */
using System;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class pdtocaammdd : GeneXus.Procedure.GXProcedure {

		public pdtocaammdd( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context ) ;
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		/// <summary>
		/// A context passed in is shared with the caller, so IsMain is false and cleanup leaves its
		/// connections open.
		/// </summary>
		public pdtocaammdd( GeneXus.Application.IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( ref DateTime aP0_fecha ,
							 ref string aP1_aaaammdd )
		{
			this.AV8fecha = aP0_fecha;
			this.AV9aaaammdd = aP1_aaaammdd;
			initialize();
			executePrivate();
			aP0_fecha=this.AV8fecha;
			aP1_aaaammdd=this.AV9aaaammdd;
		}

		public string executeUdp( ref DateTime aP0_fecha )
		{
			execute(ref aP0_fecha, ref aP1_aaaammdd);
			return AV9aaaammdd ;
		}

		public void executeSubmit( ref DateTime aP0_fecha ,
								   ref string aP1_aaaammdd )
		{
			pdtocaammdd objpdtocaammdd;
			objpdtocaammdd = new pdtocaammdd();
			objpdtocaammdd.AV8fecha = aP0_fecha;
			objpdtocaammdd.AV9aaaammdd = aP1_aaaammdd;
			objpdtocaammdd.context.SetSubmitInitialConfig(context);
			objpdtocaammdd.initialize();
			// The copy runs on a thread pool thread and this method does not wait for it.
			System.Threading.ThreadPool.QueueUserWorkItem( GeneXus.Procedure.GXProcedure.PropagateCulture( new System.Threading.WaitCallback(executePrivateCatch)),objpdtocaammdd);
			aP0_fecha=this.AV8fecha;
			aP1_aaaammdd=this.AV9aaaammdd;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pdtocaammdd)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Logs the failure and rethrows it.
				GeneXus.Utils.GXUtil.SaveToEventLog("PlanCapacitacion", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Takes characters 7–8, then 4–5, then 1–2 of the rendered date; for example, a
			// rendering of "31/12/24" yields "241231".
			AV9aaaammdd = StringUtil.Substring( context.localUtil.DToC( AV8fecha, 2, "/"), 7, 2) + StringUtil.Substring( context.localUtil.DToC( AV8fecha, 2, "/"), 4, 2) + StringUtil.Substring( context.localUtil.DToC( AV8fecha, 2, "/"), 1, 2);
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
			context.Gx_err = 0;
		}

		private string AV9aaaammdd ;
		private DateTime AV8fecha ;
		private DateTime aP0_fecha ;
		private string aP1_aaaammdd ;
	}

}
