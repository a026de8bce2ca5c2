using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Splits a session's identifier into its licence seat's number and differentiator: the reverse
	/// of prgcompident, which writes the number in its first 4 characters (space-padded) and the
	/// differentiator in the next 4 ("  120003" is seat 12, differentiator 3).
	/// </summary>
	public class prgdescident : GXProcedure
	{
		public prgdescident( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		public prgdescident( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_Identificador ,
		                     out short aP1_Numero ,
		                     out short aP2_Diferenciador )
		{
			this.AV8Identificador = aP0_Identificador;
			this.AV9Numero = 0 ;
			this.AV10Diferenciador = 0 ;
			initialize();
			executePrivate();
			aP1_Numero=this.AV9Numero;
			aP2_Diferenciador=this.AV10Diferenciador;
		}

		void executePrivate( )
		{
			AV9Numero = (short)(NumberUtil.Val( StringUtil.Trim( StringUtil.Substring( AV8Identificador, 1, 4)), "."));
			AV10Diferenciador = (short)(NumberUtil.Val( StringUtil.Trim( StringUtil.Substring( AV8Identificador, 5, 4)), "."));
			cleanup();
		}

		public override void cleanup( )
		{
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			context.Gx_err = 0;
		}

		private short AV9Numero ;
		private short AV10Diferenciador ;
		private string AV8Identificador ;
	}

}
