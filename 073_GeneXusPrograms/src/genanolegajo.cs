/*
 * Writes annotation rows to the data store (the cache is flagged as "Ficha") and tells the user by
 * popup when a training plan produced any. Callers go through execute, which copies the arguments
 * into fields, calls initialize to create the row buffers and the default data-store provider,
 * runs executePrivate and copies the ref values back. Option 1 builds one row from an object kept
 * in the session. Option 2 reads a parameter that picks S111, S121 or both, and each walks the
 * rows for the given plan header and line ids. The subroutines share the cursor row fields, the
 * correlative counter and the AnotacionesOK flag that the popup step reads.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// A procedure object: each run needs its fields set, then initialize, then executePrivate,
   /// because every cursor buffer and SDT is created in initialize.
   /// </summary>
   public class genanolegajo : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it builds and owns a fresh context and loads its data stores, so
      /// IsMain is true and cleanup will close its connections.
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
      /// Constructor used when another program calls this one: it shares the caller's context, and
      /// IsMain is false so cleanup leaves the caller's connections open.
      /// </summary>
      public genanolegajo( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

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
         // initialize must run before executePrivate, since it creates the session object, the
         // SDTs and pr_default that executePrivate uses.
         initialize();
         executePrivate();
         aP1_FicAnot=this.AV12FicAnot;
         aP2_Opcion=this.AV19Opcion;
         aP3_CapaCabId=this.AV15CapaCabId;
         aP4_CapaLinId=this.AV16CapaLinId;
         aP5_CurId=this.AV21CurId;
      }

      /// <summary>
      /// Runs execute and returns the course id as a value instead of a sixth ref argument; the
      /// field aP5_CurId is passed for that slot.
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
      /// Asynchronous variant: the work runs on a separate instance with its own context, and this
      /// method returns as soon as the work item is queued.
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
         // Copies the submit settings from this instance's context into the new instance's context
         // before it is initialized.
         objgenanolegajo.context.SetSubmitInitialConfig(context);
         objgenanolegajo.initialize();
         // PropagateCulture wraps the callback so the worker thread runs executePrivateCatch under
         // the caller's culture, with the new instance as its state.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgenanolegajo);
         aP1_FicAnot=this.AV12FicAnot;
         aP2_Opcion=this.AV19Opcion;
         aP3_CapaCabId=this.AV15CapaCabId;
         aP4_CapaLinId=this.AV16CapaLinId;
         aP5_CurId=this.AV21CurId;
      }

      /// <summary>
      /// Thread-pool entry point; stateInfo must be a genanolegajo, since the cast throws for any
      /// other object.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((genanolegajo)stateInfo).executePrivate();
         }
         catch (Exception e)
         {
            // Logs the exception under the "PlanCapacitacion" source and then rethrows it
            // unchanged.
            GXUtil.SaveToEventLog( "PlanCapacitacion", e);
            throw;
         }
      }

      /// <summary>
      /// Main logic: option 1 writes one row from session data, option 2 runs the plan subroutines,
      /// and any other option writes nothing and goes straight to the popup check and cleanup.
      /// </summary>
      private void executePrivate( )
      {
         if ( AV19Opcion == 1 )
         {
            // Loads the annotation data from the XML string stored under the session key
            // "GenAnot".
            AV8SdtGenAnotaciones.FromXml(AV11Session.Get("GenAnot"), null, "", "");
            // pnumera9 takes its arguments by reference, so the key and the counter go through
            // temporaries and the updated counter is copied back into AV10FicCorrel.
            GXt_int1 = AV10FicCorrel;
            GXt_char2 = "FicCorr";
            new pnumera9(context ).execute( ref  GXt_char2, ref  GXt_int1) ;
            AV10FicCorrel = GXt_int1;
            AV25GXLvl12 = 0;
            n478FicAnot = false;
            n480FicNumero = false;
            n228FicCod = false;
            n477FicFec = false;
            // Cursor 0 receives each value preceded by its null flag, then FunId and the new
            // correlative; AV25GXLvl12 records whether it reported a status other than 101.
            pr_default.execute(0, new Object[] {n478FicAnot, AV8SdtGenAnotaciones.gxTpr_Ficanot, n480FicNumero, AV8SdtGenAnotaciones.gxTpr_Ficnumero, n228FicCod, AV8SdtGenAnotaciones.gxTpr_Ficcod, n477FicFec, AV8SdtGenAnotaciones.gxTpr_Ficfec, AV9FunId, AV10FicCorrel});
            if ( (pr_default.getStatus(0) != 101) )
            {
               AV25GXLvl12 = 1;
            }
            pr_default.close(0);
            dsDefault.SmartCacheProvider.SetUpdated("Ficha");
            // Only when cursor 0 reported status 101 is a row inserted through cursor 1 with the
            // same key pair.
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
               // The session annotation and the caller's text are each trimmed and joined with one
               // space, so "Curso " and " extra" become "Curso extra".
               A478FicAnot = StringUtil.Trim( AV8SdtGenAnotaciones.gxTpr_Ficanot) + " " + StringUtil.Trim( AV12FicAnot);
               n478FicAnot = false;
               pr_default.execute(1, new Object[] {A81FunId, A476FicCorrel, n477FicFec, A477FicFec, n228FicCod, A228FicCod, n478FicAnot, A478FicAnot, n480FicNumero, A480FicNumero});
               pr_default.close(1);
               dsDefault.SmartCacheProvider.SetUpdated("Ficha");
               // The status is read after close; a status of 1 from the insert sets Gx_err to 1
               // with the GXM_noupdate message, and any other status clears both.
               if ( (pr_default.getStatus(1) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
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
            // Set to "N" here; only S111 changes it to "S", and only when its cursor returns at
            // least one row.
            AV20AnotacionesOK = "N";
            GXt_char2 = "PlanCapa";
            GXt_char3 = "AnotaEn";
            GXt_int4 = 0;
            // pparln40 is called by reference with the keys "PlanCapa" and "AnotaEn" and 0; it
            // returns AV14AltaEn, where 1 runs S111, 2 runs S121, 3 runs both in that order, and
            // any other value runs neither.
            new pparln40(context ).execute( ref  GXt_char2, ref  GXt_char3, ref  GXt_int4, ref  AV14AltaEn) ;
            if ( AV14AltaEn == 1 )
            {
               S111 ();
               // Each subroutine clears returnInSub when it starts; if the flag is set afterwards,
               // the procedure cleans up and returns, skipping the popup.
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
            else if ( AV14AltaEn == 2 )
            {
               S121 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
            else if ( AV14AltaEn == 3 )
            {
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               S121 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
         }
         // The popup only appears after S111 has written at least one row; option 1 leaves the
         // flag empty.
         if ( StringUtil.StrCmp(AV20AnotacionesOK, "S") == 0 )
         {
            // When the request has no GX_SESSION_ID cookie, one is created holding the encryption
            // key encrypted with the server key, so the decrypt below always has a cookie to read.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
            }
            // Recovers the per-session key from the cookie; it is used to encrypt the popup's
            // query string.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
            // The page name and the URL-encoded title and message are built into one string; a
            // checksum of that string is appended before it is encrypted.
            GXEncryptionTmp = "msgbox.aspx"+GXUtil.UrlEncode(StringUtil.RTrim("Plan de capacitación")) + "," + GXUtil.UrlEncode(StringUtil.RTrim("Se han generado las anotaciones correspondientes al plan de capacitación"));
            context.PopUp(formatLink("msgbox.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+GeneXus.Encryption.Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {});
           }
         cleanup();
      }

      /// <summary>
      /// Writes one annotation row for each plan row returned by cursor 2 and marks that row's
      /// course as annotated.
      /// </summary>
      protected void S111( )
      {
         returnInSub = false;
         GXt_char3 = "PlanCapa";
         GXt_char2 = "FicCod";
         GXt_int4 = 1;
         // Two codes are read with pparlc under "PlanCapa"/"FicCod", using index 1 for internal
         // courses and index 2 for the others.
         new pparlc(context ).execute( ref  GXt_char3, ref  GXt_char2, ref  GXt_int4, ref  AV17FicCod1) ;
         GXt_char5 = "PlanCapa";
         GXt_char6 = "FicCod";
         GXt_int7 = 2;
         new pparlc(context ).execute( ref  GXt_char5, ref  GXt_char6, ref  GXt_int7, ref  AV18Ficcod2) ;
         AV13FicFec = DateTimeUtil.Today( context);
         /* Using cursor P00814 */
         pr_default.execute(2, new Object[] {AV15CapaCabId, AV16CapaLinId});
         // Reads rows until cursor 2 reports status 101; each pass copies the one-element buffers
         // into the A fields.
         while ( (pr_default.getStatus(2) != 101) )
         {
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
            // Each row gets its own correlative from pnumera9, so three rows consume three
            // numbers.
            GXt_int1 = AV10FicCorrel;
            GXt_char6 = "FicCorr";
            new pnumera9(context ).execute( ref  GXt_char6, ref  GXt_int1) ;
            AV10FicCorrel = GXt_int1;
            AV20AnotacionesOK = "S";
            A1539CurAnotaci = 1;
            n1539CurAnotaci = false;
            // The course line's long value becomes the row's FunId through an int cast, which
            // keeps only the low 32 bits when the value is outside int range.
            A81FunId = (int)(A1531CapaLinGen);
            A476FicCorrel = AV10FicCorrel;
            // The date is the first of FRD and FF that is not DateTime.MinValue, and otherwise FRH
            // as it stands; with FRD empty and FF 2 March, the row gets 2 March.
            if ( ! ( DateTime.MinValue == A1574CapaLinFRD ) )
            {
               AV13FicFec = A1574CapaLinFRD;
            }
            else if ( ! ( DateTime.MinValue == A1530CapaLinFF ) )
            {
               AV13FicFec = A1530CapaLinFF;
            }
            else
            {
               AV13FicFec = A1575CapaLinFRH;
            }
            A477FicFec = AV13FicFec;
            n477FicFec = false;
            // An internal course takes the code read with index 1, and any other course takes the
            // code read with index 2.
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
            // Joins the course name with its CHorari value; the picture suppresses leading zeros
            // and ends in 9, so 90 prints as 90 and 0 prints as 0.
            A478FicAnot = A1503CurNom + ". Duracion " + context.localUtil.Format( (decimal)(A1508CurCHorari), "ZZZZZZZZ9") + " minutos.";
            n478FicAnot = false;
            // Cursor 3 writes the annotation row, with each nullable value preceded by its null
            // flag.
            pr_default.execute(3, new Object[] {A81FunId, A476FicCorrel, n477FicFec, A477FicFec, n228FicCod, A228FicCod, n478FicAnot, A478FicAnot, n480FicNumero, A480FicNumero});
            pr_default.close(3);
            dsDefault.SmartCacheProvider.SetUpdated("Ficha");
            // Gx_err and Gx_emsg reflect only the last row written, because each pass overwrites
            // them.
            if ( (pr_default.getStatus(3) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            // Cursor 4 stores CurAnotaci = 1 for the course identified by CurId, and the
            // "CapaCurs" cache is then marked stale.
            pr_default.execute(4, new Object[] {n1539CurAnotaci, A1539CurAnotaci, A1502CurId});
            pr_default.close(4);
            dsDefault.SmartCacheProvider.SetUpdated("CapaCurs");
            // Advances cursor 2 only after the writes for the current row have finished.
            pr_default.readNext(2);
         }
         pr_default.close(2);
      }

      /// <summary>
      /// Creates one EdFunCap business-component record for each row that cursor 5 returns for the
      /// given plan header and line.
      /// </summary>
      protected void S121( )
      {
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
            // A new SDT is created on each pass, so no values carry over from the previous row's
            // record.
            AV22EdFunCap = new plancapacitacion.SdtEdFunCap(context);
            AV22EdFunCap.gxTpr_Capacabid = AV15CapaCabId;
            // Header and line ids come from the procedure's arguments, while FunId is the row's
            // CapaLinGen cast to int.
            AV22EdFunCap.gxTpr_Funid = (int)(A1531CapaLinGen);
            AV22EdFunCap.gxTpr_Capalinid = AV16CapaLinId;
            AV22EdFunCap.Insert();
            // Commits after each successful insert, so rows that were inserted stay stored even if
            // a later row's insert fails.
            if ( AV22EdFunCap.Success() )
            {
               context.CommitDataStores( "genanolegajo", pr_default);
            }
            pr_default.readNext(5);
         }
         pr_default.close(5);
      }

      /// <summary>
      /// Commits pending work, closes connections only when this instance owns its context, and
      /// ends the procedure through ExitApp.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "genanolegajo", pr_default);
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
      /// Creates the session object, the SDTs and the providers, and resets the string and date
      /// fields so a new run starts from empty values.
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
         AV13FicFec = DateTime.MinValue;
         scmdbuf = "";
         // Single-element buffers that the provider fills with the current row of cursor 2;
         // executePrivate reads index 0 of each.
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
         A1574CapaLinFRD = (DateTime)(DateTime.MinValue);
         A1530CapaLinFF = (DateTime)(DateTime.MinValue);
         A1575CapaLinFRH = (DateTime)(DateTime.MinValue);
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
         AV22EdFunCap = new plancapacitacion.SdtEdFunCap(context);
         pr_tellavio_master = new DataStoreProvider(context, new genanolegajo__tellavio_master(),
             new Object[][] {
            }
         );
         pr_master = new DataStoreProvider(context, new genanolegajo__master(),
             new Object[][] {
            }
         );
         // Each inner array belongs to the cursor with the same index: 0, 1, 3 and 4 return no
         // columns, 2 fills the P00814 buffers and 5 fills the P00817 buffers, in the order
         // listed.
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

      private short AV19Opcion ;
      /// <summary>
      /// Set to 1 when cursor 0 in option 1 reports a status other than 101, which blocks the
      /// insert.
      /// </summary>
      private short AV25GXLvl12 ;
      private short AV14AltaEn ;
      private short gxcookieaux ;
      private short GXt_int4 ;
      private short GXt_int7 ;
      private short A1539CurAnotaci ;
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
      private String AV12FicAnot ;
      private String A478FicAnot ;
      private String A228FicCod ;
      private String Gx_emsg ;
      private String AV20AnotacionesOK ;
      private String GXKey ;
      private String GXEncryptionTmp ;
      private String GXt_char3 ;
      private String GXt_char2 ;
      private String AV17FicCod1 ;
      private String GXt_char5 ;
      private String AV18Ficcod2 ;
      private String scmdbuf ;
      private String A1503CurNom ;
      private String A1533CapaLinTip ;
      private String GXt_char6 ;
      private DateTime A477FicFec ;
      private DateTime AV13FicFec ;
      private DateTime A1574CapaLinFRD ;
      private DateTime A1530CapaLinFF ;
      private DateTime A1575CapaLinFRH ;
      /// <summary>
      /// Null indicators passed ahead of the matching values to the write cursors; the code sets
      /// them to false before every write.
      /// </summary>
      private bool n478FicAnot ;
      private bool n480FicNumero ;
      private bool n228FicCod ;
      private bool n477FicFec ;
      /// <summary>
      /// Flag that the subroutines clear when they start; executePrivate checks it after each call
      /// to stop early.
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
      private IGxSession AV11Session ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private String aP1_FicAnot ;
      private short aP2_Opcion ;
      private long aP3_CapaCabId ;
      private long aP4_CapaLinId ;
      private long aP5_CurId ;
      /// <summary>
      /// Provider for the default data store that runs cursors 0 to 5 and fills the buffers
      /// registered in initialize.
      /// </summary>
      private IDataStoreProvider pr_default ;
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
      private String[] P00814_A1503CurNom ;
      private bool[] P00814_A1534CapaLinAsi ;
      private bool[] P00814_n1534CapaLinAsi ;
      private String[] P00814_A1533CapaLinTip ;
      private bool[] P00814_n1533CapaLinTip ;
      private long[] P00814_A1517CapaLinId ;
      private long[] P00814_A1512CapaCabId ;
      private short[] P00814_A1539CurAnotaci ;
      private bool[] P00814_n1539CurAnotaci ;
      private long[] P00814_A1540CapaIdRCD ;
      private bool[] P00817_A1534CapaLinAsi ;
      private bool[] P00817_n1534CapaLinAsi ;
      private String[] P00817_A1533CapaLinTip ;
      private bool[] P00817_n1533CapaLinTip ;
      private long[] P00817_A1517CapaLinId ;
      private long[] P00817_A1512CapaCabId ;
      private long[] P00817_A1531CapaLinGen ;
      private long[] P00817_A1540CapaIdRCD ;
      private IDataStoreProvider pr_tellavio_master ;
      private IDataStoreProvider pr_master ;
      private SdtSDTGenAnotaciones AV8SdtGenAnotaciones ;
      private plancapacitacion.SdtEdFunCap AV22EdFunCap ;
   }

   /// <summary>
   /// Cursor helper for the TELLAVIO_MASTER store; it defines no cursors, so this procedure runs no
   /// statements there.
   /// </summary>
   public class genanolegajo__tellavio_master : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static array shared by every instance; cursorDefinitions fills it once, on the first call
      /// while it is still null.
      /// </summary>
      private static CursorDef[] def;

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
      };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[] {
            };
         }
      }

      /// <summary>
      /// Nothing to copy, because this store has no cursors that return rows.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      /// <summary>
      /// Returns the name that identifies this helper's data store.
      /// </summary>
      public override String getDataStoreName( )
      {
         return "TELLAVIO_MASTER";
      }

      /// <summary>
      /// Hands parameter binding to the base helper without changes.
      /// </summary>
      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] buf )
      {
         base.setParameters(cursor, stmt, buf);
      }

   }

   /// <summary>
   /// Cursor helper for the master store; like the one above, it defines no cursors and returns an
   /// empty cursor list.
   /// </summary>
   public class genanolegajo__master : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def;

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
      };
      }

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

      public override String getDataStoreName( )
      {
         // Returns "MASTER" in capitals; the constructors ask the context for "Master".
         return "MASTER";
      }

      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] buf )
      {
         base.setParameters(cursor, stmt, buf);
      }

   }

}
