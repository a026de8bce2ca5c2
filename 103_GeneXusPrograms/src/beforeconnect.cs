/*
 * Fills in a data store's login and target database before it connects. Server, user and password
 * come from a shared global structure; when its server is blank they are read from the ini file,
 * decrypted, trimmed, encrypted again and saved back, so the global copy keeps the credentials
 * encrypted. Each run then decrypts user and password, picks the database name from the data store
 * id, and writes all of these into the connection. Every entry point runs initialize, then
 * executePrivate, which ends in cleanup.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class beforeconnect : GXProcedure {
		/// <summary>
		/// Standalone use: creates and loads its own context, and IsMain makes cleanup close its
		/// connections.
		/// </summary>
		public beforeconnect( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		/// <summary>
		/// Shares the caller's context; IsMain is false, so cleanup leaves the caller's connections
		/// open.
		/// </summary>
		public beforeconnect( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The data store comes in by reference and is handed back after executePrivate has set its
		/// connection fields.
		/// </summary>
		public void execute( ref GxDataStore aP0_DBConnection )
		{
			this.AV9DBConnection = aP0_DBConnection ;
			initialize();
			executePrivate();
			aP0_DBConnection=this.AV9DBConnection;
		}

		public GxDataStore executeUdp( )
		{
			execute(ref aP0_DBConnection);
			return AV9DBConnection ;
		}

		/// <summary>
		/// Runs the work on a new instance on the thread pool, so the caller does not wait for it.
		/// </summary>
		public void executeSubmit( ref GxDataStore aP0_DBConnection )
		{
			beforeconnect objbeforeconnect;
			objbeforeconnect = new beforeconnect();
			objbeforeconnect.AV9DBConnection = aP0_DBConnection ;
			objbeforeconnect.context.SetSubmitInitialConfig(context);
			objbeforeconnect.initialize();
				ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objbeforeconnect);
			aP0_DBConnection=this.AV9DBConnection;
		}

		private void executePrivateCatch(Object stateInfo)
		{
			try
			{
				((beforeconnect)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The error is logged and then thrown again, so it is not hidden.
				GXUtil.SaveToEventLog("PlanCapacitacion", e);
				throw;
			}
		}

		void executePrivate( )
		{
			new get_sdtglobal(context ).execute( out  AV16SdtGlobal) ;
			// A blank or whitespace-only server means the global values have not been loaded yet.
			if ( StringUtil.StrCmp(StringUtil.Trim( AV16SdtGlobal.gxTpr_Servidor), "") == 0 )
			{
				new leeini(context ).execute( "servidor", out  AV15valor, out  AV14retN) ;
				if ( AV14retN == 0 )
				{
					AV16SdtGlobal.gxTpr_Servidor = AV15valor;
					new leeini(context ).execute( "usuario", out  AV15valor, out  AV14retN) ;
					GXt_char1 = AV15valor;
					new pdecryp64(context ).execute(  AV15valor, out  GXt_char1) ;
					AV15valor = GXt_char1;
					// Keeps up to 100 characters, starting at position 3 of the decrypted text.
					AV15valor = StringUtil.Substring( AV15valor, 3, 100);
					AV16SdtGlobal.gxTpr_Usuariobd = AV15valor;
					new leeini(context ).execute( "contrasenia", out  AV15valor, out  AV14retN) ;
					GXt_char1 = AV15valor;
					new pdecryp64(context ).execute(  AV15valor, out  GXt_char1) ;
					AV15valor = GXt_char1;
					AV15valor = StringUtil.Substring( AV15valor, 3, 100);
					AV16SdtGlobal.gxTpr_Contraseniabd = AV15valor;
					// The values are encrypted again before saving, so the global structure never
					// holds them as plain text.
					GXt_char1 = "";
					new pencryp64(context ).execute(  AV16SdtGlobal.gxTpr_Usuariobd, out  GXt_char1) ;
					AV16SdtGlobal.gxTpr_Usuariobd = GXt_char1;
					GXt_char1 = "";
					new pencryp64(context ).execute(  AV16SdtGlobal.gxTpr_Contraseniabd, out  GXt_char1) ;
					AV16SdtGlobal.gxTpr_Contraseniabd = GXt_char1;
					new set_sdtglobal(context ).execute( ref  AV16SdtGlobal) ;
				}
				else
				{
					GX_msglist.addItem("Error: No existe el archivo humano.ini o no se puede acceder.");
				}
			}
			// Runs on every call, whether or not the ini file was read above.
			GXt_char1 = "";
			new pdecryp64(context ).execute(  AV16SdtGlobal.gxTpr_Usuariobd, out  GXt_char1) ;
			AV16SdtGlobal.gxTpr_Usuariobd = GXt_char1;
			GXt_char1 = "";
			new pdecryp64(context ).execute(  AV16SdtGlobal.gxTpr_Contraseniabd, out  GXt_char1) ;
			AV16SdtGlobal.gxTpr_Contraseniabd = GXt_char1;
			// Ids are matched without regard to case, so an id of "Default" takes the global base.
			if ( StringUtil.StrCmp(StringUtil.Upper( AV9DBConnection.Id), "DEFAULT") == 0 )
			{
				AV8base = AV16SdtGlobal.gxTpr_Base;
			}
			else if ( StringUtil.StrCmp(StringUtil.Upper( AV9DBConnection.Id), "MASTER") == 0 )
			{
				AV8base = "master";
			}
			else if ( StringUtil.StrCmp(StringUtil.Upper( AV9DBConnection.Id), "TELLAVIO_MASTER") == 0 )
			{
				AV8base = "TELLAVIO_MASTER";
			}
			AV9DBConnection.Connection.UserId = AV16SdtGlobal.gxTpr_Usuariobd;
			AV9DBConnection.Connection.UserPassword = AV16SdtGlobal.gxTpr_Contraseniabd;
			AV9DBConnection.Connection.Data = "Database="+AV8base+";Server="+AV16SdtGlobal.gxTpr_Servidor+";";
			AV9DBConnection.Connection.ShowPrompt = 2;
			// An id that matches no branch keeps the empty base set in initialize; the message is
			// added, but the connection has already been configured.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8base)) )
			{
				GX_msglist.addItem("Error en rutina BeforeConnect, base en blanco para datastore: "+ AV9DBConnection.Id);
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if (IsMain){ context.CloseConnections(); }
			ExitApp();
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			AV16SdtGlobal = new SdtsdtGlobal(context);
			AV15valor = "";
			GXt_char1 = "";
			AV8base = "";
			context.Gx_err = 0;
		}

		private short AV14retN ;
		private string AV15valor ;
		private string GXt_char1 ;
		private string AV8base ;
		private GxDataStore aP0_DBConnection ;
		private GxDataStore AV9DBConnection ;
		private SdtsdtGlobal AV16SdtGlobal ;
	}

}
