/*
 * Builds and checks the personal-data search criteria of this web panel, and writes part of its
 * HTML. S112 loads the additional attribute definitions from cursor 3 into AV41SDTFunAtrValores
 * and restores any values already held in AV10SDTFunBuscar. S172 does the reverse: it rebuilds
 * AV10SDTFunBuscar from the fixed filter fields plus those attribute values, then stores it as XML
 * in the web session. S132, S142 and S152 split AV36Valores with valcondw and look up each part as
 * a locality, department or country, setting the shared AV7mal flag on any failure. The wb_table
 * methods emit nested table markup, each closing its cell and handing control to the next
 * section's writer.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
   public partial class busdatpers : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Rebuilds the criteria from scratch. The list is cleared first, so criteria from an earlier
      /// pass do not remain. Each filter whose value is not blank after right-trimming then adds
      /// one item, in the fixed order below, followed by the additional attributes. An entry made
      /// only of spaces counts as blank and adds nothing.
      /// </summary>
      protected void S172( )
      {
         /* 'ARMARELSDTBUSCAR' Routine */
         returnInSub = false;
         AV10SDTFunBuscar.gxTpr_Fundatpers.Clear();
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV22FunNomApeValores)) )
         {
            // Each criterion records the attribute name, the physical column and table to filter,
            // a display label and a data type code. The code is C for text filters and F for
            // dates, as with FunNacim and the FE attributes further down.
            AV19FunDatPersItem = new SdtSDTFunBuscar_FunDatPersItem(context);
            AV19FunDatPersItem.gxTpr_Atributo = "FunNomApe";
            AV19FunDatPersItem.gxTpr_Compara = 2;
            AV19FunDatPersItem.gxTpr_Valores = AV22FunNomApeValores;
            AV19FunDatPersItem.gxTpr_Descripcion = "Nombres y apellidos";
            AV19FunDatPersItem.gxTpr_Columna = "FunNomApe";
            AV19FunDatPersItem.gxTpr_Tabla = "Funciona";
            AV19FunDatPersItem.gxTpr_Tipodato = "C";
            AV10SDTFunBuscar.gxTpr_Fundatpers.Add(AV19FunDatPersItem, 0);
         }
         // Sex, like the Activo/Egresado filter further down, assigns no Compara value. Its Ayuda
         // text lists the codes the filter accepts.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV23FunSexoValores)) )
         {
            AV19FunDatPersItem = new SdtSDTFunBuscar_FunDatPersItem(context);
            AV19FunDatPersItem.gxTpr_Atributo = "FunSexo";
            AV19FunDatPersItem.gxTpr_Valores = AV23FunSexoValores;
            AV19FunDatPersItem.gxTpr_Descripcion = "Sexo";
            AV19FunDatPersItem.gxTpr_Ayuda = "M=masculino, F=Femenino";
            AV19FunDatPersItem.gxTpr_Columna = "FunSexo";
            AV19FunDatPersItem.gxTpr_Tabla = "Funciona";
            AV19FunDatPersItem.gxTpr_Tipodato = "C";
            AV10SDTFunBuscar.gxTpr_Fundatpers.Add(AV19FunDatPersItem, 0);
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21FunNacionalidadValores)) )
         {
            AV19FunDatPersItem = new SdtSDTFunBuscar_FunDatPersItem(context);
            AV19FunDatPersItem.gxTpr_Atributo = "FunNaciona";
            AV19FunDatPersItem.gxTpr_Compara = 0;
            AV19FunDatPersItem.gxTpr_Valores = AV21FunNacionalidadValores;
            AV19FunDatPersItem.gxTpr_Descripcion = "Nacionalidad";
            // Nationality takes its help text from the tooltip of the nationality help image, not
            // from a literal.
            AV19FunDatPersItem.gxTpr_Ayuda = imgImgfunnacionalidadayuda_Tooltiptext;
            AV19FunDatPersItem.gxTpr_Columna = "FunNaciona";
            AV19FunDatPersItem.gxTpr_Tabla = "Funciona";
            AV19FunDatPersItem.gxTpr_Tipodato = "C";
            AV10SDTFunBuscar.gxTpr_Fundatpers.Add(AV19FunDatPersItem, 0);
         }
         // The three address filters and the three birthplace filters take their comparison mode
         // from the matching Compara variable. They share the column names LclNom, DptNom and
         // PaiNom, so only Tabla (LclDom vs LclNac, DptDom vs DptNac, PaiDom vs PaiNac) tells
         // address from birthplace.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27LclDomNomValores)) )
         {
            AV19FunDatPersItem = new SdtSDTFunBuscar_FunDatPersItem(context);
            AV19FunDatPersItem.gxTpr_Atributo = "LclDomNom";
            AV19FunDatPersItem.gxTpr_Compara = AV26LclDomNomCompara;
            AV19FunDatPersItem.gxTpr_Valores = AV27LclDomNomValores;
            AV19FunDatPersItem.gxTpr_Descripcion = "Localidad domicilio";
            AV19FunDatPersItem.gxTpr_Columna = "LclNom";
            AV19FunDatPersItem.gxTpr_Tabla = "LclDom";
            AV19FunDatPersItem.gxTpr_Tipodato = "C";
            AV10SDTFunBuscar.gxTpr_Fundatpers.Add(AV19FunDatPersItem, 0);
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16DptDomNomValores)) )
         {
            AV19FunDatPersItem = new SdtSDTFunBuscar_FunDatPersItem(context);
            AV19FunDatPersItem.gxTpr_Atributo = "DptDomNom";
            AV19FunDatPersItem.gxTpr_Compara = AV15DptDomNomCompara;
            AV19FunDatPersItem.gxTpr_Valores = AV16DptDomNomValores;
            AV19FunDatPersItem.gxTpr_Descripcion = "Departamento domicilio";
            AV19FunDatPersItem.gxTpr_Columna = "DptNom";
            AV19FunDatPersItem.gxTpr_Tabla = "DptDom";
            AV19FunDatPersItem.gxTpr_Tipodato = "C";
            AV10SDTFunBuscar.gxTpr_Fundatpers.Add(AV19FunDatPersItem, 0);
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV31PaiDomNomValores)) )
         {
            AV19FunDatPersItem = new SdtSDTFunBuscar_FunDatPersItem(context);
            AV19FunDatPersItem.gxTpr_Atributo = "PaiDomNom";
            AV19FunDatPersItem.gxTpr_Compara = AV30PaiDomNomCompara;
            AV19FunDatPersItem.gxTpr_Valores = AV31PaiDomNomValores;
            AV19FunDatPersItem.gxTpr_Descripcion = "País domicilio";
            AV19FunDatPersItem.gxTpr_Columna = "PaiNom";
            AV19FunDatPersItem.gxTpr_Tabla = "PaiDom";
            AV19FunDatPersItem.gxTpr_Tipodato = "C";
            AV10SDTFunBuscar.gxTpr_Fundatpers.Add(AV19FunDatPersItem, 0);
         }
         // Birth date is the only fixed filter typed F, and it uses comparison 0.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20FunNacimValores)) )
         {
            AV19FunDatPersItem = new SdtSDTFunBuscar_FunDatPersItem(context);
            AV19FunDatPersItem.gxTpr_Atributo = "FunNacim";
            AV19FunDatPersItem.gxTpr_Compara = 0;
            AV19FunDatPersItem.gxTpr_Valores = AV20FunNacimValores;
            AV19FunDatPersItem.gxTpr_Descripcion = "Nacimiento";
            AV19FunDatPersItem.gxTpr_Columna = "FunNacim";
            AV19FunDatPersItem.gxTpr_Tabla = "Funciona";
            AV19FunDatPersItem.gxTpr_Tipodato = "F";
            AV10SDTFunBuscar.gxTpr_Fundatpers.Add(AV19FunDatPersItem, 0);
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV29LclNacNomValores)) )
         {
            AV19FunDatPersItem = new SdtSDTFunBuscar_FunDatPersItem(context);
            AV19FunDatPersItem.gxTpr_Atributo = "LclNacNom";
            AV19FunDatPersItem.gxTpr_Compara = AV28LclNacNomCompara;
            AV19FunDatPersItem.gxTpr_Valores = AV29LclNacNomValores;
            AV19FunDatPersItem.gxTpr_Descripcion = "Localidad nacimiento";
            AV19FunDatPersItem.gxTpr_Columna = "LclNom";
            AV19FunDatPersItem.gxTpr_Tabla = "LclNac";
            AV19FunDatPersItem.gxTpr_Tipodato = "C";
            AV10SDTFunBuscar.gxTpr_Fundatpers.Add(AV19FunDatPersItem, 0);
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18DptNacNomValores)) )
         {
            AV19FunDatPersItem = new SdtSDTFunBuscar_FunDatPersItem(context);
            AV19FunDatPersItem.gxTpr_Atributo = "DptNacNom";
            AV19FunDatPersItem.gxTpr_Compara = AV17DptNacNomCompara;
            AV19FunDatPersItem.gxTpr_Valores = AV18DptNacNomValores;
            AV19FunDatPersItem.gxTpr_Descripcion = "Departamento nacimiento";
            AV19FunDatPersItem.gxTpr_Columna = "DptNom";
            AV19FunDatPersItem.gxTpr_Tabla = "DptNac";
            AV19FunDatPersItem.gxTpr_Tipodato = "C";
            AV10SDTFunBuscar.gxTpr_Fundatpers.Add(AV19FunDatPersItem, 0);
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV33PaiNacNomValores)) )
         {
            AV19FunDatPersItem = new SdtSDTFunBuscar_FunDatPersItem(context);
            AV19FunDatPersItem.gxTpr_Atributo = "PaiNacNom";
            AV19FunDatPersItem.gxTpr_Compara = AV32PaiNacNomCompara;
            AV19FunDatPersItem.gxTpr_Valores = AV33PaiNacNomValores;
            AV19FunDatPersItem.gxTpr_Descripcion = "País nacimiento";
            AV19FunDatPersItem.gxTpr_Columna = "PaiNom";
            AV19FunDatPersItem.gxTpr_Tabla = "PaiNac";
            AV19FunDatPersItem.gxTpr_Tipodato = "C";
            AV10SDTFunBuscar.gxTpr_Fundatpers.Add(AV19FunDatPersItem, 0);
         }
         // The Ayuda text lists the four codes the Activo/Egresado filter accepts, including T for
         // all.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV43FunActEgrValores)) )
         {
            AV19FunDatPersItem = new SdtSDTFunBuscar_FunDatPersItem(context);
            AV19FunDatPersItem.gxTpr_Atributo = "FunActEgr";
            AV19FunDatPersItem.gxTpr_Valores = AV43FunActEgrValores;
            AV19FunDatPersItem.gxTpr_Descripcion = "Activo/Egresado";
            AV19FunDatPersItem.gxTpr_Ayuda = "A=Activo, E=Egresado, G=Eventuales, T=Todos";
            AV19FunDatPersItem.gxTpr_Columna = "FunActEgr";
            AV19FunDatPersItem.gxTpr_Tabla = "Funciona";
            AV19FunDatPersItem.gxTpr_Tipodato = "C";
            AV10SDTFunBuscar.gxTpr_Fundatpers.Add(AV19FunDatPersItem, 0);
         }
         // Appends one criterion for each additional attribute whose value is not blank. It walks
         // AV41SDTFunAtrValores with an index that runs from 1 to Count inclusive.
         AV51GXV5 = 1;
         while ( AV51GXV5 <= AV41SDTFunAtrValores.gxTpr_Items.Count )
         {
            AV42SDTFunAtrValoresItem = ((SdtSDTFunAtrValores_SDTFunAtrValoresItems)AV41SDTFunAtrValores.gxTpr_Items.Item(AV51GXV5));
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV42SDTFunAtrValoresItem.gxTpr_Valores)) )
            {
               AV19FunDatPersItem = new SdtSDTFunBuscar_FunDatPersItem(context);
               // Funaid ties the criterion back to its attribute definition. S112 matches on it,
               // together with the FunAtrValores name, to refill the attribute grid.
               AV19FunDatPersItem.gxTpr_Funaid = AV42SDTFunAtrValoresItem.gxTpr_Funaid;
               AV19FunDatPersItem.gxTpr_Atributo = "FunAtrValores";
               AV19FunDatPersItem.gxTpr_Compara = 0;
               AV19FunDatPersItem.gxTpr_Valores = AV42SDTFunAtrValoresItem.gxTpr_Valores;
               AV19FunDatPersItem.gxTpr_Descripcion = AV42SDTFunAtrValoresItem.gxTpr_Funadescripcion;
               // The attribute type picks the value column in FunAtrVa. FE goes to FunAValF typed
               // F and NU goes to FunAValN typed N. Every other type, CH and AN included, goes to
               // the text column FunAValor typed C.
               if ( StringUtil.StrCmp(AV42SDTFunAtrValoresItem.gxTpr_Funatipo, "FE") == 0 )
               {
                  AV19FunDatPersItem.gxTpr_Columna = "FunAValF";
                  AV19FunDatPersItem.gxTpr_Tipodato = "F";
               }
               else if ( StringUtil.StrCmp(AV42SDTFunAtrValoresItem.gxTpr_Funatipo, "NU") == 0 )
               {
                  AV19FunDatPersItem.gxTpr_Columna = "FunAValN";
                  AV19FunDatPersItem.gxTpr_Tipodato = "N";
               }
               else
               {
                  AV19FunDatPersItem.gxTpr_Columna = "FunAValor";
                  AV19FunDatPersItem.gxTpr_Tipodato = "C";
               }
               AV19FunDatPersItem.gxTpr_Tabla = "FunAtrVa";
               AV19FunDatPersItem.gxTpr_Ayuda = AV42SDTFunAtrValoresItem.gxTpr_Funaayuda;
               AV10SDTFunBuscar.gxTpr_Fundatpers.Add(AV19FunDatPersItem, 0);
            }
            AV51GXV5 = (int)(AV51GXV5+1);
         }
         // Stores the whole list as XML under the session key SDTFunBuscar, replacing any earlier
         // value. When no filter is filled in, the stored list is empty.
         AV12Websession.Set("SDTFunBuscar", AV10SDTFunBuscar.ToXml(false, true, "", ""));
      }

      /// <summary>
      /// Checks the locality entry. valcondw parses AV36Valores as type C into a list of values;
      /// when it returns retN 1, its message is queued with a Localidad prefix. Otherwise each
      /// parsed value must match at least one locality through cursor 0. These validators only ever
      /// set AV7mal to S and never clear it, so one failure stays visible after later checks pass.
      /// </summary>
      protected void S132( )
      {
         /* 'VALIDAR_LCLDOM' Routine */
         returnInSub = false;
         new valcondw(context ).execute(  AV36Valores,  "C", out  AV11SdtValores, out  AV9retN, out  Gx_msg) ;
         if ( AV9retN == 1 )
         {
            GX_msglist.addItem("Localidad: "+Gx_msg);
            AV7mal = "S";
         }
         else
         {
            AV24i = 1;
            while ( AV24i <= AV11SdtValores.gxTpr_Valores.Count )
            {
               // AV25item is sent to the client through AssignAttri as well as being used for the
               // lookup.
               AV25item = AV11SdtValores.gxTpr_Valores.GetString((int)(AV24i));
               AssignAttri("", false, "AV25item", AV25item);
               AV52GXLvl457 = 0;
               // The trimmed value is right-padded with % to 200 characters and then passed to the
               // cursor. For example, Sal becomes Sal followed by 197 % signs.
               lV25item = StringUtil.PadR( StringUtil.RTrim( AV25item), 200, "%");
               /* Using cursor H003F2 */
               pr_default.execute(0, new Object[] {lV25item});
               // Only whether a first row exists matters. The loop reads one row, sets the found
               // flag and breaks. If the cursor reports status 101 at once, the loop body never
               // runs and the flag stays 0.
               while ( (pr_default.getStatus(0) != 101) )
               {
                  A1118LclNom = H003F2_A1118LclNom[0];
                  AV52GXLvl457 = 1;
                  if (true) break;
               }
               // The cursor is closed after every lookup, whether or not a row was found.
               pr_default.close(0);
               // When no locality matched, the message quotes the value as entered. The loop still
               // checks the remaining values, so each bad value gets its own message.
               if ( AV52GXLvl457 == 0 )
               {
                  GX_msglist.addItem("No existe una localidad que contenga '"+AV25item+"'");
                  AV7mal = "S";
               }
               AV24i = (int)(AV24i+1);
            }
         }
      }

      /// <summary>
      /// Runs the same check as S132 for departments, using cursor 1 and department messages. It
      /// also reads AV36Valores, so the department entry has to be in that variable when this is
      /// called.
      /// </summary>
      protected void S142( )
      {
         /* 'VALIDAR_DPTDOM' Routine */
         returnInSub = false;
         new valcondw(context ).execute(  AV36Valores,  "C", out  AV11SdtValores, out  AV9retN, out  Gx_msg) ;
         if ( AV9retN == 1 )
         {
            GX_msglist.addItem("Departamento: "+Gx_msg);
            AV7mal = "S";
         }
         else
         {
            // Indexes run from 1 to Count inclusive, matching the GetString calls on the parsed
            // value list.
            AV24i = 1;
            while ( AV24i <= AV11SdtValores.gxTpr_Valores.Count )
            {
               AV25item = AV11SdtValores.gxTpr_Valores.GetString((int)(AV24i));
               AssignAttri("", false, "AV25item", AV25item);
               AV53GXLvl476 = 0;
               lV25item = StringUtil.PadR( StringUtil.RTrim( AV25item), 200, "%");
               /* Using cursor H003F3 */
               pr_default.execute(1, new Object[] {lV25item});
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A1116DptNom = H003F3_A1116DptNom[0];
                  AV53GXLvl476 = 1;
                  if (true) break;
               }
               pr_default.close(1);
               if ( AV53GXLvl476 == 0 )
               {
                  GX_msglist.addItem("No existe un departamento que contenga '"+AV25item+"'");
                  AV7mal = "S";
               }
               AV24i = (int)(AV24i+1);
            }
         }
      }

      /// <summary>
      /// Runs the same check for countries, using cursor 2 and country messages, again on the text
      /// held in AV36Valores.
      /// </summary>
      protected void S152( )
      {
         /* 'VALIDAR_PAIDOM' Routine */
         returnInSub = false;
         new valcondw(context ).execute(  AV36Valores,  "C", out  AV11SdtValores, out  AV9retN, out  Gx_msg) ;
         if ( AV9retN == 1 )
         {
            GX_msglist.addItem("País: "+Gx_msg);
            AV7mal = "S";
         }
         else
         {
            AV24i = 1;
            while ( AV24i <= AV11SdtValores.gxTpr_Valores.Count )
            {
               AV25item = AV11SdtValores.gxTpr_Valores.GetString((int)(AV24i));
               AssignAttri("", false, "AV25item", AV25item);
               AV54GXLvl495 = 0;
               lV25item = StringUtil.PadR( StringUtil.RTrim( AV25item), 200, "%");
               /* Using cursor H003F4 */
               pr_default.execute(2, new Object[] {lV25item});
               while ( (pr_default.getStatus(2) != 101) )
               {
                  A1114PaiNom = H003F4_A1114PaiNom[0];
                  AV54GXLvl495 = 1;
                  if (true) break;
               }
               pr_default.close(2);
               if ( AV54GXLvl495 == 0 )
               {
                  GX_msglist.addItem("No existe un país que contenga '"+AV25item+"'");
                  AV7mal = "S";
               }
               AV24i = (int)(AV24i+1);
            }
         }
      }

      /// <summary>
      /// Reloads the additional attribute grid from cursor 3, after clearing it, with one item per
      /// row read. A value is copied back from any FunAtrValores criterion in AV10SDTFunBuscar with
      /// the same FunAId. This way the list that S172 builds can refill the grid with what the user
      /// had entered.
      /// </summary>
      protected void S112( )
      {
         /* 'CARGARBC' Routine */
         returnInSub = false;
         AV41SDTFunAtrValores.gxTpr_Items.Clear();
         gx_BV150 = true;
         /* Using cursor H003F5 */
         pr_default.execute(3);
         while ( (pr_default.getStatus(3) != 101) )
         {
            A1140FunATabla = H003F5_A1140FunATabla[0];
            n1140FunATabla = H003F5_n1140FunATabla[0];
            A1135FunADescri = H003F5_A1135FunADescri[0];
            n1135FunADescri = H003F5_n1135FunADescri[0];
            A1143FunAValida = H003F5_A1143FunAValida[0];
            n1143FunAValida = H003F5_n1143FunAValida[0];
            A1132FunAAyuda = H003F5_A1132FunAAyuda[0];
            n1132FunAAyuda = H003F5_n1132FunAAyuda[0];
            A1136FunAId = H003F5_A1136FunAId[0];
            A1134FunADecima = H003F5_A1134FunADecima[0];
            n1134FunADecima = H003F5_n1134FunADecima[0];
            A1137FunALongit = H003F5_A1137FunALongit[0];
            n1137FunALongit = H003F5_n1137FunALongit[0];
            A1138FunAMayusc = H003F5_A1138FunAMayusc[0];
            n1138FunAMayusc = H003F5_n1138FunAMayusc[0];
            A1141FunATipo = H003F5_A1141FunATipo[0];
            n1141FunATipo = H003F5_n1141FunATipo[0];
            // A new item is created for each row and added to the collection at the end of the
            // loop body.
            AV42SDTFunAtrValoresItem = new SdtSDTFunAtrValores_SDTFunAtrValoresItems(context);
            AV42SDTFunAtrValoresItem.gxTpr_Funadescripcion = A1135FunADescri;
            AV42SDTFunAtrValoresItem.gxTpr_Funavalidacion = A1143FunAValida;
            AV42SDTFunAtrValoresItem.gxTpr_Funaayuda = A1132FunAAyuda;
            // Linear search of the criteria list, in which the first matching entry wins. An
            // attribute with no matching criterion keeps Valores unassigned.
            AV56GXV6 = 1;
            while ( AV56GXV6 <= AV10SDTFunBuscar.gxTpr_Fundatpers.Count )
            {
               AV19FunDatPersItem = ((SdtSDTFunBuscar_FunDatPersItem)AV10SDTFunBuscar.gxTpr_Fundatpers.Item(AV56GXV6));
               if ( ( StringUtil.StrCmp(AV19FunDatPersItem.gxTpr_Atributo, "FunAtrValores") == 0 ) && ( AV19FunDatPersItem.gxTpr_Funaid == A1136FunAId ) )
               {
                  AV42SDTFunAtrValoresItem.gxTpr_Valores = AV19FunDatPersItem.gxTpr_Valores;
                  if (true) break;
               }
               AV56GXV6 = (int)(AV56GXV6+1);
            }
            AV42SDTFunAtrValoresItem.gxTpr_Funadecimales = A1134FunADecima;
            AV42SDTFunAtrValoresItem.gxTpr_Funaid = A1136FunAId;
            AV42SDTFunAtrValoresItem.gxTpr_Funalongitud = A1137FunALongit;
            AV42SDTFunAtrValoresItem.gxTpr_Funamayusculas = A1138FunAMayusc;
            AV42SDTFunAtrValoresItem.gxTpr_Funatipo = A1141FunATipo;
            // Rebuilds the help text from the type. CH gives a yes/no hint, FE a date hint, NU the
            // length and decimals, and AN the length. For NU with length 10 and 2 decimals, the
            // ZZZ9 and Z9 pictures format the numbers, whose leading blanks are then trimmed:
            // Tipo: Numérico, longitud: 10, decimales: 2.
            if ( StringUtil.StrCmp(A1141FunATipo, "CH") == 0 )
            {
               AV42SDTFunAtrValoresItem.gxTpr_Funaayuda = "Tipo: S=Si, N=No";
            }
            else if ( StringUtil.StrCmp(A1141FunATipo, "FE") == 0 )
            {
               AV42SDTFunAtrValoresItem.gxTpr_Funaayuda = "Tipo: Fecha";
            }
            else if ( StringUtil.StrCmp(A1141FunATipo, "NU") == 0 )
            {
               AV42SDTFunAtrValoresItem.gxTpr_Funaayuda = "Tipo: Numérico, longitud: "+StringUtil.Trim( context.localUtil.Format( (decimal)(A1137FunALongit), "ZZZ9"))+", decimales: "+StringUtil.Trim( context.localUtil.Format( (decimal)(A1134FunADecima), "Z9"));
            }
            else if ( StringUtil.StrCmp(A1141FunATipo, "AN") == 0 )
            {
               AV42SDTFunAtrValoresItem.gxTpr_Funaayuda = "Tipo: Alfanumérico, longitud: "+StringUtil.Trim( context.localUtil.Format( (decimal)(A1137FunALongit), "ZZZ9"));
            }
            // When present, the validation rule and then the free help text are appended after a
            // comma. A date attribute with rule X would read Tipo: Fecha, validación: X.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1143FunAValida)) )
            {
               AV42SDTFunAtrValoresItem.gxTpr_Funaayuda = AV42SDTFunAtrValoresItem.gxTpr_Funaayuda+", validación: "+StringUtil.Trim( A1143FunAValida);
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1132FunAAyuda)) )
            {
               AV42SDTFunAtrValoresItem.gxTpr_Funaayuda = AV42SDTFunAtrValoresItem.gxTpr_Funaayuda+", ayuda: "+StringUtil.Trim( A1132FunAAyuda);
            }
            AV41SDTFunAtrValores.gxTpr_Items.Add(AV42SDTFunAtrValoresItem, 0);
            gx_BV150 = true;
            // Advances cursor 3. The loop ends when its status becomes 101, and the cursor is
            // closed right after.
            pr_default.readNext(3);
         }
         pr_default.close(3);
         // The attribute table is first made visible and then hidden again if the query returned
         // no attributes. Either way, the client receives an explicit Visible value.
         tblTblatribadic_Visible = 1;
         AssignProp("", false, tblTblatribadic_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblatribadic_Visible), 5, 0), true);
         if ( AV41SDTFunAtrValores.gxTpr_Items.Count < 1 )
         {
            tblTblatribadic_Visible = 0;
            AssignProp("", false, tblTblatribadic_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblatribadic_Visible), 5, 0), true);
         }
      }

      /// <summary>
      /// Writes the hidden-fields table, adding display:none only when tblOcultas_Visible is 0. It
      /// holds three single-line edits bound to AV35valor, AV34textoCtrl and AV14campo, whose focus
      /// handlers carry sGXsfl_150_idx. With wbgen false nothing is written, and only the closing
      /// call wb_table2_173_3F2e runs.
      /// </summary>
      protected void wb_table2_173_3F2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            if ( tblOcultas_Visible == 0 )
            {
               sStyleString += "display:none;";
            }
            GxWebStd.gx_table_start( context, tblOcultas_Internalname, tblOcultas_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 176,'',false,'" + sGXsfl_150_idx + "',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavValor_Internalname, StringUtil.RTrim( AV35valor), StringUtil.RTrim( context.localUtil.Format( AV35valor, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,176);\"", "'"+""+"'"+",false,"+"''"+"", "", "", "", "", edtavValor_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 95, "px", 19, "px", 100, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_BusDatPers.htm");
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 177,'',false,'" + sGXsfl_150_idx + "',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavTextoctrl_Internalname, StringUtil.RTrim( AV34textoCtrl), StringUtil.RTrim( context.localUtil.Format( AV34textoCtrl, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,177);\"", "'"+""+"'"+",false,"+"''"+"", "", "", "", "", edtavTextoctrl_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 182, "px", 17, "px", 1000, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_BusDatPers.htm");
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 178,'',false,'" + sGXsfl_150_idx + "',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavCampo_Internalname, StringUtil.RTrim( AV14campo), StringUtil.RTrim( context.localUtil.Format( AV14campo, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,178);\"", "'"+""+"'"+",false,"+"''"+"", "", "", "", "", edtavCampo_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_BusDatPers.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table2_173_3F2e( true) ;
         }
         else
         {
            wb_table2_173_3F2e( false) ;
         }
      }

      /// <summary>
      /// Opens the outer table and its first cell, then passes control to wb_table3_5_3F2. With
      /// wbgen false the same call chain still runs but writes no markup.
      /// </summary>
      protected void wb_table1_2_3F2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            wb_table3_5_3F2( true) ;
         }
         else
         {
            wb_table3_5_3F2( false) ;
         }
      }

      /// <summary>
      /// Closes the cell left open by the previous section, opens the next row and cell, then calls
      /// the next section's writer. Together with the other e methods, this builds the outer table
      /// as one chain: table3, then table4, then table5.
      /// </summary>
      protected void wb_table3_5_3F2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            wb_table4_142_3F2( true) ;
         }
         else
         {
            wb_table4_142_3F2( false) ;
         }
      }

      /// <summary>
      /// Same pattern: finishes the section that wb_table4_142_3F2 wrote and starts the row for
      /// wb_table5_163_3F2.
      /// </summary>
      protected void wb_table4_142_3F2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            wb_table5_163_3F2( true) ;
         }
         else
         {
            wb_table5_163_3F2( false) ;
         }
      }

      /// <summary>
      /// Last link in the chain. It adds a row with the ErrorViewer message list, shown in the
      /// context's display mode, then closes the outer table and calls wb_table1_2_3F2e. With wbgen
      /// false it only makes that final call.
      /// </summary>
      protected void wb_table5_163_3F2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            ClassString = "ErrorViewer";
            StyleString = "";
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, StyleString, ClassString, "", "false");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_2_3F2e( true) ;
         }
         else
         {
            wb_table1_2_3F2e( false) ;
         }
      }

   }

}
