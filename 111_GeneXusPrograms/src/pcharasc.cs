/*
 * Turns a numeric code into a one-character string by decoding a single byte with the process's
 * default text encoding. The number is copied in, converted in executePrivate, and returned
 * through the out argument or as the value of executeUdp.
 */
using GeneXus.Application;
using System;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class pcharasc : GXProcedure
	{
		public pcharasc( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		public pcharasc( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( short aP0_numero ,
		                     out string aP1_c )
		{
			this.AV9numero = aP0_numero;
			this.AV8c = "" ;
			initialize();
			executePrivate();
			aP1_c=this.AV8c;
		}

		public string executeUdp( short aP0_numero )
		{
			execute(aP0_numero, out aP1_c);
			return AV8c ;
		}

		public void executeSubmit( short aP0_numero ,
		                           out string aP1_c )
		{
			pcharasc objpcharasc;
			objpcharasc = new pcharasc();
			objpcharasc.AV9numero = aP0_numero;
			objpcharasc.AV8c = "" ;
			objpcharasc.context.SetSubmitInitialConfig(context);
			objpcharasc.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpcharasc);
			aP1_c=this.AV8c;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pcharasc)stateInfo).executePrivate();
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
			this.AV8c = System.Text.Encoding.Default.GetString(new byte[] { (byte)(AV9numero) }) ;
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
			AV8c = "" ;
			/* GeneXus formulas */
			context.Gx_err = 0;
		}

		private short AV9numero ;
		private string AV8c ;
		private string aP1_c ;
	}

}
