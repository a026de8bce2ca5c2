/*
 * Fills an SDTPreferenciasCorreo with mail server settings read from eight parameters that all
 * share the first argument "VencDocP". executePrivate repeats one pattern per setting. It loads
 * that string, the setting's name, a zero and the SDT's current value into temporaries, then calls
 * pparlc for text values or pparln40 for numeric ones, passing all four by ref. Finally it copies
 * the last argument back into the matching SDT property. initialize replaces the SDT with a new
 * one and clears the text temporaries, so each run starts from defaults, and cleanup follows the
 * last read.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using System;
using System.Data.Common;
using System.Threading;
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Resources;

namespace GeneXus.Programs {
   public class pgetpreferenciascorreo : GXProcedure
   {
      public pgetpreferenciascorreo( )
      {
         // Owning a fresh context makes this instance main, so cleanup closes its connections; the
         // context-taking constructor leaves the caller's connections open.
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      public pgetpreferenciascorreo( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out SdtSDTPreferenciasCorreo aP0_SDTPreferenciasCorreo )
      {
         // initialize assigns another new SDT right after this, so the object read from is the one
         // initialize creates.
         this.AV8SDTPreferenciasCorreo = new SdtSDTPreferenciasCorreo(context) ;
         initialize();
         executePrivate();
         aP0_SDTPreferenciasCorreo=this.AV8SDTPreferenciasCorreo;
      }

      public SdtSDTPreferenciasCorreo executeUdp( )
      {
         execute(out aP0_SDTPreferenciasCorreo);
         return AV8SDTPreferenciasCorreo ;
      }

      public void executeSubmit( out SdtSDTPreferenciasCorreo aP0_SDTPreferenciasCorreo )
      {
         pgetpreferenciascorreo objpgetpreferenciascorreo;
         objpgetpreferenciascorreo = new pgetpreferenciascorreo();
         objpgetpreferenciascorreo.AV8SDTPreferenciasCorreo = new SdtSDTPreferenciasCorreo(context) ;
         objpgetpreferenciascorreo.context.SetSubmitInitialConfig(context);
         objpgetpreferenciascorreo.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpgetpreferenciascorreo);
         aP0_SDTPreferenciasCorreo=this.AV8SDTPreferenciasCorreo;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pgetpreferenciascorreo)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // The arguments go through fields rather than literals because they are passed by ref.
         // The first argument is the same for all eight reads and the second names the setting.
         GXt_char1 = "VencDocP";
         GXt_char2 = "ServSMTP";
         GXt_int3 = 0;
         // Passing in the current property value means the property keeps it if the call leaves
         // the ref argument unchanged; whatever that argument holds afterwards is what gets stored
         // next.
         GXt_char4 = AV8SDTPreferenciasCorreo.gxTpr_Servidorsmtp;
         new pparlc(context ).execute( ref  GXt_char1, ref  GXt_char2, ref  GXt_int3, ref  GXt_char4) ;
         AV8SDTPreferenciasCorreo.gxTpr_Servidorsmtp = GXt_char4;
         GXt_char5 = "VencDocP";
         GXt_char6 = "ServUsu";
         GXt_int7 = 0;
         GXt_char8 = AV8SDTPreferenciasCorreo.gxTpr_Servidorusuario;
         new pparlc(context ).execute( ref  GXt_char5, ref  GXt_char6, ref  GXt_int7, ref  GXt_char8) ;
         AV8SDTPreferenciasCorreo.gxTpr_Servidorusuario = GXt_char8;
         GXt_char9 = "VencDocP";
         GXt_char10 = "ServContr";
         GXt_int11 = 0;
         GXt_char12 = AV8SDTPreferenciasCorreo.gxTpr_Servidorcontrasenia;
         new pparlc(context ).execute( ref  GXt_char9, ref  GXt_char10, ref  GXt_int11, ref  GXt_char12) ;
         AV8SDTPreferenciasCorreo.gxTpr_Servidorcontrasenia = GXt_char12;
         GXt_char13 = "VencDocP";
         GXt_char14 = "Puerto";
         GXt_int15 = 0;
         GXt_int16 = AV8SDTPreferenciasCorreo.gxTpr_Servidorpuertosmtp;
         // Numeric settings go through pparln40 with short temporaries, so the port, SSL/TLS and
         // authentication values travel as short values.
         new pparln40(context ).execute( ref  GXt_char13, ref  GXt_char14, ref  GXt_int15, ref  GXt_int16) ;
         AV8SDTPreferenciasCorreo.gxTpr_Servidorpuertosmtp = GXt_int16;
         GXt_char17 = "VencDocP";
         GXt_char18 = "SSLTLS";
         GXt_int19 = 0;
         GXt_int20 = AV8SDTPreferenciasCorreo.gxTpr_Ssl_tls;
         new pparln40(context ).execute( ref  GXt_char17, ref  GXt_char18, ref  GXt_int19, ref  GXt_int20) ;
         AV8SDTPreferenciasCorreo.gxTpr_Ssl_tls = GXt_int20;
         GXt_char21 = "VencDocP";
         GXt_char22 = "ServReqA";
         GXt_int23 = 0;
         GXt_int24 = AV8SDTPreferenciasCorreo.gxTpr_Servidorreqaut;
         new pparln40(context ).execute( ref  GXt_char21, ref  GXt_char22, ref  GXt_int23, ref  GXt_int24) ;
         AV8SDTPreferenciasCorreo.gxTpr_Servidorreqaut = GXt_int24;
         GXt_char25 = "VencDocP";
         GXt_char26 = "CorrRemite";
         GXt_int27 = 0;
         GXt_char28 = AV8SDTPreferenciasCorreo.gxTpr_Servidorcorreoremitente;
         new pparlc(context ).execute( ref  GXt_char25, ref  GXt_char26, ref  GXt_int27, ref  GXt_char28) ;
         AV8SDTPreferenciasCorreo.gxTpr_Servidorcorreoremitente = GXt_char28;
         // Each setting uses its own set of temporaries, so a value left in one call's arguments
         // never feeds the next call.
         GXt_char29 = "VencDocP";
         GXt_char30 = "NomRemite";
         GXt_int31 = 0;
         GXt_char32 = AV8SDTPreferenciasCorreo.gxTpr_Servidornombreremitente;
         new pparlc(context ).execute( ref  GXt_char29, ref  GXt_char30, ref  GXt_int31, ref  GXt_char32) ;
         AV8SDTPreferenciasCorreo.gxTpr_Servidornombreremitente = GXt_char32;
         cleanup();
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

      protected void CloseOpenCursors()
      {
      }

      public override void initialize( )
      {
         AV8SDTPreferenciasCorreo = new SdtSDTPreferenciasCorreo(context);
         // Only the text temporaries are cleared here; the short ones need no reset because each
         // is set to 0 just before its call.
         GXt_char1 = "";
         GXt_char2 = "";
         GXt_char4 = "";
         GXt_char5 = "";
         GXt_char6 = "";
         GXt_char8 = "";
         GXt_char9 = "";
         GXt_char10 = "";
         GXt_char12 = "";
         GXt_char13 = "";
         GXt_char14 = "";
         GXt_char17 = "";
         GXt_char18 = "";
         GXt_char21 = "";
         GXt_char22 = "";
         GXt_char25 = "";
         GXt_char26 = "";
         GXt_char28 = "";
         GXt_char29 = "";
         GXt_char30 = "";
         GXt_char32 = "";
         context.Gx_err = 0 ;
      }

      /// <summary>
      /// These fields hold the ref arguments for the parameter calls. The numbering runs in call
      /// order, four per call, with a short always in third position.
      /// </summary>
      private short GXt_int3 ;
      private short GXt_int7 ;
      private short GXt_int11 ;
      private short GXt_int15 ;
      private short GXt_int16 ;
      private short GXt_int19 ;
      private short GXt_int20 ;
      private short GXt_int23 ;
      private short GXt_int24 ;
      private short GXt_int27 ;
      private short GXt_int31 ;
      private string GXt_char1 ;
      private string GXt_char2 ;
      private string GXt_char4 ;
      private string GXt_char5 ;
      private string GXt_char6 ;
      private string GXt_char8 ;
      private string GXt_char9 ;
      private string GXt_char10 ;
      private string GXt_char12 ;
      private string GXt_char13 ;
      private string GXt_char14 ;
      private string GXt_char17 ;
      private string GXt_char18 ;
      private string GXt_char21 ;
      private string GXt_char22 ;
      private string GXt_char25 ;
      private string GXt_char26 ;
      private string GXt_char28 ;
      private string GXt_char29 ;
      private string GXt_char30 ;
      private string GXt_char32 ;
      private SdtSDTPreferenciasCorreo aP0_SDTPreferenciasCorreo ;
      private SdtSDTPreferenciasCorreo AV8SDTPreferenciasCorreo ;
   }

}
