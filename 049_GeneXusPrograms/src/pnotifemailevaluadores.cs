/*
 * Sends a notification e-mail to every evaluator linked to an evaluation. executePrivate first
 * loads the mail server settings once through S111, then walks the distinct EvRFunId values of
 * EvResult for the given EvId. For each one it fetches the person's name with pgetfunapenom and
 * the address list with pgetfunemail. S121 then builds the message body and sends it to each
 * address with enviarcorreonotificar. When at least one row was processed, a confirmation text is
 * stored in the web session.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Webservices;
using GeneXus.Http;
using GeneXus.Utils;

namespace GeneXus.Programs
{
   public class pnotifemailevaluadores : GXProcedure
   {
      public pnotifemailevaluadores( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      public pnotifemailevaluadores( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( int aP0_EvId ,
                           string aP1_Empresa )
      {
         this.AV15EvId = aP0_EvId;
         this.AV32Empresa = aP1_Empresa;
         initialize();
         executePrivate();
      }

      public void executeSubmit( int aP0_EvId ,
                                 string aP1_Empresa )
      {
         pnotifemailevaluadores objpnotifemailevaluadores;
         objpnotifemailevaluadores = new pnotifemailevaluadores();
         objpnotifemailevaluadores.AV15EvId = aP0_EvId;
         objpnotifemailevaluadores.AV32Empresa = aP1_Empresa;
         objpnotifemailevaluadores.context.SetSubmitInitialConfig(context);
         objpnotifemailevaluadores.initialize();
         // Runs a separate instance, whose context takes its initial settings from this one,
         // through executePrivateCatch, which logs any exception under "Design" and rethrows it.
         Submit( executePrivateCatch,objpnotifemailevaluadores);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnotifemailevaluadores)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      void executePrivate( )
      {
         /* Execute user subroutine: 'DATOSDOMAIL' */
         S111 ();
         // returnInSub is reset to false at the start of each subroutine and is checked after each
         // call.
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         // AV33IsEntro records whether the cursor returned any row, and thus whether the session
         // message is set.
         AV33IsEntro = false;
         /* Using cursor P00DH2 */
         pr_default.execute(0, new Object[] {AV15EvId});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1265EvId = P00DH2_A1265EvId[0] ;
            A1274EvRFunId = P00DH2_A1274EvRFunId[0] ;
            // The nested calls write into the GXt_ temporaries, which are then copied to the
            // working variables that S121 reads.
            GXt_char1 = AV19Nombre ;
            new pgetfunapenom(context ).execute(  A1274EvRFunId, out  GXt_char1) ;
            AV19Nombre = GXt_char1 ;
            GXt_objcol_svchar2 = AV36col_FunEmail ;
            new pgetfunemail(context ).execute(  A1274EvRFunId, out  GXt_objcol_svchar2) ;
            AV36col_FunEmail = GXt_objcol_svchar2 ;
            /* Execute user subroutine: 'ENVIAREMAIL' */
            S121 ();
            if ( returnInSub )
            {
               // The cursor is closed before cleanup on this early exit, as it is after the loop
               // on the normal path.
               pr_default.close(0);
               cleanup();
               if (true) return;
            }
            AV33IsEntro = true;
            pr_default.readNext(0);
         }
         pr_default.close(0);
         if ( AV33IsEntro )
         {
            // This is set only after at least one evaluator was processed; with no matching rows
            // the session is left unchanged.
            AV34webSession.Set("MSGPUBLICANOTIFICAEV", "Datos guardados y publicación a evaluadores realizada. Tenga en cuenta que el envío de correos electrónicos podría demorar unos minutos.");
         }
         cleanup();
      }

      protected void S111( )
      {
         /* 'DATOSDOMAIL' Routine */
         returnInSub = false;
         // The preferences object supplies the sender, server, credentials, port and security
         // settings for every message sent in S121.
         new pgetpreferenciascorreo(context ).execute( out  AV35SDTPreferenciasCorreo) ;
      }

      protected void S121( )
      {
         /* 'ENVIAREMAIL' Routine */
         returnInSub = false;
         // The body template is fetched on every call, once per evaluator, with the keys
         // "PlanCoEvlr" and "PlanEvldr"; a blank result falls back to the default body returned
         // for the value 4.
         new pparlclargo(context ).execute( "PlanCoEvlr", "PlanEvldr", ref  AV11CuerpoMsgEvldo) ;
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV11CuerpoMsgEvldo), "") == 0 )
         {
            GXt_char1 = AV11CuerpoMsgEvldo ;
            new vencdocprefcuerpodefault(context ).execute(  4, out  GXt_char1) ;
            AV11CuerpoMsgEvldo = GXt_char1 ;
         }
         // Placeholders are replaced with trimmed values; for example, a template "Dear %NOMFUN%,
         // %EMP%" with name "N1 " and company "C1" becomes "Dear N1, C1".
         AV11CuerpoMsgEvldo = StringUtil.StringReplace( AV11CuerpoMsgEvldo, "%NOMFUN%", StringUtil.Trim( AV19Nombre));
         AV11CuerpoMsgEvldo = StringUtil.StringReplace( AV11CuerpoMsgEvldo, "%EMP%", StringUtil.Trim( AV32Empresa));
         AV10asunto = "Evaluación Pendiente" ;
         AV40GXV1 = 1;
         // The collection is indexed from 1, so AV40GXV1 runs from 1 to Count; an empty list sends
         // nothing.
         while ( AV40GXV1 <= AV36col_FunEmail.Count )
         {
            AV28FunEmail = ((string)AV36col_FunEmail.Item(AV40GXV1));
            // Each message uses the same subject, body and empty HTML body, plus the evaluation
            // id; the error code in AV26error is overwritten on every call.
            new enviarcorreonotificar(context ).execute(  StringUtil.Trim( AV28FunEmail),  AV35SDTPreferenciasCorreo.gxTpr_Servidorcorreoremitente,  AV35SDTPreferenciasCorreo.gxTpr_Servidornombreremitente,  AV35SDTPreferenciasCorreo.gxTpr_Servidorusuario,  AV35SDTPreferenciasCorreo.gxTpr_Servidorcontrasenia,  AV35SDTPreferenciasCorreo.gxTpr_Servidorsmtp,  AV35SDTPreferenciasCorreo.gxTpr_Servidorpuertosmtp,  AV35SDTPreferenciasCorreo.gxTpr_Servidorreqaut,  AV35SDTPreferenciasCorreo.gxTpr_Ssl_tls,  AV10asunto,  AV11CuerpoMsgEvldo,  AV8cuerpoHTML,  AV15EvId,  0,  0, out  AV26error) ;
            AV40GXV1 = (int)(AV40GXV1+1);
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

      public override void initialize( )
      {
         scmdbuf = "" ;
         P00DH2_A1265EvId = new int[1] ;
         P00DH2_A1274EvRFunId = new int[1] ;
         AV19Nombre = "" ;
         AV36col_FunEmail = new GxSimpleCollection<string>();
         GXt_objcol_svchar2 = new GxSimpleCollection<string>();
         // The session is obtained from the context here and written at the end of executePrivate.
         AV34webSession = context.GetSession();
         AV35SDTPreferenciasCorreo = new SdtSDTPreferenciasCorreo(context);
         AV11CuerpoMsgEvldo = "" ;
         GXt_char1 = "" ;
         AV10asunto = "" ;
         AV28FunEmail = "" ;
         AV8cuerpoHTML = "" ;
         pr_default = new DataStoreProvider(context, new pnotifemailevaluadores__default(),
            new Object[][] {
                new Object[] {
               P00DH2_A1265EvId, P00DH2_A1274EvRFunId
               }
            }
         );
         context.Gx_err = 0 ;
      }

      private short AV26error ;
      private int AV15EvId ;
      private int A1265EvId ;
      private int A1274EvRFunId ;
      private int AV40GXV1 ;
      private string AV32Empresa ;
      private string scmdbuf ;
      private string AV19Nombre ;
      private string AV11CuerpoMsgEvldo ;
      private string GXt_char1 ;
      private string AV10asunto ;
      private bool returnInSub ;
      private bool AV33IsEntro ;
      private string AV8cuerpoHTML ;
      private string AV28FunEmail ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P00DH2_A1265EvId ;
      private int[] P00DH2_A1274EvRFunId ;
      private IGxSession AV34webSession ;
      private GxSimpleCollection<string> AV36col_FunEmail ;
      private GxSimpleCollection<string> GXt_objcol_svchar2 ;
      private SdtSDTPreferenciasCorreo AV35SDTPreferenciasCorreo ;
   }

   public class pnotifemailevaluadores__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// The definition is static and built lazily on first use, so all instances share one
      /// definition.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
           Object[] prmP00DH2;
            prmP00DH2 = new Object[] {
            new ParDef("@AV15EvId",GXType.Int32,8,0)
            };
            // The inner query filters EvResult by EvId, and the outer DISTINCT keeps one row per
            // EvRFunId, so an evaluator with several results is mailed once. The EvId column is
            // returned as NULL.
            def= new CursorDef[] {
                new CursorDef("P00DH2", "SELECT DISTINCT NULL AS [EvId], [EvRFunId] FROM ( SELECT TOP(100) PERCENT [EvId], [EvRFunId] FROM [EvResult] WITH (NOLOCK) WHERE [EvId] = @AV15EvId ORDER BY [EvId]) DistinctT ORDER BY [EvId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DH2,100, GxCacheFrequency.OFF ,true,false )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Cursor 0 writes the two columns into buffer indexes 0 and 1, matching the array
               // order given in initialize.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  return;
         }
      }

   }

}
