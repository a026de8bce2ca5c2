/*
 * Checks a description text character by character and rejects it if it contains a square bracket
 * or a period. The result comes back as Ok, which is "S" when the text is accepted and "N" when it
 * is rejected. A message comes back with it and stays empty on success. executeUdp returns the
 * message and passes Ok through its out parameter.
 */
namespace GeneXus.Programs {
	using System;
	using GeneXus.Data.NTier;
	using GeneXus.Data.NTier.ADO;
	using GeneXus.Procedure;
	using GeneXus.Utils;
	using GeneXus.Web;
	using GeneXus.Application;
	using GeneXus.XML;
	using System.Xml.Serialization;
	using System.Threading;
	using System.Web.Services.Protocols;
	using System.Web.Services;
	using System.Web.UI;
	public class pcarnovalidos : GXProcedure
	{
		public pcarnovalidos( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		public pcarnovalidos( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( String aP0_Texto ,
							 out String aP1_Ok ,
							 out String aP2_Gx_msg )
		{
			this.AV8Texto = aP0_Texto;
			this.AV11Ok = "" ;
			this.Gx_msg = "" ;
			initialize();
			executePrivate();
			aP1_Ok=this.AV11Ok;
			aP2_Gx_msg=this.Gx_msg;
		}

		public String executeUdp( String aP0_Texto ,
								  out String aP1_Ok )
		{
			execute(aP0_Texto, out aP1_Ok, out aP2_Gx_msg);
			return Gx_msg ;
		}

		public void executeSubmit( String aP0_Texto ,
								   out String aP1_Ok ,
								   out String aP2_Gx_msg )
		{
			pcarnovalidos objpcarnovalidos;
			objpcarnovalidos = new pcarnovalidos();
			objpcarnovalidos.AV8Texto = aP0_Texto;
			objpcarnovalidos.AV11Ok = "" ;
			objpcarnovalidos.Gx_msg = "" ;
			objpcarnovalidos.context.SetSubmitInitialConfig(context);
			objpcarnovalidos.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpcarnovalidos);
			aP1_Ok=this.AV11Ok;
			aP2_Gx_msg=this.Gx_msg;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pcarnovalidos)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Both outputs are reset here, so each run starts as accepted whatever values they
			// held before.
			Gx_msg = "";
			AV11Ok = "S";
			AV9j = 1;
			// Positions are 1-based, so the loop runs from 1 to the length, and an empty text
			// skips it entirely, leaving Ok as "S". For "Av. 18" the period at position 3 sets Ok
			// to "N".
			while ( AV9j <= StringUtil.Len( AV8Texto) )
			{
				AV10car = StringUtil.Substring( AV8Texto, AV9j, 1);
				// The loop does not stop at the first match. Later forbidden characters only
				// reassign the same message and flag, so the outcome depends only on whether any
				// one of them occurs.
				if ( ( StringUtil.StrCmp(AV10car, "[") == 0 ) || ( StringUtil.StrCmp(AV10car, "]") == 0 ) || ( StringUtil.StrCmp(AV10car, ".") == 0 ) )
				{
					Gx_msg = "No se permiten corchetes ni puntos en la descripción";
					AV11Ok = "N";
				}
				AV9j = (short)(AV9j+1);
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
			AV11Ok = "";
			Gx_msg = "";
			AV10car = "";
			context.Gx_err = 0;
		}

		private short AV9j ;
		private String AV8Texto ;
		private String AV11Ok ;
		private String Gx_msg ;
		private String AV10car ;
		private String aP1_Ok ;
		private String aP2_Gx_msg ;
	}

}
