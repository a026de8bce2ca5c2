/*
 * Fills in a data store's connection settings just before it connects. executePrivate reads the
 * server, database user and password through leeservidor and a global record through
 * get_sdtglobal. It picks the database name from the data store's id and writes the user, the
 * password and a "Database=...;Server=...;" string onto the connection object passed in. Then it
 * runs cleanup.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Reports;
using GeneXus.Application;
using GeneXus.Data;
using System;
using System.Threading;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;

namespace GeneXus.Programs
{
	public class beforeconnect : GXProcedure
	{
		public beforeconnect( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Humano");
		}

		public beforeconnect( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
		}

		/// <summary>
		/// initialize runs first so that every string field starts empty and the global record
		/// exists before executePrivate fills them.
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

		public void executeSubmit( ref GeneXus.Data.ADO.GxDataStore aP0_DBConnection )
		{
			beforeconnect objbeforeconnect;
			objbeforeconnect = new beforeconnect();
			objbeforeconnect.AV9DBConnection = aP0_DBConnection;
			objbeforeconnect.context.SetSubmitInitialConfig(context);
			objbeforeconnect.initialize();
			// The work runs on a fresh instance on a pool thread, so this call returns before that
			// instance has touched the connection.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objbeforeconnect);
			aP0_DBConnection=this.AV9DBConnection;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((beforeconnect)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The failure is logged and then rethrown, so the worker thread still ends with
				// the exception.
				GXUtil.SaveToEventLog("PlanCapacitacion", e);throw;
			}
		}

		void executePrivate( )
		{
			new leeservidor(context ).execute( out  AV18servidor, out  AV19usuarioBD, out  AV17contraseniaBD, out  AV14retN) ;
			new get_sdtglobal(context ).execute( out  AV16SdtGlobal) ;
			// Upper makes the id match case-insensitive, so "default" or "Default" both take the
			// base name from the global record; an id that matches none of the three branches
			// leaves AV8base as "".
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
			// Example: with base "master" and server "srv1", Data becomes
			// "Database=master;Server=srv1;".
			AV9DBConnection.Connection.Data = "Database=" + AV8base + ";" + "Server=" + AV18servidor + ";";
			AV9DBConnection.Connection.ShowPrompt = 2;
			// A blank base only adds a message; the connection has already been given the string
			// with an empty Database value.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8base)) )
			{
				GX_msglist.addItem("Error en rutina BeforeConnect, base en blanco para datastore: "+AV9DBConnection.Id);
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only by the instance that created its own context, because a
			// nested call shares its caller's context.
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
