/*
 * Runs the audit report arrptauditoria inside this program's context, loading it by name through
 * ClassLoader and passing the four filters as an argument array. execute copies the filters in,
 * calls executePrivate and copies back what comes out of that array. executeSubmit does the same
 * work on a new instance queued to the thread pool, without waiting for it.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Metadata;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Mail;
using GeneXus.Mail.Model;
using GeneXus.WebControls;
using GeneXus.Security;
using System.Security.Principal;
using System.Runtime.CompilerServices;
using System.Data.SqlClient;
namespace GeneXus.Programs
{
	public class rrptauditoria : GXProcedure
	{
		/// <summary>
		/// Has its own context, so cleanup closes the connections; the constructor that takes a
		/// context leaves them to the caller.
		/// </summary>
		public rrptauditoria( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			this.dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			this.dsMaster = context.GetDataStore("Master");
			this.dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		public rrptauditoria( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			this.dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			this.dsMaster = context.GetDataStore("Master");
			this.dsDefault = context.GetDataStore("Default");
		}

		public void execute( ref DateTime aP0_Fecha ,
		                     ref short aP1_Tareas ,
		                     ref string aP2_UsuNombre ,
		                     ref string aP3_AudDesc )
		{
			this.AV2Fecha = aP0_Fecha;
			this.AV3Tareas = aP1_Tareas;
			this.AV4UsuNombre = aP2_UsuNombre;
			this.AV5AudDesc = aP3_AudDesc;
			initialize();
			executePrivate();
			aP0_Fecha=this.AV2Fecha;
			aP1_Tareas=this.AV3Tareas;
			aP2_UsuNombre=this.AV4UsuNombre;
			aP3_AudDesc=this.AV5AudDesc;
		}

		/// <summary>
		/// Runs execute with the description from the aP3_AudDesc field and returns the description
		/// filter as it stands after the run.
		/// </summary>
		public string executeUdp( ref DateTime aP0_Fecha ,
		                           ref short aP1_Tareas ,
		                           ref string aP2_UsuNombre )
		{
			execute(ref aP0_Fecha, ref aP1_Tareas, ref aP2_UsuNombre, ref aP3_AudDesc);
			return AV5AudDesc;
		}

		public void executeSubmit( ref DateTime aP0_Fecha ,
		                           ref short aP1_Tareas ,
		                           ref string aP2_UsuNombre ,
		                           ref string aP3_AudDesc )
		{
			rrptauditoria objrrptauditoria;
			objrrptauditoria = new rrptauditoria();
			objrrptauditoria.AV2Fecha = aP0_Fecha;
			objrrptauditoria.AV3Tareas = aP1_Tareas;
			objrrptauditoria.AV4UsuNombre = aP2_UsuNombre;
			objrrptauditoria.AV5AudDesc = aP3_AudDesc;
			// The worker's context is set up from the caller's before initialize; the call returns
			// without waiting, so the report is written under that context.
			objrrptauditoria.context.SetSubmitInitialConfig(context);
			objrrptauditoria.initialize();
			ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)), objrrptauditoria);
			aP0_Fecha=this.AV2Fecha;
			aP1_Tareas=this.AV3Tareas;
			aP2_UsuNombre=this.AV4UsuNombre;
			aP3_AudDesc=this.AV5AudDesc;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((rrptauditoria)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			/* GeneXus formulas. */
			this.args = new Object[] {(Object)(AV2Fecha),(Object)(AV3Tareas),(Object)(AV4UsuNombre),(Object)(AV5AudDesc)} ;
			// The report is created by type name with this context as its constructor argument,
			// and its execute gets args, whose four items must keep the order and types of
			// arrptauditoria.execute: DateTime, short, string, string.
			ClassLoader.Execute("arrptauditoria","GeneXus.Programs","arrptauditoria", new Object[] {context} , "execute", this.args);

			// Values are copied back only while the array still holds four items; otherwise the
			// filters keep the values they came in with.
			if (this.args!=null && this.args.Length==4) {
				AV2Fecha = (DateTime)(this.args[0]) ;
				AV3Tareas = (short)(this.args[1]) ;
				AV4UsuNombre = (string)(this.args[2]) ;
				AV5AudDesc = (string)(this.args[3]) ;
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

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private DateTime AV2Fecha ;
		private short AV3Tareas ;
		private string AV4UsuNombre ;
		private string AV5AudDesc ;
		private GeneXus.Data.IGxDataStore dsTELLAVIO_MASTER ;
		private GeneXus.Data.IGxDataStore dsMaster ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private DateTime aP0_Fecha ;
		private short aP1_Tareas ;
		private string aP2_UsuNombre ;
		private string aP3_AudDesc ;
		private Object[] args ;
	}

}
