/*
 * Fills in the login and target database of a data store before it connects. executePrivate reads
 * the server, user and password through leeservidor and the global settings through get_sdtglobal.
 * It then picks the database from the data store's Id and writes all of these onto the data
 * store's Connection, which goes back to the caller through the ref parameter. initialize must run
 * before executePrivate because it resets the fields the run reads.
 */
namespace GeneXus.Programs
{
	using System;
	using System.Threading;
	using GeneXus.Utils;
	using GeneXus.Resources;
	using GeneXus.Application;
	using GeneXus.Metadata;
	using GeneXus.Procedure;
	using GeneXus.XML;
	using GeneXus.Search;
	using System.Web;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;
	using System.Xml.Serialization;
	using GeneXus.Data;
	using GeneXus.Data.ADO;
	using GeneXus.Data.NTier;
	using GeneXus.Data.NTier.ADO;
	using System.Data.SqlTypes;
	using System.Security;
	using GeneXus.Services;
	using System.Web.SessionState;
	using System.Drawing.Printing;
	using GeneXus.Reports;
	public class beforeconnect : GXProcedure
	{
		/// <summary>
		/// Used when the procedure runs on its own: it makes its own context, and IsMain then makes
		/// cleanup close that context's connections.
		/// </summary>
		public beforeconnect( )
		{
			context = new GxContext() ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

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
			// The queued run works on objbeforeconnect, so the ref parameter gets back this
			// instance's data store, not the one the worker changes.
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objbeforeconnect);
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
				// The error is written to the event log and then rethrown, so it stays unhandled
				// on the pool thread.
				throw;
			}
		}

		void executePrivate( )
		{
			new leeservidor(context ).execute(  out  AV18servidor,  out  AV19usuarioBD,  out  AV17contraseniaBD,  out  AV14retN) ;
			new get_sdtglobal(context ).execute( out  AV16SdtGlobal) ;
			// Ids are compared in upper case, so "default" and "Default" both take the database
			// from the global settings.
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
			AV9DBConnection.Connection.UserId = AV19usuarioBD;
			AV9DBConnection.Connection.UserPassword = AV17contraseniaBD;
			AV9DBConnection.Connection.Data = "Database=" + AV8base + ";Server=" + AV18servidor + ";";
			AV9DBConnection.Connection.ShowPrompt = 2;
			// An Id that matches none of the three names, or an empty global base, leaves base as
			// the empty string from initialize. The connection string then reads "Database=;" and
			// this message is queued, but the data store is still filled in.
			if ( String.IsNullOrEmpty( StringUtil.RTrim( AV8base)) )
			{
				GX_msglist.addItem("Error en rutina BeforeConnect, base en blanco para datastore: " + AV9DBConnection.Id);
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
		private SdtsdtGlobal AV16SdtGlobal ;
		private GeneXus.Data.ADO.GxDataStore AV9DBConnection ;
	}

}
