using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Records the activity of a session's licence seat (pconact calls it every five minutes): the
	/// licence must be in force, as prginisesion asks at sign-in (prglgap: a capacity of 0 is a
	/// licence never activated, code 2; past its end and the 15 days of grace, code 3), and the seat
	/// that the identifier names must still be the session's (active, with its differentiator),
	/// else another sign-in took it over (code 1). Then the seat's last activity is now (prglgua
	/// "G") and the code is 0.
	/// </summary>
	public class prgactividad : GXProcedure
	{
		public prgactividad( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		public prgactividad( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_AplId ,
		                     string aP1_Identificador ,
		                     out short aP2_retN ,
		                     out string aP3_MsgError )
		{
			this.AV8AplId = aP0_AplId;
			this.AV9Identificador = aP1_Identificador;
			this.AV10retN = 0 ;
			this.AV11MsgError = "" ;
			initialize();
			executePrivate();
			aP2_retN=this.AV10retN;
			aP3_MsgError=this.AV11MsgError;
		}

		void executePrivate( )
		{
			new prglgap(context ).execute(  "L",  ref  AV8AplId,  ref  AV12CantUsuAct,  ref  AV13CantUsuAdi,  ref  AV14tiempoMinAct,  ref  AV15FechaTope,  ref  AV16Adicionales,  ref  AV17Modulos) ;
			if ( (int)(AV12CantUsuAct+AV13CantUsuAdi) == 0 )
			{
				AV11MsgError = "Falta activar la licencia de uso. Por favor comuníquese con Tellavio." ;
				AV10retN = 2 ;
				cleanup();
				if (true) return;
			}
			if ( DateTimeUtil.ResetTime( DateTimeUtil.ServerDate( context, pr_default) ) > DateTimeUtil.ResetTime( DateTimeUtil.DAdd( AV15FechaTope, (15))) )
			{
				AV11MsgError = "La licencia ha expirado." ;
				AV10retN = 3 ;
				cleanup();
				if (true) return;
			}
			new prgdescident(context ).execute(  AV9Identificador, out  AV18Numero, out  AV19Diferenciador) ;
			AV20DiferenciadorAux = AV19Diferenciador ;
			new prglgua(context ).execute(  "L",  AV8AplId,  AV18Numero,  ref  AV20DiferenciadorAux,  ref  AV21Activo,  ref  AV22FecIniAct,  ref  AV23FecUltAct,  ref  AV24Usuario,  ref  AV25Pc,  ref  AV26Empresa) ;
			if ( ( AV21Activo == 0 ) || ( AV20DiferenciadorAux != AV19Diferenciador ) )
			{
				AV11MsgError = "La sesión fue cerrada: otro usuario ocupó su licencia de uso." ;
				AV10retN = 1 ;
				cleanup();
				if (true) return;
			}
			AV23FecUltAct = DateTimeUtil.ServerNow( context, pr_default);
			new prglgua(context ).execute(  "G",  AV8AplId,  AV18Numero,  ref  AV20DiferenciadorAux,  ref  AV21Activo,  ref  AV22FecIniAct,  ref  AV23FecUltAct,  ref  AV24Usuario,  ref  AV25Pc,  ref  AV26Empresa) ;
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
			AV15FechaTope = DateTime.MinValue;
			AV16Adicionales = "";
			AV17Modulos = "";
			AV22FecIniAct = DateTime.MinValue;
			AV23FecUltAct = DateTime.MinValue;
			AV24Usuario = "";
			AV25Pc = "";
			AV26Empresa = "";
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.prgactividad__default(),
				new Object[][] {
				}
			);
			context.Gx_err = 0;
		}

		private short AV10retN ;
		private short AV12CantUsuAct ;
		private short AV13CantUsuAdi ;
		private short AV14tiempoMinAct ;
		private short AV18Numero ;
		private short AV19Diferenciador ;
		private short AV20DiferenciadorAux ;
		private short AV21Activo ;
		private string AV8AplId ;
		private string AV9Identificador ;
		private string AV11MsgError ;
		private string AV16Adicionales ;
		private string AV17Modulos ;
		private string AV24Usuario ;
		private string AV25Pc ;
		private string AV26Empresa ;
		private DateTime AV15FechaTope ;
		private DateTime AV22FecIniAct ;
		private DateTime AV23FecUltAct ;
		private IDataStoreProvider pr_default ;
	}

	/// <summary>The SQL helper of prgactividad: no cursors (it asks its data store only for the server's time).</summary>
	public class prgactividad__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			return new Cursor[] {
			};
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
		}

	}

}
