/*
 * Turns a date into a compact year-then-two-part string, or into an empty string when the date is
 * DateTime.MinValue. execute copies both ref arguments into fields, runs initialize and then
 * executePrivate, and copies the fields back. executeUdp wraps execute and returns the string.
 * executeSubmit does the same work on a fresh instance queued to the thread pool.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
namespace GeneXus.Programs
{
	public class pdtocaaaammdd : GXProcedure
	{
		public pdtocaaaammdd( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Humano") ;
		}

		/// <summary>
		/// Sharing the caller's context sets IsMain to false, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public pdtocaaaammdd( IGxContext context )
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
			pdtocaaaammdd objpdtocaaaammdd;
			objpdtocaaaammdd = new pdtocaaaammdd();
			objpdtocaaaammdd.AV8fecha = aP0_fecha;
			objpdtocaaaammdd.AV9aaaammdd = aP1_aaaammdd;
			objpdtocaaaammdd.context.SetSubmitInitialConfig(context);
			objpdtocaaaammdd.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpdtocaaaammdd);
			aP0_fecha=this.AV8fecha;
			aP1_aaaammdd=this.AV9aaaammdd;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pdtocaaaammdd)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// MinValue is treated as no date and gives "" instead of a formatted value.
			if ( (DateTime.MinValue==AV8fecha) )
			{
				AV9aaaammdd = "";
			}
			else
			{
				// The year is padded to four characters, then come the two characters at position
				// 4 and the two at position 1 of the DToC text built with "/" as separator.
				AV9aaaammdd = StringUtil.Str( (decimal)(DateTimeUtil.Year( AV8fecha)), 4, 0) + StringUtil.Substring( context.localUtil.DToC( AV8fecha, 2, "/"), 4, 2) + StringUtil.Substring( context.localUtil.DToC( AV8fecha, 2, "/"), 1, 2);
			}
			// cleanup runs here on both the direct and the thread-pool path, so it ends each run.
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
