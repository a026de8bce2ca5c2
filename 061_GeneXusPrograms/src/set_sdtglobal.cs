/*
 * Stores an SdtsdtGlobal in the web session as XML under the key "global". The entry points set
 * the value, run initialize to fetch the session from the context, and then run executePrivate,
 * which serializes the value and calls cleanup.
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
	public class set_sdtglobal : GXProcedure
	{
		/// <summary>
		/// Standalone entry that owns its context, so cleanup closes its connections.
		/// </summary>
		public set_sdtglobal( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Humano") ;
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

		/// <summary>
		/// Stores a newly constructed SdtsdtGlobal built on this context and returns it.
		/// </summary>
		public SdtsdtGlobal executeUdp( )
		{
			aP0_SdtGlobal = new SdtsdtGlobal(context);
			execute(ref aP0_SdtGlobal);
			return AV8SdtGlobal ;
		}

		/// <summary>
		/// Queues the store on a thread-pool worker with its own instance, and hands the same
		/// object back to the caller.
		/// </summary>
		public void executeSubmit( ref SdtsdtGlobal aP0_SdtGlobal )
		{
			set_sdtglobal objset_sdtglobal;
			objset_sdtglobal = new set_sdtglobal();
			objset_sdtglobal.AV8SdtGlobal = aP0_SdtGlobal;
			objset_sdtglobal.context.SetSubmitInitialConfig(context);
			objset_sdtglobal.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objset_sdtglobal);
			aP0_SdtGlobal=objset_sdtglobal.AV8SdtGlobal;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((set_sdtglobal)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Any XML already stored under "global" in this session is replaced.
			AV9WebSession.Set("global", AV8SdtGlobal.ToXml(false, true, "", ""));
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
			// The session has to be fetched here, before executePrivate uses it.
			AV9WebSession = context.GetSession();
			context.Gx_err = 0 ;
		}

		SdtsdtGlobal aP0_SdtGlobal ;
		GeneXus.Http.IGxSession AV9WebSession ;
		SdtsdtGlobal AV8SdtGlobal ;
	}

}
