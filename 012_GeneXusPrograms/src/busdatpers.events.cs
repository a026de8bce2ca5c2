/*
 * Event handlers and subroutines for a form of filters and extra attribute filters. E113F2 checks
 * each filled filter in turn: nationality, domicile and birth place names, birth date, then every
 * extra attribute item in AV41SDTFunAtrValores. Any failure sets the shared flag AV7mal to "S",
 * which skips the checks after it. With no errors it leaves the page; otherwise it redraws the
 * attribute grid. E123F2 to E173F2 open lookup windows and record in AV34textoCtrl and AV14campo
 * which filter the chosen name belongs to; S122 appends the returned AV35valor to that filter. A
 * subroutine sets returnInSub to make its caller return at once.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;

namespace GeneXus.Programs {
   public partial class busdatpers : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs every check in a fixed order, each guarded by AV7mal still being "N", so only the
      /// first failing filter past nationality is reported. All parsing goes through valcondw,
      /// which returns 1 in AV9retN on a syntax error, the message in Gx_msg and the parsed values
      /// in AV11SdtValores.
      /// </summary>
      protected void E113F2( )
      {
         // Selects the attribute item for the current grid row, using the 1-based row index. An
         // index of 0, or one above the item count, leaves CurrentItem unchanged.
         AV46GXV1 = nGXsfl_150_idx;
         if ( ! ( ( AV46GXV1 <= 0 ) || ( AV41SDTFunAtrValores.gxTpr_Items.Count < AV46GXV1 ) ) )
         {
            AV41SDTFunAtrValores.gxTpr_Items.CurrentItem = ((SdtSDTFunAtrValores_SDTFunAtrValoresItems)AV41SDTFunAtrValores.gxTpr_Items.Item(AV46GXV1));
         }
         returnInSub = false;
         // "N" means no error so far; any check that fails switches it to "S".
         AV7mal = "N";
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21FunNacionalidadValores)) )
         {
            // "C" parses the nationality text as a list of character values.
            new valcondw( context).execute(  AV21FunNacionalidadValores,  "C", out  AV11SdtValores, out  AV9retN, out  Gx_msg) ;
            if ( AV9retN == 1 )
            {
               GX_msglist.addItem("Nacionalidad: "+(string)(Gx_msg));
               AV7mal = "S";
            }
            else
            {
               // Each parsed value must be one of U, E or L. There is no break, so every
               // disallowed value adds its own message.
               AV24i = 1;
               while ( AV24i <= AV11SdtValores.gxTpr_Valores.Count )
               {
                  AV25item = AV11SdtValores.gxTpr_Valores.GetString(AV24i);
                  AssignAttri("", false, "AV25item", AV25item);
                  if ( ( StringUtil.StrCmp(AV25item, "U") != 0 ) && ( StringUtil.StrCmp(AV25item, "E") != 0 ) && ( StringUtil.StrCmp(AV25item, "L") != 0 ) )
                  {
                     GX_msglist.addItem("Nacionalidad tiene un valor no admitido");
                     AV7mal = "S";
                  }
                  AV24i = (short)((int)(AV24i)+1);
               }
            }
         }
         // S132, S142 and S152 serve both the domicile and the birth filters, so the text to check
         // is handed over through AV36Valores before each call.
         if ( ( StringUtil.StrCmp(AV7mal, "N") == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27LclDomNomValores)) ) )
         {
            AV36Valores = AV27LclDomNomValores;
            AssignAttri("", false, "AV36Valores", AV36Valores);
            // When a subroutine sets returnInSub, E113F2 returns at once without reaching the grid
            // refresh or the page return.
            S132 ();
            if ( returnInSub )
            {
               return  ;
            }
         }
         if ( ( StringUtil.StrCmp(AV7mal, "N") == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16DptDomNomValores)) ) )
         {
            AV36Valores = AV16DptDomNomValores;
            AssignAttri("", false, "AV36Valores", AV36Valores);
            S142 ();
            if ( returnInSub )
            {
               return  ;
            }
         }
         if ( ( StringUtil.StrCmp(AV7mal, "N") == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV31PaiDomNomValores)) ) )
         {
            AV36Valores = AV31PaiDomNomValores;
            AssignAttri("", false, "AV36Valores", AV36Valores);
            S152 ();
            if ( returnInSub )
            {
               return  ;
            }
         }
         if ( ( StringUtil.StrCmp(AV7mal, "N") == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20FunNacimValores)) ) )
         {
            // "F" has valcondw parse the birth filter as dates. Syntax errors and a range whose
            // start is after its end are reported here; the parsed dates are not checked one by one.
            new valcondw( context).execute(  AV20FunNacimValores,  "F", out  AV11SdtValores, out  AV9retN, out  Gx_msg) ;
            if ( AV9retN == 1 )
            {
               GX_msglist.addItem("Nacimiento: "+(string)(Gx_msg));
               AV7mal = "S";
            }
         }
         // The birth locality filter reuses S132, the same routine as the domicile locality
         // filter.
         if ( ( StringUtil.StrCmp(AV7mal, "N") == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV29LclNacNomValores)) ) )
         {
            AV36Valores = AV29LclNacNomValores;
            AssignAttri("", false, "AV36Valores", AV36Valores);
            S132 ();
            if ( returnInSub )
            {
               return  ;
            }
         }
         if ( ( StringUtil.StrCmp(AV7mal, "N") == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18DptNacNomValores)) ) )
         {
            AV36Valores = AV18DptNacNomValores;
            AssignAttri("", false, "AV36Valores", AV36Valores);
            S142 ();
            if ( returnInSub )
            {
               return  ;
            }
         }
         if ( ( StringUtil.StrCmp(AV7mal, "N") == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV33PaiNacNomValores)) ) )
         {
            AV36Valores = AV33PaiNacNomValores;
            AssignAttri("", false, "AV36Valores", AV36Valores);
            S152 ();
            if ( returnInSub )
            {
               return  ;
            }
         }
         // Validates each extra attribute whose filter text is not blank. Items with an empty
         // filter are skipped entirely.
         if ( StringUtil.StrCmp(AV7mal, "N") == 0 )
         {
            AV50GXV4 = 1;
            while ( AV50GXV4 <= AV41SDTFunAtrValores.gxTpr_Items.Count )
            {
               AV42SDTFunAtrValoresItem = ((SdtSDTFunAtrValores_SDTFunAtrValoresItems)AV41SDTFunAtrValores.gxTpr_Items.Item(AV50GXV4));
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV42SDTFunAtrValoresItem.gxTpr_Valores)) )
               {
                  // Maps the attribute type to the valcondw parse type. "FE" becomes F, "NU"
                  // becomes N, and any other type, including unknown ones, becomes C.
                  if ( StringUtil.StrCmp(AV42SDTFunAtrValoresItem.gxTpr_Funatipo, "FE") == 0 )
                  {
                     AV37CamTipo = "F";
                  }
                  else if ( StringUtil.StrCmp(AV42SDTFunAtrValoresItem.gxTpr_Funatipo, "NU") == 0 )
                  {
                     AV37CamTipo = "N";
                  }
                  else
                  {
                     AV37CamTipo = "C";
                     // For "CH" items, and "AN" items whose Funamayusculas is "S", Funavalor is
                     // uppercased in place on the collection item. Valores, which is what gets
                     // parsed below, is not changed.
                     if ( ( StringUtil.StrCmp(AV42SDTFunAtrValoresItem.gxTpr_Funatipo, "CH") == 0 ) || ( ( StringUtil.StrCmp(AV42SDTFunAtrValoresItem.gxTpr_Funatipo, "AN") == 0 ) && ( StringUtil.StrCmp(AV42SDTFunAtrValoresItem.gxTpr_Funamayusculas, "S") == 0 ) ) )
                     {
                        AV42SDTFunAtrValoresItem.gxTpr_Funavalor = StringUtil.Upper( AV42SDTFunAtrValoresItem.gxTpr_Funavalor);
                     }
                  }
                  new valcondw( context).execute(  AV42SDTFunAtrValoresItem.gxTpr_Valores,  AV37CamTipo, out  AV11SdtValores, out  AV9retN, out  Gx_msg) ;
                  if ( AV9retN == 1 )
                  {
                     GX_msglist.addItem(AV42SDTFunAtrValoresItem.gxTpr_Funadescripcion+": "+(string)(Gx_msg));
                     AV7mal = "S";
                     // A parse error stops the whole attribute loop, not just this item, so later
                     // items are neither checked nor reported.
                     break;
                  }
                  // Each parsed value is checked alone by S162 against the item's length, decimals
                  // and validation. For example, "3,5" gives two values, and the second is checked
                  // only if the first passes.
                  AV24i = 1;
                  while ( AV24i <= AV11SdtValores.gxTpr_Valores.Count )
                  {
                     AV25item = AV11SdtValores.gxTpr_Valores.GetString(AV24i);
                     AssignAttri("", false, "AV25item", AV25item);
                     S162 ();
                     if ( returnInSub )
                     {
                        return  ;
                     }
                     // S162 reports a bad value by setting AV7mal. This break leaves the value
                     // loop, and the check after it leaves the item loop.
                     if ( StringUtil.StrCmp(AV7mal, "S") == 0 )
                     {
                        break;
                     }
                     AV24i = (short)((int)(AV24i)+1);
                  }
                  if ( StringUtil.StrCmp(AV7mal, "S") == 0 )
                  {
                     break;
                  }
               }
               AV50GXV4 = (int)(AV50GXV4+1);
            }
         }
         // Only when every check passed does S172 run, and then the page returns.
         if ( StringUtil.StrCmp(AV7mal, "N") == 0 )
         {
            S172 ();
            if ( returnInSub )
            {
               return  ;
            }
            // Returns to the caller with empty return parameters, disables the form and sets
            // nUserReturn to 1. Setting returnInSub to true makes any caller of this event stop as
            // well.
            context.setWebReturnParms(new Object[] {});
            context.setWebReturnParmsMetadata(new Object[] {});
            context.wjLocDisableFrm = 1;
            context.nUserReturn = (short)(1);
            returnInSub = true;
            if (true) return;
         }
         else
         {
            // On error, sends the current item, the collection and AV10SDTFunBuscar back in the
            // Ajax response so the client sees the values, including any uppercasing done above.
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV42SDTFunAtrValoresItem", AV42SDTFunAtrValoresItem);
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV41SDTFunAtrValores", AV41SDTFunAtrValores);
            // gxgrGridatradic_refresh reloads the grid rows and moves nGXsfl_150_idx. Saving and
            // restoring it keeps the row that raised the event as the current one.
            nGXsfl_150_bak_idx = nGXsfl_150_idx;
            gxgrGridatradic_refresh( AV35valor, AV34textoCtrl, AV14campo, AV41SDTFunAtrValores, AV26LclDomNomCompara, AV15DptDomNomCompara, AV30PaiDomNomCompara, AV28LclNacNomCompara, AV17DptNacNomCompara, AV32PaiNacNomCompara) ;
            nGXsfl_150_idx = nGXsfl_150_bak_idx;
            // Rebuilds the 4-character row suffix from the restored index, e.g. 7 becomes "0007",
            // before SubsflControlProps_1502 runs.
            sGXsfl_150_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_150_idx), 4, 0), 4, "0");
            SubsflControlProps_1502( ) ;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV10SDTFunBuscar", AV10SDTFunBuscar);
         }
      }

      /// <summary>
      /// Opens the locality lookup for the domicile locality filter, passing the current locality
      /// id and AV35valor. SetReturnParms binds the window's results back into AV6LclId and
      /// AV35valor. The current filter text goes into AV34textoCtrl and "DomLoc" into AV14campo, so
      /// S122 knows where to append the chosen name.
      /// </summary>
      protected void E123F2( )
      {
         returnInSub = false;
         AV13window.Url = formatLink("gx02s0.aspx", new object[] {UrlEncode(StringUtil.LTrimStr(AV6LclId,6,0)),UrlEncode(StringUtil.RTrim(AV35valor))}, new string[] {"pLclId","pLclNom"}) ;
         AV13window.SetReturnParms(new Object[] {"AV6LclId","AV35valor"});
         AV13window.Width = 650;
         AV13window.Height = 400;
         context.NewWindow(AV13window);
         AV34textoCtrl = AV27LclDomNomValores;
         AssignAttri("", false, "AV34textoCtrl", AV34textoCtrl);
         AV14campo = "DomLoc";
         AssignAttri("", false, "AV14campo", AV14campo);
         context.DoAjaxRefresh();
      }

      /// <summary>
      /// Opens the department lookup with country id, department id and AV35valor, all three bound
      /// back on return. The domicile department text and the tag "DomDpt" are staged for S122.
      /// </summary>
      protected void E133F2( )
      {
         returnInSub = false;
         AV13window.Url = formatLink("gx02r1.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV8PaiId)),UrlEncode(StringUtil.LTrimStr(AV5DptId,3,0)),UrlEncode(StringUtil.RTrim(AV35valor))}, new string[] {"pPaiId","pDptId","pDptNom"}) ;
         AV13window.SetReturnParms(new Object[] {"AV8PaiId","AV5DptId","AV35valor"});
         AV13window.Width = 450;
         AV13window.Height = 400;
         context.NewWindow(AV13window);
         AV34textoCtrl = AV16DptDomNomValores;
         AssignAttri("", false, "AV34textoCtrl", AV34textoCtrl);
         AV14campo = "DomDpt";
         AssignAttri("", false, "AV14campo", AV14campo);
         context.DoAjaxRefresh();
      }

      /// <summary>
      /// Opens the country lookup with the country id and AV35valor, both bound back on return. The
      /// domicile country text and the tag "DomPai" are staged for S122.
      /// </summary>
      protected void E143F2( )
      {
         returnInSub = false;
         AV13window.Url = formatLink("gx02q0.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV8PaiId)),UrlEncode(StringUtil.RTrim(AV35valor))}, new string[] {"pPaiId","pPaiNom"}) ;
         AV13window.SetReturnParms(new Object[] {"AV8PaiId","AV35valor"});
         AV13window.Width = 300;
         AV13window.Height = 300;
         context.NewWindow(AV13window);
         AV34textoCtrl = AV31PaiDomNomValores;
         AssignAttri("", false, "AV34textoCtrl", AV34textoCtrl);
         AV14campo = "DomPai";
         AssignAttri("", false, "AV14campo", AV14campo);
         context.DoAjaxRefresh();
      }

      /// <summary>
      /// Same lookup as E123F2, but it stages the birth locality text and the tag "NacLoc".
      /// </summary>
      protected void E153F2( )
      {
         returnInSub = false;
         AV13window.Url = formatLink("gx02s0.aspx", new object[] {UrlEncode(StringUtil.LTrimStr(AV6LclId,6,0)),UrlEncode(StringUtil.RTrim(AV35valor))}, new string[] {"pLclId","pLclNom"}) ;
         AV13window.SetReturnParms(new Object[] {"AV6LclId","AV35valor"});
         AV13window.Width = 650;
         AV13window.Height = 400;
         context.NewWindow(AV13window);
         AV34textoCtrl = AV29LclNacNomValores;
         AssignAttri("", false, "AV34textoCtrl", AV34textoCtrl);
         AV14campo = "NacLoc";
         AssignAttri("", false, "AV14campo", AV14campo);
         context.DoAjaxRefresh();
      }

      /// <summary>
      /// Same lookup as E133F2, but it stages the birth department text and the tag "NacDpt".
      /// </summary>
      protected void E163F2( )
      {
         returnInSub = false;
         AV13window.Url = formatLink("gx02r1.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV8PaiId)),UrlEncode(StringUtil.LTrimStr(AV5DptId,3,0)),UrlEncode(StringUtil.RTrim(AV35valor))}, new string[] {"pPaiId","pDptId","pDptNom"}) ;
         AV13window.SetReturnParms(new Object[] {"AV8PaiId","AV5DptId","AV35valor"});
         AV13window.Width = 450;
         AV13window.Height = 400;
         context.NewWindow(AV13window);
         AV34textoCtrl = AV18DptNacNomValores;
         AssignAttri("", false, "AV34textoCtrl", AV34textoCtrl);
         AV14campo = "NacDpt";
         AssignAttri("", false, "AV14campo", AV14campo);
         context.DoAjaxRefresh();
      }

      /// <summary>
      /// Same lookup as E143F2, but it stages the birth country text and the tag "NacPai".
      /// </summary>
      protected void E173F2( )
      {
         returnInSub = false;
         AV13window.Url = formatLink("gx02q0.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV8PaiId)),UrlEncode(StringUtil.RTrim(AV35valor))}, new string[] {"pPaiId","pPaiNom"}) ;
         AV13window.SetReturnParms(new Object[] {"AV8PaiId","AV35valor"});
         AV13window.Width = 300;
         AV13window.Height = 300;
         context.NewWindow(AV13window);
         AV34textoCtrl = AV33PaiNacNomValores;
         AssignAttri("", false, "AV34textoCtrl", AV34textoCtrl);
         AV14campo = "NacPai";
         AssignAttri("", false, "AV14campo", AV14campo);
         context.DoAjaxRefresh();
      }

      /// <summary>
      /// Appends the looked-up name in AV35valor to the staged filter text and copies the result
      /// into the filter named by AV14campo. An empty AV35valor changes nothing.
      /// </summary>
      protected void S122( )
      {
         returnInSub = false;
         if ( StringUtil.StrCmp(AV35valor, "") != 0 )
         {
            if ( StringUtil.Len( AV34textoCtrl) > 0 )
            {
               // Takes the last character of the text. A comma is added only if the text does not
               // already end in "," or ":". For example, "Salto" then "Rivera" gives
               // "Salto,Rivera", while "Salto:" then "Rivera" gives "Salto:Rivera".
               if ( ( StringUtil.StrCmp(StringUtil.Substring( AV34textoCtrl, StringUtil.Len( AV34textoCtrl), 1), ",") != 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( AV34textoCtrl, StringUtil.Len( AV34textoCtrl), 1), ":") != 0 ) )
               {
                  AV34textoCtrl += ",";
                  AssignAttri("", false, "AV34textoCtrl", AV34textoCtrl);
               }
            }
            AV34textoCtrl += AV35valor;
            AssignAttri("", false, "AV34textoCtrl", AV34textoCtrl);
            // A tag matching none of the six names leaves every filter unchanged, though
            // AV34textoCtrl is still updated.
            if ( StringUtil.StrCmp(AV14campo, "DomLoc") == 0 )
            {
               AV27LclDomNomValores = AV34textoCtrl;
               AssignAttri("", false, "AV27LclDomNomValores", AV27LclDomNomValores);
            }
            else if ( StringUtil.StrCmp(AV14campo, "DomDpt") == 0 )
            {
               AV16DptDomNomValores = AV34textoCtrl;
               AssignAttri("", false, "AV16DptDomNomValores", AV16DptDomNomValores);
            }
            else if ( StringUtil.StrCmp(AV14campo, "DomPai") == 0 )
            {
               AV31PaiDomNomValores = AV34textoCtrl;
               AssignAttri("", false, "AV31PaiDomNomValores", AV31PaiDomNomValores);
            }
            else if ( StringUtil.StrCmp(AV14campo, "NacLoc") == 0 )
            {
               AV29LclNacNomValores = AV34textoCtrl;
               AssignAttri("", false, "AV29LclNacNomValores", AV29LclNacNomValores);
            }
            else if ( StringUtil.StrCmp(AV14campo, "NacDpt") == 0 )
            {
               AV18DptNacNomValores = AV34textoCtrl;
               AssignAttri("", false, "AV18DptNacNomValores", AV18DptNacNomValores);
            }
            else if ( StringUtil.StrCmp(AV14campo, "NacPai") == 0 )
            {
               AV33PaiNacNomValores = AV34textoCtrl;
               AssignAttri("", false, "AV33PaiNacNomValores", AV33PaiNacNomValores);
            }
         }
      }

      /// <summary>
      /// Checks the single value in AV25item against the definition of the current attribute item.
      /// A non-blank message from pvalfunavalor counts as a failure.
      /// </summary>
      protected void S162( )
      {
         returnInSub = false;
         new pvalfunavalor(context ).execute(  AV42SDTFunAtrValoresItem.gxTpr_Funatipo,  "N",  AV42SDTFunAtrValoresItem.gxTpr_Funalongitud,  AV42SDTFunAtrValoresItem.gxTpr_Funadecimales,  AV42SDTFunAtrValoresItem.gxTpr_Funadescripcion,  AV42SDTFunAtrValoresItem.gxTpr_Funavalidacion,  AV25item, out  Gx_msg) ;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Gx_msg)) )
         {
            // The message is prefixed with the trimmed attribute description between dashes, and
            // AV7mal is set so the loops in E113F2 stop.
            GX_msglist.addItem("-"+StringUtil.Trim( AV42SDTFunAtrValoresItem.gxTpr_Funadescripcion)+"- "+Gx_msg);
            AV7mal = "S";
         }
      }
   }

}
