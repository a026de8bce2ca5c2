/*
 * Decrypts a text with Decrypt64 under a fixed key string and returns the plain text; leeservidor
 * uses it on values from humano.ini and on those held in the session global.
 */
using GeneXus.Data;
using GeneXus.Data.Reports;
using GeneXus.Printer;
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using System.Web.UI;
namespace GeneXus.Programs {
	public class pdecryp64 : GXProcedure {
		public pdecryp64( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Humano") ;
		}

		/// <summary>
		/// Nested form used by leeservidor; it shares that caller's context, so cleanup does not
		/// close connections.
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

		/// <summary>
		/// Returns the decrypted text directly; the out argument lands in a field that serves only
		/// as execute's out target.
		/// </summary>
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
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpdecryp64);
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
				GXUtil.SaveToEventLog("PlanCapacitacion",e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Both execute and executeSubmit arrive here with AV8Texto empty; it is set only here,
			// from the stored input and the fixed key.
			AV8Texto = Decrypt64( AV9textoEnc, "<DECRYPT64_KEY>") ;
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
			AV8Texto = "" ;
			context.Gx_err = 0;
		}

		private string AV9textoEnc ;
		private string AV8Texto ;
		private string aP1_Texto ;
	}

}
