/*
 * Returns the path of humano.ini in the directory reported by getpathapplication. When no file
 * exists there, it copies a humano.ini resolved against the context's physical path to that
 * location. The returned path is the same whether or not the copy happened, so a caller cannot
 * rely on the file existing afterwards.
 */
using System;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
	public class gethumanoinipath : GXProcedure
	{
		public gethumanoinipath( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		public gethumanoinipath( GeneXus.Application.IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( out string aP0_path )
		{
			this.AV8path = "" ;
			initialize();
			executePrivate();
			aP0_path=this.AV8path;
		}

		public string executeUdp( )
		{
			execute(out aP0_path);
			return AV8path ;
		}

		public void executeSubmit( out string aP0_path )
		{
			gethumanoinipath objgethumanoinipath;
			objgethumanoinipath = new gethumanoinipath();
			objgethumanoinipath.AV8path = "" ;
			objgethumanoinipath.context.SetSubmitInitialConfig(context);
			objgethumanoinipath.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objgethumanoinipath);
			aP0_path=this.AV8path;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((gethumanoinipath)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("PlanCapacitacion",e);
				throw;
			}
			finally { }
		}

		void executePrivate( )
		{
			GXt_char1 = AV8path;
			new getpathapplication(context ).execute( out  GXt_char1) ;
			// "humano.ini" is appended directly to the value from getpathapplication, so the
			// result is a valid file path only if that value ends with a directory separator.
			AV8path = GXt_char1+"humano.ini";
			// FileExists returns 0 when the file is absent, and only then is a copy attempted.
			if ( context.FileExists( AV8path) == 0 )
			{
				GXt_char1 = "";
				new getpathapplication(context ).execute( out  GXt_char1) ;
				// AV10file was created on the context's physical path in initialize, so this
				// source name is resolved against that location.
				AV10file.Source = "humano.ini";
				if ( AV10file.Exists() )
				{
					// If no source file exists, nothing is copied, yet the path is still returned
					// unchanged.
					AV10file.Copy(AV8path);
				}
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
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV8path = "";
			AV10file = new GxFile(context.GetPhysicalPath( ));
			GXt_char1 = "";
			context.Gx_err = 0;
		}

		private string AV8path ;
		private string GXt_char1 ;
		private string aP0_path ;
		private GxFile AV10file ;
	}

}
