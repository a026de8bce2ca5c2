/*
 * Creates table E in the TELLAVIO_MASTER database and, only if that succeeds, records a version
 * value and runs a loader procedure, reporting 0 for success or 1 for failure. executePrivate gets
 * the global settings from get_sdtglobal and decrypts the stored database user and password with
 * pdecryp64. It passes them, with the server name and a fixed CREATE TABLE statement, to
 * SdtA_VariosSQL.execsql. execute runs initialize and then executePrivate on the caller's thread,
 * while executeSubmit queues a fresh instance on the thread pool.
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
	public class pcvsm02 : GXProcedure
	{
		public pcvsm02( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		public pcvsm02( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( out short aP0_retorno )
		{
			// Reset before the run so that a reused instance does not report the status of an
			// earlier call.
			this.AV15retorno = 0 ;
			initialize();
			executePrivate();
			aP0_retorno=this.AV15retorno;
		}

		public short executeUdp( )
		{
			// The aP0_retorno field only receives the out value; the result is read back from
			// AV15retorno.
			execute(out aP0_retorno);
			return AV15retorno ;
		}

		public void executeSubmit( out short aP0_retorno )
		{
			pcvsm02 objpcvsm02;
			objpcvsm02 = new pcvsm02();
			objpcvsm02.AV15retorno = 0 ;
			// The queued instance has its own new context, seeded from the caller's. The out value
			// below is copied from this instance's field, not from the queued run.
			objpcvsm02.context.SetSubmitInitialConfig(context);
			objpcvsm02.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpcvsm02);
			aP0_retorno=this.AV15retorno;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pcvsm02)stateInfo).executePrivate();
			}
			catch ( Exception e)
			{
				// The exception is logged under the application name and then rethrown, so the
				// failure still propagates after logging.
				GXUtil.SaveToEventLog("PlanCapacitacion", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			new get_sdtglobal(context ).execute( out  AV16sdtglobal) ;
			AV15retorno = 0 ;
			AV12servidor = AV16sdtglobal.gxTpr_Servidor ;
			GXt_char1 = AV14usuarioBD ;
			new pdecryp64(context ).execute(  AV16sdtglobal.gxTpr_Usuariobd, out  GXt_char1) ;
			AV14usuarioBD = GXt_char1 ;
			GXt_char1 = AV9ContraseniaBD ;
			new pdecryp64(context ).execute(  AV16sdtglobal.gxTpr_Contraseniabd, out  GXt_char1) ;
			AV9ContraseniaBD = GXt_char1 ;
			// The statement has no existence check, so where table E already exists SQL Server
			// rejects it and the error branch runs if execsql reports that as nonzero.
			AV13sql = "CREATE TABLE [TELLAVIO_MASTER].dbo.[E] ([AplId] char(3) NOT null , [EBase] char(30) NOT null , [ENombre] char(50) null , [EVersion] smallmoney null , PRIMARY KEY([AplId], [EBase]))" ;
			GXt_int2 = AV10ret ;
			AV17A_VariosSQL.execsql(AV14usuarioBD, AV9ContraseniaBD, AV12servidor, AV13sql, out  GXt_int2, out  AV11retMsg) ;
			AV10ret = Convert.ToInt16(GXt_int2) ;
			// Any nonzero code counts as failure, and the text returned by execsql is added to the
			// user message.
			if ( AV10ret != 0 )
			{
				GX_msglist.addItem("Error al crear la tabla E en TELLAVIO_MASTER. "+AV11retMsg);
				AV15retorno = 1 ;
			}
			else
			{
				// Reached only after the table was created: lgversaicomaster is called with mode
				// "G", name "Version" and value 2, and then cargaempresasentablae runs.
				AV8version = 2;
				GXt_char1 = "Version" ;
				new lgversaicomaster(context ).execute( "G", ref  GXt_char1, ref  AV8version) ;
				new cargaempresasentablae(context ).execute() ;
			}
			// cleanup runs after either branch, but an exception thrown earlier skips it.
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only when the parameterless constructor created this context;
			// a context passed in by a caller stays open for that caller.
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
			AV16sdtglobal = new SdtsdtGlobal(context);
			AV12servidor = "";
			AV14usuarioBD = "";
			AV9ContraseniaBD = "";
			AV13sql = "";
			AV17A_VariosSQL = new SdtA_VariosSQL(context);
			AV11retMsg = "";
			GXt_char1 = "";
			/* Execute Start event if defined. */
			context.Gx_err = 0;
		}

		private short AV15retorno ;
		private short AV10ret ;
		private int GXt_int2 ;
		private decimal AV8version ;
		private string AV12servidor ;
		private string AV14usuarioBD ;
		private string AV9ContraseniaBD ;
		private string AV13sql ;
		private string AV11retMsg ;
		private string GXt_char1 ;
		private short aP0_retorno ;
		private SdtsdtGlobal AV16sdtglobal ;
		private SdtA_VariosSQL AV17A_VariosSQL ;
	}

}
