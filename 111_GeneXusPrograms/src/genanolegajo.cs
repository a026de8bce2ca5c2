/*
 * Assembles values for FicAnot, FicCod, FicNumero and FicFec and passes them to pr_default
 * cursors, taking them either from a session-held XML object or from rows read for AV15CapaCabId
 * and AV16CapaLinId. execute, executeUdp and executeSubmit all lead into executePrivate, which
 * branches on AV19Opcion. Value 1 runs cursor 0 with the session values and falls back to cursor 1
 * when cursor 0 ends with status 101. Value 2 reads a parameter into AV14AltaEn and runs S111,
 * S121 or both: S111 walks cursor 2 and runs cursors 3 and 4 per row, and S121 walks cursor 5 and
 * inserts an SdtEdFunCap per row. Row data arrives through the one-element P00814_ and P00817_
 * arrays that initialize binds, so initialize must run before executePrivate, and cleanup runs at
 * its end.
 */
#pragma warning disable 162
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Reports;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Programs.plancapacitacion;
namespace GeneXus.Programs {
   /// <summary>
   /// All run state lives in fields, so one instance serves one run; each n-prefixed flag is passed
   /// next to its value and is set to false before that value is used.
   /// </summary>
   public class genanolegajo : GXProcedure
   {
      /// <summary>
      /// Used for a top-level run: it creates its own context and loads the data stores, and IsMain
      /// true makes cleanup close the connections this context opened.
      /// </summary>
      public genanolegajo( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Used when called from another program: it shares the caller's context and leaves IsMain
      /// false, so cleanup commits but does not close the caller's connections.
      /// </summary>
      public genanolegajo( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Copies the arguments into fields, runs initialize and then executePrivate, and writes the
      /// fields back to the ref arguments; aP0_FunId is input only.
      /// </summary>
      public void execute( int aP0_FunId ,
                           ref string aP1_FicAnot ,
                           ref short aP2_Opcion ,
                           ref long aP3_CapaCabId ,
                           ref long aP4_CapaLinId ,
                           ref long aP5_CurId )
      {
         this.AV9FunId = aP0_FunId;
         this.AV12FicAnot = aP1_FicAnot;
         this.AV19Opcion = aP2_Opcion;
         this.AV15CapaCabId = aP3_CapaCabId;
         this.AV16CapaLinId = aP4_CapaLinId;
         this.AV21CurId = aP5_CurId;
         initialize();
         executePrivate();
         aP1_FicAnot=this.AV12FicAnot;
         aP2_Opcion=this.AV19Opcion;
         aP3_CapaCabId=this.AV15CapaCabId;
         aP4_CapaLinId=this.AV16CapaLinId;
         aP5_CurId=this.AV21CurId;
      }

      /// <summary>
      /// Runs execute with CurId passed through the aP5_CurId field and returns the final AV21CurId
      /// as the result.
      /// </summary>
      public long executeUdp( int aP0_FunId ,
                              ref string aP1_FicAnot ,
                              ref short aP2_Opcion ,
                              ref long aP3_CapaCabId ,
                              ref long aP4_CapaLinId )
      {
         execute(aP0_FunId, ref aP1_FicAnot, ref aP2_Opcion, ref aP3_CapaCabId, ref aP4_CapaLinId, ref aP5_CurId);
         return AV21CurId ;
      }

      /// <summary>
      /// Runs the procedure on a thread-pool thread. A fresh instance with its own context gets the
      /// arguments and the caller's submit configuration and is initialized here; executePrivate
      /// then runs later through executePrivateCatch, and this call returns without waiting for it.
      /// </summary>
      public void executeSubmit( int aP0_FunId ,
                                 ref string aP1_FicAnot ,
                                 ref short aP2_Opcion ,
                                 ref long aP3_CapaCabId ,
                                 ref long aP4_CapaLinId ,
                                 ref long aP5_CurId )
      {
         genanolegajo objgenanolegajo;
         objgenanolegajo = new genanolegajo();
         objgenanolegajo.AV9FunId = aP0_FunId;
         objgenanolegajo.AV12FicAnot = aP1_FicAnot;
         objgenanolegajo.AV19Opcion = aP2_Opcion;
         objgenanolegajo.AV15CapaCabId = aP3_CapaCabId;
         objgenanolegajo.AV16CapaLinId = aP4_CapaLinId;
         objgenanolegajo.AV21CurId = aP5_CurId;
         objgenanolegajo.context.SetSubmitInitialConfig(context);
         objgenanolegajo.initialize();
         // PropagateCulture wraps the callback so the worker runs with this thread's culture; the
         // new instance is passed as the state object.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgenanolegajo);
         aP1_FicAnot=this.AV12FicAnot;
         aP2_Opcion=this.AV19Opcion;
         aP3_CapaCabId=this.AV15CapaCabId;
         aP4_CapaLinId=this.AV16CapaLinId;
         aP5_CurId=this.AV21CurId;
      }

      /// <summary>
      /// Logs any failure of the background run under the PlanCapacitacion source before rethrowing
      /// it, because no caller waits on the thread-pool item.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((genanolegajo)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("PlanCapacitacion", e);
            throw;
         }
      }

      /// <summary>
      /// Any AV19Opcion other than 1 or 2 skips both branches and goes straight to cleanup with
      /// AV20AnotacionesOK still empty, so no popup is shown.
      /// </summary>
      private void executePrivate( )
      {
         if ( AV19Opcion == 1 )
         {
            // Loads the template from the session entry GenAnot as XML; the code below reads
            // gxTpr_Ficanot, gxTpr_Ficnumero, gxTpr_Ficcod and gxTpr_Ficfec from it.
            AV8SdtGenAnotaciones.FromXml(AV11Session.Get("GenAnot"), null, "", "");
            // The ref call needs plain variables, so the key goes through GXt_char2 and the number
            // through GXt_int1; the value pnumera9 leaves in GXt_int1 becomes the AV10FicCorrel
            // used by both cursors below.
            GXt_int1 = AV10FicCorrel;
            GXt_char2 = "FicCorr";
            new pnumera9(context ).execute( ref  GXt_char2, ref  GXt_int1) ;
            AV10FicCorrel = GXt_int1;
            // AV25GXLvl12 stays 0 unless cursor 0 ends with a status other than 101, and it
            // decides whether cursor 1 runs.
            AV25GXLvl12 = 0;
            n478FicAnot = false;
            n480FicNumero = false;
            n228FicCod = false;
            n477FicFec = false;
            pr_default.execute(0, new Object[] {n478FicAnot, AV8SdtGenAnotaciones.gxTpr_Ficanot, n480FicNumero, AV8SdtGenAnotaciones.gxTpr_Ficnumero, n228FicCod, AV8SdtGenAnotaciones.gxTpr_Ficcod, n477FicFec, AV8SdtGenAnotaciones.gxTpr_Ficfec, AV9FunId, AV10FicCorrel});
            if ( (pr_default.getStatus(0) != 101) )
            {
               AV25GXLvl12 = 1;
            }
            pr_default.close(0);
            dsDefault.SmartCacheProvider.SetUpdated("Ficha") ;
            // Reached when cursor 0 ended with status 101: the same session values, with FicAnot
            // joined to the caller's text, go to cursor 1 together with AV9FunId and
            // AV10FicCorrel.
            if ( AV25GXLvl12 == 0 )
            {
               A81FunId = AV9FunId;
               A476FicCorrel = AV10FicCorrel;
               A477FicFec = AV8SdtGenAnotaciones.gxTpr_Ficfec;
               n477FicFec = false;
               A228FicCod = AV8SdtGenAnotaciones.gxTpr_Ficcod;
               n228FicCod = false;
               A480FicNumero = AV8SdtGenAnotaciones.gxTpr_Ficnumero;
               n480FicNumero = false;
               // Both parts are trimmed and joined by one space, so "abc " and " def" give "abc
               // def"; an empty AV12FicAnot leaves a trailing space.
               A478FicAnot = StringUtil.Trim( AV8SdtGenAnotaciones.gxTpr_Ficanot) + " " + StringUtil.Trim( AV12FicAnot);
               n478FicAnot = false;
               pr_default.execute(1, new Object[] {A81FunId, A476FicCorrel, n477FicFec, A477FicFec, n228FicCod, A228FicCod, n478FicAnot, A478FicAnot, n480FicNumero, A480FicNumero});
               pr_default.close(1);
               dsDefault.SmartCacheProvider.SetUpdated("Ficha") ;
               // A status of 1 from cursor 1 sets Gx_err to 1 with the GXM_noupdate message; any
               // other status clears both.
               if ( (pr_default.getStatus(1) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = context.GetMessage( "GXM_noupdate", "");
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
         }
         else if ( AV19Opcion == 2 )
         {
            // Starts as N and becomes S only in S111 when cursor 2 yields a row, so the popup
            // below needs S111 to have run with at least one row.
            AV20AnotacionesOK = "N";
            GXt_char2 = "PlanCapa";
            GXt_char3 = "AnotaEn";
            GXt_int4 = 0;
            // Reads the AnotaEn setting of PlanCapa into AV14AltaEn: 1 runs S111, 2 runs S121, 3
            // runs S111 then S121, and any other value runs neither.
            new pparln40(context ).execute( ref  GXt_char2, ref  GXt_char3, ref  GXt_int4, ref  AV14AltaEn) ;
            if ( AV14AltaEn == 1 )
            {
               S111 ();
               if (returnInSub) { cleanup(); return; }
            }
            else if ( AV14AltaEn == 2 )
            {
               S121 ();
               if (returnInSub) { cleanup(); return; }
            }
            else if ( AV14AltaEn == 3 )
            {
               S111 ();
               if (returnInSub) { cleanup(); return; }
               S121 ();
               if (returnInSub) { cleanup(); return; }
            }
         }
         // Only S shows the popup; the Opcion 1 branch never sets AV20AnotacionesOK, so it never
         // shows one.
         if ( StringUtil.StrCmp(AV20AnotacionesOK, "S") == 0 )
         {
            // Creates the GX_SESSION_ID cookie when it is absent, holding the encryption key
            // encrypted with the server key; the next statement decrypts it back into GXKey.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            // The page name, the URL-encoded title and the URL-encoded message, separated by a
            // comma, form the plain text. A checksum with length argument 6 is appended, and the
            // whole is encrypted with GXKey to become the query string of the popup link.
            GXEncryptionTmp = "msgbox.aspx"+GXUtil.UrlEncode(StringUtil.RTrim("Plan de capacitación"))+","+GXUtil.UrlEncode(StringUtil.RTrim("Se han generado las anotaciones correspondientes al plan de capacitación"));
            context.PopUp(formatLink("msgbox.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {});
         }
         // Reached on every Opcion path that did not already return; cleanup commits pr_default
         // and ends the run.
         cleanup();
      }

      /// <summary>
      /// Reads the two FicCod choices once before the loop. Then, for each row of cursor 2 for
      /// AV15CapaCabId and AV16CapaLinId, it takes a new correlative, fills the A-prefixed values
      /// and runs cursor 3 with them. It also runs cursor 4 with CurAnotaci set to 1 for that row's
      /// CurId.
      /// </summary>
      protected void S111( )
      {
         /* 'ANOTACIONES' Routine */
         returnInSub = false;
         GXt_char3 = "PlanCapa";
         GXt_char2 = "FicCod";
         GXt_int4 = 1;
         // Index 1 of the PlanCapa FicCod parameter goes to AV17FicCod1 and index 2 to
         // AV18Ficcod2; separate GXt_ variables keep the two ref calls apart.
         new pparlc(context ).execute( ref  GXt_char3, ref  GXt_char2, ref  GXt_int4, ref  AV17FicCod1) ;
         GXt_char5 = "PlanCapa";
         GXt_char6 = "FicCod";
         GXt_int7 = 2;
         new pparlc(context ).execute( ref  GXt_char5, ref  GXt_char6, ref  GXt_int7, ref  AV18Ficcod2) ;
         // Only a start value: every row replaces AV13FicFec in one of the three branches below.
         AV13FicFec = DateTimeUtil.Today( context ) ;
         /* Using cursor P00814 */
         pr_default.execute(2, new Object[] {AV15CapaCabId, AV16CapaLinId});
         while ( (pr_default.getStatus(2) != 101) )
         {
            // Copies the current row out of the buffers that initialize bound to cursor 2; the
            // n-prefixed values mark which nullable columns came back null.
            A1502CurId = P00814_A1502CurId[0];
            A1531CapaLinGen = P00814_A1531CapaLinGen[0];
            A1574CapaLinFRD = P00814_A1574CapaLinFRD[0];
            n1574CapaLinFRD = P00814_n1574CapaLinFRD[0];
            A1530CapaLinFF = P00814_A1530CapaLinFF[0];
            n1530CapaLinFF = P00814_n1530CapaLinFF[0];
            A1575CapaLinFRH = P00814_A1575CapaLinFRH[0];
            n1575CapaLinFRH = P00814_n1575CapaLinFRH[0];
            A1506CurInterno = P00814_A1506CurInterno[0];
            A1538CurValor = P00814_A1538CurValor[0];
            n1538CurValor = P00814_n1538CurValor[0];
            A1508CurCHorari = P00814_A1508CurCHorari[0];
            n1508CurCHorari = P00814_n1508CurCHorari[0];
            A1503CurNom = P00814_A1503CurNom[0];
            A1534CapaLinAsi = P00814_A1534CapaLinAsi[0];
            n1534CapaLinAsi = P00814_n1534CapaLinAsi[0];
            A1533CapaLinTip = P00814_A1533CapaLinTip[0];
            n1533CapaLinTip = P00814_n1533CapaLinTip[0];
            A1517CapaLinId = P00814_A1517CapaLinId[0];
            A1512CapaCabId = P00814_A1512CapaCabId[0];
            A1539CurAnotaci = P00814_A1539CurAnotaci[0];
            n1539CurAnotaci = P00814_n1539CurAnotaci[0];
            A1540CapaIdRCD = P00814_A1540CapaIdRCD[0];
            // A new correlative is taken for each row, so two rows for the same employee get
            // different A476FicCorrel values.
            GXt_int1 = AV10FicCorrel;
            GXt_char6 = "FicCorr";
            new pnumera9(context ).execute( ref  GXt_char6, ref  GXt_int1) ;
            AV10FicCorrel = GXt_int1;
            AV20AnotacionesOK = "S";
            A1539CurAnotaci = 1;
            n1539CurAnotaci = false;
            // The long CapaLinGen is narrowed to int; in C#'s default unchecked context a value
            // above int.MaxValue wraps instead of throwing.
            A81FunId = (int)(A1531CapaLinGen);
            A476FicCorrel = AV10FicCorrel;
            // The first of CapaLinFRD and CapaLinFF that is not MinValue wins. If both are
            // MinValue, CapaLinFRH is used even when it is MinValue too; for example, FRD unset
            // and FF set gives FF.
            if ( DateTime.MinValue != A1574CapaLinFRD )
            {
               AV13FicFec = A1574CapaLinFRD;
            }
            else if ( DateTime.MinValue != A1530CapaLinFF )
            {
               AV13FicFec = A1530CapaLinFF;
            }
            else
            {
               AV13FicFec = A1575CapaLinFRH;
            }
            A477FicFec = AV13FicFec;
            n477FicFec = false;
            // CurInterno true picks AV17FicCod1 (index 1) and false picks AV18Ficcod2 (index 2).
            if ( A1506CurInterno )
            {
               A228FicCod = AV17FicCod1;
               n228FicCod = false;
            }
            else
            {
               A228FicCod = AV18Ficcod2;
               n228FicCod = false;
            }
            A480FicNumero = A1538CurValor;
            n480FicNumero = false;
            // The text is the course name, then ". Duracion ", then CurCHorari formatted with the
            // ZZZZZZZZ9 picture, then " minutos.".
            A478FicAnot = A1503CurNom+". Duracion "+context.localUtil.Format( (decimal)(A1508CurCHorari), "ZZZZZZZZ9")+" minutos.";
            n478FicAnot = false;
            pr_default.execute(3, new Object[] {A81FunId, A476FicCorrel, n477FicFec, A477FicFec, n228FicCod, A228FicCod, n478FicAnot, A478FicAnot, n480FicNumero, A480FicNumero});
            pr_default.close(3);
            dsDefault.SmartCacheProvider.SetUpdated("Ficha") ;
            // Gx_err and Gx_emsg are overwritten on each row, so after the loop they reflect only
            // the last row's cursor 3 status.
            if ( (pr_default.getStatus(3) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = context.GetMessage( "GXM_noupdate", "");
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            // Passes CurAnotaci 1 with its flag for the row's CurId to cursor 4, then marks
            // CapaCurs updated in the smart cache.
            pr_default.execute(4, new Object[] {n1539CurAnotaci, A1539CurAnotaci, A1502CurId});
            pr_default.close(4);
            dsDefault.SmartCacheProvider.SetUpdated("CapaCurs") ;
            // Advances cursor 2; the loop stops once its status is 101.
            pr_default.readNext(2);
         }
         pr_default.close(2);
      }

      /// <summary>
      /// For each row of cursor 5 for AV15CapaCabId and AV16CapaLinId, it builds an SdtEdFunCap
      /// from the two input ids and the row's CapaLinGen, then inserts it. pr_default is committed
      /// after each successful insert.
      /// </summary>
      protected void S121( )
      {
         /* 'ASISTENCIA' Routine */
         returnInSub = false;
         /* Using cursor P00817 */
         pr_default.execute(5, new Object[] {AV15CapaCabId, AV16CapaLinId});
         while ( (pr_default.getStatus(5) != 101) )
         {
            A1534CapaLinAsi = P00817_A1534CapaLinAsi[0];
            n1534CapaLinAsi = P00817_n1534CapaLinAsi[0];
            A1533CapaLinTip = P00817_A1533CapaLinTip[0];
            n1533CapaLinTip = P00817_n1533CapaLinTip[0];
            A1517CapaLinId = P00817_A1517CapaLinId[0];
            A1512CapaCabId = P00817_A1512CapaCabId[0];
            A1531CapaLinGen = P00817_A1531CapaLinGen[0];
            A1540CapaIdRCD = P00817_A1540CapaIdRCD[0];
            // A new object per row keeps the previous row's state out of this insert.
            AV22EdFunCap = new SdtEdFunCap(context);
            AV22EdFunCap.gxTpr_Capacabid = AV15CapaCabId;
            AV22EdFunCap.gxTpr_Funid = (int)(A1531CapaLinGen);
            AV22EdFunCap.gxTpr_Capalinid = AV16CapaLinId;
            AV22EdFunCap.Insert();
            // Only a successful insert is committed inside the loop; after a failure the loop
            // moves on to the next row.
            if ( AV22EdFunCap.Success() )
            {
               context.CommitDataStores("genanolegajo",pr_default);
            }
            pr_default.readNext(5);
         }
         pr_default.close(5);
      }

      /// <summary>
      /// Commits pr_default and closes cursors. It closes connections only when this instance
      /// created its own context, then exits.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("genanolegajo",pr_default);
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
      /// Must run before executePrivate: it sets empty defaults, gets the session, creates the
      /// SdtEdFunCap and binds result buffers to the pr_default cursors.
      /// </summary>
      public override void initialize( )
      {
         AV8SdtGenAnotaciones = new SdtSDTGenAnotaciones(context);
         AV11Session = context.GetSession();
         A478FicAnot = "";
         A228FicCod = "";
         A477FicFec = DateTime.MinValue;
         Gx_emsg = "";
         AV20AnotacionesOK = "";
         GXKey = "";
         GXEncryptionTmp = "";
         GXt_char3 = "";
         GXt_char2 = "";
         AV17FicCod1 = "";
         GXt_char5 = "";
         AV18Ficcod2 = "";
         AV13FicFec = (DateTime)(DateTime.MinValue);
         scmdbuf = "";
         // One-element buffers that cursor 2 refills for each row; S111 reads element 0.
         P00814_A1502CurId = new long[1] ;
         P00814_A1531CapaLinGen = new long[1] ;
         P00814_A1574CapaLinFRD = new DateTime[] {DateTime.MinValue} ;
         P00814_n1574CapaLinFRD = new bool[] {false} ;
         P00814_A1530CapaLinFF = new DateTime[] {DateTime.MinValue} ;
         P00814_n1530CapaLinFF = new bool[] {false} ;
         P00814_A1575CapaLinFRH = new DateTime[] {DateTime.MinValue} ;
         P00814_n1575CapaLinFRH = new bool[] {false} ;
         P00814_A1506CurInterno = new bool[] {false} ;
         P00814_A1538CurValor = new decimal[1] ;
         P00814_n1538CurValor = new bool[] {false} ;
         P00814_A1508CurCHorari = new int[1] ;
         P00814_n1508CurCHorari = new bool[] {false} ;
         P00814_A1503CurNom = new string[] {""} ;
         P00814_A1534CapaLinAsi = new bool[] {false} ;
         P00814_n1534CapaLinAsi = new bool[] {false} ;
         P00814_A1533CapaLinTip = new string[] {""} ;
         P00814_n1533CapaLinTip = new bool[] {false} ;
         P00814_A1517CapaLinId = new long[1] ;
         P00814_A1512CapaCabId = new long[1] ;
         P00814_A1539CurAnotaci = new short[1] ;
         P00814_n1539CurAnotaci = new bool[] {false} ;
         P00814_A1540CapaIdRCD = new long[1] ;
         A1574CapaLinFRD = DateTime.MinValue;
         A1530CapaLinFF = DateTime.MinValue;
         A1575CapaLinFRH = DateTime.MinValue;
         A1503CurNom = "";
         A1533CapaLinTip = "";
         GXt_char6 = "";
         P00817_A1534CapaLinAsi = new bool[] {false} ;
         P00817_n1534CapaLinAsi = new bool[] {false} ;
         P00817_A1533CapaLinTip = new string[] {""} ;
         P00817_n1533CapaLinTip = new bool[] {false} ;
         P00817_A1517CapaLinId = new long[1] ;
         P00817_A1512CapaCabId = new long[1] ;
         P00817_A1531CapaLinGen = new long[1] ;
         P00817_A1540CapaIdRCD = new long[1] ;
         AV22EdFunCap = new SdtEdFunCap(context);
         // The TELLAVIO_MASTER and Master providers are built with no cursors and no buffers.
         pr_tellavio_master = new DataStoreProvider(context, new genanolegajo__tellavio_master(),
            new Object[][] {
            }
         );
         pr_master = new DataStoreProvider(context, new genanolegajo__master(),
            new Object[][] {
            }
         );
         // The outer array is indexed by cursor number 0 to 5. Cursors 0, 1, 3 and 4 get no
         // buffers, cursor 2 gets the P00814 arrays and cursor 5 gets the P00817 arrays, in the
         // order listed.
         pr_default = new DataStoreProvider(context, new genanolegajo__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00814_A1502CurId, P00814_A1531CapaLinGen, P00814_A1574CapaLinFRD, P00814_n1574CapaLinFRD, P00814_A1530CapaLinFF, P00814_n1530CapaLinFF, P00814_A1575CapaLinFRH, P00814_n1575CapaLinFRH, P00814_A1506CurInterno, P00814_A1538CurValor,
               P00814_n1538CurValor, P00814_A1508CurCHorari, P00814_n1508CurCHorari, P00814_A1503CurNom, P00814_A1534CapaLinAsi, P00814_n1534CapaLinAsi, P00814_A1533CapaLinTip, P00814_n1533CapaLinTip, P00814_A1517CapaLinId, P00814_A1512CapaCabId,
               P00814_A1539CurAnotaci, P00814_n1539CurAnotaci, P00814_A1540CapaIdRCD
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00817_A1534CapaLinAsi, P00817_n1534CapaLinAsi, P00817_A1533CapaLinTip, P00817_n1533CapaLinTip, P00817_A1517CapaLinId, P00817_A1512CapaCabId, P00817_A1531CapaLinGen, P00817_A1540CapaIdRCD
               }
            }
         );
         context.Gx_err = 0;
      }

      /// <summary>
      /// 1 takes the session-template branch and 2 takes the parameter-driven branch.
      /// </summary>
      private short AV19Opcion ;
      private short AV25GXLvl12 ;
      private short AV14AltaEn ;
      private short A1539CurAnotaci ;
      private short gxcookieaux ;
      private short GXt_int4 ;
      private short GXt_int7 ;
      private int AV9FunId ;
      private int AV10FicCorrel ;
      private int GX_INS38 ;
      private int A81FunId ;
      private int A476FicCorrel ;
      private int A1508CurCHorari ;
      private int GXt_int1 ;
      private long AV15CapaCabId ;
      private long AV16CapaLinId ;
      private long AV21CurId ;
      private long A1502CurId ;
      private long A1531CapaLinGen ;
      private long A1517CapaLinId ;
      private long A1512CapaCabId ;
      private long A1540CapaIdRCD ;
      private decimal A480FicNumero ;
      private decimal A1538CurValor ;
      private string AV12FicAnot ;
      private string A478FicAnot ;
      private string A228FicCod ;
      private string Gx_emsg ;
      /// <summary>
      /// Empty after initialize; set to N or S only in the Opcion 2 branch.
      /// </summary>
      private string AV20AnotacionesOK ;
      private string GXKey ;
      private string GXEncryptionTmp ;
      private string GXt_char3 ;
      private string GXt_char2 ;
      private string AV17FicCod1 ;
      private string GXt_char5 ;
      private string AV18Ficcod2 ;
      private string scmdbuf ;
      private string A1503CurNom ;
      private string A1533CapaLinTip ;
      private string GXt_char6 ;
      private DateTime A477FicFec ;
      private DateTime AV13FicFec ;
      private DateTime A1574CapaLinFRD ;
      private DateTime A1530CapaLinFF ;
      private DateTime A1575CapaLinFRH ;
      private bool n478FicAnot ;
      private bool n480FicNumero ;
      private bool n228FicCod ;
      private bool n477FicFec ;
      /// <summary>
      /// Set to false at the start of S111 and S121 and checked after each call.
      /// </summary>
      private bool returnInSub ;
      private bool n1574CapaLinFRD ;
      private bool n1530CapaLinFF ;
      private bool n1575CapaLinFRH ;
      private bool A1506CurInterno ;
      private bool n1538CurValor ;
      private bool n1508CurCHorari ;
      private bool A1534CapaLinAsi ;
      private bool n1534CapaLinAsi ;
      private bool n1533CapaLinTip ;
      private bool n1539CurAnotaci ;
      private string aP1_FicAnot ;
      private short aP2_Opcion ;
      private long aP3_CapaCabId ;
      private long aP4_CapaLinId ;
      private long aP5_CurId ;
      private IGxSession AV11Session ;
      private IDataStoreProvider pr_tellavio_master ;
      private IDataStoreProvider pr_master ;
      private IDataStoreProvider pr_default ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private long[] P00814_A1502CurId ;
      private long[] P00814_A1531CapaLinGen ;
      private DateTime[] P00814_A1574CapaLinFRD ;
      private bool[] P00814_n1574CapaLinFRD ;
      private DateTime[] P00814_A1530CapaLinFF ;
      private bool[] P00814_n1530CapaLinFF ;
      private DateTime[] P00814_A1575CapaLinFRH ;
      private bool[] P00814_n1575CapaLinFRH ;
      private bool[] P00814_A1506CurInterno ;
      private decimal[] P00814_A1538CurValor ;
      private bool[] P00814_n1538CurValor ;
      private int[] P00814_A1508CurCHorari ;
      private bool[] P00814_n1508CurCHorari ;
      private string[] P00814_A1503CurNom ;
      private bool[] P00814_A1534CapaLinAsi ;
      private bool[] P00814_n1534CapaLinAsi ;
      private string[] P00814_A1533CapaLinTip ;
      private bool[] P00814_n1533CapaLinTip ;
      private long[] P00814_A1517CapaLinId ;
      private long[] P00814_A1512CapaCabId ;
      private short[] P00814_A1539CurAnotaci ;
      private bool[] P00814_n1539CurAnotaci ;
      private long[] P00814_A1540CapaIdRCD ;
      private bool[] P00817_A1534CapaLinAsi ;
      private bool[] P00817_n1534CapaLinAsi ;
      private string[] P00817_A1533CapaLinTip ;
      private bool[] P00817_n1533CapaLinTip ;
      private long[] P00817_A1517CapaLinId ;
      private long[] P00817_A1512CapaCabId ;
      private long[] P00817_A1531CapaLinGen ;
      private long[] P00817_A1540CapaIdRCD ;
      private SdtSDTGenAnotaciones AV8SdtGenAnotaciones ;
      private SdtEdFunCap AV22EdFunCap ;
   }

   /// <summary>
   /// Helper for the TELLAVIO_MASTER store with no cursors: getCursors returns an empty array, def
   /// stays empty and getResults does nothing.
   /// </summary>
   public class genanolegajo__tellavio_master : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          };
      }

      /// <summary>
      /// Static, so it is set on first use and shared by all instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[] {
          };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override string getDataStoreName( )
      {
         return "TELLAVIO_MASTER";
      }

   }

   /// <summary>
   /// The same empty helper for the store named MASTER.
   /// </summary>
   public class genanolegajo__master : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[] {
          };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override string getDataStoreName( )
      {
         return "MASTER";
      }

   }

}
