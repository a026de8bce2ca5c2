/*
 * Fills in the login, password and connection string of a datastore just before it connects.
 * executePrivate reads the server and database credentials through leeservidor and a global
 * structure through get_sdtglobal, picks the database name from the datastore's Id, and writes all
 * of it onto the datastore's Connection. execute copies the datastore into AV9DBConnection, runs
 * initialize to reset the working fields, runs executePrivate, and hands the same field back.
 * executeSubmit instead queues a fresh instance with its own context on the thread pool.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs
{
    public class beforeconnect : GXProcedure
    {
        private GxDataStore aP0_DBConnection;
        /// <summary>
        /// Datastore being configured; executePrivate writes onto its Connection, and execute
        /// returns it to the caller.
        /// </summary>
        private GxDataStore AV9DBConnection;
        private short AV14retN;
        private string AV18servidor;
        private string AV19usuarioBD;
        private string AV17contraseniaBD;
        private SdtsdtGlobal AV16SdtGlobal;
        private string AV8base;

        /// <summary>
        /// Standalone use builds its own context and loads its datastores, and IsMain makes cleanup
        /// close that context's connections.
        /// </summary>
        public beforeconnect()
        {
            context = new GxContext();
            DataStoreUtil.LoadDataStores(context);
            IsMain = true;
            context.SetDefaultTheme("Humano");
        }

        /// <summary>
        /// When called from other code it shares the caller's context, so cleanup leaves those
        /// connections open.
        /// </summary>
        public beforeconnect(IGxContext context)
        {
            this.context = context;
            IsMain = false;
        }

        public void execute(ref GxDataStore aP0_DBConnection)
        {
            AV9DBConnection = aP0_DBConnection;
            initialize();
            executePrivate();
            aP0_DBConnection = AV9DBConnection;
        }

        public GxDataStore executeUdp()
        {
            execute(ref aP0_DBConnection);
            return AV9DBConnection;
        }

        public void executeSubmit(ref GxDataStore aP0_DBConnection)
        {
            beforeconnect objbeforeconnect = new beforeconnect();
            objbeforeconnect.AV9DBConnection = aP0_DBConnection;
            objbeforeconnect.context.SetSubmitInitialConfig(context);
            objbeforeconnect.initialize();
            // Runs on a pool thread with the new instance as state; executePrivateCatch logs any
            // failure there and rethrows it.
            ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)), objbeforeconnect);
            aP0_DBConnection = AV9DBConnection;
        }

        private void executePrivateCatch(object stateInfo)
        {
            try
            {
                ((beforeconnect)stateInfo).executePrivate();
            }
            catch (Exception e)
            {
                GXUtil.SaveToEventLog("Design", e);
                throw;
            }
        }

        private void executePrivate()
        {
            new leeservidor(context).execute(  out AV18servidor, out  AV19usuarioBD, out  AV17contraseniaBD, out  AV14retN) ;
            new get_sdtglobal(context).execute( out  AV16SdtGlobal) ;
            // Ids are compared upper-cased, so default or Default also match. An Id that fits none
            // of the three branches leaves AV8base as the empty string set by initialize.
            if ((StringUtil.StrCmp(StringUtil.Upper(AV9DBConnection.Id), "DEFAULT") == 0))
            {
                AV8base = AV16SdtGlobal.gxTpr_Base;
            }
            else if ((StringUtil.StrCmp(StringUtil.Upper(AV9DBConnection.Id), "MASTER") == 0))
            {
                AV8base = "master";
            }
            else if ((StringUtil.StrCmp(StringUtil.Upper(AV9DBConnection.Id), "TELLAVIO_MASTER") == 0))
            {
                AV8base = "TELLAVIO_MASTER";
            }
            AV9DBConnection.Connection.UserId = AV19usuarioBD;
            AV9DBConnection.Connection.UserPassword = AV17contraseniaBD;
            // For example, base ventas and server srv01 give Database=ventas;Server=srv01;.
            AV9DBConnection.Connection.Data = "Database=" + AV8base + ";Server=" + AV18servidor + ";";
            AV9DBConnection.Connection.ShowPrompt = 2;
            // This check runs after the connection is set, so a blank base still reaches the
            // connection string; the block only adds a message to the message list.
            if (String.IsNullOrEmpty(StringUtil.RTrim( AV8base)))
            {
                GX_msglist.addItem("Error en rutina BeforeConnect, base en blanco para datastore: "+AV9DBConnection.Id);
            }
            this.cleanup();
        }

        public override void cleanup()
        {
            CloseOpenCursors();
            if (IsMain)
            {
                context.CloseConnections();
            }
            ExitApp();
        }

        protected void CloseOpenCursors()
        {
        }

        public override void initialize()
        {
            AV18servidor = "";
            AV19usuarioBD = "";
            AV17contraseniaBD = "";
            AV16SdtGlobal = new SdtsdtGlobal(context);
            AV8base = "";
            context.Gx_err = 0;
        }
    }
}
