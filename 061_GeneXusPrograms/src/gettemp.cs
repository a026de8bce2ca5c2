/*
 * Returns the application path from getpathapplication with "PublicTempStorage" appended, as the
 * one out value. It runs synchronously through execute or executeUdp, or on a thread-pool worker
 * through executeSubmit, which uses a fresh instance. Each run resets its fields in initialize,
 * builds the path in executePrivate, and then ends with cleanup.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Search;
using System;
using System.Threading;
using GeneXus.Programs;
using GeneXus.Procedure;
namespace GeneXus.Programs
{
	public class gettemp : GXProcedure
	{
		public gettemp( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Humano") ;
		}

		public gettemp( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( out string aP0_Tmp )
		{
			this.AV8Tmp = "" ;
			initialize();
			executePrivate();
			aP0_Tmp=this.AV8Tmp;
		}

		public string executeUdp( )
		{
			execute(out aP0_Tmp);
			return AV8Tmp ;
		}

		public void executeSubmit( out string aP0_Tmp )
		{
			gettemp objgettemp;
			objgettemp = new gettemp();
			objgettemp.AV8Tmp = "" ;
			objgettemp.context.SetSubmitInitialConfig(context);
			objgettemp.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgettemp);
			aP0_Tmp=this.AV8Tmp;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gettemp)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			GXt_char1 = AV8Tmp;
			new getpathapplication(context ).execute( out  GXt_char1) ;
			// No separator is inserted, so a path "C:\App\" gives "C:\App\PublicTempStorage"; the
			// result is only a proper folder path if getpathapplication ends its value with one.
			AV8Tmp = GXt_char1 + "PublicTempStorage";
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Only an instance built with the parameterless constructor creates and owns its
			// context, so only that instance closes the connections.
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
			AV8Tmp = "" ;
			GXt_char1 = "" ;
			context.Gx_err = 0 ;
		}

		string AV8Tmp ;
		string GXt_char1 ;
		string aP0_Tmp ;
	}

}
