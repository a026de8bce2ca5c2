/*
 * Connects the LDAP client with the host, port, password and a user written as domain, backslash
 * and user name, and keeps Connect's result in AV9retN.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;

namespace GeneXus.Programs {
public partial class ldap_connect : GXProcedure
{
   void executePrivate( )
   {
      AV8LDAPClient.Host = AV11host ;
      AV8LDAPClient.Port = AV12puerto ;
      AV8LDAPClient.User = AV14Dominio + "\\" + AV13usuario ;
      AV8LDAPClient.Password = AV10clave ;
      AV9retN = AV8LDAPClient.Connect() ;
      cleanup();
   }

}
}
