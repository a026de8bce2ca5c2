/*
 * Encrypts a string with Encrypt64 and a fixed key literal, and returns the result. leeservidor
 * uses it to store the database user and password in the session object, and pdecryp64 reverses it
 * with the same literal.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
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
			this.AV9textoEnc = "" ;
			initialize();
			executePrivate();
			aP1_textoEnc=this.AV9textoEnc;
		}

		/// <summary>
		/// Returns the encrypted text directly, for use as a function call.
		/// </summary>
		public string executeUdp( string aP0_Texto )
		{
			this.execute(aP0_Texto, out aP1_textoEnc);
			return AV9textoEnc ;
		}

		/// <summary>
		/// The queued instance encrypts in the background. The out value is this instance's field,
		/// which is empty unless execute ran on this instance before.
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
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpencryp64);
			aP1_textoEnc=this.AV9textoEnc;
		}

		private void executePrivateCatch( Object stateInfo)
		{
			try
			{
				((pencryp64)(stateInfo)).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Changing the key here without the same change in pdecryp64 stops the values cached
			// by leeservidor from decrypting.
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
