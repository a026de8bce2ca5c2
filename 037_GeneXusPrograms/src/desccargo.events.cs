/*
				   File: desccargo
			Description: Descripción de cargo
*/
using System;
using System.Drawing.Printing;
using System.IO;
using System.Xml.Serialization;
using System.Web;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WRules;
namespace GeneXus.Programs
{
   public partial class desccargo : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {

      /// <summary>
      /// Runs the startup, after-save and load steps of a web component that edits the desccargo
      /// record keyed by CarId, DCArId, DCDepId and CoCaFecVig. E113V2 sets which controls show
      /// from a permission character and Gx_mode, then counts vigencias and reporting cargos for
      /// the key. E123V2 runs after a save: S112 (insert) or S122 (update) builds the text in
      /// AV17AudDescripcion, which goes to auditoria, and desccargos.aspx opens in a popup when
      /// AV15CantVigencias was zero. ZM3V165 fills the Z-prefixed fields from the fetched row or
      /// the current A values. standaloneNotModal loads the combos and binds A95CarId to AV7CarId,
      /// and returnInSub is the shared early-exit flag.
      /// </summary>
      protected void E113V2( )
      {
         // Reset first, so a true value left over from an earlier subroutine cannot stop this
         // handler or its callers early.
         returnInSub = false;
         // get_sdtglobal fills AV14sdtGlobal, and its Permisos string is read just below.
         new get_sdtglobal(context ).execute( out  AV14sdtGlobal) ;
         tblOcultas_Visible = 0;
         // Each AssignProp sends the change to the client under sPrefix, which scopes control
         // names to this component instance; the value goes as text, so 0 becomes "0" through
         // LTrimStr with width 5 and no decimals.
         AssignProp(sPrefix, false, tblOcultas_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblOcultas_Visible), 5, 0), true);
         // Only the single character at position 116 of Permisos is tested; any value other than
         // "M" hides bttButton1.
         if ( ! ( StringUtil.StrCmp(StringUtil.Substring( AV14sdtGlobal.gxTpr_Permisos, 116, 1), "M") == 0 ) )
         {
            bttButton1_Visible = 0;
            AssignProp(sPrefix, false, bttButton1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttButton1_Visible), 5, 0), true);
         }
         // In display mode the button table, every label and every input listed here are hidden;
         // the other modes leave them as designed.
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            tblTblbuttons_Visible = 0;
            AssignProp(sPrefix, false, tblTblbuttons_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblbuttons_Visible), 5, 0), true);
            lblTextblockcargo_Visible = 0;
            AssignProp(sPrefix, false, lblTextblockcargo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockcargo_Visible), 5, 0), true);
            lblTextblockvigencia_Visible = 0;
            AssignProp(sPrefix, false, lblTextblockvigencia_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockvigencia_Visible), 5, 0), true);
            lblTextblockarea_Visible = 0;
            AssignProp(sPrefix, false, lblTextblockarea_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockarea_Visible), 5, 0), true);
            lblTextblockdepto_Visible = 0;
            AssignProp(sPrefix, false, lblTextblockdepto_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockdepto_Visible), 5, 0), true);
            edtCarId_Visible = 0;
            AssignProp(sPrefix, false, edtCarId_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtCarId_Visible), 5, 0), true);
            edtCarDesc1_Visible = 0;
            AssignProp(sPrefix, false, edtCarDesc1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtCarDesc1_Visible), 5, 0), true);
            edtCoCaFecVig_Visible = 0;
            AssignProp(sPrefix, false, edtCoCaFecVig_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtCoCaFecVig_Visible), 5, 0), true);
            dynDCArId.Visible = 0;
            AssignProp(sPrefix, false, dynDCArId_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(dynDCArId.Visible), 5, 0), true);
            dynDCDepId.Visible = 0;
            AssignProp(sPrefix, false, dynDCDepId_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(dynDCDepId.Visible), 5, 0), true);
         }
         // hayvigencias returns a count for the current CarId, DCArId and DCDepId triple. E123V2
         // reads the stored count later to decide whether to open desccargos.aspx.
         new hayvigencias(context ).execute(  AV7CarId,  AV28DCArId,  AV29DCDepId, out  AV15CantVigencias) ;
         AssignAttri(sPrefix, false, "AV15CantVigencias", StringUtil.LTrimStr( (decimal)(AV15CantVigencias), 4, 0));
         // The hidden gxhash field carries a signed token of the value formatted with picture
         // ZZZ9, at most four digits, so it must be rebuilt whenever the variable changes.
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vCANTVIGENCIAS", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(AV15CantVigencias), "ZZZ9"), context));
         // AV16HayCargos is sent with width 1, so it is handled as a single digit, and only the
         // value 0 hides the section below.
         new haycarreportan(context ).execute(  AV7CarId,  AV28DCArId,  AV29DCDepId, out  AV16HayCargos) ;
         AssignAttri(sPrefix, false, "AV16HayCargos", StringUtil.Str( (decimal)(AV16HayCargos), 1, 0));
         if ( AV16HayCargos == 0 )
         {
            WebComp_Webccarreportan_Visible = 0;
            // The embedded component is hidden through its HTML wrapper id, sPrefix plus
            // gxHTMLWrpW0052, not through an internal control name.
            AssignProp(sPrefix, false, sPrefix+"gxHTMLWrpW0052"+"", "Visible", StringUtil.LTrimStr( (decimal)(WebComp_Webccarreportan_Visible), 5, 0), true);
            lblTxtcargosreportan_Visible = 0;
            AssignProp(sPrefix, false, lblTxtcargosreportan_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtcargosreportan_Visible), 5, 0), true);
         }
      }

      /// <summary>
      /// Runs after a save. It builds the text for the current mode, passes it to auditoria, opens
      /// desccargos.aspx if no vigencias were counted at startup, and then ends the component with
      /// empty return parameters.
      /// </summary>
      protected void E123V2( )
      {
         returnInSub = false;
         // Only INS and UPD build a new text; in any other mode AV17AudDescripcion keeps its
         // earlier value when auditoria is called.
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            S112 ();
            if (returnInSub) return;
         }
         else if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
         {
            S122 ();
            if (returnInSub) return;
         }
         // The code 101 goes through GXt_int1 because the parameter is passed by ref, and C#
         // cannot pass a literal by ref.
         GXt_int1 = 101;
         new auditoria(context ).execute( ref  GXt_int1, ref  AV17AudDescripcion) ;
         AssignAttri(sPrefix, false, "AV17AudDescripcion", AV17AudDescripcion);
         // The token is signed again after the call, because the ref parameter lets auditoria
         // change AV17AudDescripcion.
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV17AudDescripcion, "")), context));
         // The popup opens only when hayvigencias reported zero in E113V2; that value is not
         // recounted after the save.
         if ( AV15CantVigencias == 0 )
         {
            // Only a top-level instance, with an empty sPrefix, creates the session cookie; an
            // embedded instance reads whatever cookie exists.
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
               {
                  // The cookie holds the encryption key encrypted with the server key, and it is
                  // created only when absent, so one key serves the whole session.
                  gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
               }
            }
            // GXKey is recovered from the cookie with the server key and then encrypts the URL
            // parameters below.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            // The plain string is the page name followed by CarId, DCArId, DCDepId, the date and a
            // constant 1, joined by commas; for example, 12, 3 and 0 give "desccargos.aspx12,3,0,"
            // then the formatted date, then ",1".
            GXEncryptionTmp = "desccargos.aspx" + UrlEncode(StringUtil.LTrimStr(AV7CarId,4,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV28DCArId,4,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV29DCDepId,4,0)) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV8CoCaFecVig)) + "," + UrlEncode(StringUtil.LTrimStr(1,1,0));
            // Crypto.CheckSum with length 6 is appended to the string before it is encrypted with
            // GXKey and URI-encoded into the query string.
            AV13Window.Url = formatLink("desccargos.aspx") +"?" + UriEncrypt64( GXEncryptionTmp + Crypto.CheckSum( GXEncryptionTmp, 6)  , GXKey );
            AV13Window.SetReturnParms(new object[] {});
            // The popup is opened with a fixed size of 950 by 600 and no return parameters.
            AV13Window.Height = 600;
            AV13Window.Width = 950;
            context.NewWindow(AV13Window);
         }
         // Empty return parameters and metadata, plus the two context flags, end the component.
         // Setting returnInSub to true stops any event code that follows.
         context.setWebReturnParms(new Object[] {});
         context.setWebReturnParmsMetadata(new Object[] {});
         context.wjLocDisableFrm = 1;
         context.nUserReturn = 1;
         returnInSub = true;
      }

      /// <summary>
      /// Builds the insert text. It starts with CarDesc1 and adds ", Label = value" for each filled
      /// field: the date when not MinValue, text when not blank after RTrim, and linked ids when
      /// non-zero, using the linked description. For example, CarDesc1 "Jefe" with area 5 described
      /// "Ventas" and nothing else gives "Agrega Descripción de cargo, Cargo = Jefe, Area =
      /// Ventas".
      /// </summary>
      protected void S112( )
      {
         returnInSub = false;
         AV17AudDescripcion = "Agrega Descripción de cargo, Cargo = " + StringUtil.Trim( A116CarDesc1);
         AssignAttri(sPrefix, false, "AV17AudDescripcion", AV17AudDescripcion);
         // After every append, both the attribute and its signed hidden field are sent again, so
         // the client copy and the token match the final text.
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV17AudDescripcion, "")), context));
         // DateTime.MinValue marks an empty date, so an unset vigencia adds nothing.
         if ( DateTime.MinValue != A1261CoCaFecVig )
         {
            AV17AudDescripcion = AV17AudDescripcion + ", Fecha de vigencia = " + context.localUtil.DToC( A1261CoCaFecVig, 2, "/");
            AssignAttri(sPrefix, false, "AV17AudDescripcion", AV17AudDescripcion);
            GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV17AudDescripcion, "")), context));
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1314DcObjetivo)) )
         {
            AV17AudDescripcion = AV17AudDescripcion + ", Objetivo = " + StringUtil.Trim( A1314DcObjetivo);
            AssignAttri(sPrefix, false, "AV17AudDescripcion", AV17AudDescripcion);
            GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV17AudDescripcion, "")), context));
         }
         // The test is on the id, but the text uses the description, so a non-zero id with a blank
         // description still adds ", Area = ".
         if ( 0 != A1315DCArId )
         {
            AV17AudDescripcion = AV17AudDescripcion + ", Area = " + StringUtil.Trim( A1316DCArDesc);
            AssignAttri(sPrefix, false, "AV17AudDescripcion", AV17AudDescripcion);
            GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV17AudDescripcion, "")), context));
         }
         if ( 0 != A1317DCDepId )
         {
            AV17AudDescripcion = AV17AudDescripcion + ", Departamento = " + StringUtil.Trim( A1318DCDepDesc);
            AssignAttri(sPrefix, false, "AV17AudDescripcion", AV17AudDescripcion);
            GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV17AudDescripcion, "")), context));
         }
         if ( 0 != A1319DCNiId )
         {
            AV17AudDescripcion = AV17AudDescripcion + ", Nivel = " + StringUtil.Trim( A1320DCNiDesc);
            AssignAttri(sPrefix, false, "AV17AudDescripcion", AV17AudDescripcion);
            GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV17AudDescripcion, "")), context));
         }
         if ( 0 != A1321CarId3 )
         {
            AV17AudDescripcion = AV17AudDescripcion + ", Cargo al que reporta = " + StringUtil.Trim( A1322CarDesc3);
            AssignAttri(sPrefix, false, "AV17AudDescripcion", AV17AudDescripcion);
            GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV17AudDescripcion, "")), context));
         }
         // The four context fields are added in a fixed order after the reporting cargo, and each
         // is trimmed first.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1327DCIncEnIn)) )
         {
            AV17AudDescripcion = AV17AudDescripcion + ", Contexto Inciden en el cargo interno = " + StringUtil.Trim( A1327DCIncEnIn);
            AssignAttri(sPrefix, false, "AV17AudDescripcion", AV17AudDescripcion);
            GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV17AudDescripcion, "")), context));
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1328DCIncAIn)) )
         {
            AV17AudDescripcion = AV17AudDescripcion + ", Contexto El cargo incide en interno = " + StringUtil.Trim( A1328DCIncAIn);
            AssignAttri(sPrefix, false, "AV17AudDescripcion", AV17AudDescripcion);
            GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV17AudDescripcion, "")), context));
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1329DCIncEnExt)) )
         {
            AV17AudDescripcion = AV17AudDescripcion + ", Contexto Inciden en el cargo externo = " + StringUtil.Trim( A1329DCIncEnExt);
            AssignAttri(sPrefix, false, "AV17AudDescripcion", AV17AudDescripcion);
            GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV17AudDescripcion, "")), context));
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1330DCIncAExt)) )
         {
            AV17AudDescripcion = AV17AudDescripcion + ", Contexto El cargo incide en externo = " + StringUtil.Trim( A1330DCIncAExt);
            AssignAttri(sPrefix, false, "AV17AudDescripcion", AV17AudDescripcion);
            GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV17AudDescripcion, "")), context));
         }
      }

      /// <summary>
      /// Builds the update text. It always starts with CarDesc1, then adds a field only when its
      /// AV-prefixed value differs from the current A value. For example, if only DCNiId changes
      /// from 2 to 4, the text becomes the prefix plus ", Nivel = " and the description of level 4.
      /// </summary>
      protected void S122( )
      {
         returnInSub = false;
         AV17AudDescripcion = "Modifica Descripción de cargo, Cargo = " + StringUtil.Trim( A116CarDesc1);
         AssignAttri(sPrefix, false, "AV17AudDescripcion", AV17AudDescripcion);
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV17AudDescripcion, "")), context));
         // ResetTime drops the time part on both sides, so only a change of calendar date is
         // recorded.
         if ( DateTimeUtil.ResetTime( AV19ACoCaFecVig) != DateTimeUtil.ResetTime( A1261CoCaFecVig) )
         {
            AV17AudDescripcion = AV17AudDescripcion + ", Fecha de vigencia = " + context.localUtil.DToC( A1261CoCaFecVig, 2, "/");
            AssignAttri(sPrefix, false, "AV17AudDescripcion", AV17AudDescripcion);
            GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV17AudDescripcion, "")), context));
         }
         if ( StringUtil.StrCmp(AV27ADcObjetivo, A1314DcObjetivo) != 0 )
         {
            AV17AudDescripcion = AV17AudDescripcion + ", Objetivo = " + StringUtil.Trim( A1314DcObjetivo);
            AssignAttri(sPrefix, false, "AV17AudDescripcion", AV17AudDescripcion);
            GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV17AudDescripcion, "")), context));
         }
         // Ids are compared but descriptions are written, so the entry shows the new description
         // rather than the old one.
         if ( AV20ADCArId != A1315DCArId )
         {
            AV17AudDescripcion = AV17AudDescripcion + ", Area = " + StringUtil.Trim( A1316DCArDesc);
            AssignAttri(sPrefix, false, "AV17AudDescripcion", AV17AudDescripcion);
            GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV17AudDescripcion, "")), context));
         }
         if ( AV21ADCDepId != A1317DCDepId )
         {
            AV17AudDescripcion = AV17AudDescripcion + ", Departamento = " + StringUtil.Trim( A1318DCDepDesc);
            AssignAttri(sPrefix, false, "AV17AudDescripcion", AV17AudDescripcion);
            GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV17AudDescripcion, "")), context));
         }
         if ( AV26ADCNiId != A1319DCNiId )
         {
            AV17AudDescripcion = AV17AudDescripcion + ", Nivel = " + StringUtil.Trim( A1320DCNiDesc);
            AssignAttri(sPrefix, false, "AV17AudDescripcion", AV17AudDescripcion);
            GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV17AudDescripcion, "")), context));
         }
         if ( AV18ACarId3 != A1321CarId3 )
         {
            AV17AudDescripcion = AV17AudDescripcion + ", Cargo al que reporta = " + StringUtil.Trim( A1322CarDesc3);
            AssignAttri(sPrefix, false, "AV17AudDescripcion", AV17AudDescripcion);
            GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV17AudDescripcion, "")), context));
         }
         if ( StringUtil.StrCmp(AV25ADCIncEnIn, A1327DCIncEnIn) != 0 )
         {
            AV17AudDescripcion = AV17AudDescripcion + ", Contexto Inciden en el cargo interno = " + StringUtil.Trim( A1327DCIncEnIn);
            AssignAttri(sPrefix, false, "AV17AudDescripcion", AV17AudDescripcion);
            GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV17AudDescripcion, "")), context));
         }
         // This label and the one for A1330DCIncAExt leave out the word "Contexto" used in S112,
         // so insert and update texts differ for these two fields.
         if ( StringUtil.StrCmp(AV23ADCIncAIn, A1328DCIncAIn) != 0 )
         {
            AV17AudDescripcion = AV17AudDescripcion + ", El cargo incide en interno = " + StringUtil.Trim( A1328DCIncAIn);
            AssignAttri(sPrefix, false, "AV17AudDescripcion", AV17AudDescripcion);
            GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV17AudDescripcion, "")), context));
         }
         if ( StringUtil.StrCmp(AV24ADCIncEnExt, A1329DCIncEnExt) != 0 )
         {
            AV17AudDescripcion = AV17AudDescripcion + ", Contexto Inciden en el cargo externo = " + StringUtil.Trim( A1329DCIncEnExt);
            AssignAttri(sPrefix, false, "AV17AudDescripcion", AV17AudDescripcion);
            GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV17AudDescripcion, "")), context));
         }
         if ( StringUtil.StrCmp(AV22ADCIncAExt, A1330DCIncAExt) != 0 )
         {
            AV17AudDescripcion = AV17AudDescripcion + ", El cargo incide en externo = " + StringUtil.Trim( A1330DCIncAExt);
            AssignAttri(sPrefix, false, "AV17AudDescripcion", AV17AudDescripcion);
            GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV17AudDescripcion, "")), context));
         }
      }

      /// <summary>
      /// Fills the Z-prefixed fields. For GX_JID 31 or 0 it fills only the non-key data fields,
      /// while -31 copies the full set, including key and description fields.
      /// </summary>
      protected void ZM3V165( short GX_JID )
      {
         if ( ( GX_JID == 31 ) || ( GX_JID == 0 ) )
         {
            // When the record is not being inserted, the values come from index 0 of the T003V3
            // buffers, the row just read; on insert, the current A values are copied.
            if ( ! IsIns( )  )
            {
               Z1340DCReqIdNot = T003V3_A1340DCReqIdNot[0];
               Z1314DcObjetivo = T003V3_A1314DcObjetivo[0];
               Z1327DCIncEnIn = T003V3_A1327DCIncEnIn[0];
               Z1328DCIncAIn = T003V3_A1328DCIncAIn[0];
               Z1329DCIncEnExt = T003V3_A1329DCIncEnExt[0];
               Z1330DCIncAExt = T003V3_A1330DCIncAExt[0];
               Z1321CarId3 = T003V3_A1321CarId3[0];
               Z1319DCNiId = T003V3_A1319DCNiId[0];
            }
            else
            {
               Z1340DCReqIdNot = A1340DCReqIdNot;
               Z1314DcObjetivo = A1314DcObjetivo;
               Z1327DCIncEnIn = A1327DCIncEnIn;
               Z1328DCIncAIn = A1328DCIncAIn;
               Z1329DCIncEnExt = A1329DCIncEnExt;
               Z1330DCIncAExt = A1330DCIncAExt;
               Z1321CarId3 = A1321CarId3;
               Z1319DCNiId = A1319DCNiId;
            }
         }
         // The -31 case also copies CoCaFecVig, CarId, DCArId, DCDepId and the five description
         // fields, which the 31 and 0 branch leaves unchanged.
         if ( GX_JID == -31 )
         {
            Z1261CoCaFecVig = A1261CoCaFecVig;
            Z1340DCReqIdNot = A1340DCReqIdNot;
            Z1314DcObjetivo = A1314DcObjetivo;
            Z1327DCIncEnIn = A1327DCIncEnIn;
            Z1328DCIncAIn = A1328DCIncAIn;
            Z1329DCIncEnExt = A1329DCIncEnExt;
            Z1330DCIncAExt = A1330DCIncAExt;
            Z95CarId = A95CarId;
            Z1321CarId3 = A1321CarId3;
            Z1315DCArId = A1315DCArId;
            Z1317DCDepId = A1317DCDepId;
            Z1319DCNiId = A1319DCNiId;
            Z116CarDesc1 = A116CarDesc1;
            Z1316DCArDesc = A1316DCArDesc;
            Z1318DCDepDesc = A1318DCDepDesc;
            Z1320DCNiDesc = A1320DCNiDesc;
            Z1322CarDesc3 = A1322CarDesc3;
         }
      }

      /// <summary>
      /// Loads the HTML for the DCArId and DCNiId dynamic combos, resets Gx_BScreen and keeps CarId
      /// read-only. It then copies AV7CarId into A95CarId, so the record's CarId comes from the
      /// component's variable and not from user input.
      /// </summary>
      protected void standaloneNotModal( )
      {
         GXADCARID_html3V165( ) ;
         GXADCNIID_html3V165( ) ;
         edtCarId_Enabled = 0;
         AssignProp(sPrefix, false, edtCarId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarId_Enabled), 5, 0), true);
         Gx_BScreen = 0;
         AssignAttri(sPrefix, false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         edtCarId_Enabled = 0;
         AssignProp(sPrefix, false, edtCarId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarId_Enabled), 5, 0), true);
         // The key is sent to the client formatted with width 4 and no decimals, matching how
         // CarId is formatted in the desccargos.aspx URL.
         A95CarId = AV7CarId;
         AssignAttri(sPrefix, false, "A95CarId", StringUtil.LTrimStr( (decimal)(A95CarId), 4, 0));
      }
   }

}
