/*
 * Wraps an LDAP connection step as a GeneXus procedure. The host, port, domain, user name and
 * password are copied into fields, executePrivate runs with them, and the GXLDAPClient plus a
 * short result code are handed back through out parameters. The result code starts at 0 on each
 * call. executeSubmit copies the same inputs onto a new instance and runs it on a thread pool
 * worker with the caller's culture.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;

namespace GeneXus.Programs {
public partial class ldap_connect : GXProcedure
{
   public ldap_connect( )
   {
      context = new GxContext( ) ;
      DataStoreUtil.LoadDataStores( context);
      IsMain = true;
      context.SetDefaultTheme("Humano");
   }

   /// <summary>
   /// Nested constructor: it shares the caller's context, so IsMain is false and cleanup does not
   /// close its connections.
   /// </summary>
   public ldap_connect( IGxContext context )
   {
      this.context = context;
      IsMain = false;
   }

   public void execute( string aP0_host ,
                        int aP1_puerto ,
                        string aP2_Dominio ,
                        string aP3_usuario ,
                        string aP4_clave ,
                        out GXLDAPClient aP5_LDAPClient ,
                        out short aP6_retN )
   {
      this.AV11host = aP0_host;
      this.AV12puerto = aP1_puerto;
      this.AV14Dominio = aP2_Dominio;
      this.AV13usuario = aP3_usuario;
      this.AV10clave = aP4_clave;
      // initialize, called next, replaces this client with another new one, so the object handed
      // back is the one initialize created.
      this.AV8LDAPClient = new GXLDAPClient() ;
      this.AV9retN = 0 ;
      initialize();
      executePrivate();
      aP5_LDAPClient=this.AV8LDAPClient;
      aP6_retN=this.AV9retN;
   }

   public short executeUdp( string aP0_host ,
                            int aP1_puerto ,
                            string aP2_Dominio ,
                            string aP3_usuario ,
                            string aP4_clave ,
                            out GXLDAPClient aP5_LDAPClient )
   {
      // aP6_retN is a field used only as the out slot; the returned code is taken from AV9retN
      // after execute finishes.
      execute(aP0_host, aP1_puerto, aP2_Dominio, aP3_usuario, aP4_clave, out aP5_LDAPClient, out aP6_retN);
      return AV9retN ;
   }

   public void executeSubmit( string aP0_host ,
                              int aP1_puerto ,
                              string aP2_Dominio ,
                              string aP3_usuario ,
                              string aP4_clave ,
                              out GXLDAPClient aP5_LDAPClient ,
                              out short aP6_retN )
   {
      ldap_connect objldap_connect;
      objldap_connect = new ldap_connect();
      objldap_connect.AV11host = aP0_host;
      objldap_connect.AV12puerto = aP1_puerto;
      objldap_connect.AV14Dominio = aP2_Dominio;
      objldap_connect.AV13usuario = aP3_usuario;
      objldap_connect.AV10clave = aP4_clave;
      objldap_connect.AV8LDAPClient = new GXLDAPClient() ;
      objldap_connect.AV9retN = 0 ;
      objldap_connect.context.SetSubmitInitialConfig(context);
      objldap_connect.initialize();
      // The queued instance does the work, and its exceptions go through executePrivateCatch on
      // the worker thread.
      System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objldap_connect);
      aP5_LDAPClient=this.AV8LDAPClient;
      aP6_retN=this.AV9retN;
   }

   private void executePrivateCatch( object stateInfo )
   {
      try
      {
         ((ldap_connect)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         // The exception is written to the event log under the "Design" source and then rethrown,
         // so it still ends the worker's call.
         GXUtil.SaveToEventLog("Design", e);
         throw;
      }
   }

   public override void cleanup( )
   {
      CloseOpenCursors();
      // Connections are closed only when this instance created its own context.
      if ( IsMain )
      {
         context.CloseConnections() ;
      }
      ExitApp();
   }

   protected void CloseOpenCursors( )
   {
   }

   public override void initialize( )
   {
      // Creates the client that execute hands back; any client assigned before initialize is
      // overwritten here.
      AV8LDAPClient = new GXLDAPClient() ;
      context.Gx_err = 0 ;
   }

   private short AV9retN ;
   private int AV12puerto ;
   private string AV11host ;
   private string AV14Dominio ;
   private string AV13usuario ;
   private string AV10clave ;
   private GXLDAPClient aP5_LDAPClient ;
   private short aP6_retN ;
   private GXLDAPClient AV8LDAPClient ;
}
}
