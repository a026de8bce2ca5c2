/*
 * Collects group names from an LDAP directory. ldap_connect binds with the given host, port,
 * domain, user and password. The code then reads distinguishedName values under the default naming
 * context and acts on the tipo code. "U" looks up memberOf for the entry whose sAMAccountName is
 * the user and keeps the text after "CN=" in each comma-separated part. "*" lists sAMAccountName
 * values of entries with objectClass group under that name. campotxt splits the memberOf values,
 * S111 pulls the common name out of each part, and the names gathered go back through aP7_Grupos.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class ldap_grupos : GXProcedure {
      public ldap_grupos( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Shares the caller's context, so cleanup leaves its connections open.
      /// </summary>
      public ldap_grupos( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_tipo ,
                           string aP1_host ,
                           int aP2_puerto ,
                           string aP3_Dominio ,
                           string aP4_usuario ,
                           string aP5_clave ,
                           string aP6_defaultNameContext ,
                           out GxSimpleCollection<string> aP7_Grupos )
      {
         this.AV23tipo = aP0_tipo;
         this.AV17host = aP1_host;
         this.AV21puerto = aP2_puerto;
         this.AV15Dominio = aP3_Dominio;
         this.AV24usuario = aP4_usuario;
         this.AV11clave = aP5_clave;
         this.AV13defaultNameContext = aP6_defaultNameContext;
         this.AV16Grupos = new GxSimpleCollection<string>() ;
         initialize();
         executePrivate();
         aP7_Grupos=this.AV16Grupos;
      }

      public GxSimpleCollection<string> executeUdp( string aP0_tipo ,
                                                    string aP1_host ,
                                                    int aP2_puerto ,
                                                    string aP3_Dominio ,
                                                    string aP4_usuario ,
                                                    string aP5_clave ,
                                                    string aP6_defaultNameContext )
      {
         execute(aP0_tipo, aP1_host, aP2_puerto, aP3_Dominio, aP4_usuario, aP5_clave, aP6_defaultNameContext, out aP7_Grupos);
         return AV16Grupos ;
      }

      public void executeSubmit( string aP0_tipo ,
                                 string aP1_host ,
                                 int aP2_puerto ,
                                 string aP3_Dominio ,
                                 string aP4_usuario ,
                                 string aP5_clave ,
                                 string aP6_defaultNameContext ,
                                 out GxSimpleCollection<string> aP7_Grupos )
      {
         ldap_grupos objldap_grupos;
         objldap_grupos = new ldap_grupos();
         objldap_grupos.AV23tipo = aP0_tipo;
         objldap_grupos.AV17host = aP1_host;
         objldap_grupos.AV21puerto = aP2_puerto;
         objldap_grupos.AV15Dominio = aP3_Dominio;
         objldap_grupos.AV24usuario = aP4_usuario;
         objldap_grupos.AV11clave = aP5_clave;
         objldap_grupos.AV13defaultNameContext = aP6_defaultNameContext;
         objldap_grupos.AV16Grupos = new GxSimpleCollection<string>() ;
         objldap_grupos.context.SetSubmitInitialConfig(context);
         objldap_grupos.initialize();
         // The copy runs on the thread pool, and this method returns before it finishes.
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objldap_grupos);
         aP7_Grupos=this.AV16Grupos;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((ldap_grupos)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Clears names left from a previous run on this instance, so a reused object doesn't
         // return old groups.
         AV16Grupos.Clear();
         new ldap_connect(context ).execute(  AV17host,  AV21puerto,  AV15Dominio,  AV24usuario,  AV11clave, out  AV8LDAPClient, out  AV9retN) ;
         // Only a result of 1 from ldap_connect continues. Otherwise no search runs, Disconnect
         // isn't called and the list comes back empty.
         if ( AV9retN == 1 )
         {
            // The first search uses an empty match set, so it is limited only by the base name
            // defaultNameContext.
            AV20MatchAtts.Clear();
            AV31GXV1 = (GxSimpleCollection<string>)(AV8LDAPClient.GetAttribute("distinguishedName", AV13defaultNameContext, AV20MatchAtts));
            AV32GXV2 = 1;
            while ( AV32GXV2 <= AV31GXV1.Count )
            {
               AV25valor = AV31GXV1.GetString(AV32GXV2);
               if ( StringUtil.StrCmp(AV23tipo, "U") == 0 )
               {
                  AV14dn = AV25valor;
                  AV20MatchAtts.Clear();
                  // Restricts the memberOf lookup to the entry whose account name equals the user
                  // passed in.
                  AV20MatchAtts.Set("sAMAccountName", AV24usuario);
                  AV33GXV3 = (GxSimpleCollection<string>)(AV8LDAPClient.GetAttribute("memberOf", AV14dn, AV20MatchAtts));
                  AV34GXV4 = 1;
                  while ( AV34GXV4 <= AV33GXV3.Count )
                  {
                     AV25valor = AV33GXV3.GetString(AV34GXV4);
                     // Each memberOf value is parsed from position 1 with "," as separator.
                     // campotxt advances AV22Puntero, so each call in the loop below yields the
                     // next part. Example: "CN=Ventas,OU=Grupos,DC=corp" yields "CN=Ventas",
                     // "OU=Grupos" and "DC=corp", then an empty field, and only "Ventas" is added.
                     AV22Puntero = 1;
                     new campotxt(context ).execute(  AV25valor, ref  AV22Puntero,  ",",  ".", out  AV10auxCar, out  AV23tipo) ;
                     // An empty part stops the loop, whether it comes at the end or between two
                     // adjacent commas.
                     while ( (0==0) && ( !String.IsNullOrEmpty(StringUtil.RTrim( AV10auxCar)) ) )
                     {
                        S111 ();
                        if ( returnInSub )
                        {
                           cleanup();
                           if (true) return;
                        }
                        new campotxt(context ).execute(  AV25valor, ref  AV22Puntero,  ",",  ".", out  AV10auxCar, out  AV23tipo) ;
                     }
                     AV34GXV4 = (int)(AV34GXV4+1);
                  }
               }
               else if ( StringUtil.StrCmp(AV23tipo, "*") == 0 )
               {
                  AV14dn = AV25valor;
                  AV20MatchAtts.Clear();
                  // Matches only entries whose objectClass is group under this name, and adds each
                  // of their account names as is.
                  AV20MatchAtts.Set("objectClass", "group");
                  AV35GXV5 = (GxSimpleCollection<string>)(AV8LDAPClient.GetAttribute("sAMAccountName", AV14dn, AV20MatchAtts));
                  AV36GXV6 = 1;
                  while ( AV36GXV6 <= AV35GXV5.Count )
                  {
                     AV25valor = AV35GXV5.GetString(AV36GXV6);
                     // No duplicate check is made, so a name found under two distinguished names
                     // appears twice.
                     AV16Grupos.Add(AV25valor, 0);
                     AV36GXV6 = (int)(AV36GXV6+1);
                  }
               }
               AV32GXV2 = (int)(AV32GXV2+1);
            }
            // Disconnect runs only on the path where the connection succeeded.
            AV8LDAPClient.Disconnect();
         }
         cleanup();
      }

      /// <summary>
      /// Finds the first "CN=" in the current part and adds up to 100 characters after it. A part
      /// without "CN=", or with nothing after it, adds nothing. Example: "CN=Ventas" gives inicio
      /// 1, moved to 4, and "Ventas" is added.
      /// </summary>
      protected void S111( )
      {
         returnInSub = false;
         AV18inicio = (short)(StringUtil.StringSearch( AV10auxCar, "CN=", 1));
         if ( AV18inicio > 0 )
         {
            AV18inicio = (short)(AV18inicio+3);
            AV27AuxCar2 = StringUtil.Substring( AV10auxCar, AV18inicio, 100);
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27AuxCar2)) )
            {
               AV16Grupos.Add(AV27AuxCar2, 0);
            }
         }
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
      /// Creates a fresh LDAP client, property set and collections for the run. It leaves the
      /// inputs set by execute untouched.
      /// </summary>
      public override void initialize( )
      {
         AV16Grupos = new GxSimpleCollection<string>();
         AV8LDAPClient = new GeneXus.Utils.GXLDAPClient();
         AV20MatchAtts = new GXProperties();
         AV31GXV1 = new GxSimpleCollection<string>();
         AV25valor = "" ;
         AV14dn = "" ;
         AV33GXV3 = new GxSimpleCollection<string>();
         AV10auxCar = "" ;
         AV35GXV5 = new GxSimpleCollection<string>();
         AV27AuxCar2 = "" ;
         context.Gx_err = 0;
      }

      private short AV9retN ;
      private short AV22Puntero ;
      private short AV18inicio ;
      private int AV21puerto ;
      private int AV32GXV2 ;
      private int AV34GXV4 ;
      private int AV36GXV6 ;
      private string AV23tipo ;
      private string AV17host ;
      private string AV15Dominio ;
      private string AV24usuario ;
      private string AV11clave ;
      private string AV13defaultNameContext ;
      private string AV25valor ;
      private string AV14dn ;
      private string AV10auxCar ;
      private string AV27AuxCar2 ;
      private bool returnInSub ;
      private GxSimpleCollection<string> aP7_Grupos ;
      private GxSimpleCollection<string> AV16Grupos ;
      private GxSimpleCollection<string> AV31GXV1 ;
      private GxSimpleCollection<string> AV33GXV3 ;
      private GxSimpleCollection<string> AV35GXV5 ;
      private GXLDAPClient AV8LDAPClient ;
      private GXProperties AV20MatchAtts ;
   }

}
