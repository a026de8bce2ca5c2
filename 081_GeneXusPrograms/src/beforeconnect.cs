/*
 * Prepares a data store's connection just before it opens. It reads the server, database user and
 * password through leeservidor and loads a global SDT through get_sdtglobal. It then chooses a
 * database name from the data store's Id and writes the user, the password and a
 * "Database=...;Server=...;" string into the connection. Callers pass the data store by reference
 * to execute, or to executeSubmit, which runs the same work on a thread-pool thread.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Procedure;

namespace GeneXus.Programs
{
	public class beforeconnect : GXProcedure
	{
		/// <summary>
		/// Standalone use: builds its own context and loads the data stores, and IsMain makes
		/// cleanup close that context's connections.
		/// </summary>
		public beforeconnect( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		/// <summary>
		/// Embedded use: shares the caller's context, and since IsMain is false, cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public beforeconnect( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Copies the data store into the field, resets state in initialize, configures it in
		/// executePrivate, then hands the field back through the ref parameter.
		/// </summary>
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

		/// <summary>
		/// A fresh instance does the work on the thread pool and this call returns without waiting,
		/// so the ref parameter receives this instance's field, not the worker's result.
		/// </summary>
		public void executeSubmit( ref GxDataStore aP0_DBConnection )
		{
			beforeconnect objbeforeconnect;
			objbeforeconnect = new beforeconnect();
			objbeforeconnect.AV9DBConnection = aP0_DBConnection;
			objbeforeconnect.context.SetSubmitInitialConfig(context);
			objbeforeconnect.initialize();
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
				GXUtil.SaveToEventLog("Design", e);
				throw ;
			}
		}

		void executePrivate( )
		{
         new leeservidor(context ).execute( out  AV18servidor, out  AV19usuarioBD, out  AV17contraseniaBD, out  AV14retN) ;
         new get_sdtglobal(context ).execute( out  AV16SdtGlobal) ;
         // Ids are upper-cased before comparing, so "Master" or "master" both select the fixed
         // name "master".
         if ( StringUtil.StrCmp(StringUtil.Upper( AV9DBConnection.Id), "DEFAULT") == 0 )
         {
            // DEFAULT takes its database name from the global SDT; MASTER and TELLAVIO_MASTER use
            // fixed names.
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
               // An Id matching none of the three names leaves AV8base as the empty string set in
               // initialize.
               if ( StringUtil.StrCmp(StringUtil.Upper( AV9DBConnection.Id), "TELLAVIO_MASTER") == 0 )
               {
                  AV8base = "TELLAVIO_MASTER";
               }
            }
         }
         AV9DBConnection.Connection.UserId = AV19usuarioBD;
         AV9DBConnection.Connection.UserPassword = AV17contraseniaBD;
         // For example, base "ventas" and server "srv1" give "Database=ventas;Server=srv1;".
         AV9DBConnection.Connection.Data = "Database="+AV8base+";Server="+AV18servidor+";";
         AV9DBConnection.Connection.ShowPrompt = 2;
         // A blank base only adds a message; the connection fields above are already written and
         // nothing stops the connect.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8base)) )
         {
            GX_msglist.addItem("Error en rutina BeforeConnect, base en blanco para datastore: "+AV9DBConnection.Id);
         }
         cleanup();
      }

		protected void CloseOpenCursors()
		{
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

		/// <summary>
		/// Must run before executePrivate: it clears the strings and creates the SDT that
		/// get_sdtglobal fills.
		/// </summary>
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
