/*
 * Collects group names from an LDAP directory into Grupos and returns them. It connects through
 * ldap_connect and reads the distinguishedName values under the given default naming context. For
 * tipo "U" it reads the memberOf values of the entry whose sAMAccountName is the given user.
 * campotxt splits each of those values into pieces, and the BUSCAGRUPO subroutine (S111) keeps the
 * text after "CN=". For tipo "*" it adds the sAMAccountName of every object whose objectClass is
 * group.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Searchlight;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.Win;
using GeneXus.XML;
using Artech.Data;
using System.Xml.Serialization;
using System.Xml.Serialization.Advanced;
using System.Xml.Schema;
using GeneXus.Encryption;
namespace GeneXus.Programs {
   public class ldap_grupos : GXProcedure
   {
      public ldap_grupos( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Humano");
      }

      public ldap_grupos( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
      }

      /// <summary>
      /// The arguments are copied into fields because executePrivate and S111 read them from there
      /// rather than from parameters.
      /// </summary>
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
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objldap_grupos);
         aP7_Grupos=this.AV16Grupos;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
             ((ldap_grupos)stateInfo).executePrivate();
         }
         catch ( Exception e)
         {
            GXUtil.SaveToEventLog( "PlanCapacitacion", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         /* GeneXus formulas. */
         AV16Grupos.Clear();
         // ldap_connect returns the client and a status; only a status of 1 leads to the search
         // and the Disconnect call, and any other value leaves Grupos empty.
         new GeneXus.Programs.ldap_connect(context ).execute( AV17host,  AV21puerto,  AV15Dominio,  AV24usuario,  AV11clave, out  AV8LDAPClient, out  AV9retN) ;
         if ( AV9retN == 1 )
         {
            AV20MatchAtts.Clear();
            // The match properties are cleared first, so the distinguishedName lookup under the
            // default naming context runs with no filter left from an earlier search.
            AV31GXV1 = AV8LDAPClient.GetAttribute("distinguishedName", AV13defaultNameContext, AV20MatchAtts);
            AV32GXV2 = 1;
            // Collections here are indexed from 1, so the loop runs from 1 through Count
            // inclusive; an empty result skips it entirely.
            while ( AV32GXV2 <= AV31GXV1.Count )
            {
               AV25valor = AV31GXV1.GetString(AV32GXV2);
               // A tipo other than "U" or "*" adds nothing for this distinguished name.
               if ( StringUtil.StrCmp(AV23tipo, "U") == 0 )
               {
                  AV14dn = AV25valor;
                  AV20MatchAtts.Clear();
                  // Limits the memberOf lookup to the entry whose sAMAccountName equals the given
                  // user, searched under the current distinguished name.
                  AV20MatchAtts.Set("sAMAccountName", AV24usuario);
                  AV33GXV3 = AV8LDAPClient.GetAttribute("memberOf", AV14dn, AV20MatchAtts);
                  AV34GXV4 = 1;
                  while ( AV34GXV4 <= AV33GXV3.Count )
                  {
                     AV25valor = AV33GXV3.GetString(AV34GXV4);
                     // Puntero restarts at 1 for every memberOf value and is passed by reference,
                     // so each campotxt call can continue from where the previous one stopped; the
                     // loop ends when the returned piece is blank.
                     AV22Puntero = 1;
                     new GeneXus.Programs.campotxt(context ).execute( AV25valor, ref  AV22Puntero, ",", ".", out  AV10auxCar, out  AV23tipo) ;
                     while ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10auxCar)) )
                     {
                        /* Execute user subroutine: 'BUSCAGRUPO' */
                        S111 ();
                        // If BUSCAGRUPO sets returnInSub, the procedure cleans up and returns at
                        // once, without reaching Disconnect.
                        if ( returnInSub )
                        {
                           cleanup();
                           if (true) return;
                        }
                        new GeneXus.Programs.campotxt(context ).execute( AV25valor, ref  AV22Puntero, ",", ".", out  AV10auxCar, out  AV23tipo) ;
                     }
                     AV34GXV4 = (int)(AV34GXV4+1);
                  }
               }
               else if ( StringUtil.StrCmp(AV23tipo, "*") == 0 )
               {
                  AV14dn = AV25valor;
                  AV20MatchAtts.Clear();
                  // Restricts this search to group objects, and each returned sAMAccountName goes
                  // straight into Grupos without the "CN=" parsing used for "U".
                  AV20MatchAtts.Set("objectClass", "group");
                  AV35GXV5 = AV8LDAPClient.GetAttribute("sAMAccountName", AV14dn, AV20MatchAtts);
                  AV36GXV6 = 1;
                  while ( AV36GXV6 <= AV35GXV5.Count )
                  {
                     AV25valor = AV35GXV5.GetString(AV36GXV6);
                     AV16Grupos.Add(AV25valor, 0);
                     AV36GXV6 = (int)(AV36GXV6+1);
                  }
               }
               AV32GXV2 = (int)(AV32GXV2+1);
            }
            // Disconnect is reached only on the connected path, after every distinguished name has
            // been handled.
            AV8LDAPClient.Disconnect();
         }
         cleanup();
      }

      /// <summary>
      /// BUSCAGRUPO finds "CN=" in the current piece, where the position is 1-based and 0 means
      /// absent, and adds up to 100 characters after it to Grupos. For example, "CN=Ventas" gives
      /// inicio 1, which becomes 4, so AuxCar2 is "Ventas". A piece without "CN=", such as
      /// "OU=Sede", adds nothing, and a blank remainder is skipped.
      /// </summary>
      protected void S111( )
      {
         /* 'BUSCAGRUPO' Routine */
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

      /// <summary>
      /// Connections are closed only when this instance created its own context.
      /// </summary>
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
      }

      /// <summary>
      /// initialize allocates every collection, the client and the property set before
      /// executePrivate uses them; because execute calls it after copying arguments, Grupos is
      /// replaced here by another empty collection.
      /// </summary>
      public override void initialize( )
      {
         AV16Grupos = new GxSimpleCollection<string>();
         AV8LDAPClient = new GXLDAPClient();
         AV20MatchAtts = new GXProperties();
         AV31GXV1 = new GxSimpleCollection<string>();
         AV25valor = "";
         AV14dn = "";
         AV33GXV3 = new GxSimpleCollection<string>();
         AV10auxCar = "";
         AV35GXV5 = new GxSimpleCollection<string>();
         AV27AuxCar2 = "";
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// Status from ldap_connect; 1 is the only value that lets the search run.
      /// </summary>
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
      /// <summary>
      /// Reset to false at the start of every BUSCAGRUPO call.
      /// </summary>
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
