/*
 * Stores a SdtsdtGlobal object in the web session as XML under the key "global". It is the
 * counterpart of get_sdtglobal, which reads that key back. execute takes the object by reference,
 * initialize fetches the session, and executePrivate serializes the object and writes it before
 * calling cleanup. executeUdp saves a newly constructed object, which replaces whatever was stored
 * before.
 */
using System;
using System.Threading;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Application;
using System.Web.Services;
using System.Web.Script.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Xml.Serialization;
using GxEncrypt;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.WebControls;
using GeneXus.Utils;
using GeneXus.Data.NTier;

namespace GeneXus.Programs
{
	public class set_sdtglobal : GXProcedure
	{
		public set_sdtglobal( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		public set_sdtglobal( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( ref SdtsdtGlobal aP0_SdtGlobal )
		{
			this.AV8SdtGlobal = aP0_SdtGlobal;
			initialize();
			executePrivate();
			aP0_SdtGlobal=this.AV8SdtGlobal;
		}

		public SdtsdtGlobal executeUdp( )
		{
			aP0_SdtGlobal = new SdtsdtGlobal(context);
			execute(ref aP0_SdtGlobal);
			return AV8SdtGlobal;
		}

		/// <summary>
		/// The worker receives the same object reference. The caller's ref parameter is set back to
		/// that object right after queueing, which can happen before the session write has run.
		/// </summary>
		public void executeSubmit( ref SdtsdtGlobal aP0_SdtGlobal )
		{
			set_sdtglobal objset_sdtglobal;
			objset_sdtglobal = new set_sdtglobal();
			objset_sdtglobal.AV8SdtGlobal = aP0_SdtGlobal;
			objset_sdtglobal.context.SetSubmitInitialConfig(context);
			objset_sdtglobal.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),
			 objset_sdtglobal);
			aP0_SdtGlobal=objset_sdtglobal.AV8SdtGlobal;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((set_sdtglobal)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("PlanCapacitacion", e);
				throw ;
			}
		}

		private void executePrivate( )
		{
			// The whole object becomes one XML string in the session. Any earlier value under the
			// key is replaced, and get_sdtglobal parses the string into a new object, so readers
			// never get this instance.
			AV9WebSession.Set("global", AV8SdtGlobal.ToXml(false, true, "", ""));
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

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			AV9WebSession = context.GetSession();
			context.Gx_err = 0;
		}

		private SdtsdtGlobal aP0_SdtGlobal ;
		private SdtsdtGlobal AV8SdtGlobal ;
		private IGxSession AV9WebSession ;
	}

}
