/*
 * Reads the connection settings through leeini on the first call and caches them in the session
 * SdtsdtGlobal through get_sdtglobal and set_sdtglobal. pdecryp64 and pencryp64 turn the stored
 * values into plain text and back. An empty Servidor in the cached object selects the ini path,
 * and any other value selects the cache path.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
namespace GeneXus.Programs {
	/// <summary>
	/// Returns the database server, user and password. The first call reads them from humano.ini and
	/// keeps them encrypted in the session. Later calls decrypt them from the session. retN is 0 on
	/// success and 1 when the server, user or password key could not be read.
	/// </summary>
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
		/// Returns the status, and the three settings come back as out parameters.
		/// </summary>
		public short executeUdp( out string aP0_servidor ,
								 out string aP1_UsuarioBD ,
								 out string aP2_contraseniaBD )
		{
			this.execute(out aP0_servidor, out aP1_UsuarioBD, out aP2_contraseniaBD, out aP3_retN);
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
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objleeservidor);
			aP0_servidor=this.AV11servidor;
			aP1_UsuarioBD=this.AV12UsuarioBD;
			aP2_contraseniaBD=this.AV8contraseniaBD;
			aP3_retN=this.AV9retN;
		}

		private void executePrivateCatch( Object stateInfo)
		{
			try
			{
				((leeservidor)(stateInfo)).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			new get_sdtglobal(context ).execute( out  AV10SdtGlobal) ;
			if ( StringUtil.StrCmp(AV10SdtGlobal.gxTpr_Servidor, "") == 0 )
			{
				/* 
	Lee primero el ini
				 */
				new leeini(context ).execute(  "servidor", out  AV11servidor, out  AV9retN) ;
				// The result of reading the server decides this branch. The results of reading the user
				// and the password are checked below, where a failure caches nothing and sets retN to
				// 1.
				if ( AV9retN == 0 )
				{
					new leeini(context ).execute(  "usuario", out  AV13valor, out  AV9retN) ;
					AV14retNUsuario = AV9retN;
					// Each ini credential is decrypted, its first two characters are dropped, and
					// up to 100 following characters are kept and trimmed. The cache path does not
					// cut, so the ini values carry two leading characters that the cached ones do
					// not.
					new pdecryp64(context ).execute(  AV13valor, out  GXt_char1) ;
					AV13valor = GXt_char1;
					AV12UsuarioBD = StringUtil.Trim( StringUtil.Substring( AV13valor, 3, 100));
					new leeini(context ).execute(  "contrasenia", out  AV13valor, out  AV9retN) ;
					new pdecryp64(context ).execute(  AV13valor, out  GXt_char1) ;
					AV13valor = GXt_char1;
					AV8contraseniaBD = StringUtil.Trim( StringUtil.Substring( AV13valor, 3, 100));
					// Colons become commas, so "host:1433" becomes "host,1433". This happens
					// before caching, so the same replace on the cache path changes nothing.
					AV11servidor = StringUtil.Trim( StringUtil.StringReplace( AV11servidor, ":", ","));
					// The outputs are already set at this point, so on failure the caller still
					// receives the decoded user and password along with retN 1.
					if ( ( AV14retNUsuario == 0 ) && ( AV9retN == 0 ) )
					{
						// The cached user and password are pencryp64 of the trimmed plain text,
						// without the two leading characters of the ini form.
						AV10SdtGlobal.gxTpr_Servidor = StringUtil.Trim( AV11servidor);
						GXt_char1 = "";
						new pencryp64(context ).execute(  AV12UsuarioBD, out  GXt_char1) ;
						AV10SdtGlobal.gxTpr_Usuariobd = GXt_char1;
						GXt_char1 = "";
						new pencryp64(context ).execute(  AV8contraseniaBD, out  GXt_char1) ;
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
					// This branch runs for any nonzero leeini status: 1 for a missing file, 2 for
					// a missing "servidor" key. In both cases all three outputs stay empty.
					GX_msglist.addItem("Error: No existe el archivo humano.ini o no se puede acceder.");
					AV9retN = 1;
				}
			}
			else
			{
				// The cache path does not touch the ini. The credentials are decrypted as stored
				// and returned without trimming or cutting.
				AV11servidor = StringUtil.Trim( StringUtil.StringReplace( AV10SdtGlobal.gxTpr_Servidor, ":", ","));
				new pdecryp64(context ).execute(  AV10SdtGlobal.gxTpr_Usuariobd, out  GXt_char1) ;
				AV12UsuarioBD = GXt_char1;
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
			GXt_char1 = "" ;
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
