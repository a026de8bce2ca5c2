/*
 * Builds a table of placeholder keys and their replacement texts for one employee and one contract
 * date. execute or executeUdp allocates a 1000-by-2 string array, then executePrivate reads a
 * configuration row, the employee's first matching row and the first matching workplace row
 * through three cursors. It also pulls position, salary and date data from helper procedures, and
 * writes 31 key/value pairs into rows 0 to 30. Every value is right-padded with '-' to a fixed
 * width. initialize must run before executePrivate, because it creates the row buffers and the
 * data store provider that the cursor reads depend on.
 */
using System;
using System.Threading;
using GeneXus.Mime;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   /// <summary>
   /// Inherits from GXProcedure, which supplies context, IsMain, ExitApp and PropagateCulture used
   /// below.
   /// </summary>
   public class cargarclavescontratos : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Used when the procedure runs on its own. It creates a fresh context, loads its data stores
      /// and sets IsMain, so cleanup closes the connections this instance opened.
      /// </summary>
      public cargarclavescontratos( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Used when another program calls this one. The caller's context and its connections are
      /// shared, and IsMain is false so cleanup leaves them open for the caller.
      /// </summary>
      public cargarclavescontratos( GeneXus.Application.IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Synchronous entry point. The inputs are copied to fields and the result array is allocated
      /// as 1000 rows of two empty strings. initialize and executePrivate then run in that order,
      /// and the same array object is handed back, so rows 31 to 999 return as empty strings.
      /// </summary>
      public void execute( int aP0_FunId ,
                           short aP1_FunAl ,
                           DateTime aP2_FecCon ,
                           out string[][] aP3_VecPalabrasClave )
      {
         this.AV8FunId = aP0_FunId;
         this.AV9FunAl = aP1_FunAl;
         this.AV50FecCon = aP2_FecCon;
         this.AV41VecPalabrasClave = new string[1000][];
         // Each row of the jagged array must be allocated before the next loop writes into it;
         // otherwise the row is null and the assignment throws.
         for ( GX_I = 0 ; GX_I < 1000 ; GX_I++ )
         {
            AV41VecPalabrasClave[GX_I] = new string[2] ;
         }
         // The loops count from 1 and subtract 1 when indexing, so GX_I from 1 to 1000 touches
         // rows 0 to 999 and GX_J from 1 to 2 touches columns 0 and 1.
         for ( GX_I = 1 ; GX_I <= 1000 ; GX_I = (short)(GX_I+1) )
         {
            for ( GX_J = 1 ; GX_J <= 2 ; GX_J = (int)(GX_J+1) )
            {
               AV41VecPalabrasClave[GX_I-1][GX_J-1] = "";
            }
         }
         // initialize has to come first: executePrivate reads through pr_default and the P009D
         // buffers, which only exist after it.
         initialize();
         executePrivate();
         aP3_VecPalabrasClave=this.AV41VecPalabrasClave;
      }

      /// <summary>
      /// Returns the table as a value instead of through an out parameter. execute's out argument
      /// lands in the aP3_VecPalabrasClave field, and the method returns AV41VecPalabrasClave,
      /// which is the array execute just filled.
      /// </summary>
      public string[][] executeUdp( int aP0_FunId ,
                                    short aP1_FunAl ,
                                    DateTime aP2_FecCon )
      {
         execute(aP0_FunId, aP1_FunAl, aP2_FecCon, out aP3_VecPalabrasClave);
         return AV41VecPalabrasClave ;
      }

      /// <summary>
      /// Runs the work on a thread-pool thread using a second instance built with the parameterless
      /// constructor, so the background run has its own context. SetSubmitInitialConfig takes
      /// settings from this instance's context before initialize runs. The method returns without
      /// waiting for the background work.
      /// </summary>
      public void executeSubmit( int aP0_FunId ,
                                 short aP1_FunAl ,
                                 DateTime aP2_FecCon ,
                                 out string[][] aP3_VecPalabrasClave )
      {
         cargarclavescontratos submitted ;
         submitted = new cargarclavescontratos();
         submitted.AV8FunId = aP0_FunId;
         submitted.AV9FunAl = aP1_FunAl;
         submitted.AV50FecCon = aP2_FecCon;
         submitted.AV41VecPalabrasClave = new string[1000][];
         for ( GX_I = 0 ; GX_I < 1000 ; GX_I++ )
         {
            submitted.AV41VecPalabrasClave[GX_I] = new string[2] ;
         }
         for ( GX_I = 1 ; GX_I <= 1000 ; GX_I = (short)(GX_I+1) )
         {
            for ( GX_J = 1 ; GX_J <= 2 ; GX_J = (int)(GX_J+1) )
            {
               submitted.AV41VecPalabrasClave[GX_I-1][GX_J-1] = "";
            }
         }
         submitted.context.SetSubmitInitialConfig(context);
         submitted.initialize();
         // executePrivateCatch receives the submitted instance as its state object and runs
         // executePrivate on that instance, not on this one.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),submitted);
         aP3_VecPalabrasClave=this.AV41VecPalabrasClave;
      }

      /// <summary>
      /// Runs on the worker thread. An exception from executePrivate is written to the event log
      /// under the source name PlanCapacitacion and rethrown. executeSubmit has already returned by
      /// then, so its caller does not receive the exception.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((cargarclavescontratos)stateInfo).executePrivate();
         }
         catch ( Exception ex )
         {
            GXUtil.SaveToEventLog( "PlanCapacitacion", ex );
            throw;
         }
      }

      /// <summary>
      /// The order of steps matters. The employee row supplies LocId for the workplace cursor and
      /// FunFicto for pcargacargofu. The header-text fallback depends on whether the two pparlc
      /// pieces read just before it are blank.
      /// </summary>
      void executePrivate( )
      {
         // pparlc takes every argument by reference, so the literal inputs are copied into GXt_
         // temporaries first; the fourth argument receives the text. Indices 0 and 1 fetch two
         // pieces under the same pair of keys.
         GXt_char1 = "Recibos";
         GXt_char2 = "TxtCabRec";
         GXt_int3 = 0;
         new pparlc(context ).execute( ref  GXt_char1, ref  GXt_char2, ref  GXt_int3, ref  AV12TxtCabRec_1) ;
         GXt_char4 = "Recibos";
         GXt_char5 = "TxtCabRec";
         GXt_int6 = 1;
         new pparlc(context ).execute( ref  GXt_char4, ref  GXt_char5, ref  GXt_int6, ref  AV13TxtCabRec_2) ;
         // The two pieces are joined and limited to 140 characters, the same width the TEXTO_FUN
         // value is padded to at the end.
         AV11TxtCabRec = AV12TxtCabRec_1 + AV13TxtCabRec_2;
         AV11TxtCabRec = StringUtil.Substring( AV11TxtCabRec, 1, 140);
         /* Using cursor P009D2 */
         pr_default.execute(0);
         // Cursor 0 takes no parameters and this loop has no break, so it reads every row and the
         // last row's values remain in AV14CfEmpresa, AV15CfRuc and AV16CfBps. With no rows, they
         // stay empty. The loop ends when the status becomes 101.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A360CfEmpresa = P009D2_A360CfEmpresa[0];
            n360CfEmpresa = P009D2_n360CfEmpresa[0];
            A361CfRUC = P009D2_A361CfRUC[0];
            n361CfRUC = P009D2_n361CfRUC[0];
            A362CfBPS = P009D2_A362CfBPS[0];
            n362CfBPS = P009D2_n362CfBPS[0];
            A347CfId = P009D2_A347CfId[0];
            AV14CfEmpresa = A360CfEmpresa;
            AV15CfRuc = A361CfRUC;
            AV16CfBps = A362CfBPS;
            pr_default.readNext(0);
         }
         pr_default.close(0);
         /* Using cursor P009D3 */
         pr_default.execute(1, new Object[] {AV8FunId});
         // Cursor 1 is filtered by the employee id, and the loop breaks after the first row. If no
         // row matches, the AV employee fields keep the empty or MinValue values set in
         // initialize, and AV17LocId keeps its previous value, which is 0 on a new instance.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A520HorTraId = P009D3_A520HorTraId[0];
            n520HorTraId = P009D3_n520HorTraId[0];
            A81FunId = P009D3_A81FunId[0];
            A522LocId = P009D3_A522LocId[0];
            n522LocId = P009D3_n522LocId[0];
            A119FunNomApe = P009D3_A119FunNomApe[0];
            A120FunDocumNr = P009D3_A120FunDocumNr[0];
            n120FunDocumNr = P009D3_n120FunDocumNr[0];
            A502FunDepto = P009D3_A502FunDepto[0];
            n502FunDepto = P009D3_n502FunDepto[0];
            A496FunDomici1 = P009D3_A496FunDomici1[0];
            n496FunDomici1 = P009D3_n496FunDomici1[0];
            A497FunDomici2 = P009D3_A497FunDomici2[0];
            n497FunDomici2 = P009D3_n497FunDomici2[0];
            A498FunNroCall = P009D3_A498FunNroCall[0];
            n498FunNroCall = P009D3_n498FunNroCall[0];
            A499FunNroDept = P009D3_A499FunNroDept[0];
            n499FunNroDept = P009D3_n499FunNroDept[0];
            A501FunLocalid = P009D3_A501FunLocalid[0];
            n501FunLocalid = P009D3_n501FunLocalid[0];
            A503FunNacim = P009D3_A503FunNacim[0];
            n503FunNacim = P009D3_n503FunNacim[0];
            A521HorTraDesc = P009D3_A521HorTraDesc[0];
            n521HorTraDesc = P009D3_n521HorTraDesc[0];
            A527FunFicto = P009D3_A527FunFicto[0];
            n527FunFicto = P009D3_n527FunFicto[0];
            A549FunTxtCabR = P009D3_A549FunTxtCabR[0];
            n549FunTxtCabR = P009D3_n549FunTxtCabR[0];
            A521HorTraDesc = P009D3_A521HorTraDesc[0];
            n521HorTraDesc = P009D3_n521HorTraDesc[0];
            AV17LocId = A522LocId;
            AV51FunNomApe = A119FunNomApe;
            AV18FunDocumNro = A120FunDocumNr;
            AV19FunDepto = A502FunDepto;
            AV20FunDomici1 = A496FunDomici1;
            AV21FunDomici2 = A497FunDomici2;
            AV22FunNroCalle = A498FunNroCall;
            AV23FunNroDepto = A499FunNroDept;
            AV24FunLocalidad = A501FunLocalid;
            AV25FunNacim = A503FunNacim;
            AV26HorDesc = A521HorTraDesc;
            AV27FunFicto = A527FunFicto;
            // Fallback: the employee's own header text is used only when the two pparlc pieces
            // joined to blank. For example, two empty pieces give the trimmed FunTxtCabR instead.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV11TxtCabRec)) )
            {
               AV11TxtCabRec = StringUtil.Trim( A549FunTxtCabR);
            }
            break;
         }
         pr_default.close(1);
         // A non-zero FunAl passes the contract date to pcargacargofu, while zero passes
         // 2099-12-31 instead. Either way, the result object comes back in AV28SDTCargoFuncionario
         // and feeds the FECING, FECREC, CARGO, CATEGORIA and CENTRO_COSTO entries below.
         if ( AV9FunAl != 0 )
         {
            new pcargacargofu(context ).execute(  AV8FunId,  AV9FunAl,  AV50FecCon,  AV27FunFicto, out  AV28SDTCargoFuncionario) ;
         }
         else
         {
            AV52FecAux = context.localUtil.YMDToD( 2099, 12, 31);
            new pcargacargofu(context ).execute(  AV8FunId,  AV9FunAl,  AV52FecAux,  AV27FunFicto, out  AV28SDTCargoFuncionario) ;
         }
         // The GXt_ temporaries are reused here with new values. Each one is set immediately
         // before the call that reads it, so earlier contents do not matter. Remun1 and Remun2
         // come from pparlc, and the two Basico ids from pparln40.
         GXt_char5 = "Contratos";
         GXt_char4 = "Remun1";
         GXt_int6 = 0;
         new pparlc(context ).execute( ref  GXt_char5, ref  GXt_char4, ref  GXt_int6, ref  AV31Remun1) ;
         GXt_char2 = "Contratos";
         GXt_char1 = "Remun2";
         GXt_int3 = 0;
         new pparlc(context ).execute( ref  GXt_char2, ref  GXt_char1, ref  GXt_int3, ref  AV32Remun2) ;
         GXt_char7 = "Contratos";
         GXt_char8 = "Basico1";
         GXt_int9 = 0;
         new pparln40(context ).execute( ref  GXt_char7, ref  GXt_char8, ref  GXt_int9, ref  AV29BasId1) ;
         GXt_char10 = "Contratos";
         GXt_char11 = "Basico2";
         GXt_int12 = 0;
         new pparln40(context ).execute( ref  GXt_char10, ref  GXt_char11, ref  GXt_int12, ref  AV30BasId2) ;
         // psuelrecibos takes the position id by reference, so the id goes through GXt_int13 and
         // is copied back into the result object afterwards, keeping any change the call made. The
         // amount returned in AV33FunImp1 feeds both SUELDO entries.
         GXt_int13 = AV28SDTCargoFuncionario.gxTpr_Funcarid;
         GXt_char14 = "";
         new psuelrecibos(context ).execute( ref  AV8FunId, ref  GXt_int13, ref  AV31Remun1, ref  AV32Remun2, ref  AV29BasId1, ref  AV30BasId2, out  AV33FunImp1, out  GXt_char14) ;
         AV28SDTCargoFuncionario.gxTpr_Funcarid = GXt_int13;
         /* Using cursor P009D4 */
         pr_default.execute(2, new Object[] {AV17LocId});
         // Cursor 2 is filtered by the LocId taken from the employee row and, like cursor 1, reads
         // only the first row. For that row, four helper procedures fill the department, locality,
         // subgroup and group descriptions by reference from the codes, with GXt_char14 carrying
         // each value in and out.
         while ( (pr_default.getStatus(2) != 101) )
         {
            A522LocId = P009D4_A522LocId[0];
            n522LocId = P009D4_n522LocId[0];
            A523LocDesc = P009D4_A523LocDesc[0];
            n523LocDesc = P009D4_n523LocDesc[0];
            A762LocNroKm = P009D4_A762LocNroKm[0];
            n762LocNroKm = P009D4_n762LocNroKm[0];
            A761LocPlaTrab = P009D4_A761LocPlaTrab[0];
            n761LocPlaTrab = P009D4_n761LocPlaTrab[0];
            A773SubgruCod = P009D4_A773SubgruCod[0];
            n773SubgruCod = P009D4_n773SubgruCod[0];
            A771GruCod = P009D4_A771GruCod[0];
            n771GruCod = P009D4_n771GruCod[0];
            A765LocLocalid = P009D4_A765LocLocalid[0];
            n765LocLocalid = P009D4_n765LocLocalid[0];
            A763LocDeparta = P009D4_A763LocDeparta[0];
            n763LocDeparta = P009D4_n763LocDeparta[0];
            GXt_char14 = A766LocLolDsc;
            new pleelocali(context ).execute( ref  A763LocDeparta, ref  A765LocLocalid, ref  GXt_char14) ;
            A766LocLolDsc = GXt_char14;
            GXt_char14 = A764LocDepDsc;
            new pleedeptos(context ).execute( ref  A763LocDeparta, ref  GXt_char14) ;
            A764LocDepDsc = GXt_char14;
            GXt_char14 = A774SubgruDsc;
            new pleesubgrupos(context ).execute( ref  A771GruCod, ref  A773SubgruCod, ref  GXt_char14) ;
            A774SubgruDsc = GXt_char14;
            GXt_char14 = A772GruDsc;
            new pleegrupos(context ).execute( ref  A771GruCod, ref  GXt_char14) ;
            A772GruDsc = GXt_char14;
            AV38LocDesc = A523LocDesc;
            AV39LocNroKm = A762LocNroKm;
            AV40LocDepartamento = A763LocDeparta;
            AV42LocDepDsc = A764LocDepDsc;
            AV37LocLocalidad = A765LocLocalid;
            AV43LocLolDsc = A766LocLolDsc;
            AV36GruCod = A771GruCod;
            AV45GruDsc = A772GruDsc;
            AV35SubgruCod = A773SubgruCod;
            AV46SubgruDsc = A774SubgruDsc;
            AV34LocPlaTrab = A761LocPlaTrab;
            break;
         }
         pr_default.close(2);
         // Double quotes are removed from the four looked-up descriptions before they are placed
         // in the table.
         AV42LocDepDsc = StringUtil.StringReplace( AV42LocDepDsc, "\"", "");
         AV43LocLolDsc = StringUtil.StringReplace( AV43LocLolDsc, "\"", "");
         AV45GruDsc = StringUtil.StringReplace( AV45GruDsc, "\"", "");
         AV46SubgruDsc = StringUtil.StringReplace( AV46SubgruDsc, "\"", "");
         // Clears all 1000 rows before filling. Only rows 0 to 30 are written below, so the rest
         // stay empty strings.
         for ( GX_I = 1 ; GX_I <= 1000 ; GX_I = (short)(GX_I+1) )
         {
            for ( GX_J = 1 ; GX_J <= 2 ; GX_J = (int)(GX_J+1) )
            {
               AV41VecPalabrasClave[GX_I-1][GX_J-1] = "";
            }
         }
         // Each entry pairs a fixed placeholder in column 0 with its value in column 1. Values are
         // right-padded with '-' to the length of their placeholder. For example, <<BSE>> is 7
         // characters, so a value of 1234 becomes 1234---.
         AV14CfEmpresa = StringUtil.PadR( AV14CfEmpresa, 50, "-");
         AV41VecPalabrasClave[0][0] = "<<NOMBRE_EMP------------------------------------>>";
         AV41VecPalabrasClave[0][1] = AV14CfEmpresa;
         // The workplace address is the trimmed description, a space, and the km number written
         // with up to 6 digits and trimmed. For example, description "Ruta 5" with km 120 gives
         // "Ruta 5 120" before padding to 50.
         AV38LocDesc = StringUtil.Trim( AV38LocDesc) + " " + StringUtil.Trim( StringUtil.Str( (decimal)(AV39LocNroKm), 6, 0));
         AV38LocDesc = StringUtil.PadR( AV38LocDesc, 50, "-");
         AV41VecPalabrasClave[1][0] = "<<DIRECCION_EMP--------------------------------->>";
         AV41VecPalabrasClave[1][1] = AV38LocDesc;
         AV42LocDepDsc = StringUtil.PadR( AV42LocDepDsc, 20, "-");
         AV41VecPalabrasClave[2][0] = "<<DEPARTAMENTO_EMP>>";
         AV41VecPalabrasClave[2][1] = AV42LocDepDsc;
         AV43LocLolDsc = StringUtil.PadR( AV43LocLolDsc, 20, "-");
         AV41VecPalabrasClave[3][0] = "<<LOCALIDAD_EMP--->>";
         AV41VecPalabrasClave[3][1] = AV43LocLolDsc;
         // Group and subgroup values are the code, a '-', and the trimmed description. For
         // example, group code 7 with description "Ventas" gives "7-Ventas", which is then padded
         // to 44.
         AV44TextoAux = StringUtil.Trim( StringUtil.Str( (decimal)(AV36GruCod), 3, 0)) + "-" + StringUtil.Trim( AV45GruDsc);
         AV44TextoAux = StringUtil.PadR( AV44TextoAux, 44, "-");
         AV41VecPalabrasClave[4][0] = "<<GRUPO_EMP------------------------------->>";
         AV41VecPalabrasClave[4][1] = AV44TextoAux;
         AV44TextoAux = StringUtil.Trim( StringUtil.Str( (decimal)(AV35SubgruCod), 5, 0)) + "-" + StringUtil.Trim( AV46SubgruDsc);
         AV44TextoAux = StringUtil.PadR( AV44TextoAux, 44, "-");
         AV41VecPalabrasClave[5][0] = "<<SUBGRUPO_EMP---------------------------->>";
         AV41VecPalabrasClave[5][1] = AV44TextoAux;
         // The long value is written with up to 15 digits, trimmed, then padded back to 15 with
         // '-'.
         AV44TextoAux = StringUtil.Trim( StringUtil.Str( (decimal)(AV34LocPlaTrab), 15, 0));
         AV44TextoAux = StringUtil.PadR( AV44TextoAux, 15, "-");
         AV41VecPalabrasClave[6][0] = "<<MTSS_EMP--->>";
         AV41VecPalabrasClave[6][1] = AV44TextoAux;
         AV16CfBps = StringUtil.PadR( AV16CfBps, 15, "-");
         AV41VecPalabrasClave[7][0] = "<<BPS_EMP---->>";
         AV41VecPalabrasClave[7][1] = AV16CfBps;
         // pparbse is called with "L" and fills the two 8-element arrays allocated in initialize.
         // Only element 0 of the int array is used here, as the BSE value.
         new pparbse(context ).execute( "L", ref  AV47VecCarpBSE, ref  AV48VecPorcBSE) ;
         AV49CarpBSE = AV47VecCarpBSE[0];
         AV44TextoAux = StringUtil.Trim( StringUtil.Str( (decimal)(AV49CarpBSE), 7, 0));
         AV44TextoAux = StringUtil.PadR( AV44TextoAux, 7, "-");
         AV41VecPalabrasClave[8][0] = "<<BSE>>";
         AV41VecPalabrasClave[8][1] = AV44TextoAux;
         AV15CfRuc = StringUtil.PadR( AV15CfRuc, 14, "-");
         AV41VecPalabrasClave[9][0] = "<<RUT_EMP--->>";
         AV41VecPalabrasClave[9][1] = AV15CfRuc;
         AV51FunNomApe = StringUtil.PadR( AV51FunNomApe, 35, "-");
         AV41VecPalabrasClave[10][0] = "<<NOMBRE_APELLIDO_FUN------------>>";
         AV41VecPalabrasClave[10][1] = AV51FunNomApe;
         // NUFUN holds the employee id passed in, not a looked-up value. For example, id 4521
         // becomes 4521----- after padding to 9.
         AV44TextoAux = StringUtil.Trim( StringUtil.Str( (decimal)(AV8FunId), 9, 0));
         AV44TextoAux = StringUtil.PadR( AV44TextoAux, 9, "-");
         AV41VecPalabrasClave[11][0] = "<<NUFUN>>";
         AV41VecPalabrasClave[11][1] = AV44TextoAux;
         AV18FunDocumNro = StringUtil.PadR( AV18FunDocumNro, 15, "-");
         AV41VecPalabrasClave[12][0] = "<<DOCUM_FUN-->>";
         AV41VecPalabrasClave[12][1] = AV18FunDocumNro;
         // Each date produces two entries: DToC with mode 2 and '/' separators, padded to 10, and
         // the text that pfectostr returns, padded to 70.
         AV44TextoAux = context.localUtil.DToC( AV28SDTCargoFuncionario.gxTpr_Funfecingreso, 2, "/");
         AV44TextoAux = StringUtil.PadR( AV44TextoAux, 10, "-");
         AV41VecPalabrasClave[13][0] = "<<FECING>>";
         AV41VecPalabrasClave[13][1] = AV44TextoAux;
         new pfectostr(context ).execute(  AV28SDTCargoFuncionario.gxTpr_Funfecingreso, out  AV44TextoAux) ;
         AV44TextoAux = StringUtil.PadR( AV44TextoAux, 70, "-");
         AV41VecPalabrasClave[14][0] = "<<FECING_LETRAS----------------------------------------------------->>";
         AV41VecPalabrasClave[14][1] = AV44TextoAux;
         // The employee address starts with the first part trimmed. The second part, street number
         // and apartment number are each appended with a leading space only when not blank. For
         // example, parts "Calle A", "", "1234" and "" give "Calle A 1234".
         AV44TextoAux = StringUtil.Trim( AV20FunDomici1);
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21FunDomici2)) )
         {
            AV44TextoAux = AV44TextoAux + " " + StringUtil.Trim( AV21FunDomici2);
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV22FunNroCalle)) )
         {
            AV44TextoAux = AV44TextoAux + " " + StringUtil.Trim( AV22FunNroCalle);
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV23FunNroDepto)) )
         {
            AV44TextoAux = AV44TextoAux + " " + StringUtil.Trim( AV23FunNroDepto);
         }
         AV44TextoAux = StringUtil.PadR( AV44TextoAux, 61, "-");
         AV41VecPalabrasClave[15][0] = "<<DIRECCION_FUN-------------------------------------------->>";
         AV41VecPalabrasClave[15][1] = AV44TextoAux;
         AV19FunDepto = StringUtil.PadR( AV19FunDepto, 20, "-");
         AV41VecPalabrasClave[16][0] = "<<DEPTO_FUN------->>";
         AV41VecPalabrasClave[16][1] = AV19FunDepto;
         AV24FunLocalidad = StringUtil.PadR( AV24FunLocalidad, 20, "-");
         AV41VecPalabrasClave[17][0] = "<<LOCALI_FUN------>>";
         AV41VecPalabrasClave[17][1] = AV24FunLocalidad;
         AV44TextoAux = context.localUtil.DToC( AV25FunNacim, 2, "/");
         AV44TextoAux = StringUtil.PadR( AV44TextoAux, 10, "-");
         AV41VecPalabrasClave[18][0] = "<<FECNAC>>";
         AV41VecPalabrasClave[18][1] = AV44TextoAux;
         new pfectostr(context ).execute(  AV25FunNacim, out  AV44TextoAux) ;
         AV44TextoAux = StringUtil.PadR( AV44TextoAux, 70, "-");
         AV41VecPalabrasClave[19][0] = "<<FECNAC_LETRAS----------------------------------------------------->>";
         AV41VecPalabrasClave[19][1] = AV44TextoAux;
         AV44TextoAux = context.localUtil.DToC( AV28SDTCargoFuncionario.gxTpr_Funfecrecono, 2, "/");
         AV44TextoAux = StringUtil.PadR( AV44TextoAux, 10, "-");
         AV41VecPalabrasClave[20][0] = "<<FECREC>>";
         AV41VecPalabrasClave[20][1] = AV44TextoAux;
         new pfectostr(context ).execute(  AV28SDTCargoFuncionario.gxTpr_Funfecrecono, out  AV44TextoAux) ;
         AV44TextoAux = StringUtil.PadR( AV44TextoAux, 70, "-");
         AV41VecPalabrasClave[21][0] = "<<FECREC_LETRAS----------------------------------------------------->>";
         AV41VecPalabrasClave[21][1] = AV44TextoAux;
         // Position and category values combine a numeric id (up to 4 and 3 digits) with a
         // description from the pcargacargofu result. The cost center joins two string fields of
         // that result the same way.
         AV44TextoAux = StringUtil.Trim( StringUtil.Str( (decimal)(AV28SDTCargoFuncionario.gxTpr_Funcarid), 4, 0)) + "-" + StringUtil.Trim( AV28SDTCargoFuncionario.gxTpr_Funcardesc1);
         AV44TextoAux = StringUtil.PadR( AV44TextoAux, 25, "-");
         AV41VecPalabrasClave[22][0] = "<<CARGO_FUN------------>>";
         AV41VecPalabrasClave[22][1] = AV44TextoAux;
         AV44TextoAux = StringUtil.Trim( StringUtil.Str( (decimal)(AV28SDTCargoFuncionario.gxTpr_Funcatid), 3, 0)) + "-" + StringUtil.Trim( AV28SDTCargoFuncionario.gxTpr_Funcatdes);
         AV44TextoAux = StringUtil.PadR( AV44TextoAux, 25, "-");
         AV41VecPalabrasClave[23][0] = "<<CATEGORIA_FUN-------->>";
         AV41VecPalabrasClave[23][1] = AV44TextoAux;
         AV44TextoAux = StringUtil.Trim( AV28SDTCargoFuncionario.gxTpr_Funccid100) + "-" + StringUtil.Trim( AV28SDTCargoFuncionario.gxTpr_Funccdesc100);
         AV44TextoAux = StringUtil.PadR( AV44TextoAux, 33, "-");
         AV41VecPalabrasClave[24][0] = "<<CENTRO_COSTO_FUN------------->>";
         AV41VecPalabrasClave[24][1] = AV44TextoAux;
         // The amount is formatted with the picture ZZZ,ZZZ,ZZ9.99ZZ and trimmed for SUELDO_FUN.
         // pletras then fills AV44TextoAux from the same amount by reference, and that text is
         // padded to 90 for the second entry.
         AV44TextoAux = StringUtil.Trim( context.localUtil.Format( AV33FunImp1, "ZZZ,ZZZ,ZZ9.99ZZ"));
         AV44TextoAux = StringUtil.PadR( AV44TextoAux, 15, "-");
         AV41VecPalabrasClave[25][0] = "<<SUELDO_FUN->>";
         AV41VecPalabrasClave[25][1] = AV44TextoAux;
         new pletras(context ).execute( ref  AV33FunImp1, ref  AV44TextoAux) ;
         AV44TextoAux = StringUtil.PadR( AV44TextoAux, 90, "-");
         AV41VecPalabrasClave[26][0] = "<<SUELDO_FUN_LETRAS--------------------------------------------------------------------->>";
         AV41VecPalabrasClave[26][1] = AV44TextoAux;
         AV26HorDesc = StringUtil.PadR( AV26HorDesc, 30, "-");
         AV41VecPalabrasClave[27][0] = "<<HORARIO_FUN--------------->>";
         AV41VecPalabrasClave[27][1] = AV26HorDesc;
         // The header text built at the start of the method is padded here to the 140-character
         // width of its placeholder.
         AV11TxtCabRec = StringUtil.PadR( AV11TxtCabRec, 140, "-");
         AV41VecPalabrasClave[28][0] = "<<TEXTO_FUN------------------------------------------------------------------------------------------------------------------------------>>";
         AV41VecPalabrasClave[28][1] = AV11TxtCabRec;
         // The contract date passed in gets the same pair of entries as the other dates: the DToC
         // form padded to 10 and the pfectostr text padded to 70.
         AV44TextoAux = context.localUtil.DToC( AV50FecCon, 2, "/");
         AV44TextoAux = StringUtil.PadR( AV44TextoAux, 10, "-");
         AV41VecPalabrasClave[29][0] = "<<FECCON>>";
         AV41VecPalabrasClave[29][1] = AV44TextoAux;
         new pfectostr(context ).execute(  AV50FecCon, out  AV44TextoAux) ;
         AV44TextoAux = StringUtil.PadR( AV44TextoAux, 70, "-");
         AV41VecPalabrasClave[30][0] = "<<FECCON_LETRAS----------------------------------------------------->>";
         AV41VecPalabrasClave[30][1] = AV44TextoAux;
         // cleanup runs only at the end of a normal run; an exception earlier in the method skips
         // it.
         cleanup();
      }

      /// <summary>
      /// Closes connections only for an instance that created its own context; an instance built
      /// with a caller's context leaves the shared connections open. ExitApp is inherited.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Has no body; executePrivate closes each cursor right after its loop.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets every working field and allocates one-element arrays that act as row buffers. After
      /// execute or readNext, executePrivate copies element 0 of each buffer into the A-prefixed
      /// fields.
      /// </summary>
      public override void initialize( )
      {
         AV12TxtCabRec_1 = "";
         AV13TxtCabRec_2 = "";
         AV11TxtCabRec = "";
         scmdbuf = "";
         P009D2_A360CfEmpresa = new string[] {""} ;
         P009D2_n360CfEmpresa = new bool[] {false} ;
         P009D2_A361CfRUC = new string[] {""} ;
         P009D2_n361CfRUC = new bool[] {false} ;
         P009D2_A362CfBPS = new string[] {""} ;
         P009D2_n362CfBPS = new bool[] {false} ;
         P009D2_A347CfId = new short[1] ;
         A360CfEmpresa = "";
         A361CfRUC = "";
         A362CfBPS = "";
         AV14CfEmpresa = "";
         AV15CfRuc = "";
         AV16CfBps = "";
         P009D3_A520HorTraId = new short[1] ;
         P009D3_n520HorTraId = new bool[] {false} ;
         P009D3_A81FunId = new int[1] ;
         P009D3_A522LocId = new short[1] ;
         P009D3_n522LocId = new bool[] {false} ;
         P009D3_A119FunNomApe = new string[] {""} ;
         P009D3_A120FunDocumNr = new string[] {""} ;
         P009D3_n120FunDocumNr = new bool[] {false} ;
         P009D3_A502FunDepto = new string[] {""} ;
         P009D3_n502FunDepto = new bool[] {false} ;
         P009D3_A496FunDomici1 = new string[] {""} ;
         P009D3_n496FunDomici1 = new bool[] {false} ;
         P009D3_A497FunDomici2 = new string[] {""} ;
         P009D3_n497FunDomici2 = new bool[] {false} ;
         P009D3_A498FunNroCall = new string[] {""} ;
         P009D3_n498FunNroCall = new bool[] {false} ;
         P009D3_A499FunNroDept = new string[] {""} ;
         P009D3_n499FunNroDept = new bool[] {false} ;
         P009D3_A501FunLocalid = new string[] {""} ;
         P009D3_n501FunLocalid = new bool[] {false} ;
         P009D3_A503FunNacim = new DateTime[] {DateTime.MinValue} ;
         P009D3_n503FunNacim = new bool[] {false} ;
         P009D3_A521HorTraDesc = new string[] {""} ;
         P009D3_n521HorTraDesc = new bool[] {false} ;
         P009D3_A527FunFicto = new string[] {""} ;
         P009D3_n527FunFicto = new bool[] {false} ;
         P009D3_A549FunTxtCabR = new string[] {""} ;
         P009D3_n549FunTxtCabR = new bool[] {false} ;
         A119FunNomApe = "";
         A120FunDocumNr = "";
         A502FunDepto = "";
         A496FunDomici1 = "";
         A497FunDomici2 = "";
         A498FunNroCall = "";
         A499FunNroDept = "";
         A501FunLocalid = "";
         A503FunNacim = DateTime.MinValue;
         A521HorTraDesc = "";
         A527FunFicto = "";
         A549FunTxtCabR = "";
         AV51FunNomApe = "";
         AV18FunDocumNro = "";
         AV19FunDepto = "";
         AV20FunDomici1 = "";
         AV21FunDomici2 = "";
         AV22FunNroCalle = "";
         AV23FunNroDepto = "";
         AV24FunLocalidad = "";
         AV25FunNacim = DateTime.MinValue;
         AV26HorDesc = "";
         AV27FunFicto = "";
         AV28SDTCargoFuncionario = new SdtSDTCargoFuncionario(context);
         AV52FecAux = DateTime.MinValue;
         GXt_char5 = "";
         GXt_char4 = "";
         AV31Remun1 = "";
         GXt_char2 = "";
         GXt_char1 = "";
         AV32Remun2 = "";
         GXt_char7 = "";
         GXt_char8 = "";
         GXt_char10 = "";
         GXt_char11 = "";
         P009D4_A522LocId = new short[1] ;
         P009D4_n522LocId = new bool[] {false} ;
         P009D4_A523LocDesc = new string[] {""} ;
         P009D4_n523LocDesc = new bool[] {false} ;
         P009D4_A762LocNroKm = new int[1] ;
         P009D4_n762LocNroKm = new bool[] {false} ;
         P009D4_A761LocPlaTrab = new long[1] ;
         P009D4_n761LocPlaTrab = new bool[] {false} ;
         P009D4_A773SubgruCod = new int[1] ;
         P009D4_n773SubgruCod = new bool[] {false} ;
         P009D4_A771GruCod = new short[1] ;
         P009D4_n771GruCod = new bool[] {false} ;
         P009D4_A765LocLocalid = new short[1] ;
         P009D4_n765LocLocalid = new bool[] {false} ;
         P009D4_A763LocDeparta = new short[1] ;
         P009D4_n763LocDeparta = new bool[] {false} ;
         A523LocDesc = "";
         A766LocLolDsc = "";
         A764LocDepDsc = "";
         A774SubgruDsc = "";
         A772GruDsc = "";
         GXt_char14 = "";
         AV38LocDesc = "";
         AV42LocDepDsc = "";
         AV43LocLolDsc = "";
         AV45GruDsc = "";
         AV46SubgruDsc = "";
         AV44TextoAux = "";
         // Sized to 8 for pparbse to fill; only element 0 of the int array is read.
         AV47VecCarpBSE = new int [8] ;
         AV48VecPorcBSE = new decimal [8] ;
         // The provider binds buffer groups by position: the first group serves cursor 0, the
         // second cursor 1 and the third cursor 2, matching the numbers passed to
         // pr_default.execute. Reordering a group or the entries inside it would send column
         // values into the wrong arrays.
         pr_default = new DataStoreProvider(context, new cargarclavescontratos__default(),
            new Object[][] {
                new Object[] {
               P009D2_A360CfEmpresa, P009D2_n360CfEmpresa, P009D2_A361CfRUC, P009D2_n361CfRUC, P009D2_A362CfBPS, P009D2_n362CfBPS, P009D2_A347CfId
               }
               , new Object[] {
               P009D3_A520HorTraId, P009D3_n520HorTraId, P009D3_A81FunId, P009D3_A522LocId, P009D3_n522LocId, P009D3_A119FunNomApe, P009D3_A120FunDocumNr, P009D3_n120FunDocumNr, P009D3_A502FunDepto, P009D3_n502FunDepto,
               P009D3_A496FunDomici1, P009D3_n496FunDomici1, P009D3_A497FunDomici2, P009D3_n497FunDomici2, P009D3_A498FunNroCall, P009D3_n498FunNroCall, P009D3_A499FunNroDept, P009D3_n499FunNroDept, P009D3_A501FunLocalid, P009D3_n501FunLocalid,
               P009D3_A503FunNacim, P009D3_n503FunNacim, P009D3_A521HorTraDesc, P009D3_n521HorTraDesc, P009D3_A527FunFicto, P009D3_n527FunFicto, P009D3_A549FunTxtCabR, P009D3_n549FunTxtCabR
               }
               , new Object[] {
               P009D4_A522LocId, P009D4_A523LocDesc, P009D4_n523LocDesc, P009D4_A762LocNroKm, P009D4_n762LocNroKm, P009D4_A761LocPlaTrab, P009D4_n761LocPlaTrab, P009D4_A773SubgruCod, P009D4_n773SubgruCod, P009D4_A771GruCod,
               P009D4_n771GruCod, P009D4_A765LocLocalid, P009D4_n765LocLocalid, P009D4_A763LocDeparta, P009D4_n763LocDeparta
               }
            }
         );
         // Clears the context's error code before a run starts.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Non-zero selects the contract date for the pcargacargofu call; zero selects 2099-12-31.
      /// </summary>
      private short AV9FunAl ;
      /// <summary>
      /// short is wide enough, since the loops count only up to 1000.
      /// </summary>
      private short GX_I ;
      private short A347CfId ;
      private short A520HorTraId ;
      private short A522LocId ;
      private short AV17LocId ;
      private short GXt_int6 ;
      private short GXt_int3 ;
      private short GXt_int9 ;
      private short AV29BasId1 ;
      private short GXt_int12 ;
      private short AV30BasId2 ;
      private short GXt_int13 ;
      private short A771GruCod ;
      private short A765LocLocalid ;
      private short A763LocDeparta ;
      private short AV40LocDepartamento ;
      private short AV37LocLocalidad ;
      private short AV36GruCod ;
      private int AV8FunId ;
      private int GX_J ;
      private int A81FunId ;
      private int A762LocNroKm ;
      private int A773SubgruCod ;
      private int AV39LocNroKm ;
      private int AV35SubgruCod ;
      private int[] AV47VecCarpBSE ;
      private int AV49CarpBSE ;
      private long A761LocPlaTrab ;
      private long AV34LocPlaTrab ;
      private decimal AV33FunImp1 ;
      private decimal[] AV48VecPorcBSE ;
      /// <summary>
      /// Result table of 1000 rows of [placeholder, value]; executePrivate writes rows 0 to 30.
      /// </summary>
      private string[][] AV41VecPalabrasClave ;
      private string AV12TxtCabRec_1 ;
      private string AV13TxtCabRec_2 ;
      private string AV11TxtCabRec ;
      private string scmdbuf ;
      private string A360CfEmpresa ;
      private string A361CfRUC ;
      private string A362CfBPS ;
      private string AV14CfEmpresa ;
      private string AV15CfRuc ;
      private string AV16CfBps ;
      private string A119FunNomApe ;
      private string A120FunDocumNr ;
      private string A502FunDepto ;
      private string A496FunDomici1 ;
      private string A497FunDomici2 ;
      private string A498FunNroCall ;
      private string A499FunNroDept ;
      private string A501FunLocalid ;
      private string A521HorTraDesc ;
      private string A527FunFicto ;
      private string A549FunTxtCabR ;
      private string AV51FunNomApe ;
      private string AV18FunDocumNro ;
      private string AV19FunDepto ;
      private string AV20FunDomici1 ;
      private string AV21FunDomici2 ;
      private string AV22FunNroCalle ;
      private string AV23FunNroDepto ;
      private string AV24FunLocalidad ;
      private string AV26HorDesc ;
      private string AV27FunFicto ;
      private string GXt_char5 ;
      private string GXt_char4 ;
      private string AV31Remun1 ;
      private string GXt_char2 ;
      private string GXt_char1 ;
      private string AV32Remun2 ;
      private string GXt_char7 ;
      private string GXt_char8 ;
      private string GXt_char10 ;
      private string GXt_char11 ;
      private string A523LocDesc ;
      private string A766LocLolDsc ;
      private string A764LocDepDsc ;
      private string A774SubgruDsc ;
      private string A772GruDsc ;
      private string GXt_char14 ;
      private string AV38LocDesc ;
      private string AV42LocDepDsc ;
      private string AV43LocLolDsc ;
      private string AV45GruDsc ;
      private string AV46SubgruDsc ;
      private string AV44TextoAux ;
      private DateTime AV50FecCon ;
      private DateTime A503FunNacim ;
      private DateTime AV25FunNacim ;
      private DateTime AV52FecAux ;
      private bool n360CfEmpresa ;
      private bool n361CfRUC ;
      private bool n362CfBPS ;
      private bool n520HorTraId ;
      private bool n522LocId ;
      private bool n120FunDocumNr ;
      private bool n502FunDepto ;
      private bool n496FunDomici1 ;
      private bool n497FunDomici2 ;
      private bool n498FunNroCall ;
      private bool n499FunNroDept ;
      private bool n501FunLocalid ;
      private bool n503FunNacim ;
      private bool n521HorTraDesc ;
      private bool n527FunFicto ;
      private bool n549FunTxtCabR ;
      private bool n523LocDesc ;
      private bool n762LocNroKm ;
      private bool n761LocPlaTrab ;
      private bool n773SubgruCod ;
      private bool n771GruCod ;
      private bool n765LocLocalid ;
      private bool n763LocDeparta ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Provider for the three cursors. It is created in initialize, and executePrivate uses it
      /// with cursor numbers 0, 1 and 2.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private string[] P009D2_A360CfEmpresa ;
      private bool[] P009D2_n360CfEmpresa ;
      private string[] P009D2_A361CfRUC ;
      private bool[] P009D2_n361CfRUC ;
      private string[] P009D2_A362CfBPS ;
      private bool[] P009D2_n362CfBPS ;
      private short[] P009D2_A347CfId ;
      private short[] P009D3_A520HorTraId ;
      private bool[] P009D3_n520HorTraId ;
      private int[] P009D3_A81FunId ;
      private short[] P009D3_A522LocId ;
      private bool[] P009D3_n522LocId ;
      private string[] P009D3_A119FunNomApe ;
      private string[] P009D3_A120FunDocumNr ;
      private bool[] P009D3_n120FunDocumNr ;
      private string[] P009D3_A502FunDepto ;
      private bool[] P009D3_n502FunDepto ;
      private string[] P009D3_A496FunDomici1 ;
      private bool[] P009D3_n496FunDomici1 ;
      private string[] P009D3_A497FunDomici2 ;
      private bool[] P009D3_n497FunDomici2 ;
      private string[] P009D3_A498FunNroCall ;
      private bool[] P009D3_n498FunNroCall ;
      private string[] P009D3_A499FunNroDept ;
      private bool[] P009D3_n499FunNroDept ;
      private string[] P009D3_A501FunLocalid ;
      private bool[] P009D3_n501FunLocalid ;
      private DateTime[] P009D3_A503FunNacim ;
      private bool[] P009D3_n503FunNacim ;
      private string[] P009D3_A521HorTraDesc ;
      private bool[] P009D3_n521HorTraDesc ;
      private string[] P009D3_A527FunFicto ;
      private bool[] P009D3_n527FunFicto ;
      private string[] P009D3_A549FunTxtCabR ;
      private bool[] P009D3_n549FunTxtCabR ;
      private short[] P009D4_A522LocId ;
      private bool[] P009D4_n522LocId ;
      private string[] P009D4_A523LocDesc ;
      private bool[] P009D4_n523LocDesc ;
      private int[] P009D4_A762LocNroKm ;
      private bool[] P009D4_n762LocNroKm ;
      private long[] P009D4_A761LocPlaTrab ;
      private bool[] P009D4_n761LocPlaTrab ;
      private int[] P009D4_A773SubgruCod ;
      private bool[] P009D4_n773SubgruCod ;
      private short[] P009D4_A771GruCod ;
      private bool[] P009D4_n771GruCod ;
      private short[] P009D4_A765LocLocalid ;
      private bool[] P009D4_n765LocLocalid ;
      private short[] P009D4_A763LocDeparta ;
      private bool[] P009D4_n763LocDeparta ;
      /// <summary>
      /// Receives execute's out value when executeUdp calls it.
      /// </summary>
      private string[][] aP3_VecPalabrasClave ;
      /// <summary>
      /// Holds the pcargacargofu result. It is created in initialize, so it exists before that call
      /// fills it.
      /// </summary>
      private SdtSDTCargoFuncionario AV28SDTCargoFuncionario ;
   }

}
