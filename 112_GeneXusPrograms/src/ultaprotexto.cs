/*
 * Formats a short number and a unit code into display text: the number in a two-character field, a
 * space, then "Año" for code "A" or "Sem." for code "S". Any other code, including an empty one,
 * leaves only the number and the trailing space.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Db;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System;
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;

namespace GeneXus.Programs {
	public class ultaprotexto : GXProcedure {
		private short AV9EdUltAprob ;
		private String AV10EdUltAprTipo ;
		private String AV8EdTxtUltAprob ;
		private String aP2_EdTxtUltAprob ;
		public ultaprotexto( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		/// <summary>
		/// Used when another program calls in: it shares that program's context, so cleanup leaves
		/// its connections open.
		/// </summary>
		public ultaprotexto( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( short aP0_EdUltAprob ,
							String aP1_EdUltAprTipo ,
							out String aP2_EdTxtUltAprob )
		{
			AV9EdUltAprob = aP0_EdUltAprob;
			AV10EdUltAprTipo = aP1_EdUltAprTipo;
			AV8EdTxtUltAprob = "" ;
			initialize();
			executePrivate();
			aP2_EdTxtUltAprob=AV8EdTxtUltAprob;
		}

		public String executeUdp( short aP0_EdUltAprob ,
								 String aP1_EdUltAprTipo )
		{
			execute(aP0_EdUltAprob, aP1_EdUltAprTipo, out aP2_EdTxtUltAprob);
			return AV8EdTxtUltAprob ;
		}

		public void executeSubmit( short aP0_EdUltAprob ,
								  String aP1_EdUltAprTipo ,
								  out String aP2_EdTxtUltAprob )
		{
			ultaprotexto aa = new ultaprotexto();
			aa.AV9EdUltAprob = aP0_EdUltAprob;
			aa.AV10EdUltAprTipo = aP1_EdUltAprTipo;
			aa.AV8EdTxtUltAprob = "" ;
			aa.context.SetSubmitInitialConfig(context);
			aa.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), aa);
			aP2_EdTxtUltAprob=this.AV8EdTxtUltAprob;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((ultaprotexto)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw ;
			}
		}

		void executePrivate( )
		{
			// Str with length 2 and no decimals pads on the left, so 3 becomes " 3" and 12 stays
			// "12".
			AV8EdTxtUltAprob = StringUtil.Str( (decimal)(AV9EdUltAprob), 2, 0) + " ";
			// E.g. 12 with "A" gives "12 Año", and 3 with "S" gives " 3 Sem.".
			if ( StringUtil.StrCmp(AV10EdUltAprTipo, "A") == 0 )
			{
				AV8EdTxtUltAprob += "Año";
			}
			else if ( StringUtil.StrCmp(AV10EdUltAprTipo, "S") == 0 )
			{
				AV8EdTxtUltAprob += "Sem.";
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
			AV8EdTxtUltAprob = "";
			context.Gx_err = 0;
		}

	}

}
