/*
 * Converts an absolute score into a relative score on the scale from min to max, rounded to a
 * whole number. execute stores the three inputs, runs the calculation synchronously and returns
 * the result through the out parameter. executeUdp returns the result directly, and executeSubmit
 * queues the work on a fresh instance on a thread-pool thread.
 */
using GeneXus.Http;
using System;
using System.Web;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.XML;
using GeneXus.Messages;
using GeneXus.Mime;
using GeneXus.Http.Server;
using GeneXus.Configuration;
using GeneXus.Utils;
using GxClasses.Web;
using GeneXus.Procedure;
using GeneXus.Programs;
namespace GeneXus.Programs {
	public class convpuntabsrel : GXProcedure
	{
		public convpuntabsrel( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		public convpuntabsrel( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( decimal aP0_max ,
		                     decimal aP1_min ,
		                     decimal aP2_puntajeAbs ,
		                     out short aP3_puntajeRel )
		{
			this.AV8max = aP0_max;
			this.AV9min = aP1_min;
			this.AV10puntajeAbs = aP2_puntajeAbs;
			this.AV11puntajeRel = 0 ;
			initialize();
			executePrivate();
			aP3_puntajeRel=this.AV11puntajeRel;
		}

		public short executeUdp( decimal aP0_max ,
		                         decimal aP1_min ,
		                         decimal aP2_puntajeAbs )
		{
         execute(aP0_max, aP1_min, aP2_puntajeAbs, out aP3_puntajeRel);
			return AV11puntajeRel ;
		}

		public void executeSubmit( decimal aP0_max ,
		                           decimal aP1_min ,
		                           decimal aP2_puntajeAbs ,
		                           out short aP3_puntajeRel )
		{
			convpuntabsrel objconvpuntabsrel;
			objconvpuntabsrel = new convpuntabsrel();
			objconvpuntabsrel.AV8max = aP0_max;
			objconvpuntabsrel.AV9min = aP1_min;
			objconvpuntabsrel.AV10puntajeAbs = aP2_puntajeAbs;
			objconvpuntabsrel.AV11puntajeRel = 0 ;
			objconvpuntabsrel.context.SetSubmitInitialConfig(context);
			objconvpuntabsrel.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objconvpuntabsrel);
			aP3_puntajeRel=this.AV11puntajeRel;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((convpuntabsrel)stateInfo).executePrivate();
			}
			catch ( Exception ex )
			{
				GXUtil.SaveToEventLog("PlanCapacitacion",ex);
				throw;
			}
		}

		void executePrivate( )
		{
			// Requiring max to be above min keeps the divisor positive. An equal or reversed range
			// yields 0 instead of dividing by zero or by a negative span.
			if ( AV8max > AV9min )
			{
				// Example: max 80, min 20 and score 50 give (50-20)*100/60 = 50. Scores outside
				// the range are not clamped: 90 gives 116.67, rounded to 117, and 10 gives -16.67,
				// rounded to -17.
				AV11puntajeRel = (short)(NumberUtil.Round((AV10puntajeAbs-AV9min)*100/ (decimal)(AV8max-AV9min), 0));
			}
			else
			{
				AV11puntajeRel = 0;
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

		/// <summary>
		/// Only resets the error code. The inputs are set before this runs, and clearing them here
		/// would lose them.
		/// </summary>
		public override void initialize( )
		{
			context.Gx_err = 0;
		}

		private short AV11puntajeRel ;
		private decimal AV8max ;
		private decimal AV9min ;
		private decimal AV10puntajeAbs ;
		private short aP3_puntajeRel ;
	}

}
