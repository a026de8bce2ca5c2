/*
 * Fills in the login and connection string of a GxDataStore before it is used. executePrivate gets
 * the server, user and password from leeservidor and the global structure from get_sdtglobal. It
 * then picks the database name from the store's Id and writes all of these into the store's
 * Connection. execute copies the store in, runs initialize and then executePrivate, and copies the
 * store back out; executeSubmit runs the same steps on a new instance on a thread-pool thread.
 */
using System;
using System.Threading;
using GeneXus.Application;
						using GeneXus.Data;
						using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
						using GeneXus.Data.NTier.ADO;
						using GeneXus.Procedure;
						using GeneXus.Utils;
							namespace GeneXus.Programs {
	public class beforeconnect : GXProcedure
	{
		public beforeconnect( )
		{
			// Standalone use gets its own context with the data stores loaded, and IsMain = true
			// makes cleanup close that context's connections.
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		public beforeconnect( IGxContext context )
		{
			// With a caller's context, IsMain is false, so cleanup leaves the caller's connections
			// open.
			this.context = context;
			IsMain = false;
		}

		public void execute( ref GxDataStore aP0_DBConnection )
		{
			this.AV9DBConnection = aP0_DBConnection;
			initialize();
			executePrivate();
			aP0_DBConnection=this.AV9DBConnection;
		}

		public GxDataStore executeUdp( )
		{
			execute(ref aP0_DBConnection);
			return AV9DBConnection ;
		}

		public void executeSubmit( ref GxDataStore aP0_DBConnection )
		{
			beforeconnect objbeforeconnect;
			objbeforeconnect = new beforeconnect();
			objbeforeconnect.AV9DBConnection = aP0_DBConnection;
			objbeforeconnect.context.SetSubmitInitialConfig(context);
			objbeforeconnect.initialize();
			// The worker thread runs executePrivateCatch on the new instance, so any error is
			// logged to the event log under "PlanCapacitacion" and rethrown there rather than in
			// this caller.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objbeforeconnect);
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
				GXUtil.SaveToEventLog("PlanCapacitacion", e);
				throw;
			}
		}

		void executePrivate( )
		{
			new leeservidor(context ).execute( out  AV18servidor, out  AV19usuarioBD, out  AV17contraseniaBD, out  AV14retN) ;
			new get_sdtglobal(context ).execute( out  AV16SdtGlobal) ;
			// Upper makes the Id match case-insensitive. For example, an Id of "Master" becomes
			// "MASTER" and selects "master". An Id matching none of the three branches leaves
			// AV8base at the "" set by initialize.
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
			AV9DBConnection.Connection.UserId = AV19usuarioBD;
			AV9DBConnection.Connection.UserPassword = AV17contraseniaBD;
			// For Id "MASTER" this gives "Database=master;Server=" followed by the value read from
			// leeservidor and a closing ";".
			AV9DBConnection.Connection.Data = "Database="+AV8base+";Server="+AV18servidor+";";
			AV9DBConnection.Connection.ShowPrompt = 2;
			// RTrim makes a name of only spaces count as blank too. The message is added after
			// Connection.Data is already set, so the store still holds an empty Database.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8base)) )
			{
				GX_msglist.addItem("Error en rutina BeforeConnect, base en blanco para datastore: "+AV9DBConnection.Id);
			}
			this.cleanup();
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

		/// <summary>
		/// Resetting AV8base to "" here is what lets the blank check in executePrivate catch an
		/// unmatched Id.
		/// </summary>
		public override void initialize( )
		{
			AV18servidor = "";
			AV19usuarioBD = "";
			AV17contraseniaBD = "";
			AV16SdtGlobal = new SdtsdtGlobal(context);
			AV8base = "";
			/*GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short AV14retN ;
		private string AV18servidor ;
		private string AV19usuarioBD ;
		private string AV17contraseniaBD ;
		private string AV8base ;
		private GxDataStore AV9DBConnection ;
		private GxDataStore aP0_DBConnection ;
		private SdtsdtGlobal AV16SdtGlobal ;
	}

}
