/*
 * Supplies the database server, user and password, plus a status retN that is 0 on success and 1
 * on failure. executePrivate first fetches the session's global object through get_sdtglobal. When
 * that object already holds a server, the cached user and password are passed through pdecryp64.
 * Otherwise servidor, usuario and contrasenia are read through leeini and the credentials
 * decrypted with pdecryp64. On full success the credentials are run through pencryp64 and the
 * object is stored back with set_sdtglobal, so later calls in the same session reuse it instead of
 * reading leeini again.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class leeservidor : GXProcedure
	{
		private short AV9retN ;
		private short AV14retNUsuario ;
		private string AV11servidor ;
		private string AV12UsuarioBD ;
		private string AV8contraseniaBD ;
		private SdtsdtGlobal AV10SdtGlobal ;
		private string AV13valor ;
		private string GXt_char1 ;
		private string aP0_servidor ;
		private string aP1_UsuarioBD ;
		private string aP2_contraseniaBD ;
		private short aP3_retN ;

		public leeservidor( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		public leeservidor( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( out string aP0_servidor ,
							 out string aP1_UsuarioBD ,
							 out string aP2_contraseniaBD ,
							 out short aP3_retN )
		{
			this.AV11servidor = "" ;
			this.AV12UsuarioBD = "" ;
			this.AV8contraseniaBD = "" ;
			this.AV9retN = 0 ;
			initialize();
			executePrivate();
			aP0_servidor=this.AV11servidor;
			aP1_UsuarioBD=this.AV12UsuarioBD;
			aP2_contraseniaBD=this.AV8contraseniaBD;
			aP3_retN=this.AV9retN;
		}

		public short executeUdp( out string aP0_servidor ,
								 out string aP1_UsuarioBD ,
								 out string aP2_contraseniaBD )
		{
			execute(out aP0_servidor, out aP1_UsuarioBD, out aP2_contraseniaBD, out aP3_retN);
			return AV9retN ;
		}

		public void executeSubmit( out string aP0_servidor ,
								   out string aP1_UsuarioBD ,
								   out string aP2_contraseniaBD ,
								   out short aP3_retN )
		{
			leeservidor objleeservidor;
			objleeservidor = new leeservidor();
			objleeservidor.AV11servidor = "" ;
			objleeservidor.AV12UsuarioBD = "" ;
			objleeservidor.AV8contraseniaBD = "" ;
			objleeservidor.AV9retN = 0 ;
			objleeservidor.context.SetSubmitInitialConfig(context);
			objleeservidor.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),(object)(objleeservidor));
			aP0_servidor=this.AV11servidor;
			aP1_UsuarioBD=this.AV12UsuarioBD;
			aP2_contraseniaBD=this.AV8contraseniaBD;
			aP3_retN=this.AV9retN;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((leeservidor)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("PlanCapacitacion", e);
				throw;
			}
		}

		void executePrivate( )
		{
			new get_sdtglobal(context ).execute( out  AV10SdtGlobal) ;
			// An empty cached server is the signal that nothing has been stored in this session
			// yet.
			if ( StringUtil.StrCmp(AV10SdtGlobal.gxTpr_Servidor, "") == 0 )
			{
				new leeini(context ).execute( "servidor", out  AV11servidor, out  AV9retN) ;
				// retN from the server read decides the branch; later reads of usuario and contrasenia
				// are checked at the end, where a failure caches nothing and sets retN to 1.
				if ( AV9retN == 0 )
				{
					new leeini(context ).execute( "usuario", out  AV13valor, out  AV9retN) ;
					AV14retNUsuario = AV9retN;
					GXt_char1 = AV13valor;
					new pdecryp64(context ).execute(  AV13valor, out  GXt_char1) ;
					AV13valor = GXt_char1;
					// StringUtil.Substring counts positions from 1, so this keeps up to 100
					// characters starting at the third, dropping the first two characters of the
					// decrypted text. For a decrypted value "abuser" the result is "user".
					AV12UsuarioBD = StringUtil.Trim( StringUtil.Substring( AV13valor, 3, 100));
					new leeini(context ).execute( "contrasenia", out  AV13valor, out  AV9retN) ;
					GXt_char1 = AV13valor;
					new pdecryp64(context ).execute(  AV13valor, out  GXt_char1) ;
					AV13valor = GXt_char1;
					AV8contraseniaBD = StringUtil.Trim( StringUtil.Substring( AV13valor, 3, 100));
					// Colons become commas, turning "host:1433" into "host,1433", the host,port
					// form SQL Server connection strings use. The cached branch repeats this, so
					// both paths return the same shape.
					AV11servidor = StringUtil.Trim( StringUtil.StringReplace( AV11servidor, ":", ","));
					if ( ( AV14retNUsuario == 0 ) && ( AV9retN == 0 ) )
					{
						// The session copy keeps the server as converted above and the credentials
						// as returned by pencryp64, which the cached branch reverses with
						// pdecryp64.
						AV10SdtGlobal.gxTpr_Servidor = StringUtil.Trim( AV11servidor);
						GXt_char1 = "";
						new pencryp64(context ).execute(  AV12UsuarioBD, out  GXt_char1) ;
						AV10SdtGlobal.gxTpr_Usuariobd = GXt_char1;
						GXt_char1 = "";
						new pencryp64(context ).execute(  AV8contraseniaBD, out  GXt_char1) ;
						AV10SdtGlobal.gxTpr_Contraseniabd = GXt_char1;
						new set_sdtglobal(context ).execute(  ref AV10SdtGlobal) ;
						AV9retN = 0;
					}
					else
					{
						// When "usuario" or "contrasenia" cannot be read, nothing is cached and retN is 1.
						AV9retN = 1;
					}
				}
				else
				{
					// Reached when the servidor read returns a nonzero retN. The usuario and
					// contrasenia reads are skipped, so the user and password stay empty.
					GX_msglist.addItem("Error: No existe el archivo humano.ini o no se puede acceder.");
					AV9retN = 1;
				}
			}
			else
			{
				// Cached values skip leeini entirely, and retN is set to 0 without checking the
				// decrypted results.
				AV11servidor = StringUtil.Trim( StringUtil.StringReplace( AV10SdtGlobal.gxTpr_Servidor, ":", ","));
				GXt_char1 = AV12UsuarioBD;
				new pdecryp64(context ).execute(  AV10SdtGlobal.gxTpr_Usuariobd, out  GXt_char1) ;
				AV12UsuarioBD = GXt_char1;
				GXt_char1 = AV8contraseniaBD;
				new pdecryp64(context ).execute(  AV10SdtGlobal.gxTpr_Contraseniabd, out  GXt_char1) ;
				AV8contraseniaBD = GXt_char1;
				AV9retN = 0;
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
			AV11servidor = "";
			AV12UsuarioBD = "";
			AV8contraseniaBD = "";
			AV10SdtGlobal = new SdtsdtGlobal(context);
			AV13valor = "";
			GXt_char1 = "";
			context.Gx_err = 0;
		}

	}

}
