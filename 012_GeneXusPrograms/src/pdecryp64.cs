/*
 * Decrypts a text by passing it, together with a fixed key string, to Decrypt64 and returning the
 * result. execute and executeUdp copy the input into a field, reset state in initialize and then
 * run executePrivate. executeSubmit instead queues a fresh instance on the thread pool.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using System.Threading;
namespace GeneXus.Programs
{
	public class pdecryp64 : GXProcedure
	{
		/// <summary>
		/// Standalone use builds its own context and data stores and marks the instance as main, so
		/// cleanup also closes that context's connections.
		/// </summary>
		public pdecryp64( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		/// <summary>
		/// A caller that passes its own context shares it, and cleanup then leaves the caller's
		/// connections open.
		/// </summary>
		public pdecryp64( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_textoEnc ,
                           out string aP1_Texto )
		{
			this.AV9textoEnc = aP0_textoEnc;
			this.AV8Texto = "" ;
			initialize();
			executePrivate();
			aP1_Texto=this.AV8Texto;
		}

		public string executeUdp( string aP0_textoEnc )
		{
			execute(aP0_textoEnc, out aP1_Texto);
			return AV8Texto ;
		}

		public void executeSubmit( string aP0_textoEnc ,
                                 out string aP1_Texto )
		{
			pdecryp64 objpdecryp64;
			objpdecryp64 = new pdecryp64();
			objpdecryp64.AV9textoEnc = aP0_textoEnc;
			objpdecryp64.AV8Texto = "" ;
			objpdecryp64.context.SetSubmitInitialConfig(context);
			objpdecryp64.initialize();
			// The work runs on the new instance, whose context takes this one's submit settings.
			// executePrivateCatch logs any exception under "Design" and rethrows it.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpdecryp64);
			aP1_Texto=this.AV8Texto;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pdecryp64)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
         GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			AV8Texto = Decrypt64( AV9textoEnc, "YOUR_ENCRYPTION_KEY");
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
			AV8Texto = "";
			context.Gx_err = 0;
		}

		private string AV9textoEnc ;
		private string AV8Texto ;
		private string aP1_Texto ;
	}

}
