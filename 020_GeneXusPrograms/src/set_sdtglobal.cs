/*
 * Saves an SdtsdtGlobal object in the web session as XML under the key "global", where later code
 * using the session can read it. execute takes the object by reference and hands the same
 * reference back. executeUdp passes in a new, empty object built on this context.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class set_sdtglobal : GXProcedure
	{
		public set_sdtglobal( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Humano" );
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
		/// The background instance gets a new context configured from this one and looks up its own
		/// session in initialize. aP0_SdtGlobal is reassigned to the same object that was passed
		/// in.
		/// </summary>
		public void executeSubmit( ref SdtsdtGlobal aP0_SdtGlobal )
		{
			set_sdtglobal objset_sdtglobal;
			objset_sdtglobal = new set_sdtglobal();
			objset_sdtglobal.AV8SdtGlobal = aP0_SdtGlobal;
			objset_sdtglobal.context.SetSubmitInitialConfig(context);
			objset_sdtglobal.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objset_sdtglobal);
			aP0_SdtGlobal=objset_sdtglobal.AV8SdtGlobal;
		}

		private void executePrivateCatch(Object stateInfo)
		{
			try
			{
				((set_sdtglobal)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("PlanCapacitacion", e)	;
				throw;
			}
		}

		private void executePrivate( )
		{
			// The session is fetched in initialize, which execute and executeSubmit both call
			// before this runs.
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
			AV9WebSession = context.GetSession();
			context.Gx_err = 0;
		}

		private IGxSession AV9WebSession ;
		private SdtsdtGlobal AV8SdtGlobal ;
		private SdtsdtGlobal aP0_SdtGlobal ;
	}
}
