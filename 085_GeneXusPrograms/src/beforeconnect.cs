/*
 * Configures a data store's connection before it is opened, filling in the database user, password
 * and a connection string. executePrivate reads the server, user and password through leeservidor
 * and a global settings object through get_sdtglobal. It then picks the database name from the
 * data store's Id and writes all values onto the store's Connection object. execute runs this
 * inline on the caller's store, while executeSubmit runs a fresh instance on a thread-pool thread.
 */
using System;
using GeneXus.XML;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data;
using GeneXus.Metadata;
using GeneXus.WebControls;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using GxClasses.Web;
namespace GeneXus.Programs
{
	public class beforeconnect : GXProcedure
	{
		public beforeconnect( )
		{
			// With its own context this instance is the main one, so cleanup also closes that
			// context's connections.
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		public beforeconnect( IGxContext context )
		{
			// Shares the caller's context; with IsMain false, cleanup leaves the caller's
			// connections open.
			this.context = context;
			IsMain = false;
		}

		public void execute( ref GxDataStore aP0_DBConnection )
		{
			// The same GxDataStore object is modified in place and handed back through the ref
			// parameter; initialize does not reset this field, so it survives into executePrivate.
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
			// A separate instance with its own context, seeded from this one, does the work on the
			// thread pool, and exceptions there are logged before being rethrown.
			objbeforeconnect = new beforeconnect();
			objbeforeconnect.AV9DBConnection = aP0_DBConnection;
			objbeforeconnect.context.SetSubmitInitialConfig(context);
			objbeforeconnect.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objbeforeconnect);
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
				GXUtil.SaveToEventLog( "Design", e);
				throw ;
			}
		}

		void executePrivate( )
		{
			new leeservidor(context ).execute( out  AV18servidor, out  AV19usuarioBD, out  AV17contraseniaBD, out  AV14retN) ;
			new get_sdtglobal(context ).execute( out  AV16SdtGlobal) ;
			// Ids are compared upper-cased, so "default" or "Default" take the database name from
			// the global settings; "master" maps to "master", the third Id maps to its own literal
			// name, and any other Id leaves the name empty.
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
			// For example, base "master" and server "srv1" give "Database=master;Server=srv1;".
			AV9DBConnection.Connection.Data = "Database="+AV8base+";Server="+AV18servidor+";";
			AV9DBConnection.Connection.ShowPrompt = 2;
			// The user, password and connection string are already assigned at this point, so an
			// empty name only adds a message and does not stop the connection values from being
			// set.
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
		private GxDataStore aP0_DBConnection ;
		private GxDataStore AV9DBConnection ;
		private SdtsdtGlobal AV16SdtGlobal ;
	}

}
