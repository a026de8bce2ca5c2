/*
 * Returns the database server, user and password, taking them from the global structure fetched
 * with get_sdtglobal when it already holds a server, and otherwise from ini keys. On a miss it
 * reads "servidor", "usuario" and "contrasenia" through leeini and decrypts the last two with
 * pdecryp64. When all three reads succeed, it stores the server and re-encrypted credentials back
 * through set_sdtglobal, so later calls take the cached path. The retN output is 0 on success and
 * 1 when an ini read fails.
 */
using System;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using System.Threading;

namespace GeneXus.Programs
{
	public class leeservidor : GXProcedure
	{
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

		/// <summary>
		/// Gives retN as the function result, while server, user and password still come back
		/// through the out parameters.
		/// </summary>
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
			ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback( executePrivateCatch )), objleeservidor);
			aP0_servidor=this.AV11servidor;
			aP1_UsuarioBD=this.AV12UsuarioBD;
			aP2_contraseniaBD=this.AV8contraseniaBD;
			aP3_retN=this.AV9retN;
		}

		void executePrivateCatch( object stateInfo )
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
			// An empty cached server is the only test for a miss, and the cached user and password
			// are not checked on their own.
			if ( StringUtil.StrCmp(AV10SdtGlobal.gxTpr_Servidor, "") == 0 )
			{
				new leeini(context ).execute(  "servidor", out  AV11servidor, out  AV9retN) ;
				// retN is checked here after the server read; a failed user or password read is checked
				// below, where it caches nothing and sets retN to 1.
				if ( AV9retN == 0 )
				{
					new leeini(context ).execute(  "usuario", out  AV13valor, out  AV9retN) ;
					// Saved because the next leeini call overwrites AV9retN, and both read results
					// are tested together below.
					AV14retNUsuario = AV9retN;
					GXt_char1 = AV13valor;
					new pdecryp64(context ).execute(  AV13valor, out  GXt_char1) ;
					AV13valor = GXt_char1;
					// Keeps what StringUtil.Substring returns from position 3, at most 100
					// characters, then trims it. The password below is cut the same way.
					AV12UsuarioBD = StringUtil.Trim( StringUtil.Substring( AV13valor, 3, 100)) ;
					new leeini(context ).execute(  "contrasenia", out  AV13valor, out  AV9retN) ;
					GXt_char1 = AV13valor;
					new pdecryp64(context ).execute(  AV13valor, out  GXt_char1) ;
					AV13valor = GXt_char1;
					AV8contraseniaBD = StringUtil.Trim( StringUtil.Substring( AV13valor, 3, 100)) ;
					// Colons become commas, so "host:1433" turns into "host,1433", and the value
					// is cached already converted.
					AV11servidor = StringUtil.Trim( StringUtil.StringReplace( AV11servidor, ":", ",")) ;
					if ( ( AV14retNUsuario == 0 ) && ( AV9retN == 0 ) )
					{
						AV10SdtGlobal.gxTpr_Servidor = StringUtil.Trim( AV11servidor);
						GXt_char1 = "";
						// Credentials are cached encrypted with pencryp64 and are run through
						// pdecryp64 again on the cached path.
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
					GX_msglist.addItem("Error: No existe el archivo humano.ini o no se puede acceder.");
					AV9retN = 1;
				}
			}
			else
			{
				// The same replace runs on the cached value, and for a value stored by the branch
				// above it changes nothing, since its colons are already commas.
				AV11servidor = StringUtil.Trim( StringUtil.StringReplace( AV10SdtGlobal.gxTpr_Servidor, ":", ",")) ;
				GXt_char1 = AV12UsuarioBD;
				// GXt_char1 is the out target here, so the value set on the line above is replaced
				// by the decrypted text.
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
			// After closing connections, cleanup also calls ExitApp, and executePrivate reaches it
			// on both the cached and the ini path.
			ExitApp();
		}

		protected void CloseOpenCursors()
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
			/* GeneXus formulas. */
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
