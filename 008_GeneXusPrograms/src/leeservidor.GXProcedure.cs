/*
 * Returns the database server, user and password, with retN set to 0 on success and 1 on failure.
 * When the global SdtsdtGlobal object already holds a server, the values come from it, and the
 * user and password are decrypted with pdecryp64. Otherwise they are read as ini entries through
 * leeini and decrypted. When all three reads succeed, they are stored back into the global object
 * in pencryp64 form through set_sdtglobal, so later calls take the cached branch.
 */
using System;
using System.Threading;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.Web;
using GeneXus.Xml;
namespace GeneXus.Programs {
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
			// The outputs start empty and stay empty when the server entry cannot be read.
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
			ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)),objleeservidor);
			aP0_servidor=this.AV11servidor;
			aP1_UsuarioBD=this.AV12UsuarioBD;
			aP2_contraseniaBD=this.AV8contraseniaBD;
			aP3_retN=this.AV9retN;
		}

		private void executePrivateCatch( Object stateInfo )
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
			// An empty cached server means nothing has been cached yet, so the values are read
			// from the ini entries.
			if ( StringUtil.StrCmp(AV10SdtGlobal.gxTpr_Servidor, "") == 0 )
			{
				// A retN of 0 from leeini means the entry was read. Any other value leads to the
				// error branch at the end.
				new leeini(context ).execute( "servidor", out  AV11servidor, out  AV9retN) ;
				if ( AV9retN == 0 )
				{
					// The status of this read is kept and checked, with that of the password read,
					// below: if either failed, nothing is cached and retN is 1.
					new leeini(context ).execute( "usuario", out  AV13valor, out  AV9retN) ;
					AV14retNUsuario = AV9retN;
					GXt_char1 = AV13valor;
					new pdecryp64(context ).execute( AV13valor, out  GXt_char1) ;
					AV13valor = GXt_char1;
					// Keeps up to 100 characters of the decrypted text, starting at position 3,
					// and trims them. The password below is handled the same way.
					AV12UsuarioBD = StringUtil.Trim( StringUtil.Substring( AV13valor, 3, 100));
					new leeini(context ).execute( "contrasenia", out  AV13valor, out  AV9retN) ;
					GXt_char1 = AV13valor;
					new pdecryp64(context ).execute( AV13valor, out  GXt_char1) ;
					AV13valor = GXt_char1;
					AV8contraseniaBD = StringUtil.Trim( StringUtil.Substring( AV13valor, 3, 100));
					// Converts the host:port form to host,port; for example, dbhost:1433 becomes
					// dbhost,1433. This happens before caching, so the cached server already uses
					// a comma.
					AV11servidor = StringUtil.Trim( StringUtil.StringReplace( AV11servidor, ":", ","));
					if ( ( AV14retNUsuario == 0 ) && ( AV9retN == 0 ) )
					{
						AV10SdtGlobal.gxTpr_Servidor = StringUtil.Trim( AV11servidor);
						GXt_char1 = "";
						// The cache holds the user and password encoded by pencryp64. The cached
						// branch decodes them with pdecryp64.
						new pencryp64(context ).execute( AV12UsuarioBD, out  GXt_char1) ;
						AV10SdtGlobal.gxTpr_Usuariobd = GXt_char1;
						GXt_char1 = "";
						new pencryp64(context ).execute( AV8contraseniaBD, out  GXt_char1) ;
						AV10SdtGlobal.gxTpr_Contraseniabd = GXt_char1;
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
					// Added to the message list when the server entry cannot be read. retN becomes
					// 1 and the three outputs stay empty.
					GX_msglist.addItem("Error: No existe el archivo humano.ini o no se puede acceder.");
					AV9retN = 1;
				}
			}
			else
			{
				// The replacement is applied again to the cached value. A value cached by the
				// branch above already has a comma, so it is left unchanged.
				AV11servidor = StringUtil.Trim( StringUtil.StringReplace( AV10SdtGlobal.gxTpr_Servidor, ":", ","));
				GXt_char1 = AV12UsuarioBD;
				new pdecryp64(context ).execute( AV10SdtGlobal.gxTpr_Usuariobd, out  GXt_char1) ;
				AV12UsuarioBD = GXt_char1;
				GXt_char1 = AV8contraseniaBD;
				new pdecryp64(context ).execute( AV10SdtGlobal.gxTpr_Contraseniabd, out  GXt_char1) ;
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
			// ExitApp runs after the connections are closed, whether or not this instance is main.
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
