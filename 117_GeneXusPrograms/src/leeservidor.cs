/*
 * Supplies the database server, user and password, with retN 0 on success and 1 on failure. A
 * global object fetched with get_sdtglobal acts as a cache. When its server is empty, the values
 * are read from an ini file through leeini and unpacked with pdecryp64; if all reads succeed they
 * are stored back with pencryp64 and set_sdtglobal. Otherwise the cached values are unpacked with
 * pdecryp64. In both paths, colons in the server name become commas.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class leeservidor : GXProcedure
	{
		public leeservidor( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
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
		/// Returns retN and passes the three strings out.
		/// </summary>
		public short executeUdp( out string aP0_servidor ,
                               out string aP1_UsuarioBD ,
                               out string aP2_contraseniaBD )
		{
			execute( out aP0_servidor, out aP1_UsuarioBD, out aP2_contraseniaBD, out aP3_retN );
			return AV9retN ;
		}

		/// <summary>
		/// The outputs are copied from this instance before the queued run has done anything, so
		/// they are the values this instance already holds.
		/// </summary>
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
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )), objleeservidor);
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
		   // An empty cached server name means nothing is cached yet.
		   if ( StringUtil.StrCmp(AV10SdtGlobal.gxTpr_Servidor, "") == 0 )
		   {
		      new leeini(context ).execute( "servidor", out  AV11servidor, out  AV9retN) ;
		      if ( AV9retN == 0 )
		      {
		         // The result codes of the user and password reads are checked below; if either
		         // failed, nothing is cached and retN is 1.
		         new leeini(context ).execute( "usuario", out  AV13valor, out  AV9retN) ;
		         // The user read's result code is kept here because the password read overwrites
		         // AV9retN.
		         AV14retNUsuario = AV9retN;
		         GXt_char1 = AV13valor;
		         new pdecryp64(context ).execute(  AV13valor, out  GXt_char1) ;
		         AV13valor = GXt_char1;
		         // Keeps up to 100 characters of the unpacked value, starting at position 3,
		         // trimmed.
		         AV12UsuarioBD = StringUtil.Trim( StringUtil.Substring( AV13valor, 3, 100)) ;
		         new leeini(context ).execute( "contrasenia", out  AV13valor, out  AV9retN) ;
		         GXt_char1 = AV13valor;
		         new pdecryp64(context ).execute(  AV13valor, out  GXt_char1) ;
		         AV13valor = GXt_char1;
		         AV8contraseniaBD = StringUtil.Trim( StringUtil.Substring( AV13valor, 3, 100)) ;
		         // Replaces every colon in the server name with a comma, so "host:1433" becomes
		         // "host,1433".
		         AV11servidor = StringUtil.Trim( StringUtil.StringReplace( AV11servidor, ":", ",")) ;
		         if ( ( AV14retNUsuario == 0 ) && ( AV9retN == 0 ) )
		         {
		            // The user and password are cached in their pencryp64 form, which the cached
		            // path unpacks again with pdecryp64.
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
		         // Reached when the server entry cannot be read; the message is queued on
		         // GX_msglist.
		         GX_msglist.addItem("Error: No existe el archivo humano.ini o no se puede acceder.");
		         AV9retN = 1;
		      }
		   }
		   else
		   {
		      // Cached path: there is no ini read, and retN is 0 whatever the cached user and
		      // password hold.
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
				context.CloseConnections() ;
			}
         ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Creates a new global object for executePrivate to fill from get_sdtglobal.
		/// </summary>
		public override void initialize( )
		{
			AV11servidor = "" ;
			AV12UsuarioBD = "" ;
			AV8contraseniaBD = "" ;
			AV10SdtGlobal = new SdtsdtGlobal(context);
			AV13valor = "";
			GXt_char1 = "";
			context.Gx_err = 0 ;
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
