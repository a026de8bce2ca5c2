/*
 * Appends one line of text to a file. The text plus a newline is added at the end of the file
 * named by the first argument, encoded as Windows-1252. initialize creates the file object from
 * the context's physical path, and executePrivate points it at the given name and writes.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http.Client;
using GeneXus.Utils;
using System;
using System.Data.SqlTypes;
using System.Threading;
using System.Web;
using System.Web.UI.WebControls;

namespace GeneXus.Programs {
	public class vgrabatxt : GeneXus.Procedure.GXProcedure {

		public vgrabatxt( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		public vgrabatxt( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( ref string aP0_archivo ,
							 ref string aP1_linea )
		{
			this.AV9archivo = aP0_archivo;
			this.AV8linea = aP1_linea;
			initialize();
			executePrivate();
			aP0_archivo=this.AV9archivo;
			aP1_linea=this.AV8linea;
		}

		public string executeUdp( ref string aP0_archivo )
		{
			// The line passed on is the instance field aP1_linea, and the value of that same field
			// comes back as the return value.
			execute(ref aP0_archivo, ref aP1_linea);
			return AV8linea ;
		}

		public void executeSubmit( ref string aP0_archivo ,
								   ref string aP1_linea )
		{
			vgrabatxt objvgrabatxt;
			objvgrabatxt = new vgrabatxt();
			objvgrabatxt.AV9archivo = aP0_archivo;
			objvgrabatxt.AV8linea = aP1_linea;
			objvgrabatxt.context.SetSubmitInitialConfig(context);
			objvgrabatxt.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)), objvgrabatxt);
			aP0_archivo=this.AV9archivo;
			aP1_linea=this.AV8linea;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((vgrabatxt)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV10File.Source = AV9archivo;
			// Each call adds exactly one line: for the text abc the file grows by abc followed by
			// the newline from StringUtil.NewLine. Both arguments come back unchanged.
			AV10File.AppendAllText(AV8linea+StringUtil.NewLine(), "Windows-1252");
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
			// This must run before executePrivate, which sets Source on this object.
			AV10File = new GxFile( context.GetPhysicalPath());
			context.Gx_err = 0;
		}

		private string AV9archivo;
		private string AV8linea;
		private string aP0_archivo;
		private string aP1_linea;
		private GxFile AV10File ;
	}

}
