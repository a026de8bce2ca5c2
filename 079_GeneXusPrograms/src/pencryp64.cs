/*
 * Encrypts a text with Encrypt64 and a fixed key string and returns the result; pmanuaudata uses
 * it for its packed record. execute clears the output, calls initialize and executePrivate, then
 * copies the field to the out parameter. executeSubmit runs the same work on a thread-pool copy.
 */
using System;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	public class pencryp64 : GXProcedure
	{
		public pencryp64( )
		{
			context = new GxContext( );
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
			// The output is cleared before the run, so a reused instance never hands back a
			// previous result.
			this.AV9textoEnc = "" ;
			initialize();
			executePrivate();
			aP1_textoEnc=this.AV9textoEnc;
		}

		public string executeUdp( string aP0_Texto )
		{
			// The aP1_textoEnc field is only the out target here; the return value is AV9textoEnc.
			execute(aP0_Texto, out aP1_textoEnc);
			return AV9textoEnc ;
		}

		public void executeSubmit( string aP0_Texto ,
								   out string aP1_textoEnc )
		{
			pencryp64 objpencryp64;
			objpencryp64 = new pencryp64();
			objpencryp64.AV8Texto = aP0_Texto;
			objpencryp64.AV9textoEnc = "" ;
			objpencryp64.context.SetSubmitInitialConfig(context);
			objpencryp64.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpencryp64);
			// The queued copy writes its result to its own field, so this out value is this
			// instance's AV9textoEnc and not the encrypted text.
			aP1_textoEnc=this.AV9textoEnc;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pencryp64)stateInfo).executePrivate();
			}
			catch ( Exception e)
			{
				GXUtil.SaveToEventLog("PlanCapacitacion", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			// The input is encrypted exactly as given, trailing padding included, so the string
			// can be decrypted back to the same fixed width.
			AV9textoEnc = Encrypt64( AV8Texto, "ENCRYPTION_KEY_PLACEHOLDER") ;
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
			AV9textoEnc = "";
			/* Execute Start event if defined. */
			context.Gx_err = 0;
		}

		private string AV8Texto ;
		private string AV9textoEnc ;
		private string aP1_textoEnc ;
	}

}
