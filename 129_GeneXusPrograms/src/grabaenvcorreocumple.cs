/*
 * Builds and saves one outgoing e-mail record announcing upcoming birthdays. executePrivate reads
 * its settings through the pparl procedures: test mode, test address, subject, body template,
 * sender name and e-mail preference. It takes the birthday list that a caller left as XML in the
 * web session and turns each entry into a keyword item. It then walks the active rows of Funciona
 * and adds one recipient line per address, each with the body rebuilt by S111. The record is saved
 * through the silent transaction; on success the data stores are committed and the new id is
 * returned, while retN is 1 on a save failure or a missing template block. The three helper
 * classes supply the cursors, and only the default one holds a query.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Reports;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
   public class grabaenvcorreocumple : GXProcedure
   {
      /// <summary>
      /// The data stores are looked up by name here, before initialize creates the providers that
      /// use them.
      /// </summary>
      public grabaenvcorreocumple( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      public grabaenvcorreocumple( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      public void execute( out int aP0_ECoId ,
                           out short aP1_retN )
      {
         this.AV20ECoId = 0 ;
         this.AV9retN = 0 ;
         initialize();
         executePrivate();
         aP0_ECoId=this.AV20ECoId;
         aP1_retN=this.AV9retN;
      }

      /// <summary>
      /// Returns retN and hands the saved record's id back through the out argument.
      /// </summary>
      public short executeUdp( out int aP0_ECoId )
      {
         execute(out aP0_ECoId, out aP1_retN);
         return AV9retN ;
      }

      /// <summary>
      /// Queues a new instance on a thread-pool thread; both out arguments are assigned from this
      /// instance's fields without waiting for the worker's results.
      /// </summary>
      public void executeSubmit( out int aP0_ECoId ,
                                 out short aP1_retN )
      {
         grabaenvcorreocumple objgrabaenvcorreocumple;
         objgrabaenvcorreocumple = new grabaenvcorreocumple();
         objgrabaenvcorreocumple.AV20ECoId = 0 ;
         objgrabaenvcorreocumple.AV9retN = 0 ;
         objgrabaenvcorreocumple.context.SetSubmitInitialConfig(context);
         objgrabaenvcorreocumple.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objgrabaenvcorreocumple);
         aP0_ECoId=this.AV20ECoId;
         aP1_retN=this.AV9retN;
      }

      /// <summary>
      /// Any failure on the pool thread is written to the event log and then rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((grabaenvcorreocumple)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("PlanCapacitacion", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         AV9retN = 0;
         // Each settings read passes two keys and a zero through ref temporaries and receives the
         // value in the last argument; this one fills the test-mode flag.
         GXt_char1 = "VencDocP";
         GXt_char2 = "ModoPrueba";
         GXt_int3 = 0;
         new pparln40(context ).execute( ref  GXt_char1, ref  GXt_char2, ref  GXt_int3, ref  AV26ModoPrueba) ;
         GXt_char4 = "VencDocP";
         GXt_char5 = "CorrPrueba";
         GXt_int6 = 0;
         new pparlc(context ).execute( ref  GXt_char4, ref  GXt_char5, ref  GXt_int6, ref  AV15CorreoPruebas) ;
         // The subject is assigned before its read, so this text remains if the read leaves the
         // ref argument unchanged.
         AV12AsuntoMsgCumple = "Próximos cumpleaños";
         GXt_char5 = "VencDocP";
         GXt_char4 = "AsuntoCump";
         GXt_int6 = 0;
         new pparlc(context ).execute( ref  GXt_char5, ref  GXt_char4, ref  GXt_int6, ref  AV12AsuntoMsgCumple) ;
         new pparlclargo(context ).execute( "VencDocP", "CuerpoCump", ref  AV16CuerpoMsgCumple) ;
         // When the stored body is blank, vencdocprefcuerpodefault called with 3 supplies the body
         // instead.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV16CuerpoMsgCumple), "") == 0 )
         {
            GXt_char5 = "";
            new vencdocprefcuerpodefault(context ).execute( 3, out  GXt_char5) ;
            AV16CuerpoMsgCumple = GXt_char5;
         }
         GXt_char4 = "VencDocP";
         GXt_char2 = "NomRemite";
         GXt_int6 = 0;
         new pparlc(context ).execute( ref  GXt_char4, ref  GXt_char2, ref  GXt_int6, ref  AV27NombreRemitente) ;
         GXt_char1 = "Configur";
         GXt_char7 = "NotiEmail";
         GXt_int3 = 0;
         new pparln40(context ).execute( ref  GXt_char1, ref  GXt_char7, ref  GXt_int3, ref  AV35EmailPref) ;
         // A preference of 0 is turned into 3, so by default only FunEmail addresses are used by
         // the rules in the row loop.
         if ( 0 == AV35EmailPref )
         {
            AV35EmailPref = 3;
         }
         AV21EnvCorreo.gxTpr_Ecofec = DateTimeUtil.ServerNow( context, pr_default);
         // The list is removed from the session once read, so it serves one run only.
         AV10SDTVencCumple.FromXml(AV11WebSession.Get("&SDTVencCumple"), null, "SDTVencCumple", "");
         AV11WebSession.Remove("&SDTVencCumple");
         AV28SDTGrabaEnvCorreoPalClave.Clear();
         AV21EnvCorreo.gxTpr_Ecoasunto = AV12AsuntoMsgCumple;
         AV31Messages.Clear();
         AV38GXV1 = 1;
         // Collections here are 1-based, so the loop runs from 1 to Count. Each birthday becomes a
         // keyword item with blank document category and number and type "Cumpleaños". The first
         // five characters of Cumpleanioc become the value later placed at %DiaMes%.
         while ( AV38GXV1 <= AV10SDTVencCumple.Count )
         {
            AV30SDTVencCumpleItem = ((SdtSDTVencCumple_SDTVencCumpleItem)AV10SDTVencCumple.Item(AV38GXV1));
            AV29SDTGrabaEnvCorreoPalClaveItem = new SdtSDTGrabaEnvCorreoPalClave_SDTGrabaEnvCorreoPalClaveItem(context);
            AV29SDTGrabaEnvCorreoPalClaveItem.gxTpr_Lugartrabajo = AV30SDTVencCumpleItem.gxTpr_Tradesc;
            AV29SDTGrabaEnvCorreoPalClaveItem.gxTpr_Categdocumento = "";
            AV29SDTGrabaEnvCorreoPalClaveItem.gxTpr_Nrodocumento = "";
            AV29SDTGrabaEnvCorreoPalClaveItem.gxTpr_Tipodocumento = "Cumpleaños";
            AV29SDTGrabaEnvCorreoPalClaveItem.gxTpr_Titulardocumento = AV30SDTVencCumpleItem.gxTpr_Funapenom;
            AV29SDTGrabaEnvCorreoPalClaveItem.gxTpr_Vtodocumento = StringUtil.Substring( AV30SDTVencCumpleItem.gxTpr_Cumpleanioc, 1, 5);
            AV29SDTGrabaEnvCorreoPalClaveItem.gxTpr_Vinculofamiliar = AV30SDTVencCumpleItem.gxTpr_Famprtdes;
            AV29SDTGrabaEnvCorreoPalClaveItem.gxTpr_Nombrefamiliar = AV30SDTVencCumpleItem.gxTpr_Famnom;
            AV29SDTGrabaEnvCorreoPalClaveItem.gxTpr_Edad = AV30SDTVencCumpleItem.gxTpr_Edad;
            AV28SDTGrabaEnvCorreoPalClave.Add(AV29SDTGrabaEnvCorreoPalClaveItem, 0);
            AV38GXV1 = (int)(AV38GXV1+1);
         }
         AV8ECoId1 = 0;
         /* Using cursor P00BG2 */
         pr_default.execute(0);
         // The cursor opened just above returns only rows whose FunActEgr is 'A', ordered by
         // FunId, and is read until its status becomes 101.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A118FunActEgr = P00BG2_A118FunActEgr[0];
            n118FunActEgr = P00BG2_n118FunActEgr[0];
            A535FunEmail = P00BG2_A535FunEmail[0];
            n535FunEmail = P00BG2_n535FunEmail[0];
            A1568FunEmailIn = P00BG2_A1568FunEmailIn[0];
            n1568FunEmailIn = P00BG2_n1568FunEmailIn[0];
            A84FunApeNom = P00BG2_A84FunApeNom[0];
            A81FunId = P00BG2_A81FunId[0];
            AV34col_FunEmail.Clear();
            // In test mode every active row yields one line to the test address instead of its
            // own, so the line count still follows the number of rows.
            if ( AV26ModoPrueba == 1 )
            {
               AV34col_FunEmail.Add(AV15CorreoPruebas, 0);
            }
            else
            {
               // Preference 3 (or 0) uses FunEmail only, 2 uses FunEmailIn only, and 1 uses both;
               // blank values are skipped. FunEmail may hold several addresses separated by
               // commas, so "a@x, b@y" gives two entries, each trimmed when its line is built.
               // Split replaces the cleared collection, and FunEmailIn is appended after it.
               if ( (StringUtil.StrCmp(StringUtil.RTrim( A535FunEmail), "") != 0) && ( (AV35EmailPref == 3) || (AV35EmailPref == 1) || (0 == AV35EmailPref) ) )
               {
                  AV34col_FunEmail = GxRegex.Split(StringUtil.Trim( A535FunEmail), ",");
               }
               if ( (StringUtil.StrCmp(StringUtil.RTrim( A1568FunEmailIn), "") != 0) && ( (AV35EmailPref == 2) || (AV35EmailPref == 1) ) )
               {
                  AV34col_FunEmail.Add(StringUtil.Trim( A1568FunEmailIn), 0);
               }
            }
            AV40GXV2 = 1;
            // One recipient line per address, left with the minimum date and state 0, and with the
            // trimmed subject copied into its aux text.
            while ( AV40GXV2 <= AV34col_FunEmail.Count )
            {
               AV33FunEmail = ((string)AV34col_FunEmail.Item(AV40GXV2));
               AV8ECoId1 = (short)(AV8ECoId1+1);
               AV22EnvCorreo1 = new SdtEnvCorreo_EnvCorreo1(context);
               AV22EnvCorreo1.gxTpr_Ecoid1 = AV8ECoId1;
               AV22EnvCorreo1.gxTpr_Ecofec1 = DateTime.MinValue;
               AV22EnvCorreo1.gxTpr_Ecocorreodest = StringUtil.Trim( AV33FunEmail);
               AV22EnvCorreo1.gxTpr_Econombredest = A84FunApeNom;
               // Destinatario must be set before S111 runs, since S111 writes it into
               // %Destinatario%.
               AV17Destinatario = A84FunApeNom;
               AV19ECoCuerpoCambiado = AV16CuerpoMsgCumple;
               /* Execute user subroutine: 'REEMPLAZOVARIABLES' */
               S111 ();
               // A missing or misordered template block stops the whole run: the cursor is closed
               // and nothing is saved, with retN already set to 1 by S111.
               if ( returnInSub )
               {
                  pr_default.close(0);
                  cleanup();
                  if (true) return;
               }
               AV22EnvCorreo1.gxTpr_Ecocuerpo = AV19ECoCuerpoCambiado;
               AV22EnvCorreo1.gxTpr_Ecoestado = 0;
               AV22EnvCorreo1.gxTpr_Ecotextaux = StringUtil.Trim( AV12AsuntoMsgCumple);
               AV21EnvCorreo.gxTpr_Envcorreo1.Add(AV22EnvCorreo1, 0);
               AV40GXV2 = (int)(AV40GXV2+1);
            }
            pr_default.readNext(0);
         }
         pr_default.close(0);
         ((GxSilentTrnSdt)AV21EnvCorreo).Save();
         // The save writes the header and every recipient line together. On failure each message
         // is posted, retN becomes 1, and nothing is committed.
         if ( ((GxSilentTrnSdt)AV21EnvCorreo).Fail() )
         {
            AV31Messages = ((GxSilentTrnSdt)AV21EnvCorreo).GetMessages();
            AV41GXV3 = 1;
            while ( AV41GXV3 <= AV31Messages.Count )
            {
               AV32Message = ((GeneXus.Utils.SdtMessages_Message)AV31Messages.Item(AV41GXV3));
               GX_msglist.addItem("Error al grabar envío de correo electrónico: " + AV32Message.gxTpr_Description);
               AV41GXV3 = (int)(AV41GXV3+1);
            }
            AV9retN = 1;
            cleanup();
            if (true) return;
         }
         // The id is read after the save, so it is the value the save left on the record.
         AV20ECoId = AV21EnvCorreo.gxTpr_Ecoid;
         context.CommitDataStores("grabaenvcorreocumple", pr_default);
         cleanup();
      }

      /// <summary>
      /// Rebuilds the body for the current recipient. The text between %Cumplen% and %FinCumplen%
      /// is a block that is repeated once per birthday item with its placeholders filled in. The
      /// repeats replace the block and both markers, and then %Destinatario% and %NombreRemitente%
      /// are replaced across the whole body. Every recipient gets the same birthday list; only the
      /// recipient name differs. On a bad template it sets retN to 1 and returnInSub to true for
      /// the caller to stop.
      /// </summary>
      protected void S111( )
      {
         /* 'REEMPLAZOVARIABLES' Routine */
         returnInSub = false;
         // StringSearch gives a 1-based position, or 0 when the marker is absent.
         AV25inicioDocumentos = (short)(StringUtil.StringSearch( AV16CuerpoMsgCumple, "%Cumplen%", 1));
         AV23finDocumentos = (short)(StringUtil.StringSearch( AV16CuerpoMsgCumple, "%FinCumplen%", 1));
         // Also rejects an end marker that comes before the start marker.
         if ( ( AV25inicioDocumentos == 0 ) || ( AV23finDocumentos == 0 ) || ( AV23finDocumentos < AV25inicioDocumentos ) )
         {
            GX_msglist.addItem("Falta indicar el bloque %Cumplen% %FinCumplen% en el cuerpo del mensaje");
            AV9retN = 1;
            returnInSub = true;
            if (true) return;
         }
         // The block text starts right after the 9-character "%Cumplen%" marker, and the length
         // drops those 9 characters. For example, with %Cumplen%
         // at 10 and %FinCumplen% at 40, the copy starts at 19 and takes 40-10-9 = 21 characters,
         // which ends at 39. The copy stops right before the end marker.
         AV13bloqueDocumentos = StringUtil.Substring( AV16CuerpoMsgCumple, AV25inicioDocumentos+9, AV23finDocumentos-AV25inicioDocumentos-9);
         AV18ECoCuerpoAux = "";
         AV42GXV4 = 1;
         while ( AV42GXV4 <= AV28SDTGrabaEnvCorreoPalClave.Count )
         {
            AV29SDTGrabaEnvCorreoPalClaveItem = ((SdtSDTGrabaEnvCorreoPalClave_SDTGrabaEnvCorreoPalClaveItem)AV28SDTGrabaEnvCorreoPalClave.Item(AV42GXV4));
            // Each item starts from a fresh copy of the block. The age is written with Str using
            // length 3 and no decimals.
            AV14bloqueDocumentosAux = StringUtil.StringReplace( AV13bloqueDocumentos, "%Nombre%", AV29SDTGrabaEnvCorreoPalClaveItem.gxTpr_Titulardocumento);
            AV14bloqueDocumentosAux = StringUtil.StringReplace( AV14bloqueDocumentosAux, "%LugarTrabajo%", AV29SDTGrabaEnvCorreoPalClaveItem.gxTpr_Lugartrabajo);
            AV14bloqueDocumentosAux = StringUtil.StringReplace( AV14bloqueDocumentosAux, "%DiaMes%", AV29SDTGrabaEnvCorreoPalClaveItem.gxTpr_Vtodocumento);
            AV14bloqueDocumentosAux = StringUtil.StringReplace( AV14bloqueDocumentosAux, "%VinculoFamiliar%", AV29SDTGrabaEnvCorreoPalClaveItem.gxTpr_Vinculofamiliar);
            AV14bloqueDocumentosAux = StringUtil.StringReplace( AV14bloqueDocumentosAux, "%NombreFamiliar%", AV29SDTGrabaEnvCorreoPalClaveItem.gxTpr_Nombrefamiliar);
            AV14bloqueDocumentosAux = StringUtil.StringReplace( AV14bloqueDocumentosAux, "%Edad%", StringUtil.Str( (decimal)(AV29SDTGrabaEnvCorreoPalClaveItem.gxTpr_Edad), 3, 0));
            AV18ECoCuerpoAux = AV18ECoCuerpoAux + AV14bloqueDocumentosAux;
            AV42GXV4 = (int)(AV42GXV4+1);
         }
         // Example: with %Cumplen% at 10 and %FinCumplen% at 40, the kept prefix is characters 1
         // to 9. The tail starts at 52, just past the 12-character end marker, and takes at most
         // 2000 characters.
         AV19ECoCuerpoCambiado = StringUtil.Substring( AV16CuerpoMsgCumple, 1, AV25inicioDocumentos-1) + AV18ECoCuerpoAux + StringUtil.Substring( AV16CuerpoMsgCumple, AV23finDocumentos+12, 2000);
         AV19ECoCuerpoCambiado = StringUtil.StringReplace( AV19ECoCuerpoCambiado, "%Destinatario%", AV17Destinatario);
         AV19ECoCuerpoCambiado = StringUtil.StringReplace( AV19ECoCuerpoCambiado, "%NombreRemitente%", AV27NombreRemitente);
      }

      public override void cleanup( )
      {
         // Only an instance that created its own context closes its connections.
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
      /// Resets every working value and builds the three providers. The default provider receives
      /// the P00BG2 output arrays in the same order that getResults fills buf 0 to 7, so both lists
      /// must stay in step.
      /// </summary>
      public override void initialize( )
      {
         AV15CorreoPruebas = "";
         AV12AsuntoMsgCumple = "";
         AV16CuerpoMsgCumple = "";
         GXt_char5 = "";
         GXt_char4 = "";
         GXt_char2 = "";
         AV27NombreRemitente = "";
         GXt_char1 = "";
         GXt_char7 = "";
         AV21EnvCorreo = new SdtEnvCorreo(context);
         AV10SDTVencCumple = new GXBaseCollection<SdtSDTVencCumple_SDTVencCumpleItem>( context, "SDTVencCumpleItem", "HumanoV2");
         AV11WebSession = context.GetSession();
         AV28SDTGrabaEnvCorreoPalClave = new GXBaseCollection<SdtSDTGrabaEnvCorreoPalClave_SDTGrabaEnvCorreoPalClaveItem>( context, "SDTGrabaEnvCorreoPalClaveItem", "HumanoV2");
         AV31Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
         AV30SDTVencCumpleItem = new SdtSDTVencCumple_SDTVencCumpleItem(context);
         AV29SDTGrabaEnvCorreoPalClaveItem = new SdtSDTGrabaEnvCorreoPalClave_SDTGrabaEnvCorreoPalClaveItem(context);
         scmdbuf = "";
         // Single-slot arrays: each fetched row is written into slot 0, which the cursor loop
         // copies into the A fields.
         P00BG2_A118FunActEgr = new string[] {""} ;
         P00BG2_n118FunActEgr = new bool[] {false} ;
         P00BG2_A535FunEmail = new string[] {""} ;
         P00BG2_n535FunEmail = new bool[] {false} ;
         P00BG2_A1568FunEmailIn = new string[] {""} ;
         P00BG2_n1568FunEmailIn = new bool[] {false} ;
         P00BG2_A84FunApeNom = new string[] {""} ;
         P00BG2_A81FunId = new int[1] ;
         A118FunActEgr = "";
         A535FunEmail = "";
         A1568FunEmailIn = "";
         A84FunApeNom = "";
         AV34col_FunEmail = new GxSimpleCollection<string>();
         AV33FunEmail = "";
         AV22EnvCorreo1 = new SdtEnvCorreo_EnvCorreo1(context);
         AV17Destinatario = "";
         AV19ECoCuerpoCambiado = "";
         AV32Message = new GeneXus.Utils.SdtMessages_Message(context);
         AV13bloqueDocumentos = "";
         AV18ECoCuerpoAux = "";
         AV14bloqueDocumentosAux = "";
         pr_tellavio_master = new DataStoreProvider(context, new grabaenvcorreocumple__tellavio_master(),
            new Object[][] {
            }
         );
         pr_master = new DataStoreProvider(context, new grabaenvcorreocumple__master(),
            new Object[][] {
            }
         );
         pr_default = new DataStoreProvider(context, new grabaenvcorreocumple__default(),
            new Object[][] {
                new Object[] {
               P00BG2_A118FunActEgr, P00BG2_n118FunActEgr, P00BG2_A535FunEmail, P00BG2_n535FunEmail, P00BG2_A1568FunEmailIn, P00BG2_n1568FunEmailIn, P00BG2_A84FunApeNom, P00BG2_A81FunId
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV9retN ;
      private short AV26ModoPrueba ;
      private short GXt_int6 ;
      private short GXt_int3 ;
      private short AV35EmailPref ;
      private short AV8ECoId1 ;
      private short AV25inicioDocumentos ;
      private short AV23finDocumentos ;
      private int AV20ECoId ;
      private int AV38GXV1 ;
      private int A81FunId ;
      private int AV40GXV2 ;
      private int AV41GXV3 ;
      private int AV42GXV4 ;
      private string scmdbuf ;
      private string A118FunActEgr ;
      private string A84FunApeNom ;
      private string AV17Destinatario ;
      private string AV19ECoCuerpoCambiado ;
      private bool returnInSub ;
      private bool n118FunActEgr ;
      private bool n535FunEmail ;
      private bool n1568FunEmailIn ;
      private string AV15CorreoPruebas ;
      private string AV12AsuntoMsgCumple ;
      private string AV16CuerpoMsgCumple ;
      private string GXt_char5 ;
      private string GXt_char4 ;
      private string GXt_char2 ;
      private string AV27NombreRemitente ;
      private string GXt_char1 ;
      private string GXt_char7 ;
      private string A535FunEmail ;
      private string A1568FunEmailIn ;
      private string AV33FunEmail ;
      private string AV13bloqueDocumentos ;
      private string AV18ECoCuerpoAux ;
      private string AV14bloqueDocumentosAux ;
      private IGxSession AV11WebSession ;
      private IDataStoreProvider pr_tellavio_master ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IDataStoreProvider pr_master ;
      private IGxDataStore dsMaster ;
      private IDataStoreProvider pr_default ;
      private IGxDataStore dsDefault ;
      private string[] P00BG2_A118FunActEgr ;
      private bool[] P00BG2_n118FunActEgr ;
      private string[] P00BG2_A535FunEmail ;
      private bool[] P00BG2_n535FunEmail ;
      private string[] P00BG2_A1568FunEmailIn ;
      private bool[] P00BG2_n1568FunEmailIn ;
      private string[] P00BG2_A84FunApeNom ;
      private int[] P00BG2_A81FunId ;
      private int aP0_ECoId ;
      private short aP1_retN ;
      private GxSimpleCollection<string> AV34col_FunEmail ;
      private GXBaseCollection<SdtSDTVencCumple_SDTVencCumpleItem> AV10SDTVencCumple ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV31Messages ;
      private GXBaseCollection<SdtSDTGrabaEnvCorreoPalClave_SDTGrabaEnvCorreoPalClaveItem> AV28SDTGrabaEnvCorreoPalClave ;
      private SdtSDTVencCumple_SDTVencCumpleItem AV30SDTVencCumpleItem ;
      private SdtEnvCorreo AV21EnvCorreo ;
      private SdtEnvCorreo_EnvCorreo1 AV22EnvCorreo1 ;
      private GeneXus.Utils.SdtMessages_Message AV32Message ;
      private SdtSDTGrabaEnvCorreoPalClave_SDTGrabaEnvCorreoPalClaveItem AV29SDTGrabaEnvCorreoPalClaveItem ;
   }

   /// <summary>
   /// Helper for the TELLAVIO_MASTER store, which this procedure queries nothing from, so
   /// getCursors returns an empty array.
   /// </summary>
   public class grabaenvcorreocumple__tellavio_master : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so it is built on the first getCursors call and shared by every instance.
      /// </summary>
      private static CursorDef[] def;

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[0];
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[0] ;
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override String getDataStoreName( )
      {
         return "TELLAVIO_MASTER";
      }

      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] buf )
      {
         base.setParameters( cursor, stmt, buf);
      }

   }

   /// <summary>
   /// Same empty helper shape for the MASTER store.
   /// </summary>
   public class grabaenvcorreocumple__master : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def;

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[0];
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[0] ;
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override String getDataStoreName( )
      {
         return "MASTER";
      }

      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] buf )
      {
         base.setParameters( cursor, stmt, buf);
      }

   }

   /// <summary>
   /// Helper for the default store, holding the single cursor P00BG2 that the row loop reads.
   /// </summary>
   public class grabaenvcorreocumple__default : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def;

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // WITH (NOLOCK) reads the table without taking shared locks, and the 100 passed here
            // is fixed with this definition on first use.
            def = new CursorDef[] {
                new CursorDef("P00BG2", "SELECT [FunActEgr], [FunEmail], [FunEmailIn], [FunApeNom], [FunId] FROM [Funciona] WITH (NOLOCK) WHERE [FunActEgr] = 'A' ORDER BY [FunId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {}  ,100, GxCacheFrequency.OFF ,true,false )
               };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Cursor 0 fills buf in SELECT column order, each nullable column followed by its wasNull
         // flag. FunActEgr is read as a 1-character string and FunApeNom as a 35-character string.
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((string[]) buf[4])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  ((string[]) buf[6])[0] = rslt.getString(4, 35);
                  ((int[]) buf[7])[0] = rslt.getInt(5);
                  break;
         }
      }

      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] buf )
      {
         base.setParameters( cursor, stmt, buf);
      }

   }

}
