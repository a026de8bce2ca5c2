/*
 * Encrypts a text with the inherited Encrypt64 and a key fixed in the code. The result comes back
 * through an out parameter from execute, or as the return value of executeUdp.
 */
using System;
using System.Drawing.Printing;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.Search;
using System.Xml.Serialization;
using System.Web;
namespace GeneXus.Programs
{
	public class pencryp64 : GXProcedure
	{
		private string AV8Texto ;
		private string AV9textoEnc ;
		private string aP1_textoEnc ;
		/// <summary>
		/// Standalone use creates and owns a context, so cleanup closes its connections.
		/// </summary>
		public pencryp64( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		public pencryp64( IGxContext context )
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

		/// <summary>
		/// Queues the work on a new instance whose context takes its submit settings from this one.
		/// </summary>
		public void executeSubmit( string aP0_Texto ,
								   out string aP1_textoEnc )
		{
			pencryp64 objpencryp64;
			objpencryp64 = new pencryp64();
			objpencryp64.AV8Texto = aP0_Texto;
			objpencryp64.AV9textoEnc = "" ;
			objpencryp64.context.SetSubmitInitialConfig(context);
			objpencryp64.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpencryp64);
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
				GXUtil.SaveToEventLog("PlanCapacitacion", e);
				throw;
			}
		}

		void executePrivate( )
		{
		#region Source


		// The input goes to Encrypt64 together with the fixed key, and the result replaces the
		// empty string set before the run.
		AV9textoEnc = this.Encrypt64( AV8Texto, "<ENCRYPTION_KEY>");
		cleanup();
		#endregion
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
			// Clears the result so each run starts from an empty string.
			AV9textoEnc = "";
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

	}

}
