/*
 * Imports records from a delimited text file into the CapaCab table and writes any validation
 * errors to a text file whose path is handed back to the caller. executePrivate reads all lines as
 * Windows-1252 and maps up to five header columns onto the known field names held in AV41Vector.
 * It stops unless the header names the code and name columns. For each later line, campotxt splits
 * the fields, S141 checks each one and stores it in the CapaCab variables, and S131 updates the
 * matching row or inserts a new one and commits. S121 records an error and sets the cancel flag to
 * "S", after which no further line is saved. The helper classes at the end define the data stores'
 * cursors; only the default store has one, the existence query.
 */
namespace GeneXus.Programs {
   using System;
   using System.Threading;
   using GeneXus.Application;
   using GeneXus.Data;
   using GeneXus.Data.ADO;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   using System.Web;
   public class pimpplancapa : GXProcedure
   {
      public pimpplancapa( )
      {
         // Owning a new context makes IsMain true, so cleanup closes its connections; the three
         // data stores are looked up by name from that context.
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      public pimpplancapa( IGxContext context )
      {
         // With a caller's context, IsMain is false, so cleanup leaves that context's connections
         // open.
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( string aP0_Archivo ,
                           ref string aP1_ErrImpPath ,
                           string aP2_sepcampo ,
                           string aP3_sepDeci ,
                           out string aP4_Cancela )
      {
         this.AV10Archivo = aP0_Archivo;
         this.AV24ErrImpPath = aP1_ErrImpPath;
         this.AV37sepcampo = aP2_sepcampo;
         this.AV38sepDeci = aP3_sepDeci;
         this.AV13Cancela = "" ;
         initialize();
         executePrivate();
         aP1_ErrImpPath=this.AV24ErrImpPath;
         // aP4_Cancela returns "S" when S121 wrote at least one error and "N" otherwise; a failed
         // save in S131 does not change it.
         aP4_Cancela=this.AV13Cancela;
      }

      public String executeUdp( string aP0_Archivo ,
                                ref string aP1_ErrImpPath ,
                                string aP2_sepcampo ,
                                string aP3_sepDeci )
      {
         // Returns the cancel flag; the error file path still comes back through the ref
         // parameter.
         execute(aP0_Archivo, ref aP1_ErrImpPath, aP2_sepcampo, aP3_sepDeci, out aP4_Cancela);
         return AV13Cancela ;
      }

      public void executeSubmit( string aP0_Archivo ,
                                 ref string aP1_ErrImpPath ,
                                 string aP2_sepcampo ,
                                 string aP3_sepDeci ,
                                 out string aP4_Cancela )
      {
         pimpplancapa objpimpplancapa;
         // The import runs on a separate instance queued to the thread pool, so this call returns
         // at once. The ref and out values are read from this instance's fields, not from the
         // queued one.
         objpimpplancapa = new pimpplancapa();
         objpimpplancapa.AV10Archivo = aP0_Archivo;
         objpimpplancapa.AV24ErrImpPath = aP1_ErrImpPath;
         objpimpplancapa.AV37sepcampo = aP2_sepcampo;
         objpimpplancapa.AV38sepDeci = aP3_sepDeci;
         objpimpplancapa.AV13Cancela = "" ;
         objpimpplancapa.context.SetSubmitInitialConfig(context);
         objpimpplancapa.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpimpplancapa);
         aP1_ErrImpPath=this.AV24ErrImpPath;
         aP4_Cancela=this.AV13Cancela;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pimpplancapa)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            /* In case of stand alone application, save the exception to the exception log file. */
            GXUtil.SaveToEventLog("PlanCapacitacion", e);
            // The exception is logged and then rethrown on the pool thread.
            throw ;
         }
      }

      private void executePrivate( )
      {
         AV13Cancela = "N";
         GXt_char1 = AV24ErrImpPath;
         // creaarchivotmppath fills GXt_char1 as an out argument, so the path passed in by the
         // caller is discarded. It is replaced by a path that creaarchivotmppath builds from
         // "ErrImpPlanCapacitacion" and "txt".
         new creaarchivotmppath(context ).execute( "ErrImpPlanCapacitacion", "txt", out  GXt_char1) ;
         AV24ErrImpPath = GXt_char1;
         /* Optimized group. */
         AV41Vector[0][0] = "";
         AV41Vector[0][1] = "";
         AV41Vector[1][0] = "";
         AV41Vector[1][1] = "";
         AV41Vector[2][0] = "";
         AV41Vector[2][1] = "";
         AV41Vector[3][0] = "";
         AV41Vector[3][1] = "";
         AV41Vector[4][0] = "";
         AV41Vector[4][1] = "";
         AV41Vector[5][0] = "";
         AV41Vector[5][1] = "";
         AV41Vector[6][0] = "";
         AV41Vector[6][1] = "";
         AV41Vector[7][0] = "";
         AV41Vector[7][1] = "";
         AV41Vector[8][0] = "";
         AV41Vector[8][1] = "";
         AV41Vector[9][0] = "";
         AV41Vector[9][1] = "";
         AV41Vector[10][0] = "";
         AV41Vector[10][1] = "";
         AV41Vector[11][0] = "";
         AV41Vector[11][1] = "";
         AV41Vector[12][0] = "";
         AV41Vector[12][1] = "";
         AV41Vector[13][0] = "";
         AV41Vector[13][1] = "";
         AV41Vector[14][0] = "";
         AV41Vector[14][1] = "";
         AV41Vector[15][0] = "";
         AV41Vector[15][1] = "";
         AV41Vector[16][0] = "";
         AV41Vector[16][1] = "";
         AV41Vector[17][0] = "";
         AV41Vector[17][1] = "";
         AV41Vector[18][0] = "";
         AV41Vector[18][1] = "";
         AV41Vector[19][0] = "";
         AV41Vector[19][1] = "";
         AV41Vector[20][0] = "";
         AV41Vector[20][1] = "";
         AV41Vector[21][0] = "";
         AV41Vector[21][1] = "";
         AV41Vector[22][0] = "";
         AV41Vector[22][1] = "";
         AV41Vector[23][0] = "";
         AV41Vector[23][1] = "";
         AV41Vector[24][0] = "";
         AV41Vector[24][1] = "";
         AV41Vector[25][0] = "";
         AV41Vector[25][1] = "";
         AV41Vector[26][0] = "";
         AV41Vector[26][1] = "";
         AV41Vector[27][0] = "";
         AV41Vector[27][1] = "";
         AV41Vector[28][0] = "";
         AV41Vector[28][1] = "";
         AV41Vector[29][0] = "";
         AV41Vector[29][1] = "";
         AV41Vector[30][0] = "";
         AV41Vector[30][1] = "";
         AV41Vector[31][0] = "";
         AV41Vector[31][1] = "";
         AV41Vector[32][0] = "";
         AV41Vector[32][1] = "";
         AV41Vector[33][0] = "";
         AV41Vector[33][1] = "";
         AV41Vector[34][0] = "";
         AV41Vector[34][1] = "";
         AV41Vector[35][0] = "";
         AV41Vector[35][1] = "";
         AV41Vector[36][0] = "";
         AV41Vector[36][1] = "";
         AV41Vector[37][0] = "";
         AV41Vector[37][1] = "";
         AV41Vector[38][0] = "";
         AV41Vector[38][1] = "";
         AV41Vector[39][0] = "";
         AV41Vector[39][1] = "";
         AV41Vector[40][0] = "";
         AV41Vector[40][1] = "";
         AV41Vector[41][0] = "";
         AV41Vector[41][1] = "";
         AV41Vector[42][0] = "";
         AV41Vector[42][1] = "";
         AV41Vector[43][0] = "";
         AV41Vector[43][1] = "";
         AV41Vector[44][0] = "";
         AV41Vector[44][1] = "";
         AV41Vector[45][0] = "";
         AV41Vector[45][1] = "";
         AV41Vector[46][0] = "";
         AV41Vector[46][1] = "";
         AV41Vector[47][0] = "";
         AV41Vector[47][1] = "";
         AV41Vector[48][0] = "";
         AV41Vector[48][1] = "";
         AV41Vector[49][0] = "";
         AV41Vector[49][1] = "";
         /* Optimized group. */
         AV40VecCampos[0][0] = "";
         AV40VecCampos[0][1] = "";
         AV40VecCampos[1][0] = "";
         AV40VecCampos[1][1] = "";
         AV40VecCampos[2][0] = "";
         AV40VecCampos[2][1] = "";
         AV40VecCampos[3][0] = "";
         AV40VecCampos[3][1] = "";
         AV40VecCampos[4][0] = "";
         AV40VecCampos[4][1] = "";
         AV40VecCampos[5][0] = "";
         AV40VecCampos[5][1] = "";
         AV40VecCampos[6][0] = "";
         AV40VecCampos[6][1] = "";
         AV40VecCampos[7][0] = "";
         AV40VecCampos[7][1] = "";
         AV40VecCampos[8][0] = "";
         AV40VecCampos[8][1] = "";
         AV40VecCampos[9][0] = "";
         AV40VecCampos[9][1] = "";
         AV40VecCampos[10][0] = "";
         AV40VecCampos[10][1] = "";
         AV40VecCampos[11][0] = "";
         AV40VecCampos[11][1] = "";
         AV40VecCampos[12][0] = "";
         AV40VecCampos[12][1] = "";
         AV40VecCampos[13][0] = "";
         AV40VecCampos[13][1] = "";
         AV40VecCampos[14][0] = "";
         AV40VecCampos[14][1] = "";
         AV40VecCampos[15][0] = "";
         AV40VecCampos[15][1] = "";
         AV40VecCampos[16][0] = "";
         AV40VecCampos[16][1] = "";
         AV40VecCampos[17][0] = "";
         AV40VecCampos[17][1] = "";
         AV40VecCampos[18][0] = "";
         AV40VecCampos[18][1] = "";
         AV40VecCampos[19][0] = "";
         AV40VecCampos[19][1] = "";
         AV40VecCampos[20][0] = "";
         AV40VecCampos[20][1] = "";
         AV40VecCampos[21][0] = "";
         AV40VecCampos[21][1] = "";
         AV40VecCampos[22][0] = "";
         AV40VecCampos[22][1] = "";
         AV40VecCampos[23][0] = "";
         AV40VecCampos[23][1] = "";
         AV40VecCampos[24][0] = "";
         AV40VecCampos[24][1] = "";
         AV40VecCampos[25][0] = "";
         AV40VecCampos[25][1] = "";
         AV40VecCampos[26][0] = "";
         AV40VecCampos[26][1] = "";
         AV40VecCampos[27][0] = "";
         AV40VecCampos[27][1] = "";
         AV40VecCampos[28][0] = "";
         AV40VecCampos[28][1] = "";
         AV40VecCampos[29][0] = "";
         AV40VecCampos[29][1] = "";
         AV40VecCampos[30][0] = "";
         AV40VecCampos[30][1] = "";
         AV40VecCampos[31][0] = "";
         AV40VecCampos[31][1] = "";
         AV40VecCampos[32][0] = "";
         AV40VecCampos[32][1] = "";
         AV40VecCampos[33][0] = "";
         AV40VecCampos[33][1] = "";
         AV40VecCampos[34][0] = "";
         AV40VecCampos[34][1] = "";
         AV40VecCampos[35][0] = "";
         AV40VecCampos[35][1] = "";
         AV40VecCampos[36][0] = "";
         AV40VecCampos[36][1] = "";
         AV40VecCampos[37][0] = "";
         AV40VecCampos[37][1] = "";
         AV40VecCampos[38][0] = "";
         AV40VecCampos[38][1] = "";
         AV40VecCampos[39][0] = "";
         AV40VecCampos[39][1] = "";
         AV40VecCampos[40][0] = "";
         AV40VecCampos[40][1] = "";
         AV40VecCampos[41][0] = "";
         AV40VecCampos[41][1] = "";
         AV40VecCampos[42][0] = "";
         AV40VecCampos[42][1] = "";
         AV40VecCampos[43][0] = "";
         AV40VecCampos[43][1] = "";
         AV40VecCampos[44][0] = "";
         AV40VecCampos[44][1] = "";
         AV40VecCampos[45][0] = "";
         AV40VecCampos[45][1] = "";
         AV40VecCampos[46][0] = "";
         AV40VecCampos[46][1] = "";
         AV40VecCampos[47][0] = "";
         AV40VecCampos[47][1] = "";
         AV40VecCampos[48][0] = "";
         AV40VecCampos[48][1] = "";
         AV40VecCampos[49][0] = "";
         AV40VecCampos[49][1] = "";
         // With both arrays blanked, S111 fills the first five rows of AV41Vector with the known
         // column names.
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         AV25file.Source = AV10Archivo;
         // ReadAllLines loads the whole file into a collection indexed from 1, decoding it as
         // Windows-1252.
         AV8Lineas = AV25file.ReadAllLines("Windows-1252") ;
         AV34nroLinea = 1;
         // Index 1 is the header line; data lines start at index 2.
         AV31Linea = AV8Lineas.GetString((int)(AV34nroLinea));
         AV14cantCol = 0;
         AV35Puntero = 1;
         AV22contadorObligatorios = 0;
         AV26i = 1;
         // Only the first five header fields are read, one per known name; further columns are
         // never mapped and are never read from the data lines.
         while ( AV26i <= 5 )
         {
            // Once the pointer passes the end of the header, campotxt is no longer called and the
            // remaining AV40VecCampos entries keep a blank name.
            if ( AV35Puntero <= StringUtil.Len( AV31Linea) )
            {
               // The header is split with the same separators, AV37sepcampo and AV38sepDeci, as
               // the data rows below.
               new campotxt(context ).execute(  AV31Linea, ref  AV35Puntero,  AV37sepcampo,  AV38sepDeci, out  AV11aux, out  AV39tipo) ;
               AV40VecCampos[AV26i-1][0] = AV11aux;
               // This count compares the raw header text with the two names, while the mapping
               // below compares upper-cased text. A header that repeats one of the two names also
               // reaches a count of 2.
               if ( ( StringUtil.StrCmp(AV11aux, "Codigo capacitacion") == 0 ) || ( StringUtil.StrCmp(AV11aux, "Nombre capacitacion") == 0 ) )
               {
                  AV22contadorObligatorios = (short)(AV22contadorObligatorios+1);
               }
               if ( StringUtil.StrCmp(AV11aux, "") != 0 )
               {
                  // AV14cantCol ends as the position of the last non-blank header, so blank
                  // headers before it still count as columns. With the headers "Codigo
                  // capacitacion", "" and "Nombre capacitacion" it is 3.
                  AV14cantCol = AV26i;
               }
            }
            AV26i = (short)(AV26i+1);
         }
         if ( AV22contadorObligatorios < 2 )
         {
            Gx_msg = "Faltan campos obligatorios";
            // S121 leaves returnInSub false, so execution goes on through the column mapping and
            // stops at the cancel check after it. The error is reported as row 1, since
            // AV34nroLinea still points at the header.
            S121 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         AV26i = 1;
         while ( AV26i <= AV14cantCol )
         {
            AV27j = 1;
            // Each header is compared, upper-cased, with the catalog names in order; "fecha
            // inicio" matches "Fecha inicio" at j = 3, so its entry becomes "3".
            while ( StringUtil.StrCmp(StringUtil.Upper( AV40VecCampos[AV26i-1][0]), StringUtil.Upper( AV41Vector[AV27j-1][0])) != 0 )
            {
               AV27j = (short)(AV27j+1);
               // The search stops once j passes 5, so catalog rows after the fifth are never
               // compared, and j ends at 6 when nothing matched.
               if ( AV27j > 5 )
               {
                  if (true) break;
               }
            }
            if ( AV27j <= 5 )
            {
               AV40VecCampos[AV26i-1][1] = StringUtil.Trim( StringUtil.Str( (decimal)(AV27j), 10, 0));
            }
            else
            {
               // Unmatched or blank headers get "0", which S141 treats as a field to ignore.
               AV40VecCampos[AV26i-1][1] = "0";
            }
            AV26i = (short)(AV26i+1);
         }
         // This is where a failed header check ends the run; otherwise AV13Cancela is still "N".
         if ( StringUtil.StrCmp(AV13Cancela, "S") == 0 )
         {
            cleanup();
            if (true) return;
         }
         while ( AV34nroLinea <= AV8Lineas.Count )
         {
            Gx_msg = "Validando tipos de datos fila "+StringUtil.Trim( StringUtil.Str( (decimal)(AV34nroLinea), 4, 0));
            AV34nroLinea = (short)(AV34nroLinea+1);
            if ( AV34nroLinea <= AV8Lineas.Count )
            {
               AV31Linea = AV8Lineas.GetString((int)(AV34nroLinea));
            }
            else
            {
               if (true) break;
            }
            AV28k = 1;
            // Each data line is split from its start, taking one field per header column, up to
            // AV14cantCol fields.
            AV35Puntero = 1;
            while ( AV28k <= AV14cantCol )
            {
               new campotxt(context ).execute(  AV31Linea, ref  AV35Puntero,  AV37sepcampo,  AV38sepDeci, out  AV11aux, out  AV39tipo) ;
               // Blank fields skip S141, so for that column the CapaCab variables keep the value
               // taken from the previous line.
               if ( StringUtil.StrCmp(AV11aux, "") != 0 )
               {
                  S141 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
               AV28k = (short)(AV28k+1);
            }
            // After the first error, AV13Cancela stays "S", so later lines are still split and
            // checked, and can write more errors, but none is saved. Lines saved before the error
            // stay committed.
            if ( StringUtil.StrCmp(AV13Cancela, "N") == 0 )
            {
               S131 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
         }
         cleanup();
      }

      protected void S111( )
      {
         /* 'INICIALISACIONES' Routine */
         returnInSub = false;
         // A name's position here, from 1 to 5, becomes the case number S141 switches on, so
         // reordering these rows changes which variable each column fills.
         AV41Vector[0][0] = "Codigo capacitacion";
         AV41Vector[0][1] = "9";
         AV41Vector[1][0] = "Nombre capacitacion";
         AV41Vector[1][1] = "X";
         AV41Vector[2][0] = "Fecha inicio";
         AV41Vector[2][1] = "F";
         AV41Vector[3][0] = "Fecha finalizacion";
         AV41Vector[3][1] = "F";
         AV41Vector[4][0] = "Fecha maxima";
         AV41Vector[4][1] = "F";
      }

      protected void S121( )
      {
         /* 'ERROR' Routine */
         returnInSub = false;
         // With AV34nroLinea at 3 and the message "largo de campo 2 no válido", the text becomes
         // "Error, en fila 3: largo de campo 2 no válido"; vgrabatxt gets it together with the
         // error file path.
         Gx_msg = "Error, en fila "+StringUtil.Trim( StringUtil.Str( (decimal)(AV34nroLinea), 4, 0))+": "+Gx_msg;
         new vgrabatxt(context ).execute( ref  AV24ErrImpPath, ref  Gx_msg) ;
         // Setting "S" blocks S131 for this line and every later one, and it is the value execute
         // hands back to the caller.
         AV13Cancela = "S";
      }

      protected void S131( )
      {
         /* 'EJECUCION' Routine */
         returnInSub = false;
         // A fresh business component is filled from the values S141 left for this line, including
         // any carried over from earlier lines.
         AV15CapaCab = new GeneXus.Programs.plancapacitacion.SdtCapaCab(context);
         AV15CapaCab.gxTpr_Capacabid = AV16CapaCabId;
         AV15CapaCab.gxTpr_Capacabnom = AV17CapaCabNom;
         AV15CapaCab.gxTpr_Capafecini = AV19CapaFecIni;
         AV15CapaCab.gxTpr_Capafecfin = AV18CapaFecFin;
         AV15CapaCab.gxTpr_Capafecmax = AV20CapaFecMax;
         // AV54GXLvl125 records whether P00EB2 found the id: 1 sends the record to Update, 0 to
         // Insert.
         AV54GXLvl125 = 0;
         /* Using cursor P00EB2 */
         pr_default.execute(0, new Object[] {AV16CapaCabId});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1512CapaCabId = P00EB2_A1512CapaCabId[0];
            AV54GXLvl125 = 1;
            // Only an existing row gets its last-modified time from the server clock before
            // Update.
            AV15CapaCab.gxTpr_Cabfecultmodif = DateTimeUtil.ServerNow( context, pr_default);
            AV15CapaCab.Update();
            // The break leaves after the first match, and the cursor is closed in both cases.
            if (true) break;
         }
         pr_default.close(0);
         if ( AV54GXLvl125 == 0 )
         {
            // Only inserted rows get the origin "I".
            AV15CapaCab.gxTpr_Caborigen = "I";
            AV15CapaCab.Insert();
         }
         // Only a successful Update or Insert commits. A failure adds the component's messages to
         // GX_msglist and leaves AV13Cancela unchanged, so following lines are still saved.
         if ( AV15CapaCab.Success() )
         {
            context.CommitDataStores( "pimpplancapa",pr_default);
         }
         else
         {
            GX_msglist.addItem(AV15CapaCab.GetMessages().ToJSonString(false));
         }
      }

      protected void S141( )
      {
         /* 'VALIDARDATOS' Routine */
         returnInSub = false;
         // The case number is the header mapping of column AV28k: "1" to "5" select a target
         // variable, and "0" matches no branch, so the field is ignored.
         AV21caso = (short)(NumberUtil.Val( AV40VecCampos[AV28k-1][1], "."));
         AV11aux = StringUtil.Trim( AV11aux);
         // The date conversion runs for every field, but only cases 3 to 5 use its result.
         AV12aux2 = context.localUtil.CToD( AV11aux, 2);
         if ( AV21caso == 1 )
         {
            AV16CapaCabId = (long)(NumberUtil.Val( AV11aux, "."));
            // The bound is the largest 10-digit number, the same width as the Decimal(10,0)
            // parameter of P00EB2; "12345678901" exceeds it and is reported.
            if ( AV16CapaCabId > 9999999999L )
            {
               Gx_msg = "largo de campo 1 no válido";
               S121 ();
               if (returnInSub) return;
            }
         }
         else if ( AV21caso == 2 )
         {
            AV17CapaCabNom = StringUtil.Trim( AV11aux);
            // The length is checked after trimming, so surrounding spaces do not count towards the
            // 100-character limit.
            if ( StringUtil.Len( AV17CapaCabNom) > 100 )
            {
               Gx_msg = "largo de campo 2 no válido";
               S121 ();
               if (returnInSub) return;
            }
         }
         else if ( AV21caso == 3 )
         {
            // Cases 3 to 5 store the converted date with no further check.
            AV19CapaFecIni = AV12aux2;
         }
         else if ( AV21caso == 4 )
         {
            AV18CapaFecFin = AV12aux2;
         }
         else if ( AV21caso == 5 )
         {
            AV20CapaFecMax = AV12aux2;
         }
      }

      public override void cleanup( )
      {
         // Connections are closed only when this instance owns its context, so a caller sharing
         // the context keeps them.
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
         AV13Cancela = "";
         GXt_char1 = "";
         // Both arrays hold 50 rows of two strings, though this class only ever indexes the first
         // five rows.
         AV41Vector = new string[50][];
         for (GX_I = 0; GX_I < 50; GX_I++) AV41Vector[GX_I] = new String[2];
         /* Optimized group. */
         AV41Vector[0][0] = "";
         AV41Vector[0][1] = "";
         AV41Vector[1][0] = "";
         AV41Vector[1][1] = "";
         AV41Vector[2][0] = "";
         AV41Vector[2][1] = "";
         AV41Vector[3][0] = "";
         AV41Vector[3][1] = "";
         AV41Vector[4][0] = "";
         AV41Vector[4][1] = "";
         AV41Vector[5][0] = "";
         AV41Vector[5][1] = "";
         AV41Vector[6][0] = "";
         AV41Vector[6][1] = "";
         AV41Vector[7][0] = "";
         AV41Vector[7][1] = "";
         AV41Vector[8][0] = "";
         AV41Vector[8][1] = "";
         AV41Vector[9][0] = "";
         AV41Vector[9][1] = "";
         AV41Vector[10][0] = "";
         AV41Vector[10][1] = "";
         AV41Vector[11][0] = "";
         AV41Vector[11][1] = "";
         AV41Vector[12][0] = "";
         AV41Vector[12][1] = "";
         AV41Vector[13][0] = "";
         AV41Vector[13][1] = "";
         AV41Vector[14][0] = "";
         AV41Vector[14][1] = "";
         AV41Vector[15][0] = "";
         AV41Vector[15][1] = "";
         AV41Vector[16][0] = "";
         AV41Vector[16][1] = "";
         AV41Vector[17][0] = "";
         AV41Vector[17][1] = "";
         AV41Vector[18][0] = "";
         AV41Vector[18][1] = "";
         AV41Vector[19][0] = "";
         AV41Vector[19][1] = "";
         AV41Vector[20][0] = "";
         AV41Vector[20][1] = "";
         AV41Vector[21][0] = "";
         AV41Vector[21][1] = "";
         AV41Vector[22][0] = "";
         AV41Vector[22][1] = "";
         AV41Vector[23][0] = "";
         AV41Vector[23][1] = "";
         AV41Vector[24][0] = "";
         AV41Vector[24][1] = "";
         AV41Vector[25][0] = "";
         AV41Vector[25][1] = "";
         AV41Vector[26][0] = "";
         AV41Vector[26][1] = "";
         AV41Vector[27][0] = "";
         AV41Vector[27][1] = "";
         AV41Vector[28][0] = "";
         AV41Vector[28][1] = "";
         AV41Vector[29][0] = "";
         AV41Vector[29][1] = "";
         AV41Vector[30][0] = "";
         AV41Vector[30][1] = "";
         AV41Vector[31][0] = "";
         AV41Vector[31][1] = "";
         AV41Vector[32][0] = "";
         AV41Vector[32][1] = "";
         AV41Vector[33][0] = "";
         AV41Vector[33][1] = "";
         AV41Vector[34][0] = "";
         AV41Vector[34][1] = "";
         AV41Vector[35][0] = "";
         AV41Vector[35][1] = "";
         AV41Vector[36][0] = "";
         AV41Vector[36][1] = "";
         AV41Vector[37][0] = "";
         AV41Vector[37][1] = "";
         AV41Vector[38][0] = "";
         AV41Vector[38][1] = "";
         AV41Vector[39][0] = "";
         AV41Vector[39][1] = "";
         AV41Vector[40][0] = "";
         AV41Vector[40][1] = "";
         AV41Vector[41][0] = "";
         AV41Vector[41][1] = "";
         AV41Vector[42][0] = "";
         AV41Vector[42][1] = "";
         AV41Vector[43][0] = "";
         AV41Vector[43][1] = "";
         AV41Vector[44][0] = "";
         AV41Vector[44][1] = "";
         AV41Vector[45][0] = "";
         AV41Vector[45][1] = "";
         AV41Vector[46][0] = "";
         AV41Vector[46][1] = "";
         AV41Vector[47][0] = "";
         AV41Vector[47][1] = "";
         AV41Vector[48][0] = "";
         AV41Vector[48][1] = "";
         AV41Vector[49][0] = "";
         AV41Vector[49][1] = "";
         AV40VecCampos = new string[50][];
         for (GX_I = 0; GX_I < 50; GX_I++) AV40VecCampos[GX_I] = new String[2];
         /* Optimized group. */
         AV40VecCampos[0][0] = "";
         AV40VecCampos[0][1] = "";
         AV40VecCampos[1][0] = "";
         AV40VecCampos[1][1] = "";
         AV40VecCampos[2][0] = "";
         AV40VecCampos[2][1] = "";
         AV40VecCampos[3][0] = "";
         AV40VecCampos[3][1] = "";
         AV40VecCampos[4][0] = "";
         AV40VecCampos[4][1] = "";
         AV40VecCampos[5][0] = "";
         AV40VecCampos[5][1] = "";
         AV40VecCampos[6][0] = "";
         AV40VecCampos[6][1] = "";
         AV40VecCampos[7][0] = "";
         AV40VecCampos[7][1] = "";
         AV40VecCampos[8][0] = "";
         AV40VecCampos[8][1] = "";
         AV40VecCampos[9][0] = "";
         AV40VecCampos[9][1] = "";
         AV40VecCampos[10][0] = "";
         AV40VecCampos[10][1] = "";
         AV40VecCampos[11][0] = "";
         AV40VecCampos[11][1] = "";
         AV40VecCampos[12][0] = "";
         AV40VecCampos[12][1] = "";
         AV40VecCampos[13][0] = "";
         AV40VecCampos[13][1] = "";
         AV40VecCampos[14][0] = "";
         AV40VecCampos[14][1] = "";
         AV40VecCampos[15][0] = "";
         AV40VecCampos[15][1] = "";
         AV40VecCampos[16][0] = "";
         AV40VecCampos[16][1] = "";
         AV40VecCampos[17][0] = "";
         AV40VecCampos[17][1] = "";
         AV40VecCampos[18][0] = "";
         AV40VecCampos[18][1] = "";
         AV40VecCampos[19][0] = "";
         AV40VecCampos[19][1] = "";
         AV40VecCampos[20][0] = "";
         AV40VecCampos[20][1] = "";
         AV40VecCampos[21][0] = "";
         AV40VecCampos[21][1] = "";
         AV40VecCampos[22][0] = "";
         AV40VecCampos[22][1] = "";
         AV40VecCampos[23][0] = "";
         AV40VecCampos[23][1] = "";
         AV40VecCampos[24][0] = "";
         AV40VecCampos[24][1] = "";
         AV40VecCampos[25][0] = "";
         AV40VecCampos[25][1] = "";
         AV40VecCampos[26][0] = "";
         AV40VecCampos[26][1] = "";
         AV40VecCampos[27][0] = "";
         AV40VecCampos[27][1] = "";
         AV40VecCampos[28][0] = "";
         AV40VecCampos[28][1] = "";
         AV40VecCampos[29][0] = "";
         AV40VecCampos[29][1] = "";
         AV40VecCampos[30][0] = "";
         AV40VecCampos[30][1] = "";
         AV40VecCampos[31][0] = "";
         AV40VecCampos[31][1] = "";
         AV40VecCampos[32][0] = "";
         AV40VecCampos[32][1] = "";
         AV40VecCampos[33][0] = "";
         AV40VecCampos[33][1] = "";
         AV40VecCampos[34][0] = "";
         AV40VecCampos[34][1] = "";
         AV40VecCampos[35][0] = "";
         AV40VecCampos[35][1] = "";
         AV40VecCampos[36][0] = "";
         AV40VecCampos[36][1] = "";
         AV40VecCampos[37][0] = "";
         AV40VecCampos[37][1] = "";
         AV40VecCampos[38][0] = "";
         AV40VecCampos[38][1] = "";
         AV40VecCampos[39][0] = "";
         AV40VecCampos[39][1] = "";
         AV40VecCampos[40][0] = "";
         AV40VecCampos[40][1] = "";
         AV40VecCampos[41][0] = "";
         AV40VecCampos[41][1] = "";
         AV40VecCampos[42][0] = "";
         AV40VecCampos[42][1] = "";
         AV40VecCampos[43][0] = "";
         AV40VecCampos[43][1] = "";
         AV40VecCampos[44][0] = "";
         AV40VecCampos[44][1] = "";
         AV40VecCampos[45][0] = "";
         AV40VecCampos[45][1] = "";
         AV40VecCampos[46][0] = "";
         AV40VecCampos[46][1] = "";
         AV40VecCampos[47][0] = "";
         AV40VecCampos[47][1] = "";
         AV40VecCampos[48][0] = "";
         AV40VecCampos[48][1] = "";
         AV40VecCampos[49][0] = "";
         AV40VecCampos[49][1] = "";
         // The file object starts at the application's physical path; executePrivate later sets
         // its Source to the file to import.
         AV25file = new GxFile(context.GetPhysicalPath());
         AV8Lineas = new GxSimpleCollection<string>();
         AV31Linea = "";
         AV11aux = "";
         AV39tipo = "";
         Gx_msg = "";
         AV15CapaCab = new GeneXus.Programs.plancapacitacion.SdtCapaCab(context);
         AV17CapaCabNom = "";
         AV19CapaFecIni = DateTime.MinValue;
         AV18CapaFecFin = DateTime.MinValue;
         AV20CapaFecMax = DateTime.MinValue;
         scmdbuf = "";
         // A one-slot buffer into which the default store's cursor writes the CapaCabId it finds.
         P00EB2_A1512CapaCabId = new long[1] ;
         AV12aux2 = DateTime.MinValue;
         // The other two stores are registered with no cursors.
         pr_tellavio_master = new DataStoreProvider(context, new pimpplancapa__tellavio_master(),
            new Object[][] {
            }
         );
         pr_master = new DataStoreProvider(context, new pimpplancapa__master(),
            new Object[][] {
            }
         );
         // The default store's only cursor gets P00EB2_A1512CapaCabId as its result buffer, which
         // getResults fills as buf[0].
         pr_default = new DataStoreProvider(context, new pimpplancapa__default(),
            new Object[][] {
                new Object[] {
               P00EB2_A1512CapaCabId
               }
            }
         );
         context.Gx_err = 0;
      }

      /// <summary>
      /// Index into AV8Lineas, counting from 1: first the header, then the line being processed; it
      /// is also the row number in error messages.
      /// </summary>
      private short AV34nroLinea ;
      /// <summary>
      /// The number of fields read from each data line, at most 5.
      /// </summary>
      private short AV14cantCol ;
      /// <summary>
      /// Character position in the current line, advanced by campotxt as each field is taken.
      /// </summary>
      private short AV35Puntero ;
      private short AV22contadorObligatorios ;
      private short AV26i ;
      private short AV27j ;
      private short AV28k ;
      /// <summary>
      /// 1 when P00EB2 found the id, 0 otherwise.
      /// </summary>
      private short AV54GXLvl125 ;
      private short AV21caso ;
      private int GX_I ;
      private int GX_J ;
      private long AV16CapaCabId ;
      private long A1512CapaCabId ;
      private string AV10Archivo ;
      private string AV24ErrImpPath ;
      private string AV37sepcampo ;
      private string AV38sepDeci ;
      /// <summary>
      /// "N" while no error has been written, "S" after S121; returned to the caller.
      /// </summary>
      private string AV13Cancela ;
      private string GXt_char1 ;
      private string AV31Linea ;
      private string AV11aux ;
      private string AV39tipo ;
      private string Gx_msg ;
      private string AV17CapaCabNom ;
      private string scmdbuf ;
      private DateTime AV19CapaFecIni ;
      private DateTime AV18CapaFecFin ;
      private DateTime AV20CapaFecMax ;
      private DateTime AV12aux2 ;
      /// <summary>
      /// Every routine here sets it to false, and the caller checks it after each routine returns.
      /// </summary>
      private bool returnInSub ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private string aP1_ErrImpPath ;
      /// <summary>
      /// Catalog rows 0 to 4: a known column name in the first slot and a type letter in the
      /// second.
      /// </summary>
      private string[][] AV41Vector ;
      /// <summary>
      /// For each header column: its name in the first slot and its catalog position as text in the
      /// second, "0" when unmatched.
      /// </summary>
      private string[][] AV40VecCampos ;
      private IDataStoreProvider pr_default ;
      private long[] P00EB2_A1512CapaCabId ;
      private string aP4_Cancela ;
      private IDataStoreProvider pr_tellavio_master ;
      private IDataStoreProvider pr_master ;
      private GxFile AV25file ;
      private GxSimpleCollection<string> AV8Lineas ;
      private GeneXus.Programs.plancapacitacion.SdtCapaCab AV15CapaCab ;
   }

   public class pimpplancapa__tellavio_master : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The field is static, so the cursor definitions are built once and shared by all instances.
      /// </summary>
      private static CursorDef[] def;
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // This store has no cursors, so this procedure never queries it.
         return new Cursor[] {};
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def= new CursorDef[] {
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override string getDataStoreName( )
      {
         return "TELLAVIO_MASTER";
      }

   }

   public class pimpplancapa__master : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def;
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Like the TELLAVIO_MASTER helper, this one defines no cursors.
         return new Cursor[] {};
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def= new CursorDef[] {
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override string getDataStoreName( )
      {
         return "MASTER";
      }

   }

   public class pimpplancapa__default : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def;
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Cursor index 0 is P00EB2, the index that pr_default.execute and getResults use.
         return new ICursor[] {
          new ForEachCursor(def[0])
       };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00EB2;
            prmP00EB2 = new Object[] {
            new ParDef("@AV16CapaCabId",GXType.Decimal,10,0)
            };
            // On SQL Server, NOLOCK reads without shared locks, so the existence check can see
            // rows that other sessions have not yet committed.
            def= new CursorDef[] {
                new CursorDef("P00EB2", "SELECT [CapaCabId] FROM [CapaCab] WITH (NOLOCK) WHERE [CapaCabId] = @AV16CapaCabId ORDER BY [CapaCabId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00EB2,1, GxCacheFrequency.OFF ,true,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 1 of P00EB2 is copied into the single slot of the buffer registered in
               // initialize.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  return;
         }
      }

   }

}
