/*
 * Validates a user name and password and returns a permission string, a profile, a profile
 * correlative and a cancel flag that is "S" on failure and "N" otherwise. A numeric USALDAP
 * setting picks the path: zero goes straight to the local check against Usuarios and Perfiles, any
 * other value first asks LDAP for the user's groups and maps them to the profile with the lowest
 * hierarchy value. If no group matches, it falls back to the local check. The local check delays,
 * counts failed attempts in UsuContErr and resets the count on success. The subroutines share
 * instance fields and signal early exit through returnInSub. The helper class defines six cursors
 * by index, and initialize binds their result buffers, so it must run before executePrivate.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs.genexuscryptography;
using GeneXus.Utils;
using System;
using System.Threading;
namespace GeneXus.Programs {
   /// <summary>
   /// Runs once per call: execute and executeSubmit both call initialize, which resets every
   /// working field before the subroutines fill them.
   /// </summary>
   public class pvalidausuario : GXProcedure
   {
      /// <summary>
      /// Standalone use: builds its own context and data stores, and IsMain makes cleanup close
      /// this context's connections.
      /// </summary>
      public pvalidausuario( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano") ;
      }

      /// <summary>
      /// Nested use: shares the caller's context, so IsMain is false and cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public pvalidausuario( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Synchronous entry point. It seeds the outputs with empty or zero values so a path that
      /// never assigns them still returns defined values, then runs initialize and executePrivate
      /// and copies the fields to the out parameters.
      /// </summary>
      public void execute( string aP0_Usuario ,
                           string aP1_contrasenia ,
                           out string aP2_permisos ,
                           out string aP3_UsuPerfil ,
                           out short aP4_PrfCorrelativo ,
                           out string aP5_Cancel )
      {
         this.AV9Usuario = aP0_Usuario;
         this.AV12contrasenia = aP1_contrasenia;
         this.AV20permisos = "" ;
         this.AV18UsuPerfil = "" ;
         this.AV21PrfCorrelativo = 0 ;
         this.AV8Cancel = "" ;
         initialize();
         executePrivate();
         aP2_permisos=this.AV20permisos;
         aP3_UsuPerfil=this.AV18UsuPerfil;
         aP4_PrfCorrelativo=this.AV21PrfCorrelativo;
         aP5_Cancel=this.AV8Cancel;
      }

      /// <summary>
      /// Same as execute, but the cancel flag is also the return value.
      /// </summary>
      public string executeUdp( string aP0_Usuario ,
                                string aP1_contrasenia ,
                                out string aP2_permisos ,
                                out string aP3_UsuPerfil ,
                                out short aP4_PrfCorrelativo )
      {
         execute(aP0_Usuario, aP1_contrasenia, out aP2_permisos, out aP3_UsuPerfil, out aP4_PrfCorrelativo, out aP5_Cancel);
         return AV8Cancel ;
      }

      /// <summary>
      /// Queues the work on a new instance with its own context, configured from this one through
      /// SetSubmitInitialConfig. Its out values are read from this instance's fields, not from the
      /// queued one.
      /// </summary>
      public void executeSubmit( string aP0_Usuario ,
                                 string aP1_contrasenia ,
                                 out string aP2_permisos ,
                                 out string aP3_UsuPerfil ,
                                 out short aP4_PrfCorrelativo ,
                                 out string aP5_Cancel )
      {
         pvalidausuario objpvalidausuario;
         objpvalidausuario = new pvalidausuario();
         objpvalidausuario.AV9Usuario = aP0_Usuario;
         objpvalidausuario.AV12contrasenia = aP1_contrasenia;
         objpvalidausuario.AV20permisos = "" ;
         objpvalidausuario.AV18UsuPerfil = "" ;
         objpvalidausuario.AV21PrfCorrelativo = 0 ;
         objpvalidausuario.AV8Cancel = "" ;
         objpvalidausuario.context.SetSubmitInitialConfig(context);
         objpvalidausuario.initialize();
         // PropagateCulture wraps the callback so the pool thread runs under the calling thread's
         // culture; the new instance is passed as the state object.
         ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new WaitCallback( executePrivateCatch )),objpvalidausuario);
         aP2_permisos=this.AV20permisos;
         aP3_UsuPerfil=this.AV18UsuPerfil;
         aP4_PrfCorrelativo=this.AV21PrfCorrelativo;
         aP5_Cancel=this.AV8Cancel;
      }

      /// <summary>
      /// Wrapper for pool threads: writes any exception to the event log under "Design" before
      /// rethrowing it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pvalidausuario)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      /// <summary>
      /// Main flow. Every path ends in exactly one cleanup call, either after a subroutine sets
      /// returnInSub or at the end.
      /// </summary>
      void executePrivate( )
      {
         // Global settings give the company base that appears in every error message, and the
         // version that selects the password check in S131.
         new get_sdtglobal(context ).execute( out  AV25sdtGlobal) ;
         // Starts as "N"; only the subroutines switch it to "S".
         AV8Cancel = "N" ;
         AV20permisos = "" ;
         AV21PrfCorrelativo = 0 ;
         AV22base = AV25sdtGlobal.gxTpr_Base ;
         GXt_char1 = "LDAP" ;
         GXt_char2 = "USALDAP" ;
         GXt_int3 = 0 ;
         // Fills AV26UsaLDAP from the "LDAP"/"USALDAP" pair; zero selects the local user check
         // only.
         new pparln40(context ).execute( ref  GXt_char1, ref  GXt_char2, ref  GXt_int3, ref  AV26UsaLDAP) ;
         if ( AV26UsaLDAP == 0 )
         {
            S131( ) ;
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         else
         {
            GXt_char2 = "LDAP" ;
            GXt_char1 = "DOMINIO" ;
            GXt_int3 = 0 ;
            // Reads the domain, host and port settings used for the group query below; the port
            // comes through pparln90 as a number.
            new pparlc(context ).execute( ref  GXt_char2, ref  GXt_char1, ref  GXt_int3, ref  AV27Dominio) ;
            GXt_char4 = "LDAP" ;
            GXt_char5 = "SERVIDOR" ;
            GXt_int6 = 0 ;
            new pparlc(context ).execute( ref  GXt_char4, ref  GXt_char5, ref  GXt_int6, ref  AV28Host) ;
            GXt_char7 = "LDAP" ;
            GXt_char8 = "PUERTO" ;
            GXt_int9 = 0 ;
            new pparln90(context ).execute( ref  GXt_char7, ref  GXt_char8, ref  GXt_int9, ref  AV29Puerto) ;
            // Called with mode "U", the trimmed host and domain, the user's credentials and an
            // empty naming context; it returns the user's group names in AV30GruposLDAP.
            new ldap_grupos(context ).execute(  "U",  StringUtil.Trim( AV28Host),  AV29Puerto,  StringUtil.Trim( AV27Dominio),  AV9Usuario,  AV12contrasenia,  AV31defaultNameContext, out  AV30GruposLDAP) ;
            AV19UsuPerfilEnc = "" ;
            // Sentinel for S111: only a profile with a hierarchy value below 99 can be picked.
            AV32PrfJerarquiaAnt = 99 ;
            if ( AV30GruposLDAP.Count > 0 )
            {
               AV40i = 1 ;
               // The collection is read 1-based, from 1 to Count.
               while ( AV40i <= AV30GruposLDAP.Count )
               {
                  // The first empty group name ends the scan, so any groups after it are ignored.
                  if ( StringUtil.StrCmp(AV30GruposLDAP.GetString(AV40i), "") != 0 )
                  {
                     AV33GrupoTexto = StringUtil.Trim( AV30GruposLDAP.GetString(AV40i)) ;
                     S111( ) ;
                     if ( returnInSub )
                     {
                        cleanup();
                        if (true) return;
                     }
                  }
                  else
                  {
                     if (true) break;
                  }
                  AV40i = (short)(AV40i+1);
               }
               // A matched group gives the profile key directly, and S121 loads its permissions.
               // With no match, S131 runs the local check instead.
               if ( StringUtil.RTrim( AV19UsuPerfilEnc) != "" )
               {
                  S121( ) ;
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
               else
               {
                  S131( ) ;
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
            }
            else
            {
               S131( ) ;
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
         }
         cleanup();
      }

      /// <summary>
      /// Keeps, over all rows for the current group, the profile with the smallest hierarchy value.
      /// The result persists in AV19UsuPerfilEnc and AV32PrfJerarquiaAnt across calls. Example:
      /// groups mapping to levels 5 and then 2 leave the level-2 key; a later tie at 2 does not
      /// replace it.
      /// </summary>
      protected void S111( )
      {
         /* 'BUSCAPERFILLDAP' Routine */
         returnInSub = false;
         /* Using cursor P003L2 */
         pr_default.execute(0, new Object[] {AV33GrupoTexto});
         // Reads rows until the cursor status turns 101.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1438PrfGruLDAP = P003L2_A1438PrfGruLDAP[0] ;
            A1439PrfJerarqu = P003L2_A1439PrfJerarqu[0] ;
            A917PrfClave = P003L2_A917PrfClave[0] ;
            // Strict less-than, so on equal values the first row read wins; within a group rows
            // come ordered by PrfClave.
            if ( A1439PrfJerarqu < AV32PrfJerarquiaAnt )
            {
               AV19UsuPerfilEnc = A917PrfClave ;
               AV32PrfJerarquiaAnt = A1439PrfJerarqu ;
            }
            pr_default.readNext(0);
         }
         pr_default.close(0);
      }

      /// <summary>
      /// Loads the permissions for the profile key chosen by S111. Only the first matching row is
      /// used, and a missing profile sets the cancel flag.
      /// </summary>
      protected void S121( )
      {
         /* 'BUSCAPERMISOSPERFIL' Routine */
         returnInSub = false;
         // Found flag: it stays 0 when the cursor returns no row, which triggers the error below.
         AV45GXLvl76 = 0;
         /* Using cursor P003L3 */
         pr_default.execute(1, new Object[] {AV19UsuPerfilEnc});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A917PrfClave = P003L3_A917PrfClave[0] ;
            A918PrfDatos = P003L3_A918PrfDatos[0] ;
            A919PrfCorrela = P003L3_A919PrfCorrela[0] ;
            AV45GXLvl76 = 1;
            // The stored data is padded to 282 characters before pencriptar runs in mode "D",
            // matching the length given to that call.
            AV17PrfDatos = StringUtil.PadR( A918PrfDatos, 282, " ");
            GXt_char8 = AV17PrfDatos ;
            new pencriptar(context ).execute(  AV17PrfDatos, 282, "D", out  AV11error, out  GXt_char8) ;
            AV17PrfDatos = GXt_char8 ;
            // Permissions are the 200 characters starting at position 83 of the decoded data.
            AV20permisos = StringUtil.Substring( AV17PrfDatos, 83, 200);
            AV21PrfCorrelativo = A919PrfCorrela ;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(1);
         if ( AV45GXLvl76 == 0 )
         {
            GX_msglist.addItem("Perfil no válido en empresa "+AV22base);
            AV8Cancel = "S" ;
         }
      }

      /// <summary>
      /// Local check. It finds the user, checks the password, maintains the failed-attempt counter,
      /// then loads the user's profile and permissions. On any failure it adds a message, sets the
      /// cancel flag to "S" and returns with returnInSub true.
      /// </summary>
      protected void S131( )
      {
         /* 'BUSCAUSUARIO' Routine */
         returnInSub = false;
         // The key is the upper-cased name padded to 20 characters and run through pencriptar in
         // mode "E". The lookup compares against this value, so user names match regardless of
         // case.
         AV23UsuNombreEnc = StringUtil.PadR( StringUtil.Upper( AV9Usuario), 20, " ");
         GXt_char8 = AV23UsuNombreEnc ;
         new pencriptar(context ).execute(  AV23UsuNombreEnc, 20, "E", out  AV11error, out  GXt_char8) ;
         AV23UsuNombreEnc = GXt_char8 ;
         AV46GXLvl99 = 0;
         /* Using cursor P003L4 */
         pr_default.execute(2, new Object[] {AV23UsuNombreEnc});
         while ( (pr_default.getStatus(2) != 101) )
         {
            A79UsuNombre = P003L4_A79UsuNombre[0] ;
            A1066UsuDatos = P003L4_A1066UsuDatos[0] ;
            n1066UsuDatos = P003L4_n1066UsuDatos[0] ;
            A1068UsuContra = P003L4_A1068UsuContra[0] ;
            n1068UsuContra = P003L4_n1068UsuContra[0] ;
            A1441UsuContErr = P003L4_A1441UsuContErr[0] ;
            AV46GXLvl99 = 1;
            // The user data is padded to 72 characters and decoded with pencriptar in mode "D".
            // The stored password, when used, and the profile name are fixed 20-character slices
            // of it.
            AV15UsuDatos = StringUtil.PadR( A1066UsuDatos, 72, " ");
            GXt_char8 = AV15UsuDatos ;
            new pencriptar(context ).execute(  AV15UsuDatos, 72, "D", out  AV11error, out  GXt_char8) ;
            AV15UsuDatos = GXt_char8 ;
            AV39flagContraseniaCorrecta = true;
            // From version 45 on, the SHA256 hash of the given password must equal UsuContra
            // exactly. Older versions compare the given password with the slice at position 33 of
            // the decoded data, ignoring case.
            if ( AV25sdtGlobal.gxTpr_Version >= Convert.ToDecimal( 45 ) )
            {
               AV37hashContrasenia = AV38Hashing.dohash( "SHA256", (string)(AV12contrasenia)) ;
               if ( StringUtil.StrCmp(A1068UsuContra, AV37hashContrasenia) != 0 )
               {
                  AV39flagContraseniaCorrecta = false;
               }
            }
            else
            {
               AV13UsuContrasenia = StringUtil.Substring( AV15UsuDatos, 33, 20) ;
               if ( StringUtil.StrCmp(StringUtil.Upper( AV12contrasenia), StringUtil.Upper( AV13UsuContrasenia)) != 0 )
               {
                  AV39flagContraseniaCorrecta = false;
               }
            }
            // The profile name is the 20 characters at position 53 and is taken before the
            // password outcome is known.
            AV18UsuPerfil = StringUtil.Substring( AV15UsuDatos, 53, 20) ;
            if ( ! AV39flagContraseniaCorrecta )
            {
               // Each failure pauses for a time scaled by the current error count. A count of 0
               // gives no pause, and a count of 3 passes 3 to Sleep.
               if ( A1441UsuContErr >= 1 )
               {
                  AV41Ret = GXUtil.Sleep( A1441UsuContErr) ;
               }
               // The counter stops rising once it reaches 10, but the login still fails and the
               // delay still applies.
               if ( A1441UsuContErr < 10 )
               {
                  S144( ) ;
                  if ( returnInSub )
                  {
                     pr_default.close(2);
                     returnInSub = true;
                     if (true) return;
                  }
               }
               GX_msglist.addItem("Contraseña del usuario inválida en empresa "+AV22base);
               AV8Cancel = "S" ;
            }
            else
            {
               // A correct password clears any nonzero failure count; a count already at 0 causes
               // no write.
               if ( A1441UsuContErr != 0 )
               {
                  S154( ) ;
                  if ( returnInSub )
                  {
                     pr_default.close(2);
                     returnInSub = true;
                     if (true) return;
                  }
               }
            }
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(2);
         // No user row found: the message is AV36msgError when AV34RetConexion is positive,
         // otherwise a generic message with the company base.
         if ( AV46GXLvl99 == 0 )
         {
            if ( AV34RetConexion > 0 )
            {
               GX_msglist.addItem(AV36msgError);
            }
            else
            {
               GX_msglist.addItem("Usuario o contraseña incorrectos en empresa "+AV22base);
            }
            AV8Cancel = "S" ;
         }
         // Stops before the profile lookup if either the password or the user lookup failed.
         if ( StringUtil.StrCmp(AV8Cancel, "S") == 0 )
         {
            returnInSub = true;
            if (true) return;
         }
         // The profile lookup key is built like the user key: padded to 20 characters and run
         // through pencriptar in mode "E".
         AV19UsuPerfilEnc = StringUtil.PadR( AV18UsuPerfil, 20, " ");
         GXt_char8 = AV19UsuPerfilEnc ;
         new pencriptar(context ).execute(  AV19UsuPerfilEnc, 20, "E", out  AV11error, out  GXt_char8) ;
         AV19UsuPerfilEnc = GXt_char8 ;
         AV47GXLvl156 = 0;
         /* Using cursor P003L5 */
         pr_default.execute(3, new Object[] {AV19UsuPerfilEnc});
         while ( (pr_default.getStatus(3) != 101) )
         {
            A917PrfClave = P003L5_A917PrfClave[0] ;
            A918PrfDatos = P003L5_A918PrfDatos[0] ;
            A1440PrfDatosF = P003L5_A1440PrfDatosF[0] ;
            A919PrfCorrela = P003L5_A919PrfCorrela[0] ;
            AV47GXLvl156 = 1;
            AV17PrfDatos = StringUtil.PadR( A918PrfDatos, 282, " ");
            GXt_char8 = AV17PrfDatos ;
            new pencriptar(context ).execute(  AV17PrfDatos, 282, "D", out  AV11error, out  GXt_char8) ;
            AV17PrfDatos = GXt_char8 ;
            AV35PrfDatosF = A1440PrfDatosF;
            GXt_char8 = AV35PrfDatosF ;
            // PrfDatosF is decoded with length 2000 and is not padded first, unlike PrfDatos.
            new pencriptar(context ).execute(  AV35PrfDatosF, 2000, "D", out  AV11error, out  GXt_char8) ;
            AV35PrfDatosF = GXt_char8 ;
            // The decoded profile record must repeat the same profile name at position 3. If it
            // does not, the profile is rejected and no permissions are set.
            if ( StringUtil.StrCmp(AV18UsuPerfil, StringUtil.Substring( AV17PrfDatos, 3, 20)) != 0 )
            {
               GX_msglist.addItem("Perfil inválido en empresa "+AV22base);
               AV8Cancel = "S" ;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            // Permissions are 200 characters from position 83 followed by the trimmed extra data
            // from PrfDatosF, so this path can return more than 200 characters.
            AV20permisos = StringUtil.Substring( AV17PrfDatos, 83, 200) + StringUtil.Trim( AV35PrfDatosF);
            AV21PrfCorrelativo = A919PrfCorrela ;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(3);
         if ( AV47GXLvl156 == 0 )
         {
            GX_msglist.addItem("Perfil inválido en empresa "+AV22base);
            AV8Cancel = "S" ;
         }
      }

      /// <summary>
      /// Adds one to UsuContErr for the encoded user name, then marks Usuarios as updated in the
      /// data store's cache.
      /// </summary>
      protected void S144( )
      {
         /* 'INCREMENTARUSUCONERR' Routine */
         returnInSub = false;
         /* Using cursor P003L6 */
         pr_default.execute(4, new Object[] {AV23UsuNombreEnc});
         pr_default.close(4);
         dsDefault.SmartCacheProvider.SetUpdated("Usuarios");
      }

      /// <summary>
      /// Sets UsuContErr back to 0 for the encoded user name and marks Usuarios as updated in the
      /// cache.
      /// </summary>
      protected void S154( )
      {
         /* 'RESETUSUARIOS' Routine */
         returnInSub = false;
         /* Using cursor P003L7 */
         pr_default.execute(5, new Object[] {AV23UsuNombreEnc});
         pr_default.close(5);
         dsDefault.SmartCacheProvider.SetUpdated("Usuarios");
      }

      /// <summary>
      /// Closes connections only when this instance owns its context, then calls ExitApp.
      /// </summary>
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
      /// Resets all working fields and creates pr_default. Every execute path must call it first,
      /// because the subroutines use pr_default and the buffer arrays created here.
      /// </summary>
      public override void initialize( )
      {
         AV20permisos = "" ;
         AV18UsuPerfil = "" ;
         AV8Cancel = "" ;
         AV25sdtGlobal = new SdtsdtGlobal(context);
         AV22base = "" ;
         GXt_char2 = "" ;
         GXt_char1 = "" ;
         AV27Dominio = "" ;
         GXt_char4 = "" ;
         GXt_char5 = "" ;
         AV28Host = "" ;
         GXt_char7 = "" ;
         AV31defaultNameContext = "" ;
         AV30GruposLDAP = new GxSimpleCollection<string>();
         AV19UsuPerfilEnc = "" ;
         AV33GrupoTexto = "" ;
         scmdbuf = "" ;
         P003L2_A1438PrfGruLDAP = new string[] {""} ;
         P003L2_A1439PrfJerarqu = new short[1] ;
         P003L2_A917PrfClave = new string[] {""} ;
         A1438PrfGruLDAP = "" ;
         A917PrfClave = "" ;
         P003L3_A917PrfClave = new string[] {""} ;
         P003L3_A918PrfDatos = new string[] {""} ;
         P003L3_A919PrfCorrela = new short[1] ;
         A918PrfDatos = "" ;
         AV17PrfDatos = "" ;
         AV11error = "" ;
         AV23UsuNombreEnc = "" ;
         P003L4_A79UsuNombre = new string[] {""} ;
         P003L4_A1066UsuDatos = new string[] {""} ;
         P003L4_n1066UsuDatos = new bool[] {false} ;
         P003L4_A1068UsuContra = new string[] {""} ;
         P003L4_n1068UsuContra = new bool[] {false} ;
         P003L4_A1441UsuContErr = new short[1] ;
         A79UsuNombre = "" ;
         A1066UsuDatos = "" ;
         A1068UsuContra = "" ;
         AV15UsuDatos = "" ;
         AV37hashContrasenia = "" ;
         AV38Hashing = new SdtHashing(context);
         AV13UsuContrasenia = "" ;
         AV36msgError = "" ;
         P003L5_A917PrfClave = new string[] {""} ;
         P003L5_A918PrfDatos = new string[] {""} ;
         P003L5_A1440PrfDatosF = new string[] {""} ;
         P003L5_A919PrfCorrela = new short[1] ;
         A1440PrfDatosF = "" ;
         AV35PrfDatosF = "" ;
         GXt_char8 = "" ;
         // The buffer lists follow cursor indexes 0 to 5 in pvalidausuario__default. Each
         // single-element array gets the current row's column. Indexes 4 and 5 are updates and
         // read nothing back.
         pr_default = new DataStoreProvider(context, new pvalidausuario__default(),
            new Object[][] {
                new Object[] {
               P003L2_A1438PrfGruLDAP, P003L2_A1439PrfJerarqu, P003L2_A917PrfClave
               }
               , new Object[] {
               P003L3_A917PrfClave, P003L3_A918PrfDatos, P003L3_A919PrfCorrela
               }
               , new Object[] {
               P003L4_A79UsuNombre, P003L4_A1066UsuDatos, P003L4_n1066UsuDatos, P003L4_A1068UsuContra, P003L4_n1068UsuContra, P003L4_A1441UsuContErr
               }
               , new Object[] {
               P003L5_A917PrfClave, P003L5_A918PrfDatos, P003L5_A1440PrfDatosF, P003L5_A919PrfCorrela
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV21PrfCorrelativo ;
      private short AV26UsaLDAP ;
      private short GXt_int3 ;
      private short GXt_int6 ;
      private short GXt_int9 ;
      /// <summary>
      /// Lowest hierarchy value seen so far across all LDAP groups; reset to 99 before each group
      /// scan.
      /// </summary>
      private short AV32PrfJerarquiaAnt ;
      private short AV40i ;
      private short A1439PrfJerarqu ;
      private short AV45GXLvl76 ;
      private short A919PrfCorrela ;
      private short AV46GXLvl99 ;
      private short A1441UsuContErr ;
      private short AV41Ret ;
      private short AV34RetConexion ;
      private short AV47GXLvl156 ;
      private int AV29Puerto ;
      private string AV9Usuario ;
      private string AV12contrasenia ;
      private string AV20permisos ;
      private string AV18UsuPerfil ;
      private string AV8Cancel ;
      private string AV22base ;
      private string GXt_char2 ;
      private string GXt_char1 ;
      private string AV27Dominio ;
      private string GXt_char4 ;
      private string GXt_char5 ;
      private string AV28Host ;
      private string GXt_char7 ;
      private string AV31defaultNameContext ;
      private string AV19UsuPerfilEnc ;
      private string AV33GrupoTexto ;
      private string scmdbuf ;
      private string A1438PrfGruLDAP ;
      private string A917PrfClave ;
      private string AV11error ;
      private string AV23UsuNombreEnc ;
      private string A79UsuNombre ;
      private string A1066UsuDatos ;
      private string AV15UsuDatos ;
      private string AV13UsuContrasenia ;
      private string AV36msgError ;
      private string GXt_char8 ;
      /// <summary>
      /// Set to true by a subroutine to tell its caller to clean up and return at once; each
      /// subroutine clears it on entry.
      /// </summary>
      private bool returnInSub ;
      private bool n1066UsuDatos ;
      private bool n1068UsuContra ;
      private bool AV39flagContraseniaCorrecta ;
      private string A918PrfDatos ;
      private string AV17PrfDatos ;
      private string A1440PrfDatosF ;
      private string AV35PrfDatosF ;
      private string A1068UsuContra ;
      private string AV37hashContrasenia ;
      private GxSimpleCollection<string> AV30GruposLDAP ;
      private SdtHashing AV38Hashing ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element arrays that getResults overwrites for each row read; the subroutines copy them
      /// into the A-prefixed fields.
      /// </summary>
      private string[] P003L2_A1438PrfGruLDAP ;
      private short[] P003L2_A1439PrfJerarqu ;
      private string[] P003L2_A917PrfClave ;
      private string[] P003L3_A917PrfClave ;
      private string[] P003L3_A918PrfDatos ;
      private short[] P003L3_A919PrfCorrela ;
      private string[] P003L4_A79UsuNombre ;
      private string[] P003L4_A1066UsuDatos ;
      private bool[] P003L4_n1066UsuDatos ;
      private string[] P003L4_A1068UsuContra ;
      private bool[] P003L4_n1068UsuContra ;
      private short[] P003L4_A1441UsuContErr ;
      private string[] P003L5_A917PrfClave ;
      private string[] P003L5_A918PrfDatos ;
      private string[] P003L5_A1440PrfDatosF ;
      private short[] P003L5_A919PrfCorrela ;
      private string aP2_permisos ;
      private string aP3_UsuPerfil ;
      private short aP4_PrfCorrelativo ;
      private string aP5_Cancel ;
      private SdtsdtGlobal AV25sdtGlobal ;
   }

   /// <summary>
   /// Cursor definitions and row mapping for pvalidausuario. The order of the array from getCursors
   /// fixes the index each subroutine passes to pr_default.
   /// </summary>
   public class pvalidausuario__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Indexes 0 to 3 are row-reading queries and 4 and 5 are updates. Reordering them breaks the
      /// cursor indexes used in pvalidausuario and the buffer layout in initialize.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new UpdateCursor(def[5])
       };
    }

    /// <summary>
    /// Static and built on first use, so all instances share one set of definitions.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP003L2;
          prmP003L2 = new Object[] {
          new ParDef("@AV33GrupoTexto",GXType.Char,100,0)
          };
          Object[] prmP003L3;
          prmP003L3 = new Object[] {
          new ParDef("@AV19UsuPerfilEnc",GXType.Char,20,0)
          };
          Object[] prmP003L4;
          prmP003L4 = new Object[] {
          new ParDef("@AV23UsuNombreEnc",GXType.Char,20,0)
          };
          Object[] prmP003L5;
          prmP003L5 = new Object[] {
          new ParDef("@AV19UsuPerfilEnc",GXType.Char,20,0)
          };
          Object[] prmP003L6;
          prmP003L6 = new Object[] {
          new ParDef("@AV23UsuNombreEnc",GXType.Char,20,0)
          };
          Object[] prmP003L7;
          prmP003L7 = new Object[] {
          new ParDef("@AV23UsuNombreEnc",GXType.Char,20,0)
          };
          // The SELECTs use WITH (NOLOCK) and read without taking shared locks. The two UPDATEs
          // change UsuContErr for one encoded user name.
          def= new CursorDef[] {
              new CursorDef("P003L2", "SELECT [PrfGruLDAP], [PrfJerarqu], [PrfClave] FROM [Perfiles] WITH (NOLOCK) WHERE [PrfGruLDAP] = @AV33GrupoTexto ORDER BY [PrfClave] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003L2,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P003L3", "SELECT [PrfClave], [PrfDatos], [PrfCorrela] FROM [Perfiles] WITH (NOLOCK) WHERE [PrfClave] = @AV19UsuPerfilEnc ORDER BY [PrfClave] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003L3,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P003L4", "SELECT [UsuNombre], [UsuDatos], [UsuContra], [UsuContErr] FROM [Usuarios] WITH (NOLOCK) WHERE [UsuNombre] = @AV23UsuNombreEnc ORDER BY [UsuNombre] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003L4,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P003L5", "SELECT [PrfClave], [PrfDatos], [PrfDatosF], [PrfCorrela] FROM [Perfiles] WITH (NOLOCK) WHERE [PrfClave] = @AV19UsuPerfilEnc ORDER BY [PrfClave] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003L5,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P003L6", "UPDATE [Usuarios] SET [UsuContErr]=[UsuContErr] + 1  WHERE [UsuNombre] = @AV23UsuNombreEnc", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP003L6)
             ,new CursorDef("P003L7", "UPDATE [Usuarios] SET [UsuContErr]=0  WHERE [UsuNombre] = @AV23UsuNombreEnc", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP003L7)
          };
       }
    }

    /// <summary>
    /// Copies the current row into the buffers registered for that cursor, in column order. Column
    /// lengths match the encoded key sizes.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 100);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 20);
                return;
             case 1 :
                ((string[]) buf[0])[0] = rslt.getString(1, 20);
                ((string[]) buf[1])[0] = rslt.getLongVarchar(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                return;
             // User row: wasNull records whether UsuDatos and UsuContra were null, stored in the
             // paired flag buffers.
             case 2 :
                ((string[]) buf[0])[0] = rslt.getString(1, 20);
                ((string[]) buf[1])[0] = rslt.getString(2, 72);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((string[]) buf[3])[0] = rslt.getVarchar(3);
                ((bool[]) buf[4])[0] = rslt.wasNull(3);
                ((short[]) buf[5])[0] = rslt.getShort(4);
                return;
             case 3 :
                ((string[]) buf[0])[0] = rslt.getString(1, 20);
                ((string[]) buf[1])[0] = rslt.getLongVarchar(2);
                ((string[]) buf[2])[0] = rslt.getLongVarchar(3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                return;
       }
    }

 }

}
