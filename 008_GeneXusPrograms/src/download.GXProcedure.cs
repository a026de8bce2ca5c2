/*
 * Runs the adownload procedure through a reflective ClassLoader call, passing the file name, type
 * and file arguments, and copies back only the file name, which adownload may change. Callers use
 * execute for a run on the current thread, or executeSubmit to queue a separate instance on the
 * thread pool. Both paths call initialize before executePrivate, which invokes adownload with the
 * current context and then runs cleanup.
 */
using System;
using System.Threading;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.Web;
using GeneXus.Xml;
namespace GeneXus.Programs {
	public class download : GXProcedure
	{
		public download( )
		{
			// The parameterless constructor creates its own context, so it marks itself main; only
			// a main instance has its connections closed in cleanup.
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		public download( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( ref string aP0_NomArch ,
							 string aP1_tipo ,
							 string aP2_arch )
		{
			this.AV2NomArch = aP0_NomArch;
			this.AV3tipo = aP1_tipo;
			this.AV4arch = aP2_arch;
			initialize();
			executePrivate();
			aP0_NomArch=this.AV2NomArch;
		}

		public void executeSubmit( ref string aP0_NomArch ,
								   string aP1_tipo ,
								   string aP2_arch )
		{
			download objdownload;
			objdownload = new download();
			objdownload.AV2NomArch = aP0_NomArch;
			objdownload.AV3tipo = aP1_tipo;
			objdownload.AV4arch = aP2_arch;
			objdownload.context.SetSubmitInitialConfig(context);
			objdownload.initialize();
			// The queued object has its own context and fields, so the value copied to aP0_NomArch
			// on the next line is this instance's AV2NomArch, not a result from the background
			// run.
			ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)),objdownload);
			aP0_NomArch=this.AV2NomArch;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((download)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("PlanCapacitacion", e);
				throw;
			}
		}

		void executePrivate( )
		{
			args = new Object[] {AV2NomArch, AV3tipo, AV4arch} ;
			// adownload is built with the context as its only constructor argument, and its
			// execute method receives args; a change it makes to the ref file name comes back in
			// args[0].
			ClassLoader.Execute("adownload","GeneXus.Programs","adownload", new Object[]{context}, "execute", args);
			if ( args != null && args.Length == 3 )
			{
				this.AV2NomArch = (string)args[0] ;
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// A context supplied by a caller is left open for that caller to close.
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			context.Gx_err = 0;
		}

		private string AV2NomArch ;
		private string AV3tipo ;
		private string AV4arch ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private string aP0_NomArch ;
		private object[] args ;
	}

}
