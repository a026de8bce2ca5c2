/*
 * Returns the database server name, user and password. They come from the session-held
 * SdtsdtGlobal when its Servidor is set, and otherwise from humano.ini through leeini. Values read
 * from the file are decrypted with pdecryp64 and lose their first two characters. After a complete
 * read, the server is stored in the global as is, the user and password are stored re-encrypted
 * with pencryp64, and set_sdtglobal saves the object. Every path turns ':' in the server into ','.
 * retN is 0 on success and 1 when any of the three keys cannot be read.
 */
using GeneXus.Data;
using GeneXus.Data.Reports;
using GeneXus.Printer;
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using System.Web.UI;
namespace GeneXus.Programs {
	public class leeservidor : GXProcedure {
		public leeservidor( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Humano") ;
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
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objleeservidor);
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
				GXUtil.SaveToEventLog("PlanCapacitacion",e);
				throw;
			}
		}

		void executePrivate( )
		{
			// An empty Servidor in the global means nothing is cached yet and selects the file
			// path below.
			new get_sdtglobal(context ).execute( out  AV10SdtGlobal) ;
			if ( StringUtil.StrCmp(AV10SdtGlobal.gxTpr_Servidor, "") == 0 )
			{
				new leeini(context ).execute( "servidor", out  AV11servidor, out  AV9retN) ;
				// The "servidor" read is checked here; the user and password reads are checked
				// afterwards, where a failure caches nothing and sets retN to 1.
				if ( AV9retN == 0 )
				{
					new leeini(context ).execute( "usuario", out  AV13valor, out  AV9retN) ;
					// Saved because the next leeini call overwrites AV9retN with the password
					// read's status.
					AV14retNUsuario = AV9retN;
					GXt_char1 = AV13valor;
					new pdecryp64(context ).execute(  AV13valor, out  GXt_char1) ;
					AV13valor = GXt_char1;
					// Substring from position 3 drops the first two characters of the decrypted
					// text and keeps up to 100 after them; a decrypted "xxadmin " becomes "admin".
					AV12UsuarioBD = StringUtil.Trim( StringUtil.Substring( AV13valor, 3, 100)) ;
					new leeini(context ).execute( "contrasenia", out  AV13valor, out  AV9retN) ;
					GXt_char1 = AV13valor;
					new pdecryp64(context ).execute(  AV13valor, out  GXt_char1) ;
					AV13valor = GXt_char1;
					AV8contraseniaBD = StringUtil.Trim( StringUtil.Substring( AV13valor, 3, 100)) ;
					// Converts a host:port form to host,port; for example, "srv:1433" becomes
					// "srv,1433".
					AV11servidor = StringUtil.Trim( StringUtil.StringReplace( AV11servidor, ":", ",")) ;
					if ( ( AV14retNUsuario == 0 ) && ( AV9retN == 0 ) )
					{
						AV10SdtGlobal.gxTpr_Servidor = StringUtil.Trim( AV11servidor) ;
						GXt_char1 = "";
						// The cached user and password are encrypted after the two-character
						// strip, so the cached branch below decrypts them without stripping again.
						new pencryp64(context).execute(  AV12UsuarioBD, out  GXt_char1) ;
						AV10SdtGlobal.gxTpr_Usuariobd = GXt_char1 ;
						GXt_char1 = "";
						new pencryp64(context).execute(  AV8contraseniaBD, out  GXt_char1) ;
						AV10SdtGlobal.gxTpr_Contraseniabd = GXt_char1 ;
						new set_sdtglobal(context ).execute( ref  AV10SdtGlobal) ;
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
					// Any nonzero status from the "servidor" read reaches this message, including
					// 2 for a missing key, and the procedure returns 1.
					GX_msglist.addItem("Error: No existe el archivo humano.ini o no se puede acceder.");
					AV9retN = 1;
				}
			}
			else
			{
				// Repeating the ':' replacement leaves an already converted value unchanged, since
				// the server was converted before it was cached.
				AV11servidor = StringUtil.Trim( StringUtil.StringReplace( AV10SdtGlobal.gxTpr_Servidor, ":", ",")) ;
				GXt_char1 = AV12UsuarioBD;
				new pdecryp64(context).execute(  AV10SdtGlobal.gxTpr_Usuariobd, out  GXt_char1) ;
				AV12UsuarioBD = GXt_char1 ;
				GXt_char1 = AV8contraseniaBD;
				new pdecryp64(context).execute(  AV10SdtGlobal.gxTpr_Contraseniabd, out  GXt_char1) ;
				AV8contraseniaBD = GXt_char1 ;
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

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			AV11servidor = "" ;
			AV12UsuarioBD = "" ;
			AV8contraseniaBD = "" ;
			AV10SdtGlobal = new SdtsdtGlobal(context);
			AV13valor = "" ;
			GXt_char1 = "";
			context.Gx_err = 0;
		}

		private short AV9retN ;
		private short AV14retNUsuario ;
		private string AV11servidor ;
		private string AV12UsuarioBD ;
		private string AV8contraseniaBD ;
		private string AV13valor ;
		private string GXt_char1 ;
		private string aP0_servidor ;
		private string aP1_UsuarioBD ;
		private string aP2_contraseniaBD ;
		private short aP3_retN ;
		private SdtsdtGlobal AV10SdtGlobal ;
	}

}
