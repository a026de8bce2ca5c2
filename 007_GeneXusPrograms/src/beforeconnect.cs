/*
 * Sets up a datastore connection just before it is opened. It reads the server name, user name and
 * password from one procedure and the global settings from another. It then picks the database
 * name from the datastore id and writes the credentials and connection data into the datastore.
 * execute works in place on the datastore passed by ref. executeSubmit runs the same work on a
 * fresh instance on a thread-pool thread.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Reorg;
using GeneXus.Resources;
namespace GeneXus.Programs {
	public class beforeconnect : GXProcedure
	{
		/// <summary>
		/// A standalone instance creates and owns its own context, so IsMain is true and cleanup
		/// closes its connections.
		/// </summary>
		public beforeconnect( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		/// <summary>
		/// An instance built on a caller's context leaves the connections for the caller to close.
		/// </summary>
		public beforeconnect( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// initialize must run before executePrivate, because it clears the strings and creates the
		/// SDT that executePrivate fills.
		/// </summary>
		public void execute( ref GeneXus.Data.ADO.GxDataStore aP0_DBConnection )
		{
			this.AV9DBConnection = aP0_DBConnection;
			initialize();
			executePrivate();
			aP0_DBConnection=this.AV9DBConnection;
		}

		public GeneXus.Data.ADO.GxDataStore executeUdp( )
		{
			execute(ref aP0_DBConnection);
			return AV9DBConnection ;
		}

		/// <summary>
		/// The worker instance gets its own context, which copies the submit configuration from
		/// this context. Only the worker reads the passed datastore, and it does so after this
		/// method has already returned.
		/// </summary>
		public void executeSubmit( ref GeneXus.Data.ADO.GxDataStore aP0_DBConnection )
		{
			beforeconnect objbeforeconnect;
			objbeforeconnect = new beforeconnect();
			objbeforeconnect.AV9DBConnection = aP0_DBConnection;
			objbeforeconnect.context.SetSubmitInitialConfig(context);
			objbeforeconnect.initialize();
			// PropagateCulture wraps the callback so that the thread-pool thread runs under the
			// current culture.
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objbeforeconnect);
			aP0_DBConnection=this.AV9DBConnection;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((beforeconnect)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is written to the event log under a fixed source name and then
				// rethrown.
				GXUtil.SaveToEventLog("PlanCapacitacion", e);
				throw ;
			}
		}

		private void executePrivate( )
		{
			new leeservidor(context ).execute( out  AV18servidor, out  AV19usuarioBD, out  AV17contraseniaBD, out  AV14retN) ;
			new get_sdtglobal(context ).execute( out  AV16SdtGlobal) ;
			// Datastore ids are compared in upper case. DEFAULT takes its database from the global
			// SDT, and MASTER and TELLAVIO_MASTER use fixed names. Any other id leaves the
			// database blank.
			if ( StringUtil.StrCmp(StringUtil.Upper( AV9DBConnection.Id), "DEFAULT") == 0 )
			{
				AV8base = AV16SdtGlobal.gxTpr_Base;
			}
			else
			{
				if ( StringUtil.StrCmp(StringUtil.Upper( AV9DBConnection.Id), "MASTER") == 0 )
				{
					AV8base = "master";
				}
				else
				{
					if ( StringUtil.StrCmp(StringUtil.Upper( AV9DBConnection.Id), "TELLAVIO_MASTER") == 0 )
					{
						AV8base = "TELLAVIO_MASTER";
					}
				}
			}
			// For example, Id "default" with a global base "hr" and server "srv1" gives the
			// connection data "Database=hr;Server=srv1;".
			AV9DBConnection.Connection.UserId = AV19usuarioBD;
			AV9DBConnection.Connection.UserPassword = AV17contraseniaBD;
			AV9DBConnection.Connection.Data = "Database=" + AV8base + ";Server=" + AV18servidor + ";";
			AV9DBConnection.Connection.ShowPrompt = 2;
			// A blank database name only adds a message. The user, password and connection data
			// have already been written.
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV8base), "") == 0 )
			{
				GX_msglist.addItem("Error en rutina BeforeConnect, base en blanco para datastore: " + AV9DBConnection.Id);
			}
			// cleanup ends with ExitApp, so nothing in this procedure should run after it.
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
			AV18servidor = "";
			AV19usuarioBD = "";
			AV17contraseniaBD = "";
			AV16SdtGlobal = new SdtsdtGlobal(context);
			AV8base = "";
			context.Gx_err = 0;
		}

		private short AV14retN ;
		private string AV18servidor ;
		private string AV19usuarioBD ;
		private string AV17contraseniaBD ;
		private string AV8base ;
		private GeneXus.Data.ADO.GxDataStore aP0_DBConnection ;
		private GeneXus.Data.ADO.GxDataStore AV9DBConnection ;
		private SdtsdtGlobal AV16SdtGlobal ;
	}

}
