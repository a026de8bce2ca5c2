/*
 * Builds and saves one outgoing-mail record (an EnvCorreo header plus one line per recipient).
 * Depending on the inputs, the mail either warns about documents whose expiry date falls in a date
 * range or lists the employees whose birthday falls in that range. Every public entry point copies
 * its inputs into fields, runs initialize to create the collections, cursor buffers and data store
 * providers, and then runs executePrivate, which reads its settings, walks the cursors and fills
 * the header. The private routines S111 to S187 take no parameters and share state only through
 * instance fields, so each one depends on the fields its caller set just before the call.
 * grabaenvcorreo__default supplies the SQL and the column-to-buffer mapping for the six cursors;
 * the other two helpers define none. The run returns the saved header's ECoId and a retN of 0, or
 * 1 when a body template lacks its marker block or the save fails.
 */
using System;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.Patterns;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http.Client;
using GeneXus.Metadata;
using GeneXus.Mime;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
   /// <summary>
   /// Procedure whose inputs, intermediate values and outputs all live in instance fields. The
   /// routines communicate only through these fields, so each run overwrites whatever a previous
   /// run left in them.
   /// </summary>
   public class grabaenvcorreo : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: creates its own context and loads the data stores on it, and sets
      /// IsMain so that cleanup closes the connections this instance opened.
      /// </summary>
      public grabaenvcorreo( )
      {
         context = new GeneXus.Application.GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         // Only the standalone path sets the default theme; the context-sharing constructor leaves
         // the caller's context as it is.
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Constructor for calls from another program: reuses the caller's context, and IsMain false
      /// makes cleanup leave the connections open for the caller.
      /// </summary>
      public grabaenvcorreo( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Synchronous entry point. aP0 picks the mode: 999 selects birthdays, any other value
      /// selects document expiry, and in the document SQL 0 means all types. aP1 and aP2 bound the
      /// date range in both modes. aP3, aP4, aP5 and aP6 are read only in document mode. aP5 and
      /// aP6 must be exactly "S" to turn on the administrator summary and the per-employee mails.
      /// </summary>
      public void execute( short aP0_TDocId ,
                           DateTime aP1_DocVtoDesde ,
                           DateTime aP2_DocVtoHasta ,
                           short aP3_AlertarA ,
                           short aP4_Orden ,
                           string aP5_DocAleAdm ,
                           string aP6_DocAleFun ,
                           out int aP7_ECoId ,
                           out short aP8_retN )
      {
         this.AV10TDocId = aP0_TDocId;
         this.AV12DocVtoDesde = aP1_DocVtoDesde;
         this.AV13DocVtoHasta = aP2_DocVtoHasta;
         this.AV11AlertarA = aP3_AlertarA;
         this.AV59Orden = aP4_Orden;
         this.AV61DocAleAdm = aP5_DocAleAdm;
         this.AV60DocAleFun = aP6_DocAleFun;
         // Outputs start at 0, so a run that stops early still hands back defined values.
         this.AV23ECoId = 0 ;
         this.AV9retN = 0 ;
         // initialize must run before executePrivate, because it creates the collections, the
         // cursor buffers and pr_default that executePrivate reads and writes.
         initialize();
         executePrivate();
         aP7_ECoId=this.AV23ECoId;
         aP8_retN=this.AV9retN;
      }

      /// <summary>
      /// Same as execute, but retN also comes back as the return value. The aP8_retN passed along
      /// is this class's private field of that name, which serves only as the out slot.
      /// </summary>
      public short executeUdp( short aP0_TDocId ,
                               DateTime aP1_DocVtoDesde ,
                               DateTime aP2_DocVtoHasta ,
                               short aP3_AlertarA ,
                               short aP4_Orden ,
                               string aP5_DocAleAdm ,
                               string aP6_DocAleFun ,
                               out int aP7_ECoId )
      {
         execute(aP0_TDocId, aP1_DocVtoDesde, aP2_DocVtoHasta, aP3_AlertarA, aP4_Orden, aP5_DocAleAdm, aP6_DocAleFun, out aP7_ECoId, out aP8_retN);
         return AV9retN ;
      }

      /// <summary>
      /// Asynchronous entry point. It copies the inputs into a fresh instance that owns its own
      /// context and queues that instance's executePrivate on the thread pool.
      /// </summary>
      public void executeSubmit( short aP0_TDocId ,
                                 DateTime aP1_DocVtoDesde ,
                                 DateTime aP2_DocVtoHasta ,
                                 short aP3_AlertarA ,
                                 short aP4_Orden ,
                                 string aP5_DocAleAdm ,
                                 string aP6_DocAleFun ,
                                 out int aP7_ECoId ,
                                 out short aP8_retN )
      {
         grabaenvcorreo objgrabaenvcorreo;
         objgrabaenvcorreo = new grabaenvcorreo();
         objgrabaenvcorreo.AV10TDocId = aP0_TDocId;
         objgrabaenvcorreo.AV12DocVtoDesde = aP1_DocVtoDesde;
         objgrabaenvcorreo.AV13DocVtoHasta = aP2_DocVtoHasta;
         objgrabaenvcorreo.AV11AlertarA = aP3_AlertarA;
         objgrabaenvcorreo.AV59Orden = aP4_Orden;
         objgrabaenvcorreo.AV61DocAleAdm = aP5_DocAleAdm;
         objgrabaenvcorreo.AV60DocAleFun = aP6_DocAleFun;
         objgrabaenvcorreo.AV23ECoId = 0 ;
         objgrabaenvcorreo.AV9retN = 0 ;
         // The new instance's context takes its submit configuration from this context before
         // initialize builds the providers on it.
         objgrabaenvcorreo.context.SetSubmitInitialConfig(context);
         objgrabaenvcorreo.initialize();
         // The callback is wrapped by PropagateCulture and receives the new instance as its state.
         // The method returns as soon as the item is queued, so the out values below are copied
         // from this instance's fields at that moment.
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objgrabaenvcorreo);
         aP7_ECoId=this.AV23ECoId;
         aP8_retN=this.AV9retN;
      }

      /// <summary>
      /// Thread-pool callback: runs executePrivate on the queued instance. Any exception is written
      /// to the event log and then rethrown on the worker thread.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((grabaenvcorreo)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("PlanCapacitacion",e);
            throw;
         }
      }

      /// <summary>
      /// Main routine. It reads its settings, then branches on AV10TDocId: 999 builds birthday
      /// mails and any other value builds expiry mails. Both branches add lines to the single
      /// AV14EnvCorreo header, save it once and commit only after a successful save. Every exit,
      /// early or normal, goes through cleanup.
      /// </summary>
      void executePrivate( )
      {
         AV9retN = 0;
         // Each setting is read by a group and a key passed by ref along with the output variable.
         // The temporaries are set right before each call, because an earlier by-ref call may have
         // changed them.
         GXt_char1 = "VencDocP";
         GXt_char2 = "ModoPrueba";
         GXt_int3 = 0;
         // AV33ModoPrueba equal to 1 sends every line to AV30CorreoPruebas instead of the
         // employee's or administrator's real address.
         new pparln40(context ).execute( ref  GXt_char1, ref  GXt_char2, ref  GXt_int3, ref  AV33ModoPrueba) ;
         GXt_char4 = "VencDocP";
         GXt_char5 = "CorrPrueba";
         GXt_int6 = 0;
         new pparlc(context ).execute( ref  GXt_char4, ref  GXt_char5, ref  GXt_int6, ref  AV30CorreoPruebas) ;
         GXt_char7 = "VencDocP";
         GXt_char8 = "NomAdmin";
         GXt_int9 = 0;
         new pparlc(context ).execute( ref  GXt_char7, ref  GXt_char8, ref  GXt_int9, ref  AV24NombreAdminis) ;
         GXt_char10 = "VencDocP";
         GXt_char11 = "CorrAdmin";
         GXt_int12 = 0;
         new pparlc(context ).execute( ref  GXt_char10, ref  GXt_char11, ref  GXt_int12, ref  AV18CorreoAdminis) ;
         // This subject text is the value going in by ref to the settings call below.
         AV17AsuntoMsg = "Aviso de vencimiento de documento";
         GXt_char11 = "VencDocP";
         GXt_char10 = "Asunto";
         GXt_int12 = 0;
         new pparlc(context ).execute( ref  GXt_char11, ref  GXt_char10, ref  GXt_int12, ref  AV17AsuntoMsg) ;
         // Long body templates are read through pparlclargo, which has no temporaries to reset.
         new pparlclargo(context ).execute(  "VencDocP",  "Cuerpo", ref  AV19CuerpoMsg) ;
         // A body that is empty or only blanks is replaced by a default body. Variant 2 is used
         // for the employee mail, 1 for the administrator mail and 3 for the birthday mail.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV19CuerpoMsg)) )
         {
            GXt_char11 = AV19CuerpoMsg;
            new vencdocprefcuerpodefault(context ).execute(  2, out  GXt_char11) ;
            AV19CuerpoMsg = GXt_char11;
         }
         new pparlclargo(context ).execute(  "VencDocP",  "CuerpoAdm", ref  AV31CuerpoMsgAdm) ;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV31CuerpoMsgAdm)) )
         {
            GXt_char11 = AV31CuerpoMsgAdm;
            new vencdocprefcuerpodefault(context ).execute(  1, out  GXt_char11) ;
            AV31CuerpoMsgAdm = GXt_char11;
         }
         // The birthday subject follows the same pattern as the expiry subject: a fixed text
         // passed in by ref to the settings call.
         AV44AsuntoMsgCumple = "Próximos cumpleaños";
         GXt_char11 = "VencDocP";
         GXt_char10 = "AsuntoCump";
         GXt_int12 = 0;
         new pparlc(context ).execute( ref  GXt_char11, ref  GXt_char10, ref  GXt_int12, ref  AV44AsuntoMsgCumple) ;
         new pparlclargo(context ).execute(  "VencDocP",  "CuerpoCump", ref  AV46CuerpoMsgCumple) ;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV46CuerpoMsgCumple)) )
         {
            GXt_char11 = AV46CuerpoMsgCumple;
            new vencdocprefcuerpodefault(context ).execute(  3, out  GXt_char11) ;
            AV46CuerpoMsgCumple = GXt_char11;
         }
         GXt_char10 = "VencDocP";
         GXt_char8 = "NomRemite";
         GXt_int12 = 0;
         new pparlc(context ).execute( ref  GXt_char10, ref  GXt_char8, ref  GXt_int12, ref  AV25NombreRemitente) ;
         GXt_char7 = "Configur";
         GXt_char5 = "NotiEmail";
         GXt_int9 = 0;
         // AV63EmailPref picks which address fields are used: 1 uses both FunEmail and FunEmailIn,
         // 2 only FunEmailIn, and 3 only FunEmail.
         new pparln40(context ).execute( ref  GXt_char7, ref  GXt_char5, ref  GXt_int9, ref  AV63EmailPref) ;
         // An unset preference (0) falls back to 3, the FunEmail field only.
         if ( AV63EmailPref == 0 )
         {
            AV63EmailPref = 3;
         }
         // The header carries the server's current date and time, while each line gets
         // DateTime.MinValue as its own date.
         AV14EnvCorreo.gxTpr_Ecofec = DateTimeUtil.ServerNow( context, pr_default);
         AV8Messages.Clear();
         // Per-run state is reset here. Line numbering restarts at 0, so the first line gets 1,
         // and the administrator line appears only if some row sets AV32hayAdm again.
         AV16ECoId1 = 0;
         AV32hayAdm = false;
         AV34SDTGrabaEnvCorreoPalClave.Clear();
         // 999 selects birthday mode; any other type id runs the document-expiry mode.
         if ( ! ( AV10TDocId == 999 ) )
         {
            AV14EnvCorreo.gxTpr_Ecoasunto = AV17AsuntoMsg;
            // Orden 1 uses cursor 0, whose SQL sorts by expiry date first; any other value uses
            // cursor 1. The two loop bodies are otherwise identical, so a change to one has to be
            // repeated in the other.
            if ( AV59Orden == 1 )
            {
               // dynParam hands the filter values to the provider before execute, and
               // getDynamicStatement in the helper turns them into the WHERE clause.
               pr_default.dynParam(0, new Object[]{ new Object[]{
                                                    AV10TDocId ,
                                                    AV12DocVtoDesde ,
                                                    AV13DocVtoHasta ,
                                                    AV11AlertarA ,
                                                    A1153TDocId ,
                                                    A1150DocVto ,
                                                    A1378DocControl ,
                                                    A118FunActEgr ,
                                                    A1156TDocVto } ,
                                                    new int[]{
                                                    2, 8, 8, 2, 2, 8, 10, 10
                                                    }
               });
               /* Using cursor P007U2 */
               pr_default.execute(0, new Object[] {AV10TDocId, AV12DocVtoDesde, AV13DocVtoHasta});
               // Status 101 ends the loop. Each pass copies the single-row buffers the provider
               // filled into the A fields.
               while ( (pr_default.getStatus(0) != 101) )
               {
                  A1147DocId = P007U2_A1147DocId[0];
                  A118FunActEgr = P007U2_A118FunActEgr[0];
                  n118FunActEgr = P007U2_n118FunActEgr[0];
                  A1156TDocVto = P007U2_A1156TDocVto[0];
                  A1378DocControl = P007U2_A1378DocControl[0];
                  A1150DocVto = P007U2_A1150DocVto[0];
                  n1150DocVto = P007U2_n1150DocVto[0];
                  A1153TDocId = P007U2_A1153TDocId[0];
                  A1154TDocDes = P007U2_A1154TDocDes[0];
                  A1148DocNro = P007U2_A1148DocNro[0];
                  A1149DocCat = P007U2_A1149DocCat[0];
                  n1149DocCat = P007U2_n1149DocCat[0];
                  A81FunId = P007U2_A81FunId[0];
                  A535FunEmail = P007U2_A535FunEmail[0];
                  n535FunEmail = P007U2_n535FunEmail[0];
                  A1568FunEmailIn = P007U2_A1568FunEmailIn[0];
                  n1568FunEmailIn = P007U2_n1568FunEmailIn[0];
                  A84FunApeNom = P007U2_A84FunApeNom[0];
                  // Some columns are copied a second time from the same buffer, which changes
                  // nothing.
                  A1156TDocVto = P007U2_A1156TDocVto[0];
                  A1154TDocDes = P007U2_A1154TDocDes[0];
                  A118FunActEgr = P007U2_A118FunActEgr[0];
                  n118FunActEgr = P007U2_n118FunActEgr[0];
                  A535FunEmail = P007U2_A535FunEmail[0];
                  n535FunEmail = P007U2_n535FunEmail[0];
                  A1568FunEmailIn = P007U2_A1568FunEmailIn[0];
                  n1568FunEmailIn = P007U2_n1568FunEmailIn[0];
                  A84FunApeNom = P007U2_A84FunApeNom[0];
                  // Trimmed text copies feed the placeholder replacement in S111 and the
                  // administrator item. The expiry date is turned into text with '/' as separator.
                  AV29TDocDes = StringUtil.Trim( A1154TDocDes);
                  AV27DocNro = StringUtil.Trim( A1148DocNro);
                  AV26DocCat = StringUtil.Trim( A1149DocCat);
                  AV21DocVtoC = context.localUtil.DToC( A1150DocVto, 2, "/");
                  AV28FunApeNom = StringUtil.Trim( A84FunApeNom);
                  AV41FunId = A81FunId;
                  // S141 fills AV42TraDesc with the workplace of AV41FunId, which is set just
                  // above; the administrator item below stores that value.
                  S141 ();
                  // If a routine asks to stop, the open cursor is closed before cleanup so that no
                  // cursor stays open on the early exit.
                  if ( returnInSub )
                  {
                     pr_default.close(0);
                     cleanup();
                     if (true) return;
                  }
                  // The per-employee mail is built only when DocAleFun is exactly "S".
                  if ( StringUtil.StrCmp(AV60DocAleFun, "S") == 0 )
                  {
                     AV64col_FunEmail.Clear();
                     // In test mode the test address is the only recipient, whatever the
                     // employee's own fields hold.
                     if ( AV33ModoPrueba == 1 )
                     {
                        AV64col_FunEmail.Add(AV30CorreoPruebas, 0);
                     }
                     else
                     {
                        // FunEmail may hold several comma-separated addresses. Split replaces the
                        // collection with one entry per piece, so it has to run before FunEmailIn
                        // is appended. Example: FunEmail "a@x,b@y", FunEmailIn "c@z" and
                        // preference 1 give three recipients and therefore three lines.
                        if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A535FunEmail)) && ( AV63EmailPref == 3 || AV63EmailPref == 1 ) )
                        {
                           AV64col_FunEmail = GxRegex.Split(StringUtil.Trim( A535FunEmail),",");
                        }
                        if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1568FunEmailIn)) && ( AV63EmailPref == 2 || AV63EmailPref == 1 ) )
                        {
                           AV64col_FunEmail.Add(StringUtil.Trim( A1568FunEmailIn), 0);
                        }
                     }
                     // The collection is 1-based, so the index runs from 1 to Count; an employee
                     // with no usable address gets no line.
                     AV69GXV1 = 1;
                     while ( AV69GXV1 <= AV64col_FunEmail.Count )
                     {
                        AV65FunEmail = (string)AV64col_FunEmail.Item(AV69GXV1);
                        // AV16ECoId1 numbers the lines across the whole run, including the
                        // administrator line added after the loop, so every line number in the
                        // header is distinct.
                        AV16ECoId1 = (short)(AV16ECoId1+1);
                        AV15EnvCorreo1 = new SdtEnvCorreo_EnvCorreo1(context);
                        AV15EnvCorreo1.gxTpr_Ecoid1 = AV16ECoId1;
                        AV15EnvCorreo1.gxTpr_Ecofec1 = DateTime.MinValue;
                        AV15EnvCorreo1.gxTpr_Ecocorreodest = StringUtil.Trim( AV65FunEmail);
                        AV15EnvCorreo1.gxTpr_Econombredest = A84FunApeNom;
                        AV20Destinatario = A84FunApeNom;
                        // The template is copied fresh for each recipient because S111 rewrites
                        // AV22ECoCuerpoCambiado in place. Without this copy, the second recipient
                        // would get text whose placeholders were already filled for the first.
                        AV22ECoCuerpoCambiado = AV19CuerpoMsg;
                        S111 ();
                        if ( returnInSub )
                        {
                           pr_default.close(0);
                           cleanup();
                           if (true) return;
                        }
                        // This reads the body S111 just produced for this recipient.
                        AV15EnvCorreo1.gxTpr_Ecocuerpo = AV22ECoCuerpoCambiado;
                        AV15EnvCorreo1.gxTpr_Ecoestado = 0;
                        // Ecotextaux gets the untrimmed type description behind an HTML bold
                        // label.
                        AV15EnvCorreo1.gxTpr_Ecotextaux = "<B>Documento:</B> " + A1154TDocDes;
                        AV14EnvCorreo.gxTpr_Envcorreo1.Add(AV15EnvCorreo1, 0);
                        AV69GXV1 = (int)(AV69GXV1+1);
                     }
                  }
                  // With DocAleAdm "S", each row also becomes one item of
                  // AV34SDTGrabaEnvCorreoPalClave, which S121 later expands into the single
                  // administrator body.
                  if ( StringUtil.StrCmp(AV61DocAleAdm, "S") == 0 )
                  {
                     AV32hayAdm = true;
                     AV35SDTGrabaEnvCorreoPalClaveItem = new SdtSDTGrabaEnvCorreoPalClave_SDTGrabaEnvCorreoPalClaveItem(context);
                     AV35SDTGrabaEnvCorreoPalClaveItem.gxTpr_Categdocumento = AV26DocCat;
                     AV35SDTGrabaEnvCorreoPalClaveItem.gxTpr_Nrodocumento = AV27DocNro;
                     AV35SDTGrabaEnvCorreoPalClaveItem.gxTpr_Tipodocumento = AV29TDocDes;
                     AV35SDTGrabaEnvCorreoPalClaveItem.gxTpr_Titulardocumento = AV28FunApeNom;
                     AV35SDTGrabaEnvCorreoPalClaveItem.gxTpr_Vtodocumento = AV21DocVtoC;
                     AV35SDTGrabaEnvCorreoPalClaveItem.gxTpr_Lugartrabajo = AV42TraDesc;
                     AV34SDTGrabaEnvCorreoPalClave.Add(AV35SDTGrabaEnvCorreoPalClaveItem, 0);
                  }
                  pr_default.readNext(0);
               }
               pr_default.close(0);
            }
            else
            {
               // Mirror of the Orden 1 branch, using cursor 1 and its type-then-name ordering.
               pr_default.dynParam(1, new Object[]{ new Object[]{
                                                    AV10TDocId ,
                                                    AV12DocVtoDesde ,
                                                    AV13DocVtoHasta ,
                                                    AV11AlertarA ,
                                                    A1153TDocId ,
                                                    A1150DocVto ,
                                                    A1378DocControl ,
                                                    A118FunActEgr ,
                                                    A1156TDocVto } ,
                                                    new int[]{
                                                    2, 8, 8, 2, 2, 8, 10, 10
                                                    }
               });
               /* Using cursor P007U3 */
               pr_default.execute(1, new Object[] {AV10TDocId, AV12DocVtoDesde, AV13DocVtoHasta});
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A1147DocId = P007U3_A1147DocId[0];
                  A118FunActEgr = P007U3_A118FunActEgr[0];
                  n118FunActEgr = P007U3_n118FunActEgr[0];
                  A1156TDocVto = P007U3_A1156TDocVto[0];
                  A1378DocControl = P007U3_A1378DocControl[0];
                  A1150DocVto = P007U3_A1150DocVto[0];
                  n1150DocVto = P007U3_n1150DocVto[0];
                  A1153TDocId = P007U3_A1153TDocId[0];
                  A1154TDocDes = P007U3_A1154TDocDes[0];
                  A1148DocNro = P007U3_A1148DocNro[0];
                  A1149DocCat = P007U3_A1149DocCat[0];
                  n1149DocCat = P007U3_n1149DocCat[0];
                  A81FunId = P007U3_A81FunId[0];
                  A535FunEmail = P007U3_A535FunEmail[0];
                  n535FunEmail = P007U3_n535FunEmail[0];
                  A1568FunEmailIn = P007U3_A1568FunEmailIn[0];
                  n1568FunEmailIn = P007U3_n1568FunEmailIn[0];
                  A84FunApeNom = P007U3_A84FunApeNom[0];
                  A1156TDocVto = P007U3_A1156TDocVto[0];
                  A1154TDocDes = P007U3_A1154TDocDes[0];
                  A118FunActEgr = P007U3_A118FunActEgr[0];
                  n118FunActEgr = P007U3_n118FunActEgr[0];
                  A535FunEmail = P007U3_A535FunEmail[0];
                  n535FunEmail = P007U3_n535FunEmail[0];
                  A1568FunEmailIn = P007U3_A1568FunEmailIn[0];
                  n1568FunEmailIn = P007U3_n1568FunEmailIn[0];
                  A84FunApeNom = P007U3_A84FunApeNom[0];
                  AV29TDocDes = StringUtil.Trim( A1154TDocDes);
                  AV27DocNro = StringUtil.Trim( A1148DocNro);
                  AV26DocCat = StringUtil.Trim( A1149DocCat);
                  AV21DocVtoC = context.localUtil.DToC( A1150DocVto, 2, "/");
                  AV28FunApeNom = StringUtil.Trim( A84FunApeNom);
                  AV41FunId = A81FunId;
                  // As in the other branch, the workplace lookup must run after AV41FunId is set
                  // from the row.
                  S141 ();
                  if ( returnInSub )
                  {
                     pr_default.close(1);
                     cleanup();
                     if (true) return;
                  }
                  if ( StringUtil.StrCmp(AV60DocAleFun, "S") == 0 )
                  {
                     AV64col_FunEmail.Clear();
                     if ( AV33ModoPrueba == 1 )
                     {
                        AV64col_FunEmail.Add(AV30CorreoPruebas, 0);
                     }
                     else
                     {
                        // Same preference rules as above: 3 or 1 reads FunEmail, 2 or 1 appends
                        // FunEmailIn.
                        if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A535FunEmail)) && ( AV63EmailPref == 3 || AV63EmailPref == 1 ) )
                        {
                           AV64col_FunEmail = GxRegex.Split(StringUtil.Trim( A535FunEmail),",");
                        }
                        if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1568FunEmailIn)) && ( AV63EmailPref == 2 || AV63EmailPref == 1 ) )
                        {
                           AV64col_FunEmail.Add(StringUtil.Trim( A1568FunEmailIn), 0);
                        }
                     }
                     AV71GXV2 = 1;
                     while ( AV71GXV2 <= AV64col_FunEmail.Count )
                     {
                        AV65FunEmail = (string)AV64col_FunEmail.Item(AV71GXV2);
                        AV16ECoId1 = (short)(AV16ECoId1+1);
                        AV15EnvCorreo1 = new SdtEnvCorreo_EnvCorreo1(context);
                        AV15EnvCorreo1.gxTpr_Ecoid1 = AV16ECoId1;
                        AV15EnvCorreo1.gxTpr_Ecofec1 = DateTime.MinValue;
                        AV15EnvCorreo1.gxTpr_Ecocorreodest = StringUtil.Trim( AV65FunEmail);
                        AV15EnvCorreo1.gxTpr_Econombredest = A84FunApeNom;
                        AV20Destinatario = A84FunApeNom;
                        // Fresh template copy per recipient, for the same reason as in the Orden 1
                        // branch.
                        AV22ECoCuerpoCambiado = AV19CuerpoMsg;
                        S111 ();
                        if ( returnInSub )
                        {
                           pr_default.close(1);
                           cleanup();
                           if (true) return;
                        }
                        AV15EnvCorreo1.gxTpr_Ecocuerpo = AV22ECoCuerpoCambiado;
                        AV15EnvCorreo1.gxTpr_Ecoestado = 0;
                        AV15EnvCorreo1.gxTpr_Ecotextaux = "<B>Documento:</B> " + A1154TDocDes;
                        AV14EnvCorreo.gxTpr_Envcorreo1.Add(AV15EnvCorreo1, 0);
                        AV71GXV2 = (int)(AV71GXV2+1);
                     }
                  }
                  if ( StringUtil.StrCmp(AV61DocAleAdm, "S") == 0 )
                  {
                     AV32hayAdm = true;
                     AV35SDTGrabaEnvCorreoPalClaveItem = new SdtSDTGrabaEnvCorreoPalClave_SDTGrabaEnvCorreoPalClaveItem(context);
                     AV35SDTGrabaEnvCorreoPalClaveItem.gxTpr_Categdocumento = AV26DocCat;
                     AV35SDTGrabaEnvCorreoPalClaveItem.gxTpr_Nrodocumento = AV27DocNro;
                     AV35SDTGrabaEnvCorreoPalClaveItem.gxTpr_Tipodocumento = AV29TDocDes;
                     AV35SDTGrabaEnvCorreoPalClaveItem.gxTpr_Titulardocumento = AV28FunApeNom;
                     AV35SDTGrabaEnvCorreoPalClaveItem.gxTpr_Vtodocumento = AV21DocVtoC;
                     AV35SDTGrabaEnvCorreoPalClaveItem.gxTpr_Lugartrabajo = AV42TraDesc;
                     AV34SDTGrabaEnvCorreoPalClave.Add(AV35SDTGrabaEnvCorreoPalClaveItem, 0);
                  }
                  pr_default.readNext(1);
               }
               pr_default.close(1);
            }
            // One administrator line covers the whole run. It is added only when at least one row
            // went into the list, and in test mode it also goes to the test address.
            if ( AV32hayAdm )
            {
               AV16ECoId1 = (short)(AV16ECoId1+1);
               AV15EnvCorreo1 = new SdtEnvCorreo_EnvCorreo1(context);
               AV15EnvCorreo1.gxTpr_Ecoid1 = AV16ECoId1;
               AV15EnvCorreo1.gxTpr_Ecofec1 = DateTime.MinValue;
               if ( AV33ModoPrueba == 1 )
               {
                  AV15EnvCorreo1.gxTpr_Ecocorreodest = AV30CorreoPruebas;
               }
               else
               {
                  AV15EnvCorreo1.gxTpr_Ecocorreodest = AV18CorreoAdminis;
               }
               AV15EnvCorreo1.gxTpr_Econombredest = AV24NombreAdminis;
               // S121 builds AV22ECoCuerpoCambiado from the administrator template and the list.
               // If the template lacks a valid marker pair, S121 sets retN to 1 and the run ends
               // here with nothing saved.
               S121 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               // This reads the body S121 just built, so S121 must run before it.
               AV15EnvCorreo1.gxTpr_Ecocuerpo = AV22ECoCuerpoCambiado;
               AV15EnvCorreo1.gxTpr_Ecoestado = 0;
               AV14EnvCorreo.gxTpr_Envcorreo1.Add(AV15EnvCorreo1, 0);
            }
            // The header and all its lines are saved in one call. On failure every message goes to
            // the message list, retN becomes 1 and the run ends without committing.
            AV14EnvCorreo.Save();
            if ( AV14EnvCorreo.Fail() )
            {
               AV8Messages = AV14EnvCorreo.GetMessages();
               AV72GXV3 = 1;
               while ( AV72GXV3 <= AV8Messages.Count )
               {
                  AV62Message = (GeneXus.Utils.SdtMessages_Message)AV8Messages.Item(AV72GXV3);
                  GX_msglist.addItem("Error al grabar envío de correo electrónico: "+AV62Message.gxTpr_Description);
                  AV72GXV3 = (int)(AV72GXV3+1);
               }
               AV9retN = 1;
               cleanup();
               if (true) return;
            }
            // On success the header id produced by the save is returned, and the work is committed
            // under this procedure's name.
            AV23ECoId = AV14EnvCorreo.gxTpr_Ecoid;
            context.CommitDataStores("grabaenvcorreo",pr_default);
         }
         else
         {
            // Birthday mode reuses the list to hold one item per birthday in the range, and its
            // mail subject replaces the expiry subject.
            AV34SDTGrabaEnvCorreoPalClave.Clear();
            AV14EnvCorreo.gxTpr_Ecoasunto = AV44AsuntoMsgCumple;
            // AV53indice is the next free row (1-based) of AV57VecOrdenCumple; S151 advances it.
            AV53indice = 1;
            /* Using cursor P007U4 */
            pr_default.execute(2);
            // Each row of cursor 2 gives an employee id and a date read as FunNacim; S151 records
            // the days in the range on which that employee turns a year older.
            while ( (pr_default.getStatus(2) != 101) )
            {
               A118FunActEgr = P007U4_A118FunActEgr[0];
               n118FunActEgr = P007U4_n118FunActEgr[0];
               A81FunId = P007U4_A81FunId[0];
               A503FunNacim = P007U4_A503FunNacim[0];
               n503FunNacim = P007U4_n503FunNacim[0];
               AV41FunId = A81FunId;
               AV51FechaNac = A503FunNacim;
               S141 ();
               if ( returnInSub )
               {
                  pr_default.close(2);
                  cleanup();
                  if (true) return;
               }
               // S151 reads AV51FechaNac and AV41FunId, both set just above, and appends to the
               // vector.
               S151 ();
               if ( returnInSub )
               {
                  pr_default.close(2);
                  cleanup();
                  if (true) return;
               }
               pr_default.readNext(2);
            }
            pr_default.close(2);
            // S161 sorts the used rows by day offset, so the birthday list comes out in date order
            // within the range.
            S161 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            // AV45CargoGrilla is set by S151 once a birthday is recorded. With no birthdays the
            // list stays empty, but the mails below are still built, with an empty block.
            if ( AV45CargoGrilla )
            {
               AV58x = 1;
               // Rows are read in sorted order until the first row whose FunId is 0, which is the
               // untouched default, or until row 9999.
               while ( AV58x <= 9999 )
               {
                  if ( AV57VecOrdenCumple[AV58x-1][0] == 0 )
                  {
                     if (true) break;
                  }
                  // S171 reads AV41FunId and, through S187, the offset in row AV58x, so both must
                  // point at the same row when it is called.
                  AV41FunId = (int)(AV57VecOrdenCumple[AV58x-1][0]);
                  S171 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
                  AV58x = (short)(AV58x+1);
               }
            }
            /* Using cursor P007U5 */
            pr_default.execute(3);
            // Cursor 3 reads every active employee, and each one gets the full
            // birthday list.
            while ( (pr_default.getStatus(3) != 101) )
            {
               A118FunActEgr = P007U5_A118FunActEgr[0];
               n118FunActEgr = P007U5_n118FunActEgr[0];
               A535FunEmail = P007U5_A535FunEmail[0];
               n535FunEmail = P007U5_n535FunEmail[0];
               A1568FunEmailIn = P007U5_A1568FunEmailIn[0];
               n1568FunEmailIn = P007U5_n1568FunEmailIn[0];
               A84FunApeNom = P007U5_A84FunApeNom[0];
               A81FunId = P007U5_A81FunId[0];
               // Recipient selection follows the same test-mode and preference rules as the
               // document mode.
               AV64col_FunEmail.Clear();
               if ( AV33ModoPrueba == 1 )
               {
                  AV64col_FunEmail.Add(AV30CorreoPruebas, 0);
               }
               else
               {
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A535FunEmail)) && ( AV63EmailPref == 3 || AV63EmailPref == 1 ) )
                  {
                     AV64col_FunEmail = GxRegex.Split(StringUtil.Trim( A535FunEmail),",");
                  }
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1568FunEmailIn)) && ( AV63EmailPref == 2 || AV63EmailPref == 1 ) )
                  {
                     AV64col_FunEmail.Add(StringUtil.Trim( A1568FunEmailIn), 0);
                  }
               }
               AV75GXV4 = 1;
               while ( AV75GXV4 <= AV64col_FunEmail.Count )
               {
                  AV65FunEmail = (string)AV64col_FunEmail.Item(AV75GXV4);
                  AV16ECoId1 = (short)(AV16ECoId1+1);
                  AV15EnvCorreo1 = new SdtEnvCorreo_EnvCorreo1(context);
                  AV15EnvCorreo1.gxTpr_Ecoid1 = AV16ECoId1;
                  AV15EnvCorreo1.gxTpr_Ecofec1 = DateTime.MinValue;
                  AV15EnvCorreo1.gxTpr_Ecocorreodest = StringUtil.Trim( AV65FunEmail);
                  AV15EnvCorreo1.gxTpr_Econombredest = A84FunApeNom;
                  AV20Destinatario = A84FunApeNom;
                  // Each recipient starts from the raw birthday template, because S131 rewrites
                  // the shared body field.
                  AV22ECoCuerpoCambiado = AV46CuerpoMsgCumple;
                  // S131 expands the %Cumplen% block with the whole birthday list and then fills
                  // in this recipient's name and the sender name, so the bodies differ only in
                  // those names.
                  S131 ();
                  if ( returnInSub )
                  {
                     pr_default.close(3);
                     cleanup();
                     if (true) return;
                  }
                  AV15EnvCorreo1.gxTpr_Ecocuerpo = AV22ECoCuerpoCambiado;
                  AV15EnvCorreo1.gxTpr_Ecoestado = 0;
                  // Here Ecotextaux holds the trimmed birthday subject rather than a document
                  // label.
                  AV15EnvCorreo1.gxTpr_Ecotextaux = StringUtil.Trim( AV44AsuntoMsgCumple);
                  AV14EnvCorreo.gxTpr_Envcorreo1.Add(AV15EnvCorreo1, 0);
                  AV75GXV4 = (int)(AV75GXV4+1);
               }
               pr_default.readNext(3);
            }
            pr_default.close(3);
            // Same save, error-message and commit handling as in the document mode.
            AV14EnvCorreo.Save();
            if ( AV14EnvCorreo.Fail() )
            {
               AV8Messages = AV14EnvCorreo.GetMessages();
               AV76GXV5 = 1;
               while ( AV76GXV5 <= AV8Messages.Count )
               {
                  AV62Message = (GeneXus.Utils.SdtMessages_Message)AV8Messages.Item(AV76GXV5);
                  GX_msglist.addItem("Error al grabar envío de correo electrónico: "+AV62Message.gxTpr_Description);
                  AV76GXV5 = (int)(AV76GXV5+1);
               }
               AV9retN = 1;
               cleanup();
               if (true) return;
            }
            AV23ECoId = AV14EnvCorreo.gxTpr_Ecoid;
            context.CommitDataStores("grabaenvcorreo",pr_default);
         }
         // Both modes reach this cleanup after a committed save.
         cleanup();
      }

      /// <summary>
      /// Fills the employee-mail placeholders in AV22ECoCuerpoCambiado from the current row's
      /// fields and the sender name. Each replace works on the previous result, and a placeholder
      /// the template does not contain has no effect. The caller must copy the template into
      /// AV22ECoCuerpoCambiado first.
      /// </summary>
      protected void S111( )
      {
         /* 'REEMPLAZARPALABRACLAVE' Routine */
         returnInSub = false;
         // %Destinatario% takes the untrimmed name in AV20Destinatario, while %TitularDocumento%
         // takes the trimmed copy in AV28FunApeNom.
         AV22ECoCuerpoCambiado = StringUtil.StringReplace( AV22ECoCuerpoCambiado, "%Destinatario%", AV20Destinatario);
         AV22ECoCuerpoCambiado = StringUtil.StringReplace( AV22ECoCuerpoCambiado, "%TitularDocumento%", AV28FunApeNom);
         AV22ECoCuerpoCambiado = StringUtil.StringReplace( AV22ECoCuerpoCambiado, "%TipoDocumento%", AV29TDocDes);
         AV22ECoCuerpoCambiado = StringUtil.StringReplace( AV22ECoCuerpoCambiado, "%NroDocumento%", AV27DocNro);
         AV22ECoCuerpoCambiado = StringUtil.StringReplace( AV22ECoCuerpoCambiado, "%CategDocumento%", AV26DocCat);
         AV22ECoCuerpoCambiado = StringUtil.StringReplace( AV22ECoCuerpoCambiado, "%VtoDocumento%", AV21DocVtoC);
         AV22ECoCuerpoCambiado = StringUtil.StringReplace( AV22ECoCuerpoCambiado, "%NombreRemitente%", AV25NombreRemitente);
      }

      /// <summary>
      /// Builds the administrator body. The text between %Documentos% and %FinDocumentos% is a
      /// per-document template; it is repeated once per list item with its placeholders filled, and
      /// the repeats replace the marked block.
      /// </summary>
      protected void S121( )
      {
         /* 'DOCUMENTOSEMPLEADO' Routine */
         returnInSub = false;
         // StringSearch gives a 1-based position, or 0 when the marker is absent; the result is
         // cast to short.
         AV36inicioDocumentos = (short)(StringUtil.StringSearch( AV31CuerpoMsgAdm, "%Documentos%", 1));
         AV37finDocumentos = (short)(StringUtil.StringSearch( AV31CuerpoMsgAdm, "%FinDocumentos%", 1));
         // Both markers must be present, with the end marker after the start. Otherwise an error
         // message is queued, retN becomes 1 and returnInSub tells the caller to stop.
         if ( ( AV36inicioDocumentos == 0 ) || ( AV37finDocumentos == 0 ) || ( AV37finDocumentos < AV36inicioDocumentos ) )
         {
            GX_msglist.addItem("Falta indicar el bloque %Documentos% %FinDocumentos% en el cuerpo del mensaje a la administración");
            AV9retN = 1;
            returnInSub = true;
            if (true) return;
         }
         // Example: with %Documentos% (12 characters) at 5 and %FinDocumentos% at 30, the block
         // starts at 17, just after the start marker, and takes 30-5-13 = 12 characters, positions
         // 17 to 28. Position 29, right before the end marker, is not part of the block.
         AV38bloqueDocumentos = StringUtil.Substring( AV31CuerpoMsgAdm, AV36inicioDocumentos+12, AV37finDocumentos-AV36inicioDocumentos-13);
         AV39ECoCuerpoAux = "";
         AV77GXV6 = 1;
         // With an empty list, the block expands to an empty string and the mail keeps only the
         // text around it.
         while ( AV77GXV6 <= AV34SDTGrabaEnvCorreoPalClave.Count )
         {
            AV35SDTGrabaEnvCorreoPalClaveItem = (SdtSDTGrabaEnvCorreoPalClave_SDTGrabaEnvCorreoPalClaveItem)AV34SDTGrabaEnvCorreoPalClave.Item(AV77GXV6);
            AV40bloqueDocumentosAux = StringUtil.StringReplace( AV38bloqueDocumentos, "%TitularDocumento%", AV35SDTGrabaEnvCorreoPalClaveItem.gxTpr_Titulardocumento);
            AV40bloqueDocumentosAux = StringUtil.StringReplace( AV40bloqueDocumentosAux, "%TipoDocumento%", AV35SDTGrabaEnvCorreoPalClaveItem.gxTpr_Tipodocumento);
            AV40bloqueDocumentosAux = StringUtil.StringReplace( AV40bloqueDocumentosAux, "%NroDocumento%", AV35SDTGrabaEnvCorreoPalClaveItem.gxTpr_Nrodocumento);
            AV40bloqueDocumentosAux = StringUtil.StringReplace( AV40bloqueDocumentosAux, "%CategDocumento%", AV35SDTGrabaEnvCorreoPalClaveItem.gxTpr_Categdocumento);
            AV40bloqueDocumentosAux = StringUtil.StringReplace( AV40bloqueDocumentosAux, "%VtoDocumento%", AV35SDTGrabaEnvCorreoPalClaveItem.gxTpr_Vtodocumento);
            AV40bloqueDocumentosAux = StringUtil.StringReplace( AV40bloqueDocumentosAux, "%LugarTrabajo%", AV35SDTGrabaEnvCorreoPalClaveItem.gxTpr_Lugartrabajo);
            AV39ECoCuerpoAux = AV39ECoCuerpoAux + AV40bloqueDocumentosAux;
            AV77GXV6 = (int)(AV77GXV6+1);
         }
         // The result keeps positions 1 to start-3 and resumes at end+15, just after the
         // 15-character end marker. In the example that is positions 1 to 2 and from 45 onward, so
         // positions 3 and 4 go along with the block. At most 2000 characters after the block are
         // kept.
         AV22ECoCuerpoCambiado = StringUtil.Substring( AV31CuerpoMsgAdm, 1, AV36inicioDocumentos-3) + AV39ECoCuerpoAux + StringUtil.Substring( AV31CuerpoMsgAdm, AV37finDocumentos+15, 2000);
         // %Destinatario% and %NombreRemitente% are filled after assembly, so they are replaced
         // both inside the repeated blocks and outside them.
         AV22ECoCuerpoCambiado = StringUtil.StringReplace( AV22ECoCuerpoCambiado, "%Destinatario%", AV24NombreAdminis);
         AV22ECoCuerpoCambiado = StringUtil.StringReplace( AV22ECoCuerpoCambiado, "%NombreRemitente%", AV25NombreRemitente);
      }

      /// <summary>
      /// Birthday counterpart of S121, using the %Cumplen% and %FinCumplen% markers. Each list item
      /// fills %Nombre%, %LugarTrabajo% and %DiaMes%, the last from the dd/mm/yy text that S171
      /// stored in the Vtodocumento slot.
      /// </summary>
      protected void S131( )
      {
         /* 'CUMPLEAÑOSEMPLEADO' Routine */
         returnInSub = false;
         AV36inicioDocumentos = (short)(StringUtil.StringSearch( AV46CuerpoMsgCumple, "%Cumplen%", 1));
         AV37finDocumentos = (short)(StringUtil.StringSearch( AV46CuerpoMsgCumple, "%FinCumplen%", 1));
         // A missing or misordered marker pair stops the run with retN 1 before any line is saved.
         if ( ( AV36inicioDocumentos == 0 ) || ( AV37finDocumentos == 0 ) || ( AV37finDocumentos < AV36inicioDocumentos ) )
         {
            GX_msglist.addItem("Falta indicar el bloque %Cumplen% %FinCumplen% en el cuerpo del mensaje");
            AV9retN = 1;
            returnInSub = true;
            if (true) return;
         }
         // The birthday block starts 9 characters after the "%Cumplen%" position, which is the
         // length of that marker, and its length is the gap between the markers minus 9.
         AV38bloqueDocumentos = StringUtil.Substring( AV46CuerpoMsgCumple, AV36inicioDocumentos+9, AV37finDocumentos-AV36inicioDocumentos-9);
         AV39ECoCuerpoAux = "";
         AV78GXV7 = 1;
         while ( AV78GXV7 <= AV34SDTGrabaEnvCorreoPalClave.Count )
         {
            AV35SDTGrabaEnvCorreoPalClaveItem = (SdtSDTGrabaEnvCorreoPalClave_SDTGrabaEnvCorreoPalClaveItem)AV34SDTGrabaEnvCorreoPalClave.Item(AV78GXV7);
            AV40bloqueDocumentosAux = StringUtil.StringReplace( AV38bloqueDocumentos, "%Nombre%", AV35SDTGrabaEnvCorreoPalClaveItem.gxTpr_Titulardocumento);
            AV40bloqueDocumentosAux = StringUtil.StringReplace( AV40bloqueDocumentosAux, "%LugarTrabajo%", AV35SDTGrabaEnvCorreoPalClaveItem.gxTpr_Lugartrabajo);
            AV40bloqueDocumentosAux = StringUtil.StringReplace( AV40bloqueDocumentosAux, "%DiaMes%", AV35SDTGrabaEnvCorreoPalClaveItem.gxTpr_Vtodocumento);
            AV39ECoCuerpoAux = AV39ECoCuerpoAux + AV40bloqueDocumentosAux;
            AV78GXV7 = (int)(AV78GXV7+1);
         }
         // Keeps positions 1 to start-1, exactly the text before %Cumplen%, and resumes at end+12,
         // just after the 12-character %FinCumplen%. For markers at 10 and 40 it keeps 1 to 9 and
         // continues from 52, with at most 2000 characters after the block.
         AV22ECoCuerpoCambiado = StringUtil.Substring( AV46CuerpoMsgCumple, 1, AV36inicioDocumentos-1) + AV39ECoCuerpoAux + StringUtil.Substring( AV46CuerpoMsgCumple, AV37finDocumentos+12, 2000);
         // This name is the current recipient's, since AV20Destinatario is set for each recipient
         // before the call.
         AV22ECoCuerpoCambiado = StringUtil.StringReplace( AV22ECoCuerpoCambiado, "%Destinatario%", AV20Destinatario);
         AV22ECoCuerpoCambiado = StringUtil.StringReplace( AV22ECoCuerpoCambiado, "%NombreRemitente%", AV25NombreRemitente);
      }

      /// <summary>
      /// Looks up the workplace description for AV41FunId with cursor 4 and keeps only the first
      /// row. When there is no row, AV42TraDesc stays empty, so callers always get a defined value.
      /// </summary>
      protected void S141( )
      {
         /* 'BUSCARLUGARDELEMPLEADO' Routine */
         returnInSub = false;
         // Cleared first, so a previous employee's workplace never carries over to an employee who
         // has none.
         AV42TraDesc = "";
         /* Using cursor P007U6 */
         pr_default.execute(4, new Object[] {AV41FunId});
         while ( (pr_default.getStatus(4) != 101) )
         {
            A129TraId = P007U6_A129TraId[0];
            n129TraId = P007U6_n129TraId[0];
            A151FunFecBaja = P007U6_A151FunFecBaja[0];
            n151FunFecBaja = P007U6_n151FunFecBaja[0];
            A81FunId = P007U6_A81FunId[0];
            A130TraDesc = P007U6_A130TraDesc[0];
            n130TraDesc = P007U6_n130TraDesc[0];
            A82FunAL = P007U6_A82FunAL[0];
            A130TraDesc = P007U6_A130TraDesc[0];
            n130TraDesc = P007U6_n130TraDesc[0];
            AV42TraDesc = A130TraDesc;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // The cursor is closed after the break as well, so the next call can execute it again.
         pr_default.close(4);
      }

      /// <summary>
      /// Records the current employee's birthdays falling between DocVtoDesde and DocVtoHasta, both
      /// inclusive, by walking the range one day at a time and watching the computed age go up.
      /// </summary>
      protected void S151( )
      {
         /* 'LISTARCUMPLEEMPLEADOSREANGO' Routine */
         returnInSub = false;
         // Example: birth 1990-03-03 and range 2024-03-01 to 2024-03-10. The day before the range
         // is 2024-02-29, when the age is 33. On 03-03 the age becomes 34, so the row gets the
         // employee id and offset DDiff(03-03, 03-01)+1 = 3, and later days add nothing.
         AV50FechaAux = DateTimeUtil.DAdd( AV12DocVtoDesde, -(1));
         GXt_dtime13 = DateTimeUtil.ResetTime(AV51FechaNac);
         GXt_dtime14 = DateTimeUtil.ResetTime(AV50FechaAux);
         AV49Edad = (short)(DateTimeUtil.Age( GXt_dtime13, GXt_dtime14));
         AV50FechaAux = AV12DocVtoDesde;
         // Dates are compared with their times reset, so a time part on either bound does not cut
         // off the last day. A range longer than a year can add more than one row for the same
         // employee.
         while ( DateTimeUtil.ResetTime(AV50FechaAux) <= DateTimeUtil.ResetTime(AV13DocVtoHasta) )
         {
            GXt_dtime14 = DateTimeUtil.ResetTime(AV51FechaNac);
            GXt_dtime13 = DateTimeUtil.ResetTime(AV50FechaAux);
            if ( AV49Edad < DateTimeUtil.Age( GXt_dtime14, GXt_dtime13) )
            {
               AV45CargoGrilla = true;
               // Column 0 holds the employee id and column 1 the 1-based day offset from
               // DocVtoDesde, so offset 1 means the first day of the range.
               AV57VecOrdenCumple[AV53indice-1][0] = (long)(AV41FunId);
               AV57VecOrdenCumple[AV53indice-1][1] = (long)(DateTimeUtil.DDiff( AV50FechaAux, AV12DocVtoDesde)+1);
               GXt_dtime14 = DateTimeUtil.ResetTime(AV51FechaNac);
               GXt_dtime13 = DateTimeUtil.ResetTime(AV50FechaAux);
               // The age is raised to the new value, so only the next birthday within the range
               // can add another row.
               AV49Edad = (short)(DateTimeUtil.Age( GXt_dtime14, GXt_dtime13));
               AV53indice = (short)(AV53indice+1);
            }
            AV50FechaAux = DateTimeUtil.DAdd( AV50FechaAux, 1);
         }
      }

      /// <summary>
      /// Bubble sort of the vector by the day offset in column 1; passes repeat until one makes no
      /// swap. Two rows are swapped only when both offsets are positive, so the zero rows at the
      /// tail stay in place. Example: offsets 5, 3, 0 become 3, 5, 0 after one swap, and a second
      /// pass finds nothing to swap.
      /// </summary>
      protected void S161( )
      {
         /* 'ORDENARVECTOR' Routine */
         returnInSub = false;
         AV55Ordenado = 0;
         while ( AV55Ordenado == 0 )
         {
            AV55Ordenado = 1;
            AV58x = 1;
            // Each pass compares rows x and x+1 for x from 1 to 9998, covering all 9999 rows.
            while ( AV58x <= 9998 )
            {
               if ( ( AV57VecOrdenCumple[AV58x-1][1] > AV57VecOrdenCumple[AV58x+1-1][1] ) && ( AV57VecOrdenCumple[AV58x-1][1] > 0 ) && ( AV57VecOrdenCumple[AV58x+1-1][1] > 0 ) )
               {
                  // AV41FunId serves as the swap temporary for column 0, so it holds a leftover
                  // value after sorting; the caller sets it again before each use.
                  AV41FunId = (int)(AV57VecOrdenCumple[AV58x+1-1][0]);
                  AV56OrdenAux = (int)(AV57VecOrdenCumple[AV58x+1-1][1]);
                  AV57VecOrdenCumple[AV58x+1-1][0] = AV57VecOrdenCumple[AV58x-1][0];
                  AV57VecOrdenCumple[AV58x+1-1][1] = AV57VecOrdenCumple[AV58x-1][1];
                  AV57VecOrdenCumple[AV58x-1][0] = (long)(AV41FunId);
                  AV57VecOrdenCumple[AV58x-1][1] = AV56OrdenAux;
                  AV55Ordenado = 0;
               }
               AV58x = (short)(AV58x+1);
            }
         }
      }

      /// <summary>
      /// Loads employee AV41FunId with cursor 5, builds the dd/mm/yy birthday text and appends one
      /// item to the list, using only the first row.
      /// </summary>
      protected void S171( )
      {
         /* 'BUSCAREMPLEADO' Routine */
         returnInSub = false;
         /* Using cursor P007U7 */
         pr_default.execute(5, new Object[] {AV41FunId});
         while ( (pr_default.getStatus(5) != 101) )
         {
            A81FunId = P007U7_A81FunId[0];
            A84FunApeNom = P007U7_A84FunApeNom[0];
            A503FunNacim = P007U7_A503FunNacim[0];
            n503FunNacim = P007U7_n503FunNacim[0];
            AV28FunApeNom = A84FunApeNom;
            // Day and month are zero-padded to two digits: day 7 gives "07", and day 15 gives
            // "15".
            if ( DateTimeUtil.Day( A503FunNacim) < 10 )
            {
               AV48Dia = "0" + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( A503FunNacim)), 10, 0));
            }
            else
            {
               AV48Dia = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( A503FunNacim)), 10, 0));
            }
            if ( DateTimeUtil.Month( A503FunNacim) < 10 )
            {
               AV54Mes = "0" + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( A503FunNacim)), 10, 0));
            }
            else
            {
               AV54Mes = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( A503FunNacim)), 10, 0));
            }
            // S187 gives the year of this birthday within the range. It reads the vector row AV58x
            // rather than the birth date, so a range crossing a new year yields the right year.
            S187 ();
            if ( returnInSub )
            {
               pr_default.close(5);
               returnInSub = true;
               if (true) return;
            }
            // The year is printed as four digits and its last two are kept: 2024 becomes "24", so
            // 3 March gives "03/03/24".
            AV47Cumple = AV48Dia + "/" + AV54Mes + "/" + StringUtil.Substring( StringUtil.Trim( StringUtil.Str( (decimal)(AV43Anio), 4, 0)), 3, 2);
            AV35SDTGrabaEnvCorreoPalClaveItem = new SdtSDTGrabaEnvCorreoPalClave_SDTGrabaEnvCorreoPalClaveItem(context);
            // S141 looks up the workplace of the employee being listed here.
            S141 ();
            if ( returnInSub )
            {
               pr_default.close(5);
               returnInSub = true;
               if (true) return;
            }
            AV35SDTGrabaEnvCorreoPalClaveItem.gxTpr_Lugartrabajo = AV42TraDesc;
            // Document-only fields are left empty and the type reads "Cumpleaños", so the same
            // item type carries a birthday. Vtodocumento holds the date text that S131 puts into
            // %DiaMes%.
            AV35SDTGrabaEnvCorreoPalClaveItem.gxTpr_Categdocumento = "";
            AV35SDTGrabaEnvCorreoPalClaveItem.gxTpr_Nrodocumento = "";
            AV35SDTGrabaEnvCorreoPalClaveItem.gxTpr_Tipodocumento = "Cumpleaños";
            AV35SDTGrabaEnvCorreoPalClaveItem.gxTpr_Titulardocumento = A84FunApeNom;
            AV35SDTGrabaEnvCorreoPalClaveItem.gxTpr_Vtodocumento = AV47Cumple;
            AV34SDTGrabaEnvCorreoPalClave.Add(AV35SDTGrabaEnvCorreoPalClaveItem, 0);
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(5);
      }

      /// <summary>
      /// Turns the row's day offset back into a date, DocVtoDesde plus offset minus one, and keeps
      /// its year. Example: 2024-03-01 with offset 3 gives 2024-03-03, so the year is 2024.
      /// </summary>
      protected void S187( )
      {
         /* 'OBTENERANIO' Routine */
         returnInSub = false;
         AV43Anio = 0;
         AV50FechaAux = AV12DocVtoDesde;
         AV50FechaAux = DateTimeUtil.DAdd( DateTimeUtil.DAdd( AV50FechaAux, (int)(AV57VecOrdenCumple[AV58x-1][1])), -1);
         AV43Anio = (short)(DateTimeUtil.Year( AV50FechaAux));
      }

      /// <summary>
      /// Closes the connections only for a standalone instance (IsMain) and then ends through
      /// ExitApp. Every return path of executePrivate calls it.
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

      /// <summary>
      /// Has no body; the cursors are closed explicitly by executePrivate and by the routines
      /// before cleanup.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Creates every collection and cursor buffer and the three data store providers. The
      /// single-element arrays are the slots the provider writes each fetched row into. Their order
      /// in the pr_default table must match the buf indexes used in getResults.
      /// </summary>
      public override void initialize( )
      {
         GXt_char1 = "";
         GXt_char2 = "";
         GXt_char4 = "";
         AV30CorreoPruebas = "";
         AV24NombreAdminis = "";
         AV18CorreoAdminis = "";
         AV17AsuntoMsg = "";
         AV19CuerpoMsg = "";
         AV31CuerpoMsgAdm = "";
         AV44AsuntoMsgCumple = "";
         AV46CuerpoMsgCumple = "";
         GXt_char11 = "";
         GXt_char10 = "";
         GXt_char8 = "";
         AV25NombreRemitente = "";
         GXt_char7 = "";
         GXt_char5 = "";
         AV14EnvCorreo = new SdtEnvCorreo(context);
         AV8Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
         AV34SDTGrabaEnvCorreoPalClave = new GXBaseCollection<SdtSDTGrabaEnvCorreoPalClave_SDTGrabaEnvCorreoPalClaveItem>( context, "SDTGrabaEnvCorreoPalClaveItem", "HumanoV2");
         scmdbuf = "";
         A1150DocVto = DateTime.MinValue;
         A1378DocControl = "";
         A118FunActEgr = "";
         A1156TDocVto = "";
         P007U2_A118FunActEgr = new string[] {""} ;
         P007U2_n118FunActEgr = new bool[] {false} ;
         P007U2_A1156TDocVto = new string[] {""} ;
         P007U2_A1378DocControl = new string[] {""} ;
         P007U2_A1150DocVto = new DateTime[] {DateTime.MinValue} ;
         P007U2_n1150DocVto = new bool[] {false} ;
         P007U2_A1153TDocId = new short[1] ;
         P007U2_A1154TDocDes = new string[] {""} ;
         P007U2_A1148DocNro = new string[] {""} ;
         P007U2_A1149DocCat = new string[] {""} ;
         P007U2_n1149DocCat = new bool[] {false} ;
         P007U2_A81FunId = new int[1] ;
         P007U2_A535FunEmail = new string[] {""} ;
         P007U2_n535FunEmail = new bool[] {false} ;
         P007U2_A1568FunEmailIn = new string[] {""} ;
         P007U2_n1568FunEmailIn = new bool[] {false} ;
         P007U2_A84FunApeNom = new string[] {""} ;
         P007U2_A1147DocId = new short[1] ;
         A1154TDocDes = "";
         A1148DocNro = "";
         A1149DocCat = "";
         A535FunEmail = "";
         A1568FunEmailIn = "";
         A84FunApeNom = "";
         AV29TDocDes = "";
         AV27DocNro = "";
         AV26DocCat = "";
         AV21DocVtoC = "";
         AV28FunApeNom = "";
         AV64col_FunEmail = new GxSimpleCollection<string>();
         AV65FunEmail = "";
         AV15EnvCorreo1 = new SdtEnvCorreo_EnvCorreo1(context);
         AV20Destinatario = "";
         AV22ECoCuerpoCambiado = "";
         AV35SDTGrabaEnvCorreoPalClaveItem = new SdtSDTGrabaEnvCorreoPalClave_SDTGrabaEnvCorreoPalClaveItem(context);
         AV42TraDesc = "";
         P007U3_A118FunActEgr = new string[] {""} ;
         P007U3_n118FunActEgr = new bool[] {false} ;
         P007U3_A1156TDocVto = new string[] {""} ;
         P007U3_A1378DocControl = new string[] {""} ;
         P007U3_A1150DocVto = new DateTime[] {DateTime.MinValue} ;
         P007U3_n1150DocVto = new bool[] {false} ;
         P007U3_A1153TDocId = new short[1] ;
         P007U3_A1154TDocDes = new string[] {""} ;
         P007U3_A1148DocNro = new string[] {""} ;
         P007U3_A1149DocCat = new string[] {""} ;
         P007U3_n1149DocCat = new bool[] {false} ;
         P007U3_A81FunId = new int[1] ;
         P007U3_A535FunEmail = new string[] {""} ;
         P007U3_n535FunEmail = new bool[] {false} ;
         P007U3_A1568FunEmailIn = new string[] {""} ;
         P007U3_n1568FunEmailIn = new bool[] {false} ;
         P007U3_A84FunApeNom = new string[] {""} ;
         P007U3_A1147DocId = new short[1] ;
         AV62Message = new GeneXus.Utils.SdtMessages_Message(context);
         P007U4_A118FunActEgr = new string[] {""} ;
         P007U4_n118FunActEgr = new bool[] {false} ;
         P007U4_A81FunId = new int[1] ;
         P007U4_A503FunNacim = new DateTime[] {DateTime.MinValue} ;
         P007U4_n503FunNacim = new bool[] {false} ;
         A503FunNacim = DateTime.MinValue;
         AV51FechaNac = DateTime.MinValue;
         // 9999 rows of [FunId, day offset], all starting at zero; a zero FunId marks the end of
         // the used rows.
         AV57VecOrdenCumple = new long[9999][];
         for ( GX_I = 0 ; GX_I < 9999; GX_I++ )
         {
            AV57VecOrdenCumple[GX_I] = new long[2];
         }
         GX_I = 1 ;
         P007U5_A118FunActEgr = new string[] {""} ;
         P007U5_n118FunActEgr = new bool[] {false} ;
         P007U5_A535FunEmail = new string[] {""} ;
         P007U5_n535FunEmail = new bool[] {false} ;
         P007U5_A1568FunEmailIn = new string[] {""} ;
         P007U5_n1568FunEmailIn = new bool[] {false} ;
         P007U5_A84FunApeNom = new string[] {""} ;
         P007U5_A81FunId = new int[1] ;
         AV38bloqueDocumentos = "";
         AV39ECoCuerpoAux = "";
         AV40bloqueDocumentosAux = "";
         P007U6_A129TraId = new short[1] ;
         P007U6_n129TraId = new bool[] {false} ;
         P007U6_A151FunFecBaja = new DateTime[] {DateTime.MinValue} ;
         P007U6_n151FunFecBaja = new bool[] {false} ;
         P007U6_A81FunId = new int[1] ;
         P007U6_A130TraDesc = new string[] {""} ;
         P007U6_n130TraDesc = new bool[] {false} ;
         P007U6_A82FunAL = new short[1] ;
         A151FunFecBaja = DateTime.MinValue;
         A130TraDesc = "";
         AV50FechaAux = DateTime.MinValue;
         GXt_dtime14 = (DateTime)(DateTime.MinValue);
         GXt_dtime13 = DateTime.MinValue;
         P007U7_A81FunId = new int[1] ;
         P007U7_A84FunApeNom = new string[] {""} ;
         P007U7_A503FunNacim = new DateTime[] {DateTime.MinValue} ;
         P007U7_n503FunNacim = new bool[] {false} ;
         AV48Dia = "";
         AV54Mes = "";
         AV47Cumple = "";
         pr_tellavio_master = new DataStoreProvider(context, new grabaenvcorreo__tellavio_master(),
            new Object[][] {
            });
         pr_master = new DataStoreProvider(context, new grabaenvcorreo__master(),
            new Object[][] {
            });
         // Each inner array lists one cursor's buffers in getResults order, and the outer order
         // matches the cursor numbers 0 to 5 used by execute, readNext and close.
         this.pr_default = new DataStoreProvider(context, new grabaenvcorreo__default(),
            new Object[][] {
                new Object[] {
               P007U2_A118FunActEgr, P007U2_n118FunActEgr, P007U2_A1156TDocVto, P007U2_A1378DocControl, P007U2_A1150DocVto, P007U2_n1150DocVto, P007U2_A1153TDocId, P007U2_A1154TDocDes, P007U2_A1148DocNro, P007U2_A1149DocCat,
               P007U2_n1149DocCat, P007U2_A81FunId, P007U2_A535FunEmail, P007U2_n535FunEmail, P007U2_A1568FunEmailIn, P007U2_n1568FunEmailIn, P007U2_A84FunApeNom, P007U2_A1147DocId
               }
               , new Object[] {
               P007U3_A118FunActEgr, P007U3_n118FunActEgr, P007U3_A1156TDocVto, P007U3_A1378DocControl, P007U3_A1150DocVto, P007U3_n1150DocVto, P007U3_A1153TDocId, P007U3_A1154TDocDes, P007U3_A1148DocNro, P007U3_A1149DocCat,
               P007U3_n1149DocCat, P007U3_A81FunId, P007U3_A535FunEmail, P007U3_n535FunEmail, P007U3_A1568FunEmailIn, P007U3_n1568FunEmailIn, P007U3_A84FunApeNom, P007U3_A1147DocId
               }
               , new Object[] {
               P007U4_A118FunActEgr, P007U4_n118FunActEgr, P007U4_A81FunId, P007U4_A503FunNacim, P007U4_n503FunNacim
               }
               , new Object[] {
               P007U5_A118FunActEgr, P007U5_n118FunActEgr, P007U5_A535FunEmail, P007U5_n535FunEmail, P007U5_A1568FunEmailIn, P007U5_n1568FunEmailIn, P007U5_A84FunApeNom, P007U5_A81FunId
               }
               , new Object[] {
               P007U6_A129TraId, P007U6_n129TraId, P007U6_A151FunFecBaja, P007U6_n151FunFecBaja, P007U6_A81FunId, P007U6_A130TraDesc, P007U6_n130TraDesc, P007U6_A82FunAL
               }
               , new Object[] {
               P007U7_A81FunId, P007U7_A84FunApeNom, P007U7_A503FunNacim, P007U7_n503FunNacim
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV10TDocId ;
      private short AV11AlertarA ;
      private short AV59Orden ;
      /// <summary>
      /// 0 after a normal run; set to 1 by S121, S131 or a failed save.
      /// </summary>
      private short AV9retN ;
      private short GXt_int3 ;
      /// <summary>
      /// 1 means test mode: every line goes to AV30CorreoPruebas.
      /// </summary>
      private short AV33ModoPrueba ;
      private short GXt_int6 ;
      private short GXt_int12 ;
      private short GXt_int9 ;
      /// <summary>
      /// 1 uses both address fields, 2 only FunEmailIn, 3 only FunEmail; 0 is turned into 3.
      /// </summary>
      private short AV63EmailPref ;
      /// <summary>
      /// Line counter across the whole header, starting from 1 for the first line of a run.
      /// </summary>
      private short AV16ECoId1 ;
      private short A1153TDocId ;
      private short A1147DocId ;
      /// <summary>
      /// Next free 1-based row of AV57VecOrdenCumple, starting at 1 in birthday mode.
      /// </summary>
      private short AV53indice ;
      /// <summary>
      /// Row index shared by S161's sort and the main read-out loop. S187 reads it, so during S171
      /// it must point at the row being listed.
      /// </summary>
      private short AV58x ;
      private short AV36inicioDocumentos ;
      private short AV37finDocumentos ;
      private short A129TraId ;
      private short A82FunAL ;
      /// <summary>
      /// Age at the last birthday S151 has seen for the current employee; a higher age on a later
      /// day means a new birthday.
      /// </summary>
      private short AV49Edad ;
      private short AV55Ordenado ;
      private short AV43Anio ;
      private short GX_I ;
      private int AV23ECoId ;
      private int A81FunId ;
      private int AV41FunId ;
      private int AV69GXV1 ;
      private int AV71GXV2 ;
      private int AV72GXV3 ;
      private int AV75GXV4 ;
      private int AV76GXV5 ;
      private int AV77GXV6 ;
      private int AV78GXV7 ;
      private int AV56OrdenAux ;
      /// <summary>
      /// Birthday vector of 9999 rows, each holding [FunId, day offset from DocVtoDesde].
      /// </summary>
      private long[][] AV57VecOrdenCumple ;
      private string AV61DocAleAdm ;
      private string AV60DocAleFun ;
      private string GXt_char1 ;
      private string GXt_char2 ;
      private string GXt_char4 ;
      private string AV30CorreoPruebas ;
      private string AV24NombreAdminis ;
      private string AV18CorreoAdminis ;
      private string AV17AsuntoMsg ;
      private string AV19CuerpoMsg ;
      private string AV31CuerpoMsgAdm ;
      private string AV44AsuntoMsgCumple ;
      private string AV46CuerpoMsgCumple ;
      private string GXt_char11 ;
      private string GXt_char10 ;
      private string GXt_char8 ;
      private string AV25NombreRemitente ;
      private string GXt_char7 ;
      private string GXt_char5 ;
      private string scmdbuf ;
      private string A1378DocControl ;
      private string A118FunActEgr ;
      private string A1156TDocVto ;
      private string A1154TDocDes ;
      private string A1148DocNro ;
      private string A1149DocCat ;
      private string A84FunApeNom ;
      private string AV29TDocDes ;
      private string AV27DocNro ;
      private string AV26DocCat ;
      private string AV21DocVtoC ;
      private string AV28FunApeNom ;
      private string AV20Destinatario ;
      /// <summary>
      /// Working body text, written by S111, S121 and S131 and read right after each call.
      /// </summary>
      private string AV22ECoCuerpoCambiado ;
      private string AV42TraDesc ;
      private string AV38bloqueDocumentos ;
      private string AV39ECoCuerpoAux ;
      private string AV40bloqueDocumentosAux ;
      private string A130TraDesc ;
      private string AV48Dia ;
      private string AV54Mes ;
      private string AV47Cumple ;
      private DateTime GXt_dtime14 ;
      private DateTime GXt_dtime13 ;
      private DateTime AV12DocVtoDesde ;
      private DateTime AV13DocVtoHasta ;
      private DateTime A1150DocVto ;
      private DateTime A503FunNacim ;
      private DateTime AV51FechaNac ;
      private DateTime A151FunFecBaja ;
      private DateTime AV50FechaAux ;
      /// <summary>
      /// True once any document row was added to the administrator list.
      /// </summary>
      private bool AV32hayAdm ;
      private bool n118FunActEgr ;
      private bool n1150DocVto ;
      private bool n1149DocCat ;
      private bool n535FunEmail ;
      private bool n1568FunEmailIn ;
      /// <summary>
      /// Set by a routine to ask its caller to stop. S121 and S131 set it when their markers are
      /// missing, and every routine clears it on entry.
      /// </summary>
      private bool returnInSub ;
      private bool n503FunNacim ;
      /// <summary>
      /// Set by S151 when it records a birthday; it decides whether the vector is read out.
      /// </summary>
      private bool AV45CargoGrilla ;
      private bool n129TraId ;
      private bool n151FunFecBaja ;
      private bool n130TraDesc ;
      private string A535FunEmail ;
      private string A1568FunEmailIn ;
      private string AV65FunEmail ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Provider for cursors 0 to 5, built in initialize.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private string[] P007U2_A118FunActEgr ;
      private bool[] P007U2_n118FunActEgr ;
      private string[] P007U2_A1156TDocVto ;
      private string[] P007U2_A1378DocControl ;
      private DateTime[] P007U2_A1150DocVto ;
      private bool[] P007U2_n1150DocVto ;
      private short[] P007U2_A1153TDocId ;
      private string[] P007U2_A1154TDocDes ;
      private string[] P007U2_A1148DocNro ;
      private string[] P007U2_A1149DocCat ;
      private bool[] P007U2_n1149DocCat ;
      private int[] P007U2_A81FunId ;
      private string[] P007U2_A535FunEmail ;
      private bool[] P007U2_n535FunEmail ;
      private string[] P007U2_A1568FunEmailIn ;
      private bool[] P007U2_n1568FunEmailIn ;
      private string[] P007U2_A84FunApeNom ;
      private short[] P007U2_A1147DocId ;
      private string[] P007U3_A118FunActEgr ;
      private bool[] P007U3_n118FunActEgr ;
      private string[] P007U3_A1156TDocVto ;
      private string[] P007U3_A1378DocControl ;
      private DateTime[] P007U3_A1150DocVto ;
      private bool[] P007U3_n1150DocVto ;
      private short[] P007U3_A1153TDocId ;
      private string[] P007U3_A1154TDocDes ;
      private string[] P007U3_A1148DocNro ;
      private string[] P007U3_A1149DocCat ;
      private bool[] P007U3_n1149DocCat ;
      private int[] P007U3_A81FunId ;
      private string[] P007U3_A535FunEmail ;
      private bool[] P007U3_n535FunEmail ;
      private string[] P007U3_A1568FunEmailIn ;
      private bool[] P007U3_n1568FunEmailIn ;
      private string[] P007U3_A84FunApeNom ;
      private short[] P007U3_A1147DocId ;
      private string[] P007U4_A118FunActEgr ;
      private bool[] P007U4_n118FunActEgr ;
      private int[] P007U4_A81FunId ;
      private DateTime[] P007U4_A503FunNacim ;
      private bool[] P007U4_n503FunNacim ;
      private string[] P007U5_A118FunActEgr ;
      private bool[] P007U5_n118FunActEgr ;
      private string[] P007U5_A535FunEmail ;
      private bool[] P007U5_n535FunEmail ;
      private string[] P007U5_A1568FunEmailIn ;
      private bool[] P007U5_n1568FunEmailIn ;
      private string[] P007U5_A84FunApeNom ;
      private int[] P007U5_A81FunId ;
      private short[] P007U6_A129TraId ;
      private bool[] P007U6_n129TraId ;
      private DateTime[] P007U6_A151FunFecBaja ;
      private bool[] P007U6_n151FunFecBaja ;
      private int[] P007U6_A81FunId ;
      private string[] P007U6_A130TraDesc ;
      private bool[] P007U6_n130TraDesc ;
      private short[] P007U6_A82FunAL ;
      private int[] P007U7_A81FunId ;
      private string[] P007U7_A84FunApeNom ;
      private DateTime[] P007U7_A503FunNacim ;
      private bool[] P007U7_n503FunNacim ;
      private int aP7_ECoId ;
      private short aP8_retN ;
      private IDataStoreProvider pr_tellavio_master ;
      private IDataStoreProvider pr_master ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV8Messages ;
      /// <summary>
      /// Recipient addresses for the current employee; the collection is 1-based, and Split may
      /// replace it with a new instance.
      /// </summary>
      private GxSimpleCollection<string> AV64col_FunEmail ;
      /// <summary>
      /// Items that S121 or S131 expand into the marked block: one per document in document mode,
      /// one per birthday in birthday mode.
      /// </summary>
      private GXBaseCollection<SdtSDTGrabaEnvCorreoPalClave_SDTGrabaEnvCorreoPalClaveItem> AV34SDTGrabaEnvCorreoPalClave ;
      private SdtEnvCorreo AV14EnvCorreo ;
      private SdtEnvCorreo_EnvCorreo1 AV15EnvCorreo1 ;
      private GeneXus.Utils.SdtMessages_Message AV62Message ;
      private SdtSDTGrabaEnvCorreoPalClave_SDTGrabaEnvCorreoPalClaveItem AV35SDTGrabaEnvCorreoPalClaveItem ;
   }

   /// <summary>
   /// Data store helper for pr_default. It defines the six cursors, builds the SQL for cursors 0
   /// and 1 from runtime filters, and copies each fetched row into the caller's buffers.
   /// </summary>
   public class grabaenvcorreo__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The documents that vencdoc lists: of an expiring type ('S'), of the active employees ('A'), of the type
      /// chosen (0 for all), in the range, controlled ('S', AlertarA 1) or not ('N', AlertarA 3) or both.
      /// </summary>
      protected Object[] conditional_P007U2( IGxContext context ,
                                             short AV10TDocId ,
                                             DateTime AV12DocVtoDesde ,
                                             DateTime AV13DocVtoHasta ,
                                             short AV11AlertarA ,
                                             short A1153TDocId ,
                                             DateTime A1150DocVto ,
                                             string A1378DocControl ,
                                             string A118FunActEgr ,
                                             string A1156TDocVto )
      {
         // AddWhere appends each condition to this builder.
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         string scmdbuf;
         short[] GXv_int1;
         // One flag per parameter, in the order @AV10TDocId, @AV12DocVtoDesde, @AV13DocVtoHasta. A
         // 1 marks a parameter whose condition was left out of the SQL.
         GXv_int1 = new short [3] ;
         scmdbuf = "SELECT T2.[FunActEgr], T4.[TDocVto], T1.[DocControl], T1.[DocVto], T1.[TDocId], T4.[TDocDes], T1.[DocNro], T1.[DocCat], T2.[FunId], T2.[FunEmail], T2.[FunEmailIn], T2.[FunApeNom], T1.[DocId] FROM (([EmpDoc] T1 WITH (NOLOCK) INNER JOIN [Funcionario] T2 WITH (NOLOCK) ON T2.[FunId] = T1.[FunId]) INNER JOIN [TDoc] T4 WITH (NOLOCK) ON T4.[TDocId] = T1.[TDocId])";
         AddWhere(sWhereString, "(T2.[FunActEgr] = 'A')");
         AddWhere(sWhereString, "(T4.[TDocVto] = 'S')");
         // A type id of 0 adds no type filter, and DateTime.MinValue for either date leaves that
         // side of the range open.
         if ( ! (0==AV10TDocId) )
         {
            AddWhere(sWhereString, "(T1.[TDocId] = @AV10TDocId)");
         }
         else
         {
            GXv_int1[0] = 1;
         }
         if ( ! (DateTime.MinValue==AV12DocVtoDesde) )
         {
            AddWhere(sWhereString, "(T1.[DocVto] >= @AV12DocVtoDesde)");
         }
         else
         {
            GXv_int1[1] = 1;
         }
         if ( ! (DateTime.MinValue==AV13DocVtoHasta) )
         {
            AddWhere(sWhereString, "(T1.[DocVto] <= @AV13DocVtoHasta)");
         }
         else
         {
            GXv_int1[2] = 1;
         }
         // AlertarA values other than 1 and 3 add no DocControl filter, so both kinds of document
         // are read.
         if ( AV11AlertarA == 1 )
         {
            AddWhere(sWhereString, "(T1.[DocControl] = 'S')");
         }
         if ( AV11AlertarA == 3 )
         {
            AddWhere(sWhereString, "(T1.[DocControl] = 'N')");
         }
         scmdbuf = scmdbuf + sWhereString;
         // Sorts by expiry date first; conditional_P007U3 is identical except that its ORDER BY
         // leaves out DocVto.
         scmdbuf = scmdbuf + " ORDER BY T1.[DocVto], T4.[TDocId], T2.[FunApeNom], T1.[DocId]";
         // Returns the SQL text together with the parameter flags.
         return new Object[] {scmdbuf,GXv_int1} ;
      }

      /// <summary>
      /// The documents that vencdoc lists: of an expiring type ('S'), of the active employees ('A'), of the type
      /// chosen (0 for all), in the range, controlled ('S', AlertarA 1) or not ('N', AlertarA 3) or both.
      /// </summary>
      protected Object[] conditional_P007U3( IGxContext context ,
                                             short AV10TDocId ,
                                             DateTime AV12DocVtoDesde ,
                                             DateTime AV13DocVtoHasta ,
                                             short AV11AlertarA ,
                                             short A1153TDocId ,
                                             DateTime A1150DocVto ,
                                             string A1378DocControl ,
                                             string A118FunActEgr ,
                                             string A1156TDocVto )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         string scmdbuf;
         short[] GXv_int2;
         GXv_int2 = new short [3] ;
         scmdbuf = "SELECT T2.[FunActEgr], T4.[TDocVto], T1.[DocControl], T1.[DocVto], T1.[TDocId], T4.[TDocDes], T1.[DocNro], T1.[DocCat], T2.[FunId], T2.[FunEmail], T2.[FunEmailIn], T2.[FunApeNom], T1.[DocId] FROM (([EmpDoc] T1 WITH (NOLOCK) INNER JOIN [Funcionario] T2 WITH (NOLOCK) ON T2.[FunId] = T1.[FunId]) INNER JOIN [TDoc] T4 WITH (NOLOCK) ON T4.[TDocId] = T1.[TDocId])";
         AddWhere(sWhereString, "(T2.[FunActEgr] = 'A')");
         AddWhere(sWhereString, "(T4.[TDocVto] = 'S')");
         if ( ! (0==AV10TDocId) )
         {
            AddWhere(sWhereString, "(T1.[TDocId] = @AV10TDocId)");
         }
         else
         {
            GXv_int2[0] = 1;
         }
         if ( ! (DateTime.MinValue==AV12DocVtoDesde) )
         {
            AddWhere(sWhereString, "(T1.[DocVto] >= @AV12DocVtoDesde)");
         }
         else
         {
            GXv_int2[1] = 1;
         }
         if ( ! (DateTime.MinValue==AV13DocVtoHasta) )
         {
            AddWhere(sWhereString, "(T1.[DocVto] <= @AV13DocVtoHasta)");
         }
         else
         {
            GXv_int2[2] = 1;
         }
         if ( AV11AlertarA == 1 )
         {
            AddWhere(sWhereString, "(T1.[DocControl] = 'S')");
         }
         if ( AV11AlertarA == 3 )
         {
            AddWhere(sWhereString, "(T1.[DocControl] = 'N')");
         }
         scmdbuf = scmdbuf + sWhereString;
         // Without DocVto in the ORDER BY, rows come grouped by type and then by employee name.
         scmdbuf = scmdbuf + " ORDER BY T4.[TDocId], T2.[FunApeNom], T1.[DocId]";
         return new Object[] {scmdbuf,GXv_int2} ;
      }

      /// <summary>
      /// Sends cursors 0 and 1 to their builders, unpacking dynConstraints in the order
      /// executePrivate passed them to dynParam. The last five values are passed along, but the
      /// builders do not read them. Other cursors fall back to the base class.
      /// </summary>
      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                  return conditional_P007U2(context, (short)dynConstraints[0] , (DateTime)dynConstraints[1] , (DateTime)dynConstraints[2] , (short)dynConstraints[3] , (short)dynConstraints[4] , (DateTime)dynConstraints[5] , (string)dynConstraints[6] , (string)dynConstraints[7] , (string)dynConstraints[8] );
               case 1 :
                  return conditional_P007U3(context, (short)dynConstraints[0] , (DateTime)dynConstraints[1] , (DateTime)dynConstraints[2] , (short)dynConstraints[3] , (short)dynConstraints[4] , (DateTime)dynConstraints[5] , (string)dynConstraints[6] , (string)dynConstraints[7] , (string)dynConstraints[8] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Creates one ForEachCursor per definition; the array positions are the cursor numbers
      /// passed to execute, readNext and close.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
       };
    }

    /// <summary>
    /// Shared by all helper instances and built once, on the first call that finds it null.
    /// </summary>
    private static CursorDef[] def;

    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP007U2;
          prmP007U2 = new Object[] {
          new ParDef("@AV10TDocId",GXType.Int16,2,0) ,
          new ParDef("@AV12DocVtoDesde",GXType.Date,8,0) ,
          new ParDef("@AV13DocVtoHasta",GXType.Date,8,0)
          };
          Object[] prmP007U3;
          prmP007U3 = new Object[] {
          new ParDef("@AV10TDocId",GXType.Int16,2,0) ,
          new ParDef("@AV12DocVtoDesde",GXType.Date,8,0) ,
          new ParDef("@AV13DocVtoHasta",GXType.Date,8,0)
          };
          Object[] prmP007U4;
          prmP007U4 = new Object[] {
          };
          Object[] prmP007U5;
          prmP007U5 = new Object[] {
          };
          // Cursors 4 and 5 take the employee id as their only parameter, and cursors 2 and 3 take
          // none.
          Object[] prmP007U6;
          prmP007U6 = new Object[] {
          new ParDef("@AV41FunId",GXType.Int32,6,0)
          };
          Object[] prmP007U7;
          prmP007U7 = new Object[] {
          new ParDef("@AV41FunId",GXType.Int32,6,0)
          };
          // The order of these definitions fixes the cursor numbers. Cursors 4 and 5 are read only
          // for their first row by S141 and S171.
          def= new CursorDef[] {
              new CursorDef("P007U2", "SELECT T2.[FunActEgr], T4.[TDocVto], T1.[DocControl], T1.[DocVto], T1.[TDocId], T4.[TDocDes], T1.[DocNro], T1.[DocCat], T2.[FunId], T2.[FunEmail], T2.[FunEmailIn], T2.[FunApeNom], T1.[DocId] FROM (([EmpDoc] T1 WITH (NOLOCK) INNER JOIN [Funcionario] T2 WITH (NOLOCK) ON T2.[FunId] = T1.[FunId]) INNER JOIN [TDoc] T4 WITH (NOLOCK) ON T4.[TDocId] = T1.[TDocId]) WHERE (@AV10TDocId = 999 or T1.[TDocId] = @AV10TDocId) and (T4.[TDocVto] = 'S' or T4.[TDocVto] = 'A') and (T1.[DocVto] >= @AV12DocVtoDesde) and (T1.[DocVto] <= @AV13DocVtoHasta) and (T2.[FunActEgr] = 1) and (T1.[DocControl] = 'Master') and (T4.[TDocVto] = 'S' or T4.[TDocVto] = 'A') ORDER BY T1.[DocVto], T1.[DocControl], T2.[FunActEgr], T4.[TDocVto] ,T4.[TDocId], T2.[FunApeNom], T1.[DocId]  OPTION (LOOP JOIN)",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP007U2,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P007U3", "SELECT T2.[FunActEgr], T4.[TDocVto], T1.[DocControl], T1.[DocVto], T1.[TDocId], T4.[TDocDes], T1.[DocNro], T1.[DocCat], T2.[FunId], T2.[FunEmail], T2.[FunEmailIn], T2.[FunApeNom], T1.[DocId] FROM (([EmpDoc] T1 WITH (NOLOCK) INNER JOIN [Funcionario] T2 WITH (NOLOCK) ON T2.[FunId] = T1.[FunId]) INNER JOIN [TDoc] T4 WITH (NOLOCK) ON T4.[TDocId] = T1.[TDocId]) WHERE (@AV10TDocId = 999 or T1.[TDocId] = @AV10TDocId) and (T4.[TDocVto] = 'S' or T4.[TDocVto] = 'A') and (T1.[DocVto] >= @AV12DocVtoDesde) and (T1.[DocVto] <= @AV13DocVtoHasta) and (T2.[FunActEgr] = 1) and (T1.[DocControl] = 'Master') ORDER BY T1.[DocControl], T2.[FunActEgr], T4.[TDocVto] ,T4.[TDocId], T2.[FunApeNom], T1.[DocId]  OPTION (LOOP JOIN)",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP007U3,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P007U4", "SELECT T1.[FunActEgr], T1.[FunId], COALESCE( T2.[conFecDesde], T4.[conFecDesde]) AS FunNacim FROM (([Funcionario] T1 WITH (NOLOCK) LEFT JOIN (SELECT MAX(T5.[ConFecDesde]) AS conFecDesde, MAX(T5.[FunId]) AS FunId FROM ([Contrato] T5 WITH (NOLOCK) LEFT JOIN [DocPer] T6 WITH (NOLOCK) ON T6.[CLFId] = T5.[Prefijo] AND T6.[FunId] = T5.[FunId] AND T6.[PerId] = T5.[Numero]) WHERE T6.[CLFId] is null and T6.[FunId] is null GROUP BY T5.[FunId] ) T2 ON T2.[FunId] = T1.[FunId]) LEFT JOIN (SELECT MAX(T7.[ConFecDesde]) AS conFecDesde, MAX(T7.[FunId]) AS FunId FROM [Contrato] T7 WITH (NOLOCK), [DocPer] T8 WITH (NOLOCK) WHERE T7.[Prefijo] = T8.[CLFId] AND T7.[FunId] = T8.[FunId] AND T7.[Numero] = T8.[PerId] GROUP BY T7.[FunId] ) T4 ON T4.[FunId] = T1.[FunId]) WHERE (T1.[FunActEgr] = 1) ORDER BY T1.[FunActEgr], MONTH(T2.[conFecDesde]) DESC ,MONTH(T4.[conFecDesde])  OPTION (LOOP JOIN)",true, GxErrorMask.GX_NOMASK, false, this,prmP007U4,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P007U5", "SELECT T1.[FunActEgr], T1.[FunEmail], T1.[FunEmailIn], T1.[FunApeNom], T1.[FunId] FROM [Funcionario] T1 WITH (NOLOCK) WHERE (T1.[FunActEgr] = 1) ORDER BY T1.[FunId] ",true, GxErrorMask.GX_NOMASK, false, this,prmP007U5,100, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P007U6", "SELECT T2.[TraId], T2.[FunFecBaja], T1.[FunId], T3.[TraDesc], T3.[FunAL] FROM ((SELECT MAX([FTRInicio]) AS FTRInicio, [FunId] FROM [FunTra] WITH (NOLOCK),  (SELECT MAX([FunAL]) AS FunAL FROM [Rango] WITH (NOLOCK) ) AS T3 WHERE ([FunAL] >= T3.[FunAL]) GROUP BY [FunId] ) T1 LEFT JOIN [FTR] T2 WITH (NOLOCK) ON T2.[FunId] = T1.[FunId] AND T2.[FTRInicio] = T1.[FTRInicio]) INNER JOIN [Trabajo] T3 WITH (NOLOCK) ON T3.[TraId] = T2.[TraId] WHERE T1.[FunId] = @AV41FunId OPTION (LOOP JOIN)",true, GxErrorMask.GX_NOMASK, false, this,prmP007U6,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P007U7", "SELECT T1.[FunId], T1.[FunApeNom], COALESCE( T2.[conFecDesde], T4.[conFecDesde]) AS FunNacim FROM (([Funcionario] T1 WITH (NOLOCK) LEFT JOIN (SELECT MAX(T5.[ConFecDesde]) AS conFecDesde, MAX(T5.[FunId]) AS FunId FROM ([Contrato] T5 WITH (NOLOCK) LEFT JOIN [DocPer] T6 WITH (NOLOCK) ON T6.[CLFId] = T5.[Prefijo] AND T6.[FunId] = T5.[FunId] AND T6.[PerId] = T5.[Numero]) WHERE T6.[CLFId] is null and T6.[FunId] is null GROUP BY T5.[FunId] ) T2 ON T2.[FunId] = T1.[FunId]) LEFT JOIN (SELECT MAX(T7.[ConFecDesde]) AS conFecDesde, MAX(T7.[FunId]) AS FunId FROM [Contrato] T7 WITH (NOLOCK), [DocPer] T8 WITH (NOLOCK) WHERE T7.[Prefijo] = T8.[CLFId] AND T7.[FunId] = T8.[FunId] AND T7.[Numero] = T8.[PerId] GROUP BY T7.[FunId] ) T4 ON T4.[FunId] = T1.[FunId]) WHERE T1.[FunId] = @AV41FunId OPTION (LOOP JOIN)",true, GxErrorMask.GX_NOMASK, false, this,prmP007U7,1, GxCacheFrequency.OFF ,false,false )
          };
       }
    }

    /// <summary>
    /// Copies the current row into the buffers registered in initialize, one case per cursor.
    /// Column numbers are 1-based in SELECT order, strings are read with a fixed length, and each
    /// wasNull result goes into the boolean slot right after its value.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Column 1, FunActEgr, goes to buf[0] and its null flag to buf[1]. DocId, the 13th
             // column, ends up in buf[17].
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 10);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((string[]) buf[2])[0] = rslt.getString(2, 10);
                ((string[]) buf[3])[0] = rslt.getString(3, 10);
                ((DateTime[]) buf[4])[0] = rslt.getGXDate(4);
                ((bool[]) buf[5])[0] = rslt.wasNull(4);
                ((short[]) buf[6])[0] = rslt.getShort(5);
                ((string[]) buf[7])[0] = rslt.getString(6, 60);
                ((string[]) buf[8])[0] = rslt.getString(7, 30);
                ((string[]) buf[9])[0] = rslt.getString(8, 30);
                ((bool[]) buf[10])[0] = rslt.wasNull(8);
                ((int[]) buf[11])[0] = rslt.getInt(9);
                ((string[]) buf[12])[0] = rslt.getString(10, 512);
                ((bool[]) buf[13])[0] = rslt.wasNull(10);
                ((string[]) buf[14])[0] = rslt.getString(11, 512);
                ((bool[]) buf[15])[0] = rslt.wasNull(11);
                ((string[]) buf[16])[0] = rslt.getString(12, 512);
                ((short[]) buf[17])[0] = rslt.getShort(13);
                return;
             // Same layout as cursor 0, since both SELECTs list the same columns.
             case 1 :
                ((string[]) buf[0])[0] = rslt.getString(1, 10);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((string[]) buf[2])[0] = rslt.getString(2, 10);
                ((string[]) buf[3])[0] = rslt.getString(3, 10);
                ((DateTime[]) buf[4])[0] = rslt.getGXDate(4);
                ((bool[]) buf[5])[0] = rslt.wasNull(4);
                ((short[]) buf[6])[0] = rslt.getShort(5);
                ((string[]) buf[7])[0] = rslt.getString(6, 60);
                ((string[]) buf[8])[0] = rslt.getString(7, 30);
                ((string[]) buf[9])[0] = rslt.getString(8, 30);
                ((bool[]) buf[10])[0] = rslt.wasNull(8);
                ((int[]) buf[11])[0] = rslt.getInt(9);
                ((string[]) buf[12])[0] = rslt.getString(10, 512);
                ((bool[]) buf[13])[0] = rslt.wasNull(10);
                ((string[]) buf[14])[0] = rslt.getString(11, 512);
                ((bool[]) buf[15])[0] = rslt.wasNull(11);
                ((string[]) buf[16])[0] = rslt.getString(12, 512);
                ((short[]) buf[17])[0] = rslt.getShort(13);
                return;
             // FunActEgr, FunId and the date read as FunNacim, each with its null flag where one
             // is kept.
             case 2 :
                ((string[]) buf[0])[0] = rslt.getString(1, 10);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((int[]) buf[2])[0] = rslt.getInt(2);
                ((DateTime[]) buf[3])[0] = rslt.getGXDate(3);
                ((bool[]) buf[4])[0] = rslt.wasNull(3);
                return;
             // FunActEgr, both address fields, the name and FunId, in the order of the P007U5
             // buffers.
             case 3 :
                ((string[]) buf[0])[0] = rslt.getString(1, 10);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((string[]) buf[2])[0] = rslt.getString(2, 512);
                ((bool[]) buf[3])[0] = rslt.wasNull(2);
                ((string[]) buf[4])[0] = rslt.getString(3, 512);
                ((bool[]) buf[5])[0] = rslt.wasNull(3);
                ((string[]) buf[6])[0] = rslt.getString(4, 512);
                ((int[]) buf[7])[0] = rslt.getInt(5);
                return;
             // TraDesc, the fourth column, is read at 30 characters and is the only value S141
             // uses.
             case 4 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((DateTime[]) buf[2])[0] = rslt.getGXDate(2);
                ((bool[]) buf[3])[0] = rslt.wasNull(2);
                ((int[]) buf[4])[0] = rslt.getInt(3);
                ((string[]) buf[5])[0] = rslt.getString(4, 30);
                ((bool[]) buf[6])[0] = rslt.wasNull(4);
                ((short[]) buf[7])[0] = rslt.getShort(5);
                return;
             // FunId, name and the date read as FunNacim, as used by S171.
             case 5 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 512);
                ((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                return;
       }
    }

 }

 /// <summary>
 /// Helper for the TELLAVIO_MASTER store. It defines no cursors, so its provider has nothing to
 /// run.
 /// </summary>
 public class grabaenvcorreo__tellavio_master : DataStoreHelperBase, IDataStoreHelper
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
    }
 }

 /// <summary>
 /// Helper for the Master store, likewise with no cursors.
 /// </summary>
 public class grabaenvcorreo__master : DataStoreHelperBase, IDataStoreHelper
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
    }
 }

}
