/*
 * Extracts the extension of a path as uppercase text: executePrivate walks the string backwards
 * from its last character to the nearest dot and returns what follows it, trimmed and uppercased,
 * or an empty string when there is no dot. execute and executeUdp run it synchronously, while
 * executeSubmit runs it on a pool thread over a fresh instance, and cleanup ends every run.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
namespace GeneXus.Programs
{
	using GeneXus.Http.Server;
	public class pextension : GXProcedure
	{
		public pextension( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		public pextension( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( String aP0_ruta ,
                          out String aP1_extension )
		{
			this.AV10ruta = aP0_ruta;
			this.AV8extension = "" ;
			initialize();
			executePrivate();
			aP1_extension=this.AV8extension;
		}

		public String executeUdp( String aP0_ruta )
		{
			execute(aP0_ruta, out aP1_extension);
			return AV8extension ;
		}

		public void executeSubmit( String aP0_ruta ,
                                 out String aP1_extension )
		{
			pextension objpextension;
			objpextension = new pextension();
			objpextension.AV10ruta = aP0_ruta;
			objpextension.AV8extension = "" ;
			objpextension.context.SetSubmitInitialConfig(context);
			objpextension.initialize();
			// The work runs on the new instance, so the out value assigned below comes from this
			// instance's field and not from the queued run.
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpextension);
			aP1_extension=this.AV8extension;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pextension)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("PlanCapacitacion", e);
				throw;
			}
		}

		void executePrivate( )
		{
			/* GeneXus formulas */
			AV9i = (short)(StringUtil.Len( AV10ruta));
			// Positions are 1-based, so i runs from the length down to 1; for "C:\doc\file.pdf"
			// (15 characters) the dot is found at 12, i becomes 13, and the text from there,
			// "pdf", is returned as "PDF".
			while ( AV9i > 0 )
			{
				if ( StringUtil.StrCmp(StringUtil.Substring( AV10ruta, AV9i, 1), ".") == 0 )
				{
					AV9i = (short)(AV9i+1);
					AV8extension = StringUtil.Substring( AV10ruta, AV9i, 1000);
					AV8extension = StringUtil.Upper( StringUtil.Trim( AV8extension));
					cleanup();
					if (true) return;
				}
				AV9i = (short)(AV9i-1);
			}
			AV8extension = "";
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
			/* GeneXus formulas. */
			AV8extension = "";
			/* Execute Start event if defined. */
			context.Gx_err = 0;
		}

		private short AV9i ;
		private String AV10ruta ;
		private String AV8extension ;
		private String aP1_extension ;
	}

}
