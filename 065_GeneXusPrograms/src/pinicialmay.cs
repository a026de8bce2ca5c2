/*
 * Upper-cases the first character of a string, keeps the rest as given, and returns the result
 * through the same ref parameter.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
	public class pinicialmay : GXProcedure {
		public pinicialmay( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		public pinicialmay( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( ref string aP0_nombreE )
		{
			this.AV8nombreE = aP0_nombreE;
			initialize();
			executePrivate();
			aP0_nombreE=this.AV8nombreE;
		}

		public string executeUdp( )
		{
			execute(ref aP0_nombreE);
			return AV8nombreE ;
		}

		/// <summary>
		/// The work runs on a thread pool thread with a new instance, and this call returns without
		/// waiting for it.
		/// </summary>
		public void executeSubmit( ref string aP0_nombreE )
		{
			pinicialmay objpinicialmay;
			objpinicialmay = new pinicialmay();
			objpinicialmay.AV8nombreE = aP0_nombreE;
			objpinicialmay.context.SetSubmitInitialConfig(context);
			objpinicialmay.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpinicialmay);
			/* Skip Cursors, or if their execution is not necessary. */
			aP0_nombreE=this.AV8nombreE;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pinicialmay)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("PlanCapacitacion", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Substring is 1-based: position 1 is the first character, and the rest starts at
			// position 2 with length 200. So 'abc def' becomes 'Abc def', and characters past the
			// 201st are not kept.
			AV8nombreE = StringUtil.Upper( StringUtil.Substring( AV8nombreE, 1, 1)) + StringUtil.Substring( AV8nombreE, 2, 200);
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
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private string AV8nombreE ;
		private string aP0_nombreE ;
	}

}
