/*
 * Fills in the login and connection string of a data store just before it connects. executePrivate
 * reads a server, user and password through leeservidor and a global structure through
 * get_sdtglobal. It then picks the database name from the data store's Id: DEFAULT takes the
 * structure's Base, while MASTER and TELLAVIO_MASTER use fixed names. The result goes into
 * Connection.Data as "Database=<base>;Server=<server>;". Every entry point calls initialize before
 * executePrivate, so the fields start empty on each run.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.Types;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.Windows;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Encryption;
using GeneXus.Http.Server;
namespace GeneXus.Programs {
	public class beforeconnect : GXProcedure
	{
		/// <summary>
		/// Builds its own context and sets IsMain, so cleanup closes that context's connections
		/// when the run ends.
		/// </summary>
		public beforeconnect( )
		{
			context = new GxContext( );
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
			// The work runs on a thread-pool thread against a new instance that copies the submit
			// settings from this context.
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objbeforeconnect);
			aP0_DBConnection=this.AV9DBConnection;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((beforeconnect)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("PlanCapacitacion", e);
				// Logs the failure under a fixed source name, then rethrows so the error still
				// surfaces.
				throw;
			}
		}

		private void executePrivate( )
		{
			new leeservidor(context ).execute( out  AV18servidor, out  AV19usuarioBD, out  AV17contraseniaBD, out  AV14retN) ;
			new get_sdtglobal(context ).execute( out  AV16SdtGlobal) ;
			// The Id is upper-cased first, so "master" or "Master" also matches MASTER. Any Id
			// outside the three names leaves AV8base as "" from initialize.
			if ( StringUtil.StrCmp(StringUtil.Upper( AV9DBConnection.Id), "DEFAULT") == 0 )
			{
				AV8base = AV16SdtGlobal.gxTpr_Base ;
			}
			else if ( StringUtil.StrCmp(StringUtil.Upper( AV9DBConnection.Id), "MASTER") == 0 )
			{
				AV8base = "master" ;
			}
			else if ( StringUtil.StrCmp(StringUtil.Upper( AV9DBConnection.Id), "TELLAVIO_MASTER") == 0 )
			{
				AV8base = "TELLAVIO_MASTER" ;
			}
			AV9DBConnection.Connection.UserId = AV19usuarioBD ;
			AV9DBConnection.Connection.UserPassword = AV17contraseniaBD ;
			AV9DBConnection.Connection.Data = "Database=" + AV8base + ";Server=" + AV18servidor + ";" ;
			AV9DBConnection.Connection.ShowPrompt = 2 ;
			// This check runs after the connection fields are set, so a blank base still goes into
			// Connection.Data. The check only adds a message to GX_msglist.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8base)) )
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
				context.CloseConnections() ;
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
			/* Aggregate/select formulas */
		}

		public override void initialize( )
		{
			AV18servidor = "" ;
			AV19usuarioBD = "" ;
			AV17contraseniaBD = "" ;
			AV16SdtGlobal = new SdtsdtGlobal(context) ;
			AV8base = "" ;
			/* GeneXus formulas. */
			context.Gx_err = 0 ;
		}

		private short AV14retN ;
		private String AV18servidor ;
		private String AV19usuarioBD ;
		private String AV17contraseniaBD ;
		private String AV8base ;
		private GeneXus.Data.ADO.GxDataStore aP0_DBConnection ;
		private GeneXus.Data.ADO.GxDataStore AV9DBConnection ;
		private SdtsdtGlobal AV16SdtGlobal ;
	}

}
