/*
 * Decrypts one input string with Decrypt64 and a key literal kept in the code, and returns the
 * plain text as the out value. As in the other procedures, execute and executeUdp run it
 * synchronously. executeSubmit runs it on a thread-pool worker using a new instance whose context
 * is configured from the caller's. Worker exceptions are written to the event log under "Design"
 * and then rethrown.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Search;
using System;
using System.Threading;
using GeneXus.Programs;
using GeneXus.Procedure;
namespace GeneXus.Programs
{
	public class pdecryp64 : GXProcedure
	{
		public pdecryp64( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Humano") ;
		}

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
			// The worker instance gets its own context, built by the parameterless constructor and
			// set up from the caller's, so its cleanup closes that context's connections rather
			// than the caller's.
			objpdecryp64.context.SetSubmitInitialConfig(context);
			objpdecryp64.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpdecryp64);
			aP1_Texto=this.AV8Texto;
		}

		void executePrivateCatch( object stateInfo )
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

		void executePrivate( )
		{
			// The whole result comes from this one call; the key is the second argument, so
			// changing it changes which encrypted texts decrypt correctly.
			this.AV8Texto = this.Decrypt64(AV9textoEnc, "ENCRYPTION_KEY_PLACEHOLDER") ;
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
			AV8Texto = "" ;
			context.Gx_err = 0 ;
		}

		string AV9textoEnc ;
		string AV8Texto ;
		string aP1_Texto ;
	}

}
