/*
 * Returns the application's base directory, taken from AppDomain.CurrentDomain.BaseDirectory,
 * through an out parameter. execute clears the path, runs initialize and executePrivate, then
 * copies the field out, and executeUdp returns the same value. leeini calls it with its own
 * context to locate its ini file.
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
	public class getpathapplication : GXProcedure
	{
		public getpathapplication( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		/// <summary>
		/// Used by leeini: the caller's context is kept, and cleanup leaves connections open
		/// because IsMain is false.
		/// </summary>
		public getpathapplication( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( out string aP0_Path )
		{
			this.AV8Path = "" ;
			initialize();
			executePrivate();
			aP0_Path=this.AV8Path;
		}

		public string executeUdp( )
		{
			execute(out aP0_Path);
			return AV8Path ;
		}

		/// <summary>
		/// Queues executePrivate on a thread-pool worker that has a fresh context configured from
		/// this one. The method returns right after queueing and does not wait for the worker.
		/// </summary>
		public void executeSubmit( out string aP0_Path )
		{
			getpathapplication objgetpathapplication;
			objgetpathapplication = new getpathapplication();
			objgetpathapplication.AV8Path = "" ;
			objgetpathapplication.context.SetSubmitInitialConfig(context);
			objgetpathapplication.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),
			 objgetpathapplication);
			aP0_Path=this.AV8Path;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((getpathapplication)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("PlanCapacitacion", e);
				throw ;
			}
		}

		private void executePrivate( )
		{
			// The value comes from the running AppDomain, so no database or session is touched
			// before cleanup.
			AV8Path = AppDomain.CurrentDomain.BaseDirectory;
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
			AV8Path = "" ;
			context.Gx_err = 0;
		}

		private string AV8Path ;
		private string aP0_Path ;
	}

}
