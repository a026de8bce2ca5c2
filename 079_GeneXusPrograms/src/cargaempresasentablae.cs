/*
 * Decrypts the database user and password kept in the global settings and passes them, with the
 * stored server name, to the company-loading routine. A nonzero return adds an error message
 * carrying the routine's own text to the message list. execute runs the work in the caller's
 * thread, while executeSubmit queues a fresh instance on the thread pool.
 */
using System;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
	/// <summary>
	/// Loads table E of TELLAVIO_MASTER with the companies of the server's databases, through the
	/// RutinasNET routine, with the database user and password of the global settings. A failure
	/// is reported in the message list.
	/// </summary>
	public class cargaempresasentablae : GXProcedure
	{
		public cargaempresasentablae( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		public cargaempresasentablae( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( )
		{
			initialize();
			executePrivate();
		}

		public void executeSubmit( )
		{
			cargaempresasentablae objcargaempresasentablae;
			objcargaempresasentablae = new cargaempresasentablae();
			// The new instance copies the submitting context's configuration and is initialized
			// here, so the queued work only has to run executePrivate.
			objcargaempresasentablae.context.SetSubmitInitialConfig(context);
			objcargaempresasentablae.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objcargaempresasentablae);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((cargaempresasentablae)stateInfo).executePrivate();
			}
			catch ( Exception e)
			{
				// The exception is written to the event log under "PlanCapacitacion" before being
				// rethrown.
				GXUtil.SaveToEventLog("PlanCapacitacion", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			new get_sdtglobal(context ).execute( out  AV8sdtglobal) ;
			// GXt_char1 is a scratch target: each decryption writes into it, and the result is
			// then copied to its own variable.
			GXt_char1 = AV10usuarioBD ;
			new pdecryp64(context ).execute(  AV8sdtglobal.gxTpr_Usuariobd, out  GXt_char1) ;
			AV10usuarioBD = GXt_char1 ;
			GXt_char1 = AV9ContraseniaBD ;
			new pdecryp64(context ).execute(  AV8sdtglobal.gxTpr_Contraseniabd, out  GXt_char1) ;
			AV9ContraseniaBD = GXt_char1 ;
			// User and password go to the routine decrypted; the server name is passed as stored
			// in the settings.
			AV11A_VariosEmpresa.cargaempresasentablae(AV10usuarioBD, AV9ContraseniaBD, AV8sdtglobal.gxTpr_Servidor, out  AV12ret, out  AV13retMsg) ;
			// Only a nonzero return is reported; on 0 nothing is added to the message list.
			if ( AV12ret != 0 )
			{
				GX_msglist.addItem("Error al cargar las empresas en la tabla E de TELLAVIO_MASTER. "+AV13retMsg);
			}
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
			AV8sdtglobal = new SdtsdtGlobal(context);
			AV10usuarioBD = "";
			AV9ContraseniaBD = "";
			AV11A_VariosEmpresa = new SdtA_VariosEmpresa(context);
			AV13retMsg = "";
			GXt_char1 = "";
			context.Gx_err = 0;
		}

		private int AV12ret ;
		private string AV10usuarioBD ;
		private string AV9ContraseniaBD ;
		private string AV13retMsg ;
		private string GXt_char1 ;
		private SdtsdtGlobal AV8sdtglobal ;
		private SdtA_VariosEmpresa AV11A_VariosEmpresa ;
	}

}
