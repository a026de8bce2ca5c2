/*
 * Compares the data version obtained through pparlns with a fixed program version of 20.0 and
 * reports the outcome as retN. execute, executeUdp and executeSubmit all end in executePrivate.
 * retN is 0 when the two versions are equal, 1 when the data is older than the program, and 2 when
 * the data is newer, in which case a message is also added to the message list. executeSubmit runs
 * the work on a queued copy, so its out values are read from this instance, not from that copy.
 */
using System;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
	public class detconversion : GXProcedure
	{
		public detconversion( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			// IsMain being true makes cleanup close the context's connections; the constructor
			// taking a caller's context sets it false so the caller's connections stay open.
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		public detconversion( GeneXus.Application.IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( out decimal aP0_versionActual ,
						 out decimal aP1_versionAConvertir ,
						 out short aP2_retN )
		{
			this.AV8versionActual = 0 ;
			this.AV9versionAConvertir = 0 ;
			this.AV10retN = 0 ;
			initialize();
			executePrivate();
			aP0_versionActual=this.AV8versionActual;
			aP1_versionAConvertir=this.AV9versionAConvertir;
			aP2_retN=this.AV10retN;
		}

		public short executeUdp( out decimal aP0_versionActual ,
								out decimal aP1_versionAConvertir )
		{
			// The private aP2_retN field receives the third out argument; the caller gets the code
			// through AV10retN as the return value.
			execute(out aP0_versionActual, out aP1_versionAConvertir, out aP2_retN);
			return AV10retN ;
		}

		public void executeSubmit( out decimal aP0_versionActual ,
								out decimal aP1_versionAConvertir ,
								out short aP2_retN )
		{
			detconversion objdetconversion;
			objdetconversion = new detconversion();
			objdetconversion.AV8versionActual = 0 ;
			objdetconversion.AV9versionAConvertir = 0 ;
			objdetconversion.AV10retN = 0 ;
			objdetconversion.context.SetSubmitInitialConfig(context);
			objdetconversion.initialize();
			// The copy runs executePrivate on a pool thread and this method returns at once,
			// without waiting for it to finish.
			System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objdetconversion);
			aP0_versionActual=this.AV8versionActual;
			aP1_versionAConvertir=this.AV9versionAConvertir;
			aP2_retN=this.AV10retN;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((detconversion)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// A failure on the pool thread is written to the event log and then rethrown
				// there.
				GXUtil.SaveToEventLog("PlanCapacitacion",e);
				throw;
			}
			finally { }
		}

		void executePrivate( )
		{
			AV10retN = 0;
			// Data versions are compared against this value; for example, a stored 19.50 gives
			// retN 1, 20.00 gives 0, and 20.50 gives 2.
			AV9versionAConvertir = (decimal)(20.0);
			GXt_char1 = "VARIOS";
			GXt_char2 = "VERHU";
			GXt_int3 = 0;
			// pparlns is called with "VARIOS", "VERHU" and 0, and fills AV8versionActual through
			// its last ref argument.
			new pparlns(context ).execute(  ref  GXt_char1,  ref  GXt_char2,  ref  GXt_int3,  ref  AV8versionActual) ;
			if ( AV8versionActual < AV9versionAConvertir )
			{
				AV10retN = 1;
				cleanup();
			}
			else
			{
				if ( AV8versionActual > AV9versionAConvertir )
				{
					// Both versions are formatted to 6 characters with 2 decimals before being
					// placed in the message.
					GX_msglist.addItem("La versión de los datos de Humano ("+StringUtil.Str( AV8versionActual, 6, 2)+") es posterior a la del programa ("+StringUtil.Str( AV9versionAConvertir, 6, 2)+"). Es necesario actualizar el programa.");
					AV10retN = 2;
				}
				cleanup();
			}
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
			GXt_char1 = "";
			GXt_char2 = "";
			context.Gx_err = 0;
		}

		private short AV10retN ;
		private short GXt_int3 ;
		private decimal AV8versionActual ;
		private decimal AV9versionAConvertir ;
		private string GXt_char1 ;
		private string GXt_char2 ;
		private decimal aP0_versionActual ;
		private decimal aP1_versionAConvertir ;
		private short aP2_retN ;
	}

}
