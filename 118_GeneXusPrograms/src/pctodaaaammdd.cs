/*
 * Turns an eight-character year-month-day text into a DateTime. The year comes from the first four
 * characters, the month from the next two and the day from the two after that; each is parsed as a
 * number and handed to the context's YMDToD. execute seeds the result with DateTime.MinValue, runs
 * the conversion and copies the result to the out parameter. executeUdp returns that same value,
 * and executeSubmit runs the conversion on a thread-pool worker using a fresh instance.
 */
using System;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Reorg;
using GeneXus.XML;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class pctodaaaammdd : GXProcedure {
		public pctodaaaammdd( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		public pctodaaaammdd( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_char ,
							 out DateTime aP1_date )
		{
			this.AV9char = aP0_char;
			this.AV8date = DateTime.MinValue ;
			initialize();
			executePrivate();
			aP1_date=this.AV8date;
		}

		public DateTime executeUdp( string aP0_char )
		{
			execute(aP0_char, out aP1_date);
			return AV8date ;
		}

		public void executeSubmit( string aP0_char ,
								   out DateTime aP1_date )
		{
			pctodaaaammdd objpctodaaaammdd;
			objpctodaaaammdd = new pctodaaaammdd();
			objpctodaaaammdd.AV9char = aP0_char;
			objpctodaaaammdd.AV8date = DateTime.MinValue ;
			objpctodaaaammdd.context.SetSubmitInitialConfig(context);
			objpctodaaaammdd.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpctodaaaammdd);
			aP1_date=this.AV8date;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pctodaaaammdd)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Substring starts count from one here, so starts 1, 5 and 7 with lengths 4, 2 and 2
			// cover the eight characters in turn.
			AV8date = context.localUtil.YMDToD( (int)(NumberUtil.Val( StringUtil.Substring( AV9char, 1, 4), ".")), (int)(NumberUtil.Val( StringUtil.Substring( AV9char, 5, 2), ".")), (int)(NumberUtil.Val( StringUtil.Substring( AV9char, 7, 2), ".")));
			cleanup();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Only an instance built by the parameterless constructor created its own context, so
			// only that instance closes the connections; a context passed in by a caller is left
			// open.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV8date = DateTime.MinValue;
			context.Gx_err = 0;
		}

		private string AV9char ;
		private DateTime AV8date ;
		private DateTime aP1_date ;
	}

}
