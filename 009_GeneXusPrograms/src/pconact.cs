/*
 * Checks whether the current user's last recorded activity is more than five minutes old and, if
 * so, runs an activity check that can send the browser to humano.aspx. execute runs the work on
 * the calling thread, while executeSubmit queues a fresh instance on the thread pool. initialize
 * must run before executePrivate, because it creates the session, the global object and the data
 * provider that executePrivate reads.
 */
using System;
using System.Threading;
using System.Web;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class pconact : GXProcedure
	{
		public pconact( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
			// When IsMain is true, cleanup closes the context's connections; an instance built on
			// a caller's context leaves them open for that caller.
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		public pconact( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( )
		{
			initialize();
			executePrivate();
		}

		public void executeSubmit( )
		{
			pconact objpconact;
			objpconact = new pconact();
			// The queued instance gets its own new context, so the caller's submit settings are
			// copied into it before it is initialized.
			objpconact.context.SetSubmitInitialConfig(context);
			objpconact.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpconact);
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pconact)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("PlanCapacitacion", e);
				// The error is logged and then rethrown, so it is not swallowed on the worker
				// thread.
				throw;
			}
		}

		void executePrivate( )
		{
			new get_sdtglobal(context ).execute( out  AV13SdtGlobal) ;
			new prgdescident(context ).execute( AV13SdtGlobal.gxTpr_Identificador, out  AV17Numero, out  AV16Diferenciador) ;
			new prglgua(context ).execute( "L", "Humano", AV17Numero, ref  AV16Diferenciador, ref  AV18Activo, ref  AV15FecIniAct, ref  AV14FecUltAct, ref  AV22Usuario, ref  AV19Pc, ref  AV21Empresa) ;
			// TAdd adds 300 seconds: a last activity at 10:00:00 becomes 10:05:00, so the check
			// runs only once server time reaches that moment.
			AV14FecUltAct = DateTimeUtil.TAdd( AV14FecUltAct, 300);
			if ( AV14FecUltAct <= DateTimeUtil.ServerNow( context, pr_default) )
			{
				new prgactividad(context ).execute( "Humano", AV13SdtGlobal.gxTpr_Identificador, out  AV20retN, out  Gx_msg) ;
				// Any nonzero result puts the message in the session under MsgGenteGH, redirects
				// and disables the form.
				if ( AV20retN != 0 )
				{
					AV23WebSession.Set("MsgGenteGH", Gx_msg);
					CallWebObject(formatLink("humano.aspx") );
					context.wjLocDisableFrm = 1;
				}
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV13SdtGlobal = new SdtsdtGlobal(context);
			AV15FecIniAct = (DateTime)(DateTime.MinValue);
			AV14FecUltAct = (DateTime)(DateTime.MinValue);
			AV22Usuario = "";
			AV19Pc = "";
			AV21Empresa = "";
			Gx_msg = "";
			AV23WebSession = context.GetSession();
			// The empty cursor array means this provider runs no queries; it is used here only to
			// read server time.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.pconact__default(),
				new Object[][] {
				}
			);
			context.Gx_err = 0;
		}

		private short AV17Numero ;
		private short AV16Diferenciador ;
		private short AV18Activo ;
		private short AV20retN ;
		private String AV22Usuario ;
		private String AV19Pc ;
		private String AV21Empresa ;
		private String Gx_msg ;
		private DateTime AV15FecIniAct ;
		private DateTime AV14FecUltAct ;
		private IDataStoreProvider pr_default ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private GeneXus.Application.IGxSession AV23WebSession ;
		private SdtsdtGlobal AV13SdtGlobal ;
	}

}
