/*
 * Builds a file path string by joining the text returned by gettemp, a backslash, the given name,
 * and the text returned by idunico. When an extension is given, a dot and that extension are added
 * at the end. Callers use execute or executeUdp to get the result synchronously, while
 * executeSubmit queues the work on a thread-pool thread that uses a fresh instance and its own
 * context. Each entry point sets the fields and calls initialize before executePrivate, which
 * builds the path and then calls cleanup.
 */
using System;
using System.Threading;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class creaarchivotmppath : GXProcedure
	{
		public creaarchivotmppath( )
		{
			// The parameterless constructor creates its own context and marks the instance as
			// main, so cleanup closes that context's connections.
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}
		public creaarchivotmppath( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}
		public void execute( string aP0_nombre ,
							 string aP1_extension ,
							 out string aP2_path )
		{
			this.AV10nombre = aP0_nombre;
			this.AV9extension = aP1_extension;
			this.AV8path = "" ;
			initialize();
			executePrivate();
			aP2_path=this.AV8path;
		}

		public string executeUdp( string aP0_nombre ,
								   string aP1_extension )
		{
			execute(aP0_nombre, aP1_extension, out aP2_path);
			return AV8path ;
		}

		public void executeSubmit( string aP0_nombre ,
								   string aP1_extension ,
								   out string aP2_path )
		{
			creaarchivotmppath objcreaarchivotmppath;
			objcreaarchivotmppath = new creaarchivotmppath();
			objcreaarchivotmppath.AV10nombre = aP0_nombre;
			objcreaarchivotmppath.AV9extension = aP1_extension;
			objcreaarchivotmppath.AV8path = "" ;
			objcreaarchivotmppath.context.SetSubmitInitialConfig(context);
			objcreaarchivotmppath.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objcreaarchivotmppath);
			aP2_path=this.AV8path;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((creaarchivotmppath)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("PlanCapacitacion", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// An empty extension yields no trailing dot. For example, if gettemp gives C:\Tmp, the
			// name is rep and idunico gives 42, the result is C:\Tmp\rep42.pdf with extension pdf,
			// or C:\Tmp\rep42 with an empty extension.
			if ( StringUtil.StrCmp(AV9extension, "") == 0 )
			{
				 GXt_char1 = AV8path;
				 new gettemp(context ).execute( out  GXt_char1) ;
				 GXt_char2 = AV8path;
				 new idunico(context ).execute( out  GXt_char2) ;
				 AV8path = GXt_char1 + "\\" + AV10nombre + GXt_char2;
			}
			else
			{
				 // In this branch the two holders swap roles: GXt_char2 carries the gettemp result
				 // and GXt_char1 the idunico result, so the concatenation below uses them in that
				 // order.
				 GXt_char2 = AV8path;
				 new gettemp(context ).execute( out  GXt_char2) ;
				 GXt_char1 = AV8path;
				 new idunico(context ).execute( out  GXt_char1) ;
				 AV8path = GXt_char2 + "\\" + AV10nombre + GXt_char1 + "." + AV9extension;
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
			 GXt_char2 = "";
			 GXt_char1 = "";
			 context.Gx_err = 0;
		}

		private string AV10nombre ;
		private string AV9extension ;
		private string AV8path ;
		private string GXt_char2 ;
		private string GXt_char1 ;
		private string aP2_path ;
	}

}
