/*
 * Fills in a data store's connection settings before it connects. It reads the server, database
 * user and password through leeservidor, reads the session's global structure through
 * get_sdtglobal, picks a database name from the data store's Id, and writes the user, the password
 * and a Database/Server string onto the connection. execute copies the ref argument in, runs
 * initialize and then executePrivate on the same instance, and hands the changed data store back.
 * executeSubmit instead runs a fresh instance on a thread-pool thread.
 */
using GeneXus.Http;
using System;
using System.Web;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.XML;
using GeneXus.Messages;
using GeneXus.Mime;
using GeneXus.Http.Server;
using GeneXus.Configuration;
using GeneXus.Utils;
using GxClasses.Web;
using GeneXus.Procedure;
using GeneXus.Programs;
namespace GeneXus.Programs {
	public class beforeconnect : GXProcedure
	{
		/// <summary>
		/// Standalone use: builds its own context and data stores, so cleanup closes that context's
		/// connections.
		/// </summary>
		public beforeconnect( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		/// <summary>
		/// Nested use under a caller's context, so cleanup leaves that context's connections open.
		/// </summary>
		public beforeconnect( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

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

		public void executeSubmit( ref GeneXus.Data.ADO.GxDataStore aP0_DBConnection )
		{
			beforeconnect objbeforeconnect;
			objbeforeconnect = new beforeconnect();
			objbeforeconnect.AV9DBConnection = aP0_DBConnection;
			objbeforeconnect.context.SetSubmitInitialConfig(context);
			objbeforeconnect.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objbeforeconnect);
			aP0_DBConnection=this.AV9DBConnection;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((beforeconnect)stateInfo).executePrivate();
			}
			catch ( Exception ex )
			{
				GXUtil.SaveToEventLog("PlanCapacitacion",ex);
				throw;
			}
		}

		void executePrivate( )
		{
			new leeservidor(context ).execute( out  AV18servidor, out  AV19usuarioBD, out  AV17contraseniaBD, out  AV14retN);
			new get_sdtglobal(context ).execute( out  AV16SdtGlobal) ;
			// The Id is compared in upper case, so "Default" and "default" both take the database
			// name from the global structure's Base value.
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
			// User, password and data string are set whatever the Id is. An Id that matches none
			// of the three branches keeps the empty name set by initialize, which gives
			// "Database=;Server=...".
			AV9DBConnection.Connection.UserId = AV19usuarioBD;
			AV9DBConnection.Connection.UserPassword = AV17contraseniaBD;
			AV9DBConnection.Connection.Data = "Database="+AV8base+";Server="+AV18servidor+";";
			AV9DBConnection.Connection.ShowPrompt = 2;
			// A blank name, from an unknown Id or an empty Base, is reported through the message
			// list rather than thrown, so the connection settings above still stay applied.
			if ( string.IsNullOrEmpty(StringUtil.RTrim( AV8base)) )
			{
				GX_msglist.addItem("Error en rutina BeforeConnect, base en blanco para datastore: "+AV9DBConnection.Id);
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
