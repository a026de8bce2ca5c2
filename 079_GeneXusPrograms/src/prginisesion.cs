/*
 * Opens a licensed session for an application by claiming one of a fixed number of seat slots and
 * returning an identifier for it. executePrivate gets the license data through prglgap. It rejects
 * the call when no seats exist or when the end date is more than 15 days past, and it warns within
 * 15 days on either side of that date. It then scans the slots with prglgua and claims the first
 * inactive one. Otherwise it reclaims the slot idle longest, once that slot's last activity is
 * older than the configured minutes. S111 writes the claimed slot and builds the identifier.
 */
using System;
using System.Threading;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class prginisesion : GXProcedure {
		public prginisesion( )
		{
			context = new GeneXus.Application.GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER =  this.context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = this.context.GetDataStore("Master");
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		public prginisesion( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER =  context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// aP4_Identificador is set only when a slot is claimed. aP5_retorno is 0 on success
		/// (warnings still give 0), 1 when every seat is busy, 2 when no seats are licensed and 3
		/// when the license is past the grace window.
		/// </summary>
		public void execute( string aP0_AplId ,
			string aP1_Usuario ,
			string aP2_Pc ,
			string aP3_Empresa ,
			out string aP4_Identificador ,
			out short aP5_retorno ,
			out string aP6_MsgError )
		{
			this.AV9AplId = aP0_AplId;
			this.AV28Usuario = aP1_Usuario;
			this.AV29Pc = aP2_Pc;
			this.AV30Empresa = aP3_Empresa;
			this.AV15Identificador = "" ;
			this.AV18retorno = 0 ;
			this.AV33MsgError = "" ;
			initialize();
			executePrivate();
			aP4_Identificador=this.AV15Identificador;
			aP5_retorno=this.AV18retorno;
			aP6_MsgError=this.AV33MsgError;
		}

		/// <summary>
		/// Returns the error message in place of the last out parameter.
		/// </summary>
		public string executeUdp( string aP0_AplId ,
			string aP1_Usuario ,
			string aP2_Pc ,
			string aP3_Empresa ,
			out string aP4_Identificador ,
			out short aP5_retorno )
		{
			execute(aP0_AplId, aP1_Usuario, aP2_Pc, aP3_Empresa, out aP4_Identificador, out aP5_retorno, out aP6_MsgError);
			return AV33MsgError ;
		}

		public void executeSubmit( string aP0_AplId ,
			string aP1_Usuario ,
			string aP2_Pc ,
			string aP3_Empresa ,
			out string aP4_Identificador ,
			out short aP5_retorno ,
			out string aP6_MsgError )
		{
			prginisesion objprginisesion;
			objprginisesion = new prginisesion();
			objprginisesion.AV9AplId = aP0_AplId;
			objprginisesion.AV28Usuario = aP1_Usuario;
			objprginisesion.AV29Pc = aP2_Pc;
			objprginisesion.AV30Empresa = aP3_Empresa;
			objprginisesion.AV15Identificador = "" ;
			objprginisesion.AV18retorno = 0 ;
			objprginisesion.AV33MsgError = "" ;
			objprginisesion.context.SetSubmitInitialConfig(context);
			objprginisesion.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objprginisesion);
			aP4_Identificador=this.AV15Identificador;
			aP5_retorno=this.AV18retorno;
			aP6_MsgError=this.AV33MsgError;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((prginisesion)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("PlanCapacitacion",e);
				throw;
			}
		}

		void executePrivate( )
		{
			// The values used below come back through the ref arguments of this "L" call: active
			// and additional seat counts, idle minutes and end date.
			new prglgap(context ).execute(  "L",  ref  AV9AplId,  ref  AV20CantUsuAct,  ref  AV21CantUsuAdi,  ref  AV32tiempoMinAct,  ref  AV34FechaTope,  ref  AV38Adicionales,  ref  AV35Modulos) ;
			AV18retorno = 0 ;
			AV33MsgError = "" ;
			// The seat total is active plus additional seats. For example, 5 + 2 means slots 1 to
			// 7 are scanned below.
			AV10CantUsuMax = (int)(AV20CantUsuAct+AV21CantUsuAdi) ;
			if ( (AV10CantUsuMax==0) )
			{
				AV33MsgError = "Falta activar la licencia de uso. Por favor comuníquese con Tellavio." ;
				AV18retorno = 2 ;
				cleanup();
				if (true) return;
			}
			else
			{
				if ( DateTimeUtil.ResetTime( DateTimeUtil.ServerDate( context, pr_default) ) > DateTimeUtil.ResetTime( AV34FechaTope ) )
				{
					// Only dates are compared, since times are reset. With an end date on the 1st,
					// server dates up to the 16th only add a warning and continue. From the 17th
					// the call fails with retorno 3.
					if ( DateTimeUtil.ResetTime( DateTimeUtil.ServerDate( context, pr_default) ) <= DateTimeUtil.ResetTime( DateTimeUtil.DAdd( AV34FechaTope, (15))) )
					{
						GX_msglist.addItem("Aviso: La licencia de uso expiró el "+context.localUtil.DToC( AV34FechaTope, 2, "/")+". Comuníquese con Tellavio para renovarla.");
					}
					else
					{
						AV33MsgError = "La licencia ha expirado." ;
						AV18retorno = 3 ;
						cleanup();
						if (true) return;
					}
				}
				else
				{
					// Before the end date, a warning is added when 15 or fewer days remain.
					if ( DateTimeUtil.DDiff( AV34FechaTope, DateTimeUtil.ServerDate( context, pr_default) ) <= 15 )
					{
						GX_msglist.addItem("Aviso: La licencia de uso expira el "+context.localUtil.DToC( AV34FechaTope, 2, "/")+". Comuníquese con Tellavio para renovarla.");
					}
				}
				AV22hayLibre = "N" ;
				AV23i = 1 ;
				// The first slot with Activo 0 is claimed and the call ends. For busy slots, the
				// one with the oldest last activity is kept. The MinValue test seeds that choice
				// from the first busy slot, and ties keep the lower slot number.
				while ( (AV23i<=AV10CantUsuMax) )
				{
					new prglgua(context ).execute(  "L",  AV9AplId,  AV23i,  ref  AV26Diferenciador,  ref  AV8Activo,  ref  AV13FecIniAct,  ref  AV25FecUltAct,  ref  AV19UsuarioAux,  ref  AV17PcAux,  ref  AV12EmpresaAux) ;
					if ( (AV8Activo==0) )
					{
						AV22hayLibre = "S" ;
						AV24Numero = AV23i ;
						/* Execute user subroutine: 'ACTUALIZARREGISTROS' */
						S111 ();
						if ( returnInSub )
						{
							returnInSub = true;
							cleanup();
							if (true) return;
						}
						if (true) break;
					}
					else
					{
						if ( (AV14FecUltActAux>AV25FecUltAct) || (DateTime.MinValue==AV14FecUltActAux) )
						{
							AV16NumeroAux = AV23i ;
							AV14FecUltActAux = AV25FecUltAct ;
							AV11DiferenciadorAux = AV26Diferenciador ;
						}
					}
					AV23i = (short)(AV23i+1) ;
				}
				if ( StringUtil.StrCmp(AV22hayLibre, "S") == 0 )
				{
					cleanup();
					if (true) return;
				}
				AV27fecAuxT = DateTimeUtil.ServerNow( context, pr_default);
				// Idle minutes become seconds: 30 minutes gives 1800, so a slot last active at
				// 10:00 can be taken over after 10:30 server time.
				AV31segTiempoMinAct = (long)(AV32tiempoMinAct*60) ;
				AV14FecUltActAux = DateTimeUtil.TAdd( AV14FecUltActAux, (int)(AV31segTiempoMinAct)) ;
				if ( (AV27fecAuxT>AV14FecUltActAux) )
				{
					// The reclaimed slot keeps its old differentiator. S111 then advances it, so
					// the new identifier differs from the previous holder's.
					AV24Numero = AV16NumeroAux ;
					AV26Diferenciador = AV11DiferenciadorAux ;
					/* Execute user subroutine: 'ACTUALIZARREGISTROS' */
					S111 ();
					if ( returnInSub )
					{
						returnInSub = true;
						cleanup();
						if (true) return;
					}
				}
				else
				{
					AV33MsgError = "Se ha excedido la cantidad máxima de licencias" ;
					AV18retorno = 1 ;
				}
			}
			cleanup();
		}

		/// <summary>
		/// Claims slot AV24Numero: marks it active, advances the differentiator and builds
		/// AV15Identificador from slot and differentiator. It then stamps start and last-activity
		/// times with server now and writes the slot with user, PC and company in mode "G".
		/// </summary>
		protected void S111( )
		{
			/* 'ACTUALIZARREGISTROS' Routine */
			returnInSub = false;
			AV8Activo = 1 ;
			// The differentiator cycles through 0 to 9999: 41 becomes 42, and 9999 wraps to 0.
			if ( (AV26Diferenciador>=9999) )
			{
				AV26Diferenciador = 0 ;
			}
			else
			{
				AV26Diferenciador = (short)(AV26Diferenciador+1) ;
			}
			new prgcompident(context ).execute(  AV24Numero,  AV26Diferenciador, out  AV15Identificador) ;
			AV13FecIniAct = DateTimeUtil.ServerNow( context, pr_default);
			AV25FecUltAct = AV13FecIniAct ;
			new prglgua(context ).execute(  "G",  AV9AplId,  AV24Numero,  ref  AV26Diferenciador,  ref  AV8Activo,  ref  AV13FecIniAct,  ref  AV25FecUltAct,  ref  AV28Usuario,  ref  AV29Pc,  ref  AV30Empresa) ;
			new prglgnu(context ).execute(  "L", ref  AV36NomUsuario) ;
			// A non-blank name is compared with the VARIOS/TITULAR/0 parameter and passed to
			// ppargc when they differ. The temporaries exist because both calls take ref
			// arguments, and they carry the same key order despite their swapped names.
			if ( ! String.IsNullOrEmpty( StringUtil.RTrim( AV36NomUsuario) ) )
			{
				GXt_char1 = "VARIOS";
				GXt_char2 = "TITULAR";
				GXt_int3 = 0;
				new pparlc(context ).execute( ref  GXt_char1, ref  GXt_char2, ref  GXt_int3, ref  AV37titular) ;
				if ( StringUtil.StrCmp(AV37titular, AV36NomUsuario) != 0 )
				{
					GXt_char2 = "VARIOS";
					GXt_char1 = "TITULAR";
					GXt_int3 = 0;
					new ppargc(context ).execute( ref  GXt_char2, ref  GXt_char1, ref  GXt_int3, ref  AV36NomUsuario) ;
				}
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
			AV15Identificador = "" ;
			AV33MsgError = "" ;
			AV34FechaTope = DateTime.MinValue ;
			AV38Adicionales = "" ;
			AV35Modulos = "" ;
			AV22hayLibre = "" ;
			AV13FecIniAct = (DateTime)(DateTime.MinValue) ;
			AV25FecUltAct = (DateTime)(DateTime.MinValue) ;
			AV19UsuarioAux = "" ;
			AV17PcAux = "" ;
			AV12EmpresaAux = "" ;
			AV14FecUltActAux = (DateTime)(DateTime.MinValue) ;
			AV27fecAuxT = (DateTime)(DateTime.MinValue) ;
			AV36NomUsuario = "" ;
			AV37titular = "" ;
			GXt_char2 = "" ;
			GXt_char1 = "" ;
			// This provider has no cursors. It serves only as the connection argument for
			// ServerDate and ServerNow.
			pr_default = new DataStoreProvider(context, new prginisesion__default(),
				new Object[][] {
				}
			);
			context.Gx_err = 0;
		}

		private short AV18retorno ;
		private short AV20CantUsuAct ;
		private short AV21CantUsuAdi ;
		private short AV32tiempoMinAct ;
		private short AV23i ;
		private short AV26Diferenciador ;
		private short AV8Activo ;
		private short AV24Numero ;
		private short AV16NumeroAux ;
		private short AV11DiferenciadorAux ;
		private short GXt_int3 ;
		private int AV10CantUsuMax ;
		private long AV31segTiempoMinAct ;
		private String AV9AplId ;
		private String AV28Usuario ;
		private String AV29Pc ;
		private String AV30Empresa ;
		private String AV15Identificador ;
		private String AV33MsgError ;
		private String AV38Adicionales ;
		private String AV35Modulos ;
		private String AV22hayLibre ;
		private String AV19UsuarioAux ;
		private String AV17PcAux ;
		private String AV12EmpresaAux ;
		private String AV36NomUsuario ;
		private String AV37titular ;
		private String GXt_char2 ;
		private String GXt_char1 ;
		private DateTime AV13FecIniAct ;
		private DateTime AV25FecUltAct ;
		private DateTime AV14FecUltActAux ;
		private DateTime AV27fecAuxT ;
		private DateTime AV34FechaTope ;
		private bool returnInSub ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private String aP4_Identificador ;
		private short aP5_retorno ;
		private String aP6_MsgError ;
	}

	/// <summary>
	/// An empty cursor helper: the procedure runs no queries of its own.
	/// </summary>
	public class prginisesion__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new CursorDef[] {
				};
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
		}

		public prginisesion__default(
                                     )
			: base()
		{
		}
		void IDataStoreHelper.setParameters(int cursor, IFieldSetter stmt, Object[] parms) { setParameters(cursor, stmt, parms); }
	}

}
