/*
 * Sends one e-mail to a single address through envioemail and, when the send does not report
 * failure, records a notification for the given event ids. The SMTP settings, subject and bodies
 * come straight from the caller. Only the sending method, and for the command-line method the
 * command template, are read from stored parameters in the VencDocP group. A failed send is
 * written to Debug.txt and reported as error 1; otherwise error stays 0. execute runs on the
 * caller's context, and executeSubmit runs a separate instance on the thread pool.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using GeneXus.Data.NTier;
using GeneXus.Service;
namespace GeneXus.Programs {
   public class enviarcorreonotificar : GXProcedure
   {
      public enviarcorreonotificar( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      public enviarcorreonotificar( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Every argument is copied into a field before initialize runs. initialize resets only the
      /// working fields and result objects, so the inputs survive it. error is set to 0 here and
      /// again at the start of executePrivate.
      /// </summary>
      public void execute( string aP0_CorreoDestinatario ,
                           string aP1_CorreoRemitente ,
                           string aP2_NombreRemitente ,
                           string aP3_ServidorUsuario ,
                           string aP4_ServidorContrasenia ,
                           string aP5_ServidorSMTP ,
                           short aP6_PuertoSMTP ,
                           short aP7_autenticacion ,
                           short aP8_SSL_TLS ,
                           string aP9_asunto ,
                           string aP10_cuerpo ,
                           string aP11_cuerpoHTML ,
                           int aP12_EvId ,
                           int aP13_EvOFunId ,
                           int aP14_EvRFunId ,
                           out short aP15_error )
      {
         this.AV43CorreoDestinatario = aP0_CorreoDestinatario;
         this.AV30CorreoRemitente = aP1_CorreoRemitente;
         this.AV29NombreRemitente = aP2_NombreRemitente;
         this.AV36ServidorUsuario = aP3_ServidorUsuario;
         this.AV41ServidorContrasenia = aP4_ServidorContrasenia;
         this.AV42ServidorSMTP = aP5_ServidorSMTP;
         this.AV31PuertoSMTP = aP6_PuertoSMTP;
         this.AV20autenticacion = aP7_autenticacion;
         this.AV26SSL_TLS = aP8_SSL_TLS;
         this.AV11asunto = aP9_asunto;
         this.AV13cuerpo = aP10_cuerpo;
         this.AV14cuerpoHTML = aP11_cuerpoHTML;
         this.AV35EvId = aP12_EvId;
         this.AV32EvOFunId = aP13_EvOFunId;
         this.AV33EvRFunId = aP14_EvRFunId;
         this.AV15error = 0 ;
         initialize();
         executePrivate();
         aP15_error=this.AV15error;
      }

      /// <summary>
      /// Returns the same error code that execute writes to its out parameter, and uses a private
      /// field as the unused out target.
      /// </summary>
      public short executeUdp( string aP0_CorreoDestinatario ,
                               string aP1_CorreoRemitente ,
                               string aP2_NombreRemitente ,
                               string aP3_ServidorUsuario ,
                               string aP4_ServidorContrasenia ,
                               string aP5_ServidorSMTP ,
                               short aP6_PuertoSMTP ,
                               short aP7_autenticacion ,
                               short aP8_SSL_TLS ,
                               string aP9_asunto ,
                               string aP10_cuerpo ,
                               string aP11_cuerpoHTML ,
                               int aP12_EvId ,
                               int aP13_EvOFunId ,
                               int aP14_EvRFunId )
      {
         execute(aP0_CorreoDestinatario, aP1_CorreoRemitente, aP2_NombreRemitente, aP3_ServidorUsuario, aP4_ServidorContrasenia, aP5_ServidorSMTP, aP6_PuertoSMTP, aP7_autenticacion, aP8_SSL_TLS, aP9_asunto, aP10_cuerpo, aP11_cuerpoHTML, aP12_EvId, aP13_EvOFunId, aP14_EvRFunId, out aP15_error);
         return AV15error ;
      }

      public void executeSubmit( string aP0_CorreoDestinatario ,
                                 string aP1_CorreoRemitente ,
                                 string aP2_NombreRemitente ,
                                 string aP3_ServidorUsuario ,
                                 string aP4_ServidorContrasenia ,
                                 string aP5_ServidorSMTP ,
                                 short aP6_PuertoSMTP ,
                                 short aP7_autenticacion ,
                                 short aP8_SSL_TLS ,
                                 string aP9_asunto ,
                                 string aP10_cuerpo ,
                                 string aP11_cuerpoHTML ,
                                 int aP12_EvId ,
                                 int aP13_EvOFunId ,
                                 int aP14_EvRFunId ,
                                 out short aP15_error )
      {
         enviarcorreonotificar objenviarcorreonotificar;
         // The copy is built with the parameterless constructor, so it owns its own context and
         // closes that context's connections in cleanup. SetSubmitInitialConfig then carries this
         // context's submit settings over to it.
         objenviarcorreonotificar = new enviarcorreonotificar();
         objenviarcorreonotificar.AV43CorreoDestinatario = aP0_CorreoDestinatario;
         objenviarcorreonotificar.AV30CorreoRemitente = aP1_CorreoRemitente;
         objenviarcorreonotificar.AV29NombreRemitente = aP2_NombreRemitente;
         objenviarcorreonotificar.AV36ServidorUsuario = aP3_ServidorUsuario;
         objenviarcorreonotificar.AV41ServidorContrasenia = aP4_ServidorContrasenia;
         objenviarcorreonotificar.AV42ServidorSMTP = aP5_ServidorSMTP;
         objenviarcorreonotificar.AV31PuertoSMTP = aP6_PuertoSMTP;
         objenviarcorreonotificar.AV20autenticacion = aP7_autenticacion;
         objenviarcorreonotificar.AV26SSL_TLS = aP8_SSL_TLS;
         objenviarcorreonotificar.AV11asunto = aP9_asunto;
         objenviarcorreonotificar.AV13cuerpo = aP10_cuerpo;
         objenviarcorreonotificar.AV14cuerpoHTML = aP11_cuerpoHTML;
         objenviarcorreonotificar.AV35EvId = aP12_EvId;
         objenviarcorreonotificar.AV32EvOFunId = aP13_EvOFunId;
         objenviarcorreonotificar.AV33EvRFunId = aP14_EvRFunId;
         objenviarcorreonotificar.AV15error = 0 ;
         objenviarcorreonotificar.context.SetSubmitInitialConfig(context);
         objenviarcorreonotificar.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objenviarcorreonotificar);
         aP15_error=this.AV15error;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
             ((enviarcorreonotificar)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
             // An exception on the worker thread is logged under the Design category and then
             // rethrown.
             GXUtil.SaveToEventLog("Design", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         AV15error = 0 ;
         // The recipient list is cleared so it holds only the one entry added below, and the
         // address also serves as the display name.
         AV23SdtEnvioEMail.gxTpr_Destinatarios.Clear();
         AV27DestinatariosItem = new SdtSDTEnvioEmail_DestinatariosItem(context);
         AV27DestinatariosItem.gxTpr_Correo = AV43CorreoDestinatario;
         AV27DestinatariosItem.gxTpr_Nombre = AV43CorreoDestinatario;
         AV23SdtEnvioEMail.gxTpr_Destinatarios.Add(AV27DestinatariosItem, 0);
         GXt_char1 = "VencDocP";
         GXt_char2 = "MetEnvio";
         GXt_int3 = 0;
         // The group and parameter names go through temporaries because pparlc takes them by
         // reference; the sending method comes back in AV21metodoEnvio.
         new pparlc(context ).execute(  ref GXt_char1,  ref GXt_char2,  ref GXt_int3, ref  AV21metodoEnvio) ;
         if ( string.IsNullOrEmpty(StringUtil.RTrim( AV21metodoEnvio)) )
         {
            // A blank or whitespace-only value falls back to INT, so a missing parameter still
            // selects a method.
            AV21metodoEnvio = "INT";
         }
         // Only the CMDL method reads a command. For any other method the command stays the empty
         // string set in initialize.
         if ( StringUtil.StrCmp(AV21metodoEnvio, "CMDL") == 0 )
         {
            new pparlclargo(context ).execute(  "VencDocP",  "ComEnvio", ref  AV28comando) ;
            if ( string.IsNullOrEmpty(StringUtil.RTrim( AV28comando)) )
            {
               // This default is used when ComEnvio is blank. Its %name% placeholders cover the
               // web-app folder, sender, server and port, user, password, TLS flag, recipient,
               // subject, message file, attachment and log. They are not filled in here and reach
               // envioemail unchanged.
               AV28comando = "\"%carpeta_webapp%sendEmail.exe\" -f \"%remitente%\" -s \"%servidor%:%puerto%\" -xu \"%usuario%\" -xp \"%contrasenia%\" -o tls=%tls% -t \"%destinatario%\" -u \"%asunto%\" -o message-file=\"%cuerpo%\" -a \"%adjunto%\" -v -l \"%log%\"";
            }
         }
         // The status is reset to 0 so that only a 1 produced by this send marks failure.
         AV22retN = 0 ;
         // Authentication and port are passed in the reverse of the order in which this procedure
         // receives them.
         new envioemail(context ).executeSubmit( AV21metodoEnvio, AV28comando, AV29NombreRemitente, AV30CorreoRemitente, AV36ServidorUsuario, AV41ServidorContrasenia, AV42ServidorSMTP, AV20autenticacion, AV31PuertoSMTP, AV26SSL_TLS, AV23SdtEnvioEMail, AV11asunto, AV13cuerpo, AV14cuerpoHTML, "", out AV22retN, out AV25retMsg);
         // Only the value 1 counts as failure; any other status leads to recording the
         // notification.
         if ( AV22retN == 1 )
         {
            AV15error = 1 ;
            // The failure text from envioemail is written to Debug.txt through debug, which shares
            // this context.
            new debug(context ).execute( AV25retMsg) ;
         }
         else
         {
            // On success the event id goes to pinsertnotifag together with EvOFunId and EvRFunId.
            // The messages it returns are not inspected, and pdeletenotifag then runs with no
            // arguments.
            new pinsertnotifag(context ).execute(  AV35EvId,  AV32EvOFunId,  AV33EvRFunId, out  AV34messages) ;
            new pdeletenotifag(context ).execute() ;
         }
         cleanup();
      }

      public override void cleanup( )
      {
         // Connections are closed only by an instance that created its own context, so an inline
         // call that uses the caller's context leaves them open.
         this.CloseOpenCursors();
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
         // The e-mail structure and recipient item are created here, so executePrivate depends on
         // initialize having run first.
         AV23SdtEnvioEMail = new SdtSDTEnvioEmail(context);
         AV27DestinatariosItem = new SdtSDTEnvioEmail_DestinatariosItem(context);
         GXt_char1 = "" ;
         GXt_char2 = "" ;
         AV21metodoEnvio = "" ;
         AV28comando = "" ;
         AV25retMsg = "" ;
         AV34messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
         context.Gx_err = 0 ;
      }

      private short AV31PuertoSMTP ;
      private short AV20autenticacion ;
      private short AV26SSL_TLS ;
      private short AV15error ;
      private short GXt_int3 ;
      private short AV22retN ;
      private int AV35EvId ;
      private int AV32EvOFunId ;
      private int AV33EvRFunId ;
      private GXBaseCollection<SdtMessages_Message> AV34messages ;
      private string AV43CorreoDestinatario ;
      private string AV30CorreoRemitente ;
      private string AV29NombreRemitente ;
      private string AV36ServidorUsuario ;
      private string AV41ServidorContrasenia ;
      private string AV42ServidorSMTP ;
      private string AV11asunto ;
      private string AV13cuerpo ;
      private string AV14cuerpoHTML ;
      private string GXt_char1 ;
      private string GXt_char2 ;
      private string AV21metodoEnvio ;
      private string AV28comando ;
      private string AV25retMsg ;
      private short aP15_error ;
      private SdtSDTEnvioEmail AV23SdtEnvioEMail ;
      private SdtSDTEnvioEmail_DestinatariosItem AV27DestinatariosItem ;
   }

}
