/*
 * Rebuilds the application's global structure from XML kept in the web session under the key
 * "global" and hands it to the caller. execute creates an SdtsdtGlobal, initialize binds the
 * session and creates the object that gets filled, and executePrivate deserializes into it before
 * cleanup. executeUdp returns that same object.
 */
using GeneXus.Http;
using System;
using System.Web;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.XML;
using GeneXus.Messages;
using GeneXus.Mime;
using GeneXus.Http.Server;
using GeneXus.Configuration;
using GeneXus.Utils;
using GxClasses.Web;
using GeneXus.Procedure;
using GeneXus.Programs;
namespace GeneXus.Programs {
	public class get_sdtglobal : GXProcedure
	{
		public get_sdtglobal( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		public get_sdtglobal( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( out SdtsdtGlobal aP0_SdtGlobal )
		{
			this.AV9SdtGlobal = new SdtsdtGlobal(context) ;
			initialize();
			executePrivate();
			aP0_SdtGlobal=this.AV9SdtGlobal;
		}

		public SdtsdtGlobal executeUdp( )
		{
         execute(out aP0_SdtGlobal);
			return AV9SdtGlobal ;
		}

		/// <summary>
		/// The background instance reads the session through its own context, which
		/// SetSubmitInitialConfig configures from this one.
		/// </summary>
		public void executeSubmit( out SdtsdtGlobal aP0_SdtGlobal )
		{
			get_sdtglobal objget_sdtglobal;
			objget_sdtglobal = new get_sdtglobal();
			objget_sdtglobal.AV9SdtGlobal = new SdtsdtGlobal(context) ;
			objget_sdtglobal.context.SetSubmitInitialConfig(context);
			objget_sdtglobal.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objget_sdtglobal);
			aP0_SdtGlobal=this.AV9SdtGlobal;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((get_sdtglobal)stateInfo).executePrivate();
			}
			catch ( Exception ex )
			{
				GXUtil.SaveToEventLog("PlanCapacitacion",ex);
				throw;
			}
		}

		void executePrivate( )
		{
			// The object filled here is the one initialize created, which replaced the one execute
			// made, so it is the instance passed back.
			AV9SdtGlobal.FromXml(AV8Session.Get("global"), null, "", "");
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

		/// <summary>
		/// Must run before executePrivate, because it supplies the session that the XML is read
		/// from.
		/// </summary>
		public override void initialize( )
		{
			AV9SdtGlobal = new SdtsdtGlobal(context);
			AV8Session = context.GetSession();
			context.Gx_err = 0;
		}

		private IGxSession AV8Session ;
		private SdtsdtGlobal aP0_SdtGlobal ;
		private SdtsdtGlobal AV9SdtGlobal ;
	}

}
