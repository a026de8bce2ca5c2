/*
 * Extracts the last segment of a backslash-separated path, typically a file name, and returns it
 * through the second ref argument. execute copies both arguments into fields, executePrivate scans
 * the path, and both fields are copied back, so the path argument returns unchanged.
 */
using GeneXus.Application;
using System;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class parchivo : GXProcedure
	{
		public parchivo( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		public parchivo( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( ref string aP0_path ,
		                     ref string aP1_arch )
		{
			this.AV10path = aP0_path;
			this.AV8arch = aP1_arch;
			initialize();
			executePrivate();
			aP0_path=this.AV10path;
			aP1_arch=this.AV8arch;
		}

		public string executeUdp( ref string aP0_path )
		{
			execute(ref aP0_path, ref aP1_arch);
			return AV8arch ;
		}

		public void executeSubmit( ref string aP0_path ,
		                           ref string aP1_arch )
		{
			parchivo objparchivo;
			objparchivo = new parchivo();
			objparchivo.AV10path = aP0_path;
			objparchivo.AV8arch = aP1_arch;
			objparchivo.context.SetSubmitInitialConfig(context);
			objparchivo.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objparchivo);
			aP0_path=this.AV10path;
			aP1_arch=this.AV8arch;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((parchivo)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("PlanCapacitacion",e);
				throw;
			}
		}

		void executePrivate( )
		{
			/* GeneXus formulas */
			AV8arch = "";
			AV9i = 1;
			// Positions run from 1 to the length inclusive. Each backslash empties the collected
			// text and every other character is appended, so only the characters after the last
			// backslash remain. For example, "C:\docs\plan.xls" gives "plan.xls", a path ending in
			// a backslash gives "", and a path with no backslash comes back whole. Forward slashes
			// are kept as ordinary characters.
			while ( ( AV9i <= StringUtil.Len( AV10path ) ) )
			{
				if ( StringUtil.StrCmp(StringUtil.Substring( AV10path, (int)(AV9i), 1), "\\") == 0 )
				{
					AV8arch = "";
				}
				else
				{
					AV8arch = AV8arch + StringUtil.Substring( AV10path, (int)(AV9i), 1);
				}
				AV9i = (short)(AV9i+1);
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
			/* GeneXus formulas */
			context.Gx_err = 0;
		}

		private short AV9i ;
		private string AV10path ;
		private string AV8arch ;
		private string aP0_path ;
		private string aP1_arch ;
	}

}
