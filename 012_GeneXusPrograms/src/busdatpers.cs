/*
 * Drives a web form for personal-data search criteria: name, sex, nationality, birth, active or
 * leaving status, and place names for domicile and birth, each place with a compare flag. The
 * start event fills the form fields from the "SDTFunBuscar" structure kept as XML in the web
 * session and sets help tooltips. On a POST, STRUP3F0 reads every field back from the request,
 * including one value per row of the additional-attribute grid, and writes them into
 * AV41SDTFunAtrValores. Loading the grid walks that same collection to build one row per item. The
 * AV* fields are shared across these steps, and the returnInSub flag lets any subroutine stop the
 * event that called it.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Http.Server;
using GeneXus.WebControls;
using System.Xml.Serialization;
using GeneXus.Gx.BusinessRules;
namespace GeneXus.Programs
{
   public partial class busdatpers : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs the Start event before reading any posted data, so on a POST the request values
      /// overwrite what Start loaded from the session. wbGlbDoneStart is 0 while Start runs and 1
      /// afterwards. A request that is not a POST skips field reading and only runs
      /// dynload_actions.
      /// </summary>
      protected void STRUP3F0( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         context.wbGlbDoneStart = 0;
         // Start runs on every request, so the session criteria are reloaded even on a postback.
         E183F2();
         context.wbGlbDoneStart = 1;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // Restores the attribute collection from its hidden field first, so the grid loop
            // below has items to write the posted values into.
            ajax_req_read_hidden_sdt(cgiGet( "Sdtfunatrvalores"), AV41SDTFunAtrValores);
            nRC_GXsfl_150 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_150"), ",", "."));
            Gxui_panel1_Height = (int)(context.localUtil.CToN( cgiGet( "GXUI_PANEL1_Height"), ",", "."));
            Gxui_panel1_Border = StringUtil.StrToBool( cgiGet( "GXUI_PANEL1_Border"));
            imgImgfunnacionalidadayuda_Tooltiptext = cgiGet( "IMGFUNNACIONALIDADAYUDA_Tooltiptext");
            nRC_GXsfl_150 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_150"), ",", "."));
            nGXsfl_150_fel_idx = 0;
            // Walks each posted grid row in turn; nRC_GXsfl_150 is the row count the client sent
            // back.
            while ( nGXsfl_150_fel_idx < nRC_GXsfl_150 )
            {
               // Advances the row index, but wraps to 1 on the last page once it passes the page
               // size. For example, with 10 rows per page and index 10, 10+1 > 10 gives 1.
               nGXsfl_150_fel_idx = ((subGridatradic_Islastpage==1)&&(nGXsfl_150_fel_idx+1>subGridatradic_fnc_Recordsperpage( )) ? 1 : nGXsfl_150_fel_idx+1);
               // Builds the four-digit zero-padded row suffix, e.g. 7 becomes "0007", which
               // SubsflControlProps_fel_1502 uses to form that row's control names.
               sGXsfl_150_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_150_fel_idx), 4, 0), 4, "0");
               SubsflControlProps_fel_1502( ) ;
               AV46GXV1 = nGXsfl_150_fel_idx;
               // A row with no matching collection item is skipped. For example, with 3 items and
               // 5 posted rows, rows 4 and 5 are ignored, and so is any index of 0 or less.
               if ( ( AV41SDTFunAtrValores.gxTpr_Items.Count < AV46GXV1 ) || ( AV46GXV1 <= 0 ) )
               {
                  continue;
               }
               // Makes the row's item current so the posted value is stored on that item through
               // CurrentItem.
               AV41SDTFunAtrValores.gxTpr_Items.CurrentItem = ((SdtSDTFunAtrValores_SDTFunAtrValoresItems)AV41SDTFunAtrValores.gxTpr_Items.Item(AV46GXV1));
               ((SdtSDTFunAtrValores_SDTFunAtrValoresItems)AV41SDTFunAtrValores.gxTpr_Items.CurrentItem).gxTpr_Valores = cgiGet( edtavCtlvalores_Internalname);
            }
            // With no posted rows the index stays 0, so control properties are set up for row
            // "0001" so that later code has valid control names.
            if ( nGXsfl_150_fel_idx == 0 )
            {
               nGXsfl_150_idx = 1;
               sGXsfl_150_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_150_idx), 4, 0), 4, "0");
               SubsflControlProps_1502( ) ;
            }
            // Resets the row index so later code does not work from the last row read.
            nGXsfl_150_fel_idx = 1;
            AV22FunNomApeValores = cgiGet( edtavFunnomapevalores_Internalname);
            AssignAttri("", false, "AV22FunNomApeValores", AV22FunNomApeValores);
            cmbavFunsexovalores.Name = cmbavFunsexovalores_Internalname;
            cmbavFunsexovalores.CurrentValue = cgiGet( cmbavFunsexovalores_Internalname);
            AV23FunSexoValores = cgiGet( cmbavFunsexovalores_Internalname);
            AssignAttri("", false, "AV23FunSexoValores", AV23FunSexoValores);
            // Nationality is upper-cased as read, so "u,e" is stored as "U,E".
            AV21FunNacionalidadValores = StringUtil.Upper( cgiGet( edtavFunnacionalidadvalores_Internalname));
            AssignAttri("", false, "AV21FunNacionalidadValores", AV21FunNacionalidadValores);
            cmbavFunactegrvalores.Name = cmbavFunactegrvalores_Internalname;
            cmbavFunactegrvalores.CurrentValue = cgiGet( cmbavFunactegrvalores_Internalname);
            AV43FunActEgrValores = cgiGet( cmbavFunactegrvalores_Internalname);
            AssignAttri("", false, "AV43FunActEgrValores", AV43FunActEgrValores);
            // The checkbox gives 3 when its posted value is "3" and 2 otherwise. The same mapping
            // is used for each of the six place-name compare flags below.
            if ( ( ( ( StringUtil.StrCmp(cgiGet( chkavLcldomnomcompara_Internalname), "3") == 0 ) ? 3 : 2 ) < 0 ) || ( ( ( StringUtil.StrCmp(cgiGet( chkavLcldomnomcompara_Internalname), "3") == 0 ) ? 3 : 2 ) > 9 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vLCLDOMNOMCOMPARA");
               GX_FocusControl = chkavLcldomnomcompara_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               // On the error path the flag is set to 0, wbErr marks the request as failed, and
               // focus moves to the checkbox.
               AV26LclDomNomCompara = 0;
               AssignAttri("", false, "AV26LclDomNomCompara", StringUtil.Str( (decimal)(AV26LclDomNomCompara), 1, 0));
            }
            else
            {
               AV26LclDomNomCompara = (short)(((StringUtil.StrCmp(cgiGet( chkavLcldomnomcompara_Internalname), "3") == 0 ) ? 3 : 2));
               AssignAttri("", false, "AV26LclDomNomCompara", StringUtil.Str( (decimal)(AV26LclDomNomCompara), 1, 0));
            }
            AV27LclDomNomValores = cgiGet( edtavLcldomnomvalores_Internalname);
            AssignAttri("", false, "AV27LclDomNomValores", AV27LclDomNomValores);
            if ( ( ( ( StringUtil.StrCmp(cgiGet( chkavDptdomnomcompara_Internalname), "3") == 0 ) ? 3 : 2 ) < 0 ) || ( ( ( StringUtil.StrCmp(cgiGet( chkavDptdomnomcompara_Internalname), "3") == 0 ) ? 3 : 2 ) > 9 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vDPTDOMNOMCOMPARA");
               GX_FocusControl = chkavDptdomnomcompara_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV15DptDomNomCompara = 0;
               AssignAttri("", false, "AV15DptDomNomCompara", StringUtil.Str( (decimal)(AV15DptDomNomCompara), 1, 0));
            }
            else
            {
               AV15DptDomNomCompara = (short)(((StringUtil.StrCmp(cgiGet( chkavDptdomnomcompara_Internalname), "3") == 0 ) ? 3 : 2));
               AssignAttri("", false, "AV15DptDomNomCompara", StringUtil.Str( (decimal)(AV15DptDomNomCompara), 1, 0));
            }
            AV16DptDomNomValores = cgiGet( edtavDptdomnomvalores_Internalname);
            AssignAttri("", false, "AV16DptDomNomValores", AV16DptDomNomValores);
            if ( ( ( ( StringUtil.StrCmp(cgiGet( chkavPaidomnomcompara_Internalname), "3") == 0 ) ? 3 : 2 ) < 0 ) || ( ( ( StringUtil.StrCmp(cgiGet( chkavPaidomnomcompara_Internalname), "3") == 0 ) ? 3 : 2 ) > 9 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vPAIDOMNOMCOMPARA");
               GX_FocusControl = chkavPaidomnomcompara_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV30PaiDomNomCompara = 0;
               AssignAttri("", false, "AV30PaiDomNomCompara", StringUtil.Str( (decimal)(AV30PaiDomNomCompara), 1, 0));
            }
            else
            {
               AV30PaiDomNomCompara = (short)(((StringUtil.StrCmp(cgiGet( chkavPaidomnomcompara_Internalname), "3") == 0 ) ? 3 : 2));
               AssignAttri("", false, "AV30PaiDomNomCompara", StringUtil.Str( (decimal)(AV30PaiDomNomCompara), 1, 0));
            }
            AV31PaiDomNomValores = cgiGet( edtavPaidomnomvalores_Internalname);
            AssignAttri("", false, "AV31PaiDomNomValores", AV31PaiDomNomValores);
            AV20FunNacimValores = cgiGet( edtavFunnacimvalores_Internalname);
            AssignAttri("", false, "AV20FunNacimValores", AV20FunNacimValores);
            if ( ( ( ( StringUtil.StrCmp(cgiGet( chkavLclnacnomcompara_Internalname), "3") == 0 ) ? 3 : 2 ) < 0 ) || ( ( ( StringUtil.StrCmp(cgiGet( chkavLclnacnomcompara_Internalname), "3") == 0 ) ? 3 : 2 ) > 9 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vLCLNACNOMCOMPARA");
               GX_FocusControl = chkavLclnacnomcompara_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV28LclNacNomCompara = 0;
               AssignAttri("", false, "AV28LclNacNomCompara", StringUtil.Str( (decimal)(AV28LclNacNomCompara), 1, 0));
            }
            else
            {
               AV28LclNacNomCompara = (short)(((StringUtil.StrCmp(cgiGet( chkavLclnacnomcompara_Internalname), "3") == 0 ) ? 3 : 2));
               AssignAttri("", false, "AV28LclNacNomCompara", StringUtil.Str( (decimal)(AV28LclNacNomCompara), 1, 0));
            }
            AV29LclNacNomValores = cgiGet( edtavLclnacnomvalores_Internalname);
            AssignAttri("", false, "AV29LclNacNomValores", AV29LclNacNomValores);
            if ( ( ( ( StringUtil.StrCmp(cgiGet( chkavDptnacnomcompara_Internalname), "3") == 0 ) ? 3 : 2 ) < 0 ) || ( ( ( StringUtil.StrCmp(cgiGet( chkavDptnacnomcompara_Internalname), "3") == 0 ) ? 3 : 2 ) > 9 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vDPTNACNOMCOMPARA");
               GX_FocusControl = chkavDptnacnomcompara_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV17DptNacNomCompara = 0;
               AssignAttri("", false, "AV17DptNacNomCompara", StringUtil.Str( (decimal)(AV17DptNacNomCompara), 1, 0));
            }
            else
            {
               AV17DptNacNomCompara = (short)(((StringUtil.StrCmp(cgiGet( chkavDptnacnomcompara_Internalname), "3") == 0 ) ? 3 : 2));
               AssignAttri("", false, "AV17DptNacNomCompara", StringUtil.Str( (decimal)(AV17DptNacNomCompara), 1, 0));
            }
            AV18DptNacNomValores = cgiGet( edtavDptnacnomvalores_Internalname);
            AssignAttri("", false, "AV18DptNacNomValores", AV18DptNacNomValores);
            if ( ( ( ( StringUtil.StrCmp(cgiGet( chkavPainacnomcompara_Internalname), "3") == 0 ) ? 3 : 2 ) < 0 ) || ( ( ( StringUtil.StrCmp(cgiGet( chkavPainacnomcompara_Internalname), "3") == 0 ) ? 3 : 2 ) > 9 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vPAINACNOMCOMPARA");
               GX_FocusControl = chkavPainacnomcompara_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV32PaiNacNomCompara = 0;
               AssignAttri("", false, "AV32PaiNacNomCompara", StringUtil.Str( (decimal)(AV32PaiNacNomCompara), 1, 0));
            }
            else
            {
               AV32PaiNacNomCompara = (short)(((StringUtil.StrCmp(cgiGet( chkavPainacnomcompara_Internalname), "3") == 0 ) ? 3 : 2));
               AssignAttri("", false, "AV32PaiNacNomCompara", StringUtil.Str( (decimal)(AV32PaiNacNomCompara), 1, 0));
            }
            AV33PaiNacNomValores = cgiGet( edtavPainacnomvalores_Internalname);
            AssignAttri("", false, "AV33PaiNacNomValores", AV33PaiNacNomValores);
            // valor, textoCtrl and campo are read like the other fields; E193F2 uses a non-blank
            // valor as its trigger.
            AV35valor = cgiGet( edtavValor_Internalname);
            AssignAttri("", false, "AV35valor", AV35valor);
            AV34textoCtrl = cgiGet( edtavTextoctrl_Internalname);
            AssignAttri("", false, "AV34textoCtrl", AV34textoCtrl);
            AV14campo = cgiGet( edtavCampo_Internalname);
            AssignAttri("", false, "AV14campo", AV14campo);
            /* Read saved values. */
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
         }
         else
         {
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs the Start event and stops as soon as a subroutine sets returnInSub.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: Start */
         E183F2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Hides the tblOcultas table and copies each stored criterion into its form variable,
      /// matched on the item's Atributo. Place-name criteria also copy the Compara value into the
      /// matching compare flag. An attribute with no branch is ignored, and when an attribute
      /// appears twice the later item wins. Tooltips are set after subroutine S112 runs; if S112
      /// sets returnInSub, they are skipped.
      /// </summary>
      protected void E183F2( )
      {
         /* Start Routine */
         returnInSub = false;
         tblOcultas_Visible = 0;
         AssignProp("", false, tblOcultas_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblOcultas_Visible), 5, 0), true);
         // Reads the session key "SDTFunBuscar" and parses it as XML into AV10SDTFunBuscar.
         AV10SDTFunBuscar.FromXml(AV12Websession.Get("SDTFunBuscar"), null, "", "");
         // The collection is 1-based, so the index runs from 1 up to Count inclusive; an empty
         // collection skips the loop.
         AV48GXV3 = 1;
         while ( AV48GXV3 <= AV10SDTFunBuscar.gxTpr_Fundatpers.Count )
         {
            AV19FunDatPersItem = ((SdtSDTFunBuscar_FunDatPersItem)AV10SDTFunBuscar.gxTpr_Fundatpers.Item(AV48GXV3));
            if ( StringUtil.StrCmp(AV19FunDatPersItem.gxTpr_Atributo, "FunNomApe") == 0 )
            {
               AV22FunNomApeValores = AV19FunDatPersItem.gxTpr_Valores;
               AssignAttri("", false, "AV22FunNomApeValores", AV22FunNomApeValores);
            }
            else if ( StringUtil.StrCmp(AV19FunDatPersItem.gxTpr_Atributo, "FunSexo") == 0 )
            {
               AV23FunSexoValores = AV19FunDatPersItem.gxTpr_Valores;
               AssignAttri("", false, "AV23FunSexoValores", AV23FunSexoValores);
            }
            else if ( StringUtil.StrCmp(AV19FunDatPersItem.gxTpr_Atributo, "FunNaciona") == 0 )
            {
               AV21FunNacionalidadValores = AV19FunDatPersItem.gxTpr_Valores;
               AssignAttri("", false, "AV21FunNacionalidadValores", AV21FunNacionalidadValores);
            }
            else if ( StringUtil.StrCmp(AV19FunDatPersItem.gxTpr_Atributo, "LclDomNom") == 0 )
            {
               // Compara is cast to short and echoed with one digit, so only values from 0 to 9
               // show as intended.
               AV26LclDomNomCompara = (short)(AV19FunDatPersItem.gxTpr_Compara);
               AssignAttri("", false, "AV26LclDomNomCompara", StringUtil.Str( (decimal)(AV26LclDomNomCompara), 1, 0));
               AV27LclDomNomValores = AV19FunDatPersItem.gxTpr_Valores;
               AssignAttri("", false, "AV27LclDomNomValores", AV27LclDomNomValores);
            }
            else if ( StringUtil.StrCmp(AV19FunDatPersItem.gxTpr_Atributo, "DptDomNom") == 0 )
            {
               AV15DptDomNomCompara = (short)(AV19FunDatPersItem.gxTpr_Compara);
               AssignAttri("", false, "AV15DptDomNomCompara", StringUtil.Str( (decimal)(AV15DptDomNomCompara), 1, 0));
               AV16DptDomNomValores = AV19FunDatPersItem.gxTpr_Valores;
               AssignAttri("", false, "AV16DptDomNomValores", AV16DptDomNomValores);
            }
            else if ( StringUtil.StrCmp(AV19FunDatPersItem.gxTpr_Atributo, "PaiDomNom") == 0 )
            {
               AV30PaiDomNomCompara = (short)(AV19FunDatPersItem.gxTpr_Compara);
               AssignAttri("", false, "AV30PaiDomNomCompara", StringUtil.Str( (decimal)(AV30PaiDomNomCompara), 1, 0));
               AV31PaiDomNomValores = AV19FunDatPersItem.gxTpr_Valores;
               AssignAttri("", false, "AV31PaiDomNomValores", AV31PaiDomNomValores);
            }
            else if ( StringUtil.StrCmp(AV19FunDatPersItem.gxTpr_Atributo, "LclNacNom") == 0 )
            {
               AV28LclNacNomCompara = (short)(AV19FunDatPersItem.gxTpr_Compara);
               AssignAttri("", false, "AV28LclNacNomCompara", StringUtil.Str( (decimal)(AV28LclNacNomCompara), 1, 0));
               AV29LclNacNomValores = AV19FunDatPersItem.gxTpr_Valores;
               AssignAttri("", false, "AV29LclNacNomValores", AV29LclNacNomValores);
            }
            else if ( StringUtil.StrCmp(AV19FunDatPersItem.gxTpr_Atributo, "DptNacNom") == 0 )
            {
               AV17DptNacNomCompara = (short)(AV19FunDatPersItem.gxTpr_Compara);
               AssignAttri("", false, "AV17DptNacNomCompara", StringUtil.Str( (decimal)(AV17DptNacNomCompara), 1, 0));
               AV18DptNacNomValores = AV19FunDatPersItem.gxTpr_Valores;
               AssignAttri("", false, "AV18DptNacNomValores", AV18DptNacNomValores);
            }
            else if ( StringUtil.StrCmp(AV19FunDatPersItem.gxTpr_Atributo, "PaiNacNom") == 0 )
            {
               AV32PaiNacNomCompara = (short)(AV19FunDatPersItem.gxTpr_Compara);
               AssignAttri("", false, "AV32PaiNacNomCompara", StringUtil.Str( (decimal)(AV32PaiNacNomCompara), 1, 0));
               AV33PaiNacNomValores = AV19FunDatPersItem.gxTpr_Valores;
               AssignAttri("", false, "AV33PaiNacNomValores", AV33PaiNacNomValores);
            }
            else if ( StringUtil.StrCmp(AV19FunDatPersItem.gxTpr_Atributo, "FunNacim") == 0 )
            {
               AV20FunNacimValores = AV19FunDatPersItem.gxTpr_Valores;
               AssignAttri("", false, "AV20FunNacimValores", AV20FunNacimValores);
            }
            else if ( StringUtil.StrCmp(AV19FunDatPersItem.gxTpr_Atributo, "FunActEgr") == 0 )
            {
               AV43FunActEgrValores = AV19FunDatPersItem.gxTpr_Valores;
               AssignAttri("", false, "AV43FunActEgrValores", AV43FunActEgrValores);
            }
            AV48GXV3 = (int)(AV48GXV3+1);
         }
         S112 ();
         if (returnInSub) return;
         imgImgfunnacionalidadayuda_Tooltiptext = "un valor:  U" + StringUtil.NewLine( ) + "varios valores:  U,E";
         AssignProp("", false, imgImgfunnacionalidadayuda_Internalname, "Tooltiptext", imgImgfunnacionalidadayuda_Tooltiptext, true);
         GXt_char1 = "";
         // armatooltip builds the help text returned through its out parameter from the code "F",
         // the same code the grid uses for "FE" attributes. GXt_char1 is reset first so it never
         // carries a previous result.
         new armatooltip(context ).execute( "F", out  GXt_char1) ;
         imgImgfunnacimayuda_Tooltiptext = GXt_char1;
         AssignProp("", false, imgImgfunnacimayuda_Internalname, "Tooltiptext", imgImgfunnacimayuda_Tooltiptext, true);
         // Help texts show a single value and then a comma-separated list, which tells the user
         // that several values are entered separated by commas.
         imgImglcldomnomayuda_Tooltiptext = "un valor:  SANTA ANA" + StringUtil.NewLine( ) + "varios valores:  CALNU,CUARO,ARTIGAS";
         AssignProp("", false, imgImglcldomnomayuda_Internalname, "Tooltiptext", imgImglcldomnomayuda_Tooltiptext, true);
         imgImgdptdomnomayuda_Tooltiptext = "un valor:  MONTEVIDEO" + StringUtil.NewLine( ) + "varios valores:  FLORES,ROCHA,LAVALLEJA";
         AssignProp("", false, imgImgdptdomnomayuda_Internalname, "Tooltiptext", imgImgdptdomnomayuda_Tooltiptext, true);
         imgImgpaidomnomayuda_Tooltiptext = "un valor:  URUGUAY" + StringUtil.NewLine( ) + "varios valores:  ARGENTINA,BRASIL,CHILE";
         AssignProp("", false, imgImgpaidomnomayuda_Internalname, "Tooltiptext", imgImgpaidomnomayuda_Tooltiptext, true);
         imgImglclnacnomayuda_Tooltiptext = "un valor:  SANTA ANA" + StringUtil.NewLine( ) + "varios valores:  CALNU,CUARO,ARTIGAS";
         AssignProp("", false, imgImglclnacnomayuda_Internalname, "Tooltiptext", imgImglclnacnomayuda_Tooltiptext, true);
         imgImgdptnacnomayuda_Tooltiptext = "un valor:  MONTEVIDEO" + StringUtil.NewLine( ) + "varios valores:  FLORES,ROCHA,LAVALLEJA";
         AssignProp("", false, imgImgdptnacnomayuda_Internalname, "Tooltiptext", imgImgdptnacnomayuda_Tooltiptext, true);
         imgImgpainacnomayuda_Tooltiptext = "un valor:  URUGUAY" + StringUtil.NewLine( ) + "varios valores:  ARGENTINA,BRASIL,CHILE";
         AssignProp("", false, imgImgpainacnomayuda_Internalname, "Tooltiptext", imgImgpainacnomayuda_Tooltiptext, true);
      }

      /// <summary>
      /// The gx_refresh_fired guard stops the body after its first run on this instance, even if
      /// refresh is raised again.
      /// </summary>
      protected void E193F2( )
      {
         if ( gx_refresh_fired )
         {
            return  ;
         }
         gx_refresh_fired = true;
         returnInSub = false;
         // Only a value that is non-blank after trailing spaces are trimmed triggers S122; "   "
         // counts as blank.
         if ( ! ( StringUtil.StrCmp(StringUtil.RTrim( AV35valor), "") == 0 ) )
         {
            S122 ();
            if (returnInSub) return;
            // valor, campo and textoCtrl are cleared after S122 so the next refresh does not
            // repeat it; if S122 sets returnInSub they keep their values.
            AV35valor = "";
            AssignAttri("", false, "AV35valor", AV35valor);
            AV14campo = "";
            AssignAttri("", false, "AV14campo", AV14campo);
            AV34textoCtrl = "";
            AssignAttri("", false, "AV34textoCtrl", AV34textoCtrl);
         }
      }

      /// <summary>
      /// Builds one grid row per item of AV41SDTFunAtrValores, in collection order, setting the
      /// description label, help caption, help image and tooltip before each sendrow_1502 call.
      /// </summary>
      private void E203F2( )
      {
         /* Gridatradic_Load Routine */
         returnInSub = false;
         AV46GXV1 = 1;
         while ( AV46GXV1 <= AV41SDTFunAtrValores.gxTpr_Items.Count )
         {
            AV41SDTFunAtrValores.gxTpr_Items.CurrentItem = ((SdtSDTFunAtrValores_SDTFunAtrValoresItems)AV41SDTFunAtrValores.gxTpr_Items.Item(AV46GXV1));
            // The default help image is set again for each item, because a "CH" item swaps in
            // another image that must not carry over to the next row.
            imgImgadicayuda_Bitmap = context.GetImagePath( "83b993f2-90ec-4441-9cc1-b4dc221bc8fb", "", context.GetTheme( ));
            lblTbdesc_Caption = ((SdtSDTFunAtrValores_SDTFunAtrValoresItems)AV41SDTFunAtrValores.gxTpr_Items.CurrentItem).gxTpr_Funadescripcion;
            // Picks the tooltip by attribute type: "AN" uses armatooltip code "C", "FE" uses "F"
            // and "NU" uses "N". "CH" clears the tooltip and changes the image. Any other type
            // keeps the tooltip that was set for the previous row.
            if ( StringUtil.StrCmp(((SdtSDTFunAtrValores_SDTFunAtrValoresItems)AV41SDTFunAtrValores.gxTpr_Items.CurrentItem).gxTpr_Funatipo, "AN") == 0 )
            {
               GXt_char1 = "";
               new armatooltip(context ).execute( "C", out  GXt_char1) ;
               imgImgadicayuda_Tooltiptext = GXt_char1;
            }
            else if ( StringUtil.StrCmp(((SdtSDTFunAtrValores_SDTFunAtrValoresItems)AV41SDTFunAtrValores.gxTpr_Items.CurrentItem).gxTpr_Funatipo, "FE") == 0 )
            {
               GXt_char1 = "";
               new armatooltip(context ).execute( "F", out  GXt_char1) ;
               imgImgadicayuda_Tooltiptext = GXt_char1;
            }
            else if ( StringUtil.StrCmp(((SdtSDTFunAtrValores_SDTFunAtrValoresItems)AV41SDTFunAtrValores.gxTpr_Items.CurrentItem).gxTpr_Funatipo, "NU") == 0 )
            {
               GXt_char1 = "";
               new armatooltip(context ).execute( "N", out  GXt_char1) ;
               imgImgadicayuda_Tooltiptext = GXt_char1;
            }
            else if ( StringUtil.StrCmp(((SdtSDTFunAtrValores_SDTFunAtrValoresItems)AV41SDTFunAtrValores.gxTpr_Items.CurrentItem).gxTpr_Funatipo, "CH") == 0 )
            {
               imgImgadicayuda_Tooltiptext = "";
               imgImgadicayuda_Bitmap = context.GetImagePath( "e76fe4da-6f9e-47fc-941b-f9fb86dcf291", "", context.GetTheme( ));
            }
            lblTbayudaadics_Caption = ((SdtSDTFunAtrValores_SDTFunAtrValoresItems)AV41SDTFunAtrValores.gxTpr_Items.CurrentItem).gxTpr_Funaayuda;
            // wbStart is set to the grid number 150 unless it is -1, and that value is left
            // unchanged.
            if ( wbStart != -1 )
            {
               wbStart = 150;
            }
            // Sends the row with the label, caption and image values set above, so they have to be
            // assigned before this call.
            sendrow_1502( ) ;
            // In full AJAX mode the row is also pushed to the client, except while the grid is
            // refreshing.
            if ( isFullAjaxMode( ) && !bGXsfl_150_Refreshing )
            {
               context.DoAjaxLoad(150, GridatradicRow);
            }
            // The index is a field, not a local variable, so once loading ends it is left one past
            // the item count.
            AV46GXV1 = (int)(AV46GXV1+1);
         }
      }

      /// <summary>
      /// Runs the Enter event routine and stops if a subroutine sets returnInSub.
      /// </summary>
      public void GXEnter( )
      {
         /* Execute user event: Enter */
         E113F2 ();
         if (returnInSub) return;
      }

   }

}
