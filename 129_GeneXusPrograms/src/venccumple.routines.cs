/*
 * Builds a date-ordered list of birthdays that fall between AV15DocVtoDesde and AV16DocVtoHasta,
 * and handles the confirm and send pop-ups and part of the page's table markup. S132 reads staff
 * rows from cursor H007N2 and, when AV57IncluirFamiliares or AV60Cumplen18 is set, family rows
 * from H007N3. For each row it loads the AV fields, which act as implicit parameters, and calls
 * S143. S143 places the birth month and day in each year from the range start onward and adds an
 * item to AV49SDTVencCumple for each date inside the range, calling S152 for rows with no family
 * id. The routines share the returnInSub flag, which stops the whole chain when a nested routine
 * sets it.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Controls;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
   public partial class venccumple : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      protected void S132( )
      {
         /* 'CARGASDT' Routine */
         returnInSub = false;
         // Empties the collection and resets the counter, so a repeated load rebuilds the list
         // rather than appending to the previous result.
         AV49SDTVencCumple.Clear() ;
         // Flags grid 38 so it reloads from the collection that is about to change.
         gx_BV38 = true ;
         AV11CantCumple = 0;
         AssignAttri("", false, "AV11CantCumple", StringUtil.LTrimStr( (decimal)(AV11CantCumple), 4, 0));
         // Nothing is loaded unless both range ends are set; with either left at DateTime.MinValue
         // the list stays empty but is still sorted and the grid refreshed.
         if ( ! (DateTime.MinValue==AV15DocVtoDesde) && ! (DateTime.MinValue==AV16DocVtoHasta) )
         {
            /* Using cursor H007N2 */
            pr_default.execute(0);
            // Status 101 ends the loop; each pass handles the current row and readNext moves to
            // the next one.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A118FunActEgr = H007N2_A118FunActEgr[0];
               n118FunActEgr = H007N2_n118FunActEgr[0];
               A81FunId = H007N2_A81FunId[0];
               A84FunApeNom = H007N2_A84FunApeNom[0];
               A535FunEmail = H007N2_A535FunEmail[0];
               n535FunEmail = H007N2_n535FunEmail[0];
               A503FunNacim = H007N2_A503FunNacim[0];
               n503FunNacim = H007N2_n503FunNacim[0];
               // GXt_int6 receives calcedad's out value, which is then copied into A1170FunEdad.
               GXt_int6 = A1170FunEdad;
               // The age comes from the day, month and year parts of the birth date, each cast to
               // short for calcedad.
               new calcedad(context ).execute(  (short)(GeneXus.Utils.DateTimeUtil.Day( A503FunNacim)),  (short)(GeneXus.Utils.DateTimeUtil.Month( A503FunNacim)),  (short)(GeneXus.Utils.DateTimeUtil.Year( A503FunNacim)), out  GXt_int6) ;
               A1170FunEdad = GXt_int6;
               AssignAttri("", false, "A1170FunEdad", StringUtil.LTrimStr( (decimal)(A1170FunEdad), 3, 0));
               AV24FunId = A81FunId;
               AssignAttri("", false, "AV24FunId", StringUtil.LTrimStr( (decimal)(AV24FunId), 9, 0));
               // Each copied value is also written as a hidden field holding a signed token of its
               // formatted text, so the client's copy of it can be tied to what the server sent.
               GxWebStd.gx_hidden_field( context, "gxhash_vFUNID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV24FunId), "ZZZZZZZZ9"), context));
               AV22FunApeNom = StringUtil.Trim( A84FunApeNom);
               AssignAttri("", false, "AV22FunApeNom", AV22FunApeNom);
               GxWebStd.gx_hidden_field( context, "gxhash_vFUNAPENOM", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV22FunApeNom, "")), context));
               AV48FunEdad = A1170FunEdad;
               AssignAttri("", false, "AV48FunEdad", StringUtil.LTrimStr( (decimal)(AV48FunEdad), 3, 0));
               GxWebStd.gx_hidden_field( context, "gxhash_vFUNEDAD", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV48FunEdad), "ZZ9"), context));
               AV23FunEmail = StringUtil.Trim( A535FunEmail);
               AssignAttri("", false, "AV23FunEmail", AV23FunEmail);
               GxWebStd.gx_hidden_field( context, "gxhash_vFUNEMAIL", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV23FunEmail, "")), context));
               // A staff row carries no family data, so the family id, name and relation text are
               // cleared here; otherwise an item would keep the values of the last family row
               // loaded.
               AV47FamId = 0;
               AssignAttri("", false, "AV47FamId", StringUtil.LTrimStr( (decimal)(AV47FamId), 4, 0));
               GxWebStd.gx_hidden_field( context, "gxhash_vFAMID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV47FamId), "ZZZ9"), context));
               AV53FamNom = "";
               AssignAttri("", false, "AV53FamNom", AV53FamNom);
               GxWebStd.gx_hidden_field( context, "gxhash_vFAMNOM", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV53FamNom, "")), context));
               AV54FamPrtDes = "";
               AssignAttri("", false, "AV54FamPrtDes", AV54FamPrtDes);
               GxWebStd.gx_hidden_field( context, "gxhash_vFAMPRTDES", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV54FamPrtDes, "")), context));
               // Only the day and month of this date are used by S143, which sets the year itself.
               AV56FechaCumple = A503FunNacim;
               AssignAttri("", false, "AV56FechaCumple", context.localUtil.Format(AV56FechaCumple, "99/99/99"));
               GxWebStd.gx_hidden_field( context, "gxhash_vFECHACUMPLE", GetSecureSignedToken( "", AV56FechaCumple, context));
               // The "Fun" marker tells S143 to add the date with no age check and to look up
               // TraDesc through S152.
               AV61cargaFunFam = "Fun";
               AssignAttri("", false, "AV61cargaFunFam", AV61cargaFunFam);
               GxWebStd.gx_hidden_field( context, "gxhash_vCARGAFUNFAM", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV61cargaFunFam, "")), context));
               // S143 reads the AV fields set above, so all of them must be assigned before this
               // call.
               S143 ();
               // When a nested routine asked to leave, the cursor is closed before returning, and
               // returnInSub stays true so the caller also stops.
               if ( returnInSub )
               {
                  pr_default.close(0);
                  returnInSub = true;
                  if (true) return;
               }
               pr_default.readNext(0);
            }
            pr_default.close(0);
            // The family pass runs when family members are included, or when only those turning 18
            // are wanted, since that check applies only to family rows.
            if ( AV57IncluirFamiliares || AV60Cumplen18 )
            {
               /* Using cursor H007N3 */
               AV52CantCumpleAux = AV11CantCumple;
               // Supplies the values that the dynamic conditions of cursor H007N3 are built from,
               // with AV60Cumplen18 among them.
               pr_default.dynParam(1, new Object[]{ new Object[]{
                                                    AV60Cumplen18 ,
                                                    A1165FamNacAnio ,
                                                    A1163FamNacDia ,
                                                    A1164FamNacMes ,
                                                    A118FunActEgr } ,
                                                    new int[]{
                                                    10, 2, 10, 2, 10, 2, 10, 10
                                                    }
               });
               pr_default.execute(1);
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A1168FamPrtId = H007N3_A1168FamPrtId[0];
                  n1168FamPrtId = H007N3_n1168FamPrtId[0];
                  A118FunActEgr = H007N3_A118FunActEgr[0];
                  n118FunActEgr = H007N3_n118FunActEgr[0];
                  A81FunId = H007N3_A81FunId[0];
                  A1161FamId = H007N3_A1161FamId[0];
                  A84FunApeNom = H007N3_A84FunApeNom[0];
                  A1162FamNom = H007N3_A1162FamNom[0];
                  A1169FamPrtDes = H007N3_A1169FamPrtDes[0];
                  A1165FamNacAnio = H007N3_A1165FamNacAnio[0];
                  n1165FamNacAnio = H007N3_n1165FamNacAnio[0];
                  A1164FamNacMes = H007N3_A1164FamNacMes[0];
                  n1164FamNacMes = H007N3_n1164FamNacMes[0];
                  A1163FamNacDia = H007N3_A1163FamNacDia[0];
                  n1163FamNacDia = H007N3_n1163FamNacDia[0];
                  A1169FamPrtDes = H007N3_A1169FamPrtDes[0];
                  A118FunActEgr = H007N3_A118FunActEgr[0];
                  n118FunActEgr = H007N3_n118FunActEgr[0];
                  A84FunApeNom = H007N3_A84FunApeNom[0];
                  GXt_int6 = A1166FamEdad;
                  // The family age uses the stored day, month and year fields directly, with no
                  // date conversion.
                  new calcedad(context ).execute(  A1163FamNacDia,  A1164FamNacMes,  A1165FamNacAnio, out  GXt_int6) ;
                  A1166FamEdad = GXt_int6;
                  AssignAttri("", false, "A1166FamEdad", StringUtil.LTrimStr( (decimal)(A1166FamEdad), 3, 0));
                  AV24FunId = A81FunId;
                  AssignAttri("", false, "AV24FunId", StringUtil.LTrimStr( (decimal)(AV24FunId), 9, 0));
                  GxWebStd.gx_hidden_field( context, "gxhash_vFUNID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV24FunId), "ZZZZZZZZ9"), context));
                  AV47FamId = A1161FamId;
                  AssignAttri("", false, "AV47FamId", StringUtil.LTrimStr( (decimal)(AV47FamId), 4, 0));
                  GxWebStd.gx_hidden_field( context, "gxhash_vFAMID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV47FamId), "ZZZ9"), context));
                  AV22FunApeNom = StringUtil.Trim( A84FunApeNom);
                  AssignAttri("", false, "AV22FunApeNom", AV22FunApeNom);
                  GxWebStd.gx_hidden_field( context, "gxhash_vFUNAPENOM", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV22FunApeNom, "")), context));
                  AV53FamNom = StringUtil.Trim( A1162FamNom);
                  AssignAttri("", false, "AV53FamNom", AV53FamNom);
                  GxWebStd.gx_hidden_field( context, "gxhash_vFAMNOM", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV53FamNom, "")), context));
                  AV54FamPrtDes = StringUtil.Trim( A1169FamPrtDes);
                  AssignAttri("", false, "AV54FamPrtDes", AV54FamPrtDes);
                  GxWebStd.gx_hidden_field( context, "gxhash_vFAMPRTDES", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV54FamPrtDes, "")), context));
                  AV48FunEdad = A1166FamEdad;
                  AssignAttri("", false, "AV48FunEdad", StringUtil.LTrimStr( (decimal)(AV48FunEdad), 3, 0));
                  GxWebStd.gx_hidden_field( context, "gxhash_vFUNEDAD", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV48FunEdad), "ZZ9"), context));
                  // Family items carry no email and no TraDesc. S152 is called only when AV47FamId
                  // is 0, so the blank TraDesc set here is the one stored.
                  AV23FunEmail = "";
                  AssignAttri("", false, "AV23FunEmail", AV23FunEmail);
                  GxWebStd.gx_hidden_field( context, "gxhash_vFUNEMAIL", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV23FunEmail, "")), context));
                  AV41TraDesc = "";
                  AssignAttri("", false, "AV41TraDesc", AV41TraDesc);
                  GxWebStd.gx_hidden_field( context, "gxhash_vTRADESC", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV41TraDesc, "")), context));
                  // The birthday is placed in the current year; S143 only takes its day and month.
                  AV56FechaCumple = context.localUtil.YMDToD( GeneXus.Utils.DateTimeUtil.Year( Gx_date), (int)(A1164FamNacMes), (int)(A1163FamNacDia));
                  AssignAttri("", false, "AV56FechaCumple", context.localUtil.Format(AV56FechaCumple, "99/99/99"));
                  GxWebStd.gx_hidden_field( context, "gxhash_vFECHACUMPLE", GetSecureSignedToken( "", AV56FechaCumple, context));
                  // A zero birth year means the full birth date is unknown, so AV21FechaNac is
                  // only rebuilt when a year is present. S143 uses that date to work out the
                  // 18th-birthday age.
                  if ( A1165FamNacAnio != 0 )
                  {
                     AV21FechaNac = context.localUtil.YMDToD( (int)(A1165FamNacAnio), (int)(A1164FamNacMes), (int)(A1163FamNacDia));
                     AssignAttri("", false, "AV21FechaNac", context.localUtil.Format(AV21FechaNac, "99/99/99"));
                     GxWebStd.gx_hidden_field( context, "gxhash_vFECHANAC", GetSecureSignedToken( "", AV21FechaNac, context));
                  }
                  // The "Fam" marker switches S143 to the family rules, including the check for
                  // turning 18 when AV60Cumplen18 is set.
                  AV61cargaFunFam = "Fam";
                  AssignAttri("", false, "AV61cargaFunFam", AV61cargaFunFam);
                  GxWebStd.gx_hidden_field( context, "gxhash_vCARGAFUNFAM", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV61cargaFunFam, "")), context));
                  S143 ();
                  if ( returnInSub )
                  {
                     pr_default.close(1);
                     returnInSub = true;
                     if (true) return;
                  }
                  pr_default.readNext(1);
               }
               pr_default.close(1);
               // If the count did not change since the snapshot taken before the family pass, no
               // family birthday was added, so the family name and relation columns are hidden.
               if ( AV11CantCumple == AV52CantCumpleAux )
               {
                  edtavCtlfamprtdes_Visible = 0;
                  AssignProp("", false, edtavCtlfamprtdes_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCtlfamprtdes_Visible), 5, 0), !bGXsfl_38_Refreshing);
                  edtavCtlfamnom_Visible = 0;
                  AssignProp("", false, edtavCtlfamnom_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCtlfamnom_Visible), 5, 0), !bGXsfl_38_Refreshing);
               }
            }
         }
         // Sorting on the birthday date puts staff and family items into one date order, whatever
         // order the two cursors returned them in.
         AV49SDTVencCumple.Sort("Cumpleanio");
         gx_BV38 = true ;
      }

      protected void S143( )
      {
         /* 'COMPARAFECHAS' Routine */
         returnInSub = false;
         // Tries the stored day and month in each year from the start year of the range. For
         // example, with a range from 2024-12-20 to 2025-01-10 and a birthday on 01/05, 2024-01-05
         // is before the range and is skipped, 2025-01-05 is added, and 2026-01-05 is past the end
         // and stops the loop.
         AV14Dia = (short)(GeneXus.Utils.DateTimeUtil.Day( AV56FechaCumple));
         AV27Mes = (short)(GeneXus.Utils.DateTimeUtil.Month( AV56FechaCumple));
         // Starting from the year of the range start is enough, because a date in any earlier year
         // would fall before the range.
         AV51AnioActual = (short)(GeneXus.Utils.DateTimeUtil.Year( AV15DocVtoDesde));
         AV59seguir = true;
         while ( AV59seguir )
         {
            AV55FechaComporbar = context.localUtil.YMDToD( (int)(AV51AnioActual), (int)(AV27Mes), (int)(AV14Dia));
            // The age on the candidate date is worked out only for family rows in 18-only mode.
            // Elsewhere AV19Edad keeps an older value and is not read.
            if ( AV60Cumplen18 && ( StringUtil.StrCmp(AV61cargaFunFam, "Fam") == 0 ) )
            {
               GXt_dtime7 = DateTimeUtil.ResetTime( AV21FechaNac ) ;
               GXt_dtime8 = DateTimeUtil.ResetTime( AV55FechaComporbar ) ;
               AV19Edad = (short)(GeneXus.Utils.DateTimeUtil.Age(GXt_dtime7, GXt_dtime8));
               AssignAttri("", false, "AV19Edad", StringUtil.LTrimStr( (decimal)(AV19Edad), 3, 0));
               GxWebStd.gx_hidden_field( context, "gxhash_vEDAD", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV19Edad), "ZZ9"), context));
            }
            // The comparison drops the time part, so both range ends count as inside the range.
            if ( DateTimeUtil.ResetTime( AV55FechaComporbar ) >= DateTimeUtil.ResetTime( AV15DocVtoDesde ) && DateTimeUtil.ResetTime( AV55FechaComporbar ) <= DateTimeUtil.ResetTime( AV16DocVtoHasta ) )
            {
               // Staff dates are always added, and family dates are added when the 18-only mode is
               // off. In 18-only mode a family date is added only when the age on that date is
               // exactly 18.
               if ( ( StringUtil.StrCmp(AV61cargaFunFam, "Fun") == 0 ) || ( ( StringUtil.StrCmp(AV61cargaFunFam, "Fam") == 0 ) && ! AV60Cumplen18 ) || ( ( StringUtil.StrCmp(AV61cargaFunFam, "Fam") == 0 ) && AV60Cumplen18 && ( AV19Edad == 18 ) ) )
               {
                  // A new item is made for each match, so one person whose birthday appears in two
                  // years of a long range gets two items.
                  AV58SDTVencCumpleItem = new SdtSDTVencCumple_SDTVencCumpleItem(context);
                  AV58SDTVencCumpleItem.gxTpr_Funid = AV24FunId;
                  AV58SDTVencCumpleItem.gxTpr_Famid = AV47FamId;
                  AV58SDTVencCumpleItem.gxTpr_Funapenom = AV22FunApeNom;
                  AV58SDTVencCumpleItem.gxTpr_Cumpleanio = AV55FechaComporbar;
                  // Cumpleanioc holds the same date as text built by DToC, separated with "/".
                  AV58SDTVencCumpleItem.gxTpr_Cumpleanioc = context.localUtil.DToC( AV55FechaComporbar, 2, "/");
                  AV58SDTVencCumpleItem.gxTpr_Edad = AV48FunEdad;
                  // An age of 0 is shown as empty text rather than "0".
                  if ( AV48FunEdad == 0 )
                  {
                     AV58SDTVencCumpleItem.gxTpr_Edadc = "";
                  }
                  else
                  {
                     AV58SDTVencCumpleItem.gxTpr_Edadc = StringUtil.Str( (decimal)(AV48FunEdad), 3, 0);
                  }
                  AV58SDTVencCumpleItem.gxTpr_Famnom = AV53FamNom;
                  AV58SDTVencCumpleItem.gxTpr_Famprtdes = AV54FamPrtDes;
                  AV58SDTVencCumpleItem.gxTpr_Funemail = AV23FunEmail;
                  // Only rows with no family id look up TraDesc. For family rows the blank value
                  // set in S132 is kept.
                  if ( 0 == AV47FamId )
                  {
                     S152 ();
                     // Leaving here skips adding the item and counting it.
                     if (returnInSub) return;
                  }
                  AV58SDTVencCumpleItem.gxTpr_Tradesc = AV41TraDesc;
                  AV49SDTVencCumple.Add(AV58SDTVencCumpleItem, 0);
                  gx_BV38 = true ;
                  AV11CantCumple = (short)(AV11CantCumple+1);
                  AssignAttri("", false, "AV11CantCumple", StringUtil.LTrimStr( (decimal)(AV11CantCumple), 4, 0));
               }
            }
            else if ( DateTimeUtil.ResetTime( AV55FechaComporbar ) > DateTimeUtil.ResetTime( AV16DocVtoHasta ) )
            {
               AV59seguir = false;
            }
            AV51AnioActual = (short)(AV51AnioActual+1);
            // The year cap ends the loop even if the range end is never passed.
            if ( AV51AnioActual > 9999 )
            {
               AV59seguir = false;
            }
         }
      }

      protected void S122( )
      {
         /* 'SALIR' Routine */
         returnInSub = false;
         // alertasdepuracion runs before anything is stored or sent, whatever the later result.
         new alertasdepuracion(context ).execute() ;
         // The whole list is put into the web session as XML under "&SDTVencCumple", so it is
         // stored even when the next step fails.
         AV50WebSession.Set("&SDTVencCumple", AV49SDTVencCumple.ToXml(false, true, "SDTVencCumple", ""));
         // grabaenvcorreocumple returns an id and a status; the send pop-up opens only when the
         // status is 0.
         new grabaenvcorreocumple(context ).execute( out  AV5ECoId, out  AV7retN) ;
         if ( AV7retN == 0 )
         {
            AV18ECoIdEnvio = AV5ECoId;
            AssignAttri("", false, "AV18ECoIdEnvio", StringUtil.LTrimStr( (decimal)(AV18ECoIdEnvio), 8, 0));
            // A successful save clears any "EnviaAlertas.Error" entry left in the session.
            AV50WebSession.Remove("EnviaAlertas.Error");
            // Makes sure the GX_SESSION_ID cookie exists and holds the encrypted key. GXKey is
            // then decrypted from it and used to encrypt the pop-up's query string.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
            // The parameters are the constant 1, the returned id, the server password field and
            // AV35retNEnvio, URL-encoded and separated by commas. A checksum of this text is
            // appended before it is encrypted.
            GXEncryptionTmp = "envioalertas.aspx" + UrlEncode(StringUtil.LTrimStr(1,1,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV5ECoId,8,0)) + "," + UrlEncode(StringUtil.RTrim(AV37ServidorContrasenia)) + "," + UrlEncode(StringUtil.LTrimStr(AV35retNEnvio,2,0));
            // The pop-up hands its result back into AV35retNEnvio, which is rendered in the hidden
            // table.
            context.PopUp(formatLink("envioalertas.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+GeneXus.Encryption.Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {"AV35retNEnvio"}) ;
         }
      }

      protected void S112( )
      {
         /* 'CONFIRMARENVIO' Routine */
         returnInSub = false;
         // The question shown in the confirm pop-up, titled "Cumpleaños". The answer returns into
         // AV34Respuesta.
         Gx_msg = "¿Confirma el envio de correo-e?";
         // Same cookie and key step as in S122; GXKey must be set before UriEncrypt64 uses it.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
         GXEncryptionTmp = "confirm.aspx" + UrlEncode(StringUtil.RTrim("Cumpleaños")) + "," + UrlEncode(StringUtil.RTrim(Gx_msg)) + "," + UrlEncode(StringUtil.RTrim(""));
         context.PopUp(formatLink("confirm.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+GeneXus.Encryption.Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {"AV34Respuesta"}) ;
         // Refreshes the page through Ajax after the pop-up request.
         context.DoAjaxRefresh();
      }

      protected void S152( )
      {
         /* 'TIPODESC' Routine */
         returnInSub = false;
         // TraDesc is cleared first, so staff with no matching row end up with an empty
         // description instead of the previous person's.
         AV41TraDesc = "";
         AssignAttri("", false, "AV41TraDesc", AV41TraDesc);
         GxWebStd.gx_hidden_field( context, "gxhash_vTRADESC", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV41TraDesc, "")), context));
         /* Using cursor H007N4 */
         pr_default.execute(2, new Object[] {AV24FunId});
         // Cursor 2 is filtered by AV24FunId, which must be set before this routine runs. Only the
         // first row is used: the break leaves after it.
         while ( (pr_default.getStatus(2) != 101) )
         {
            A129TraId = H007N4_A129TraId[0];
            n129TraId = H007N4_n129TraId[0];
            A151FunFecBaja = H007N4_A151FunFecBaja[0];
            n151FunFecBaja = H007N4_n151FunFecBaja[0];
            A81FunId = H007N4_A81FunId[0];
            A130TraDesc = H007N4_A130TraDesc[0];
            n130TraDesc = H007N4_n130TraDesc[0];
            A130TraDesc = H007N4_A130TraDesc[0];
            n130TraDesc = H007N4_n130TraDesc[0];
            AV41TraDesc = A130TraDesc;
            AssignAttri("", false, "AV41TraDesc", AV41TraDesc);
            GxWebStd.gx_hidden_field( context, "gxhash_vTRADESC", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV41TraDesc, "")), context));
            if (true) break;
         }
         // The cursor is closed whether or not a row was found.
         pr_default.close(2);
      }

      /// <summary>
      /// Writes the tblOcultas table holding input fields for the server password, the send result,
      /// the send id, the confirm answer and the Fun and Adm values. The pop-ups read from and
      /// write back to these fields. When wbgen is false no markup is written, but the matching
      /// close routine is still called with false.
      /// </summary>
      protected void wb_table2_69_7N2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            // A visibility of 0 keeps the table in the page but hides it with display:none, so its
            // fields still round-trip to the server.
            if ( tblOcultas_Visible == 0 )
            {
               sStyleString = sStyleString + "display:none;";
            }
            GxWebStd.gx_table_start( context, tblOcultas_Internalname, tblOcultas_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 72,'',false,'"+sGXsfl_38_idx+"',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavServidorcontrasenia_Internalname, StringUtil.RTrim( AV37ServidorContrasenia), StringUtil.RTrim( context.localUtil.Format( AV37ServidorContrasenia, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,72);\"", "'',false,''", "", "", "", "", edtavServidorcontrasenia_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_VencCumple.htm");
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 73,'',false,'"+sGXsfl_38_idx+"',0)\"";
            // The numeric fields check their input with gx.num.valid_integer on change and on
            // blur; the text fields skip that check.
            GxWebStd.gx_single_line_edit( context, edtavRetnenvio_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV35retNEnvio), 2, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV35retNEnvio), "Z9")), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,73);\"", "'',false,''", "", "", "", "", edtavRetnenvio_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "1", 2, "chr", 1, "row", 2, 0, 0, 0, 1, -1, 0, true, "retN", "right", false, "", "HLP_VencCumple.htm");
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 74,'',false,'"+sGXsfl_38_idx+"',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavEcoidenvio_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV18ECoIdEnvio), 8, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV18ECoIdEnvio), "ZZZZZZZ9")), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,74);\"", "'',false,''", "", "", "", "", edtavEcoidenvio_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "1", 8, "chr", 1, "row", 8, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_VencCumple.htm");
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 75,'',false,'"+sGXsfl_38_idx+"',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavRespuesta_Internalname, StringUtil.RTrim( AV34Respuesta), StringUtil.RTrim( context.localUtil.Format( AV34Respuesta, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,75);\"", "'',false,''", "", "", "", "", edtavRespuesta_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 1, "chr", 1, "row", 1, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_VencCumple.htm");
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 76,'',false,'"+sGXsfl_38_idx+"',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavFun_Internalname, StringUtil.RTrim( AV45Fun), StringUtil.RTrim( context.localUtil.Format( AV45Fun, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,76);\"", "'',false,''", "", "", "", "", edtavFun_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 1, "chr", 1, "row", 1, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_VencCumple.htm");
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 77,'',false,'"+sGXsfl_38_idx+"',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavAdm_Internalname, StringUtil.RTrim( AV46Adm), StringUtil.RTrim( context.localUtil.Format( AV46Adm, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,77);\"", "'',false,''", "", "", "", "", edtavAdm_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 1, "chr", 1, "row", 1, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_VencCumple.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            /* End of table */
            context.WriteHtmlText( "</table>") ;
            // The table is closed before control passes on to the routine that follows it in the
            // page order.
            wb_table2_69_7N2e( true) ;
         }
         else
         {
            wb_table2_69_7N2e( false) ;
         }
      }

      /// <summary>
      /// Opens the main table and its first centered cell, then passes wbgen on to wb_table3_5_7N2,
      /// which renders the content inside that cell.
      /// </summary>
      protected void wb_table1_2_7N2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTablemain_Internalname, tblTablemain_Internalname, "", "TableContentSize", 0, "center", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td data-align=\"center\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-center;text-align:-moz-center;text-align:-webkit-center;vertical-align:top")+"\" class='Table'>") ;
            // The inner table is rendered inside the cell opened here. That cell is closed only by
            // wb_table3_5_7N2e, so the open and close routines must run as a pair.
            wb_table3_5_7N2( true) ;
         }
         else
         {
            wb_table3_5_7N2( false) ;
         }
      }

      /// <summary>
      /// Runs after the inner table: closes the cell, row, body and main table opened by
      /// wb_table1_2_7N2, then moves on to wb_table1_2_7N2e.
      /// </summary>
      protected void wb_table3_5_7N2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            /* End of table */
            context.WriteHtmlText( "</table>") ;
            wb_table1_2_7N2e( true) ;
         }
         else
         {
            // With wbgen false nothing is written, but the chain still continues so later routines
            // run in the same order.
            wb_table1_2_7N2e( false) ;
         }
      }
   }

}
