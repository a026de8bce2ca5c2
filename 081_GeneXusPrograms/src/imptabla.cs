using System;
using System.IO;
using System.Web;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// The import of a company table from a spreadsheet (imptabla.aspx?table, encrypted): the window that
   /// atribadicionales' Importar opens with table 4, the additional attributes. It is in no part: written
   /// in its plainest form from its caller and 081's pimpatribadic (whose summary names it): the action
   /// (A adds, S replaces), the file, and Importar, which empties the session's "SDTAvisosErrores", runs
   /// the table's import on the file sent and shows the errors and warnings that it left there, each
   /// with its row, and that it is done. The tables that a caller names: 4 (atribadicionales), and the
   /// menu's imports of employee data (appmasterpage): 11 general data, 12 documents, 13 family, 14
   /// education, 15 medical data, 16 the employments' area and department (no action in 11 and 16).
   /// </summary>
   public class imptabla : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      public imptabla( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      public imptabla( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( short aP0_Tabla )
      {
         this.AV5Tabla = aP0_Tabla;
         executePrivate();
      }

      void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
      }

      /// <summary>The parameter comes in the (encrypted) URL: the table's number.</summary>
      protected void INITWEB( )
      {
         if ( nGotPars == 0 )
         {
            AV5Tabla = (short)(NumberUtil.Val( GetFirstPar( "Tabla"), "."));
            nGotPars = 1;
         }
      }

      public override void webExecute( )
      {
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("appmasterpage", "GeneXus.Programs.appmasterpage", new Object[] {context});
         MasterPageObj.setDataArea(this,false);
         MasterPageObj.webExecute();
         cleanup();
      }

      /// <summary>Start: the action posted, "A" (add) when the page opens.</summary>
      public override short ExecuteStartEvent( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            AV6Accion = cgiGet( "vACCION");
         }
         else
         {
            AV6Accion = "A";
         }
         return 0 ;
      }

      /// <summary>Runs the button that the post names in _EventName: E'IMPORTAR'.</summary>
      public override void DispatchEvents( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            sEvt = cgiGet( "_EventName");
            if ( StringUtil.StrCmp(sEvt, "E'IMPORTAR'.") == 0 )
            {
               /* Execute user event: 'Importar' */
               E11IT2 ();
            }
         }
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         this.MasterPageObj.master_styles();
         context.CloseHtmlHeader();
         context.WriteHtmlText( "<body class=\"Form\">") ;
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" name=\"MAINFORM\" method=\"post\" enctype=\"multipart/form-data\" class=\"Form\" action=\""+GetSelfLink( )+"\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
      }

      /// <summary>The action, the file and Importar; after an import, its observations (row, text).</summary>
      public override void RenderHtmlContent( )
      {
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "ErrorViewer", "", "false");
         GxWebStd.gx_table_start( context, "TABLE1", "TABLE1", "", "Table", 0, "center", "", 1, 2, "", "", "", 0);
         context.WriteHtmlText( "<tbody><tr><td colspan=\"2\">") ;
         GxWebStd.gx_radio_ctrl( context, radavAccion, "vACCION", StringUtil.RTrim( AV6Accion), 1, 1, "", "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td colspan=\"2\">") ;
         context.WriteHtmlText( "<input type=\"file\" name=\"vARCHIVO\" id=\"vARCHIVO\" accept=\".xls,.xlsx\"/>") ;
         context.WriteHtmlText( "</td></tr><tr><td colspan=\"2\">") ;
         GxWebStd.gx_button_ctrl( context, "BTNIMPORTAR", "", "Importar", "", 5, "Importar", "", "", "BtnEnter", 1, 1, "standard", "'',false,'E\\'IMPORTAR\\'.'", "", "", context.GetButtonType( ), "HLP_ImpTabla.htm");
         context.WriteHtmlText( "</td></tr>") ;
         if ( AV9Importado )
         {
            context.WriteHtmlText( "<tr><th>Línea</th><th>Observación</th></tr>") ;
            AV10GXV1 = 1;
            while ( AV10GXV1 <= AV8SDTAvisosErrores.gxTpr_Observaciones.Count )
            {
               AV11ObservacionesItem = ((SdtSDTAvisosErrores_ObservacionesItem)AV8SDTAvisosErrores.gxTpr_Observaciones.Item(AV10GXV1));
               context.WriteHtmlText( "<tr class=\"OBSERVACION\"><td>") ;
               context.SendWebValue( StringUtil.Trim( StringUtil.Str( (decimal)(AV11ObservacionesItem.gxTpr_Linea), 8, 0))) ;
               context.WriteHtmlText( "</td><td>") ;
               context.SendWebValue( StringUtil.RTrim( AV11ObservacionesItem.gxTpr_Observacion)) ;
               context.WriteHtmlText( "</td></tr>") ;
               AV10GXV1 = (int)(AV10GXV1+1);
            }
         }
         context.WriteHtmlText( "</tbody></table>") ;
      }

      public override void RenderHtmlCloseForm( )
      {
         context.WriteHtmlTextNl( "</form>") ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      /// <summary>The page's own URL with its parameter, so that its post keeps it.</summary>
      public override String GetSelfLink( )
      {
         GXEncryptionTmp = "imptabla.aspx"+UrlEncode(StringUtil.LTrimStr(AV5Tabla,4,0));
         return formatLink("imptabla.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) ;
      }

      public override String GetPgmname( )
      {
         return "ImpTabla" ;
      }

      public override String GetPgmdesc( )
      {
         return "Importar tabla" ;
      }

      /// <summary>
      /// 'Importar': the file sent is kept in the temporary folder (as selfile keeps it), the session's
      /// "SDTAvisosErrores" is emptied and the table's import runs on it with the action chosen; its
      /// observations are read back from the session. Without a file nothing runs.
      /// </summary>
      protected void E11IT2( )
      {
         /* 'Importar' Routine */
         HttpPostedFile posted = ((context.HttpContext == null) ? null : context.HttpContext.Request.Files["vARCHIVO"]);
         if ( ( posted == null ) || String.IsNullOrEmpty(StringUtil.RTrim( posted.FileName)) )
         {
            return  ;
         }
         GXt_char1 = "";
         new gettemp(context ).execute( out  GXt_char1) ;
         AV12Carpeta = GXt_char1;
         AV13directory.Source = AV12Carpeta;
         if ( ! AV13directory.Exists() )
         {
            AV13directory.Create();
         }
         GXt_char1 = "";
         new idunico(context ).execute( out  GXt_char1) ;
         AV14NomArch = Path.GetFileName( StringUtil.Trim( posted.FileName).Replace('\\', '/'));
         AV7Archivo = AV12Carpeta+"\\"+GXt_char1+"_"+AV14NomArch;
         posted.SaveAs( GxFileIO.LocalPath( AV7Archivo));
         AV15WebSession.Remove("SDTAvisosErrores");
         if ( AV5Tabla == 4 )
         {
            new pimpatribadic(context ).execute(  AV6Accion,  AV7Archivo,  AV14NomArch, out  AV16retN) ;
         }
         else if ( AV5Tabla == 11 )
         {
            new pimpdatgral(context ).execute(  AV7Archivo,  AV14NomArch, out  AV16retN) ;
         }
         else if ( AV5Tabla == 12 )
         {
            new pimpdocum(context ).execute(  AV6Accion,  AV7Archivo,  AV14NomArch, out  AV16retN) ;
         }
         else if ( AV5Tabla == 13 )
         {
            new pimpfamiliar(context ).execute(  AV6Accion,  AV7Archivo,  AV14NomArch, out  AV16retN) ;
         }
         else if ( AV5Tabla == 14 )
         {
            new pimpeducacion(context ).execute(  AV6Accion,  AV7Archivo,  AV14NomArch, out  AV16retN) ;
         }
         else if ( AV5Tabla == 15 )
         {
            new pimpdatmed(context ).execute(  AV6Accion,  AV7Archivo,  AV14NomArch, out  AV16retN) ;
         }
         else if ( AV5Tabla == 16 )
         {
            new GeneXus.Programs.plancapacitacion.impcarardep(context ).execute(  AV7Archivo,  AV14NomArch, out  AV16retN) ;
         }
         AV8SDTAvisosErrores.FromXml(AV15WebSession.Get("SDTAvisosErrores"), null, "", "");
         AV9Importado = true;
         GX_msglist.addItem("Importación finalizada");
      }

      public override void cleanup( )
      {
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      public override void initialize( )
      {
         AV6Accion = "";
         AV7Archivo = "";
         AV12Carpeta = "";
         AV14NomArch = "";
         AV13directory = new GxDirectory(context.GetPhysicalPath());
         AV8SDTAvisosErrores = new SdtSDTAvisosErrores(context);
         AV11ObservacionesItem = new SdtSDTAvisosErrores_ObservacionesItem(context);
         AV15WebSession = context.GetSession();
         GXt_char1 = "";
         sEvt = "";
         GXKey = "";
         GXEncryptionTmp = "";
         radavAccion = new GXRadio();
         radavAccion.addItem("A", "Agregar", 0);
         radavAccion.addItem("S", "Sustituir", 0);
         Form = new GXWebForm();
         Form.Caption = "Importar tabla";
         initialized = 1;
      }

      private short nGotPars ;
      private short initialized ;
      private short AV5Tabla ;
      private short AV16retN ;
      private int AV10GXV1 ;
      private bool AV9Importado ;
      private string AV6Accion ;
      private string AV7Archivo ;
      private string AV12Carpeta ;
      private string AV14NomArch ;
      private string GXt_char1 ;
      private string sEvt ;
      private string GXKey ;
      private string GXEncryptionTmp ;
      private GxDirectory AV13directory ;
      private SdtSDTAvisosErrores AV8SDTAvisosErrores ;
      private SdtSDTAvisosErrores_ObservacionesItem AV11ObservacionesItem ;
      private IGxSession AV15WebSession ;
      private GXRadio radavAccion ;
      private GXWebForm Form ;
   }

}
