/*
 * Runs a file-download step by loading the class adownload at run time and calling its execute
 * with the file name, a type and an archive argument. The file name it may change comes back
 * through the ref parameter. execute does the work on the caller's thread, while executeSubmit
 * builds a separate instance with its own context and queues it on the thread pool. Both paths
 * call initialize before executePrivate, which ends in cleanup, and connections are closed there
 * only when the instance created its own context.
 */
using System;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using System.Threading;

namespace GeneXus.Programs
{
	public class download : GXProcedure
	{
		/// <summary>
		/// Creates and owns a fresh context, so IsMain is true and cleanup will close its
		/// connections.
		/// </summary>
		public download( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		/// <summary>
		/// Shares the caller's context, and IsMain false keeps cleanup from closing connections the
		/// caller still uses.
		/// </summary>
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
			// The queued copy starts from the caller's submit settings but runs on its own
			// context.
			objdownload.context.SetSubmitInitialConfig(context);
			objdownload.initialize();
			ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback( executePrivateCatch )), objdownload);
			// Returns right after queuing, and the value copied back is this instance's field, not
			// anything the background run produces.
			aP0_NomArch=this.AV2NomArch;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((download)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("PlanCapacitacion", e);
				// Logged under a fixed event source name, then rethrown.
				throw;
			}
		}

		void executePrivate( )
		{
			args = new Object[] {(string)AV2NomArch,(string)AV3tipo,(string)AV4arch} ;
			// The object array also carries the ref result: the called execute can write into
			// args[0], which is read back below only while the array still has its three slots.
			GeneXus.Metadata.ClassLoader.Execute("adownload","GeneXus.Programs","adownload", new Object[] {context},"execute", args);
			if ( (args != null) && (args.Length == 3) )
			{
				AV2NomArch = (string)(args[0]);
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
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private string AV2NomArch ;
		private string AV3tipo ;
		private string AV4arch ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private object[] args ;
		private string aP0_NomArch ;
	}

}
