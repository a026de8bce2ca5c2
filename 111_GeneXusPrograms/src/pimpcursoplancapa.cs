/*
 * Imports the rows of a delimited text file into one training plan, whose header id is passed in.
 * Each data row creates or updates a plan line and, when the row names a person, a person entry
 * under that line. execute copies the arguments into fields, then initialize sets up buffers and
 * cursor providers. executePrivate maps the first row's column names to field numbers, then for
 * each later row splits the cells with campotxt, checks them in S151 and writes them through S131
 * and S141. Check errors go to a temporary text file whose path is returned, and the shared flag
 * AV13Cancela turns from "N" to "S" on the first failure.
 */
using System;
using System.Data;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Keeps all row state in fields rather than in parameters, because the subroutines S111 to S151
   /// read and write it. An instance therefore holds the state of one import run.
   /// </summary>
   public class pimpcursoplancapa : GXProcedure
   {
      /// <summary>
      /// Builds its own context and loads the data stores. IsMain is true here, so cleanup closes
      /// the connections when the run ends.
      /// </summary>
      public pimpcursoplancapa( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Shares the caller's context. IsMain is false here, so cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public pimpcursoplancapa( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Parameters map as follows: aP0 is the file to read, aP2 and aP3 are the field and decimal
      /// separators passed to campotxt, and aP4 is the plan header every row is tied to. aP1 comes
      /// back holding the error file path and aP5 the final "N" or "S" flag. initialize must run
      /// before executePrivate because it allocates the arrays and the cursor providers.
      /// </summary>
      public void execute( string aP0_Archivo ,
                           ref string aP1_ErrImpPath ,
                           string aP2_sepcampo ,
                           string aP3_sepDeci ,
                           long aP4_CapaCabId ,
                           out string aP5_Cancela )
      {
         this.AV10Archivo = aP0_Archivo;
         this.AV36ErrImpPath = aP1_ErrImpPath;
         this.AV50sepcampo = aP2_sepcampo;
         this.AV51sepDeci = aP3_sepDeci;
         this.AV15CapaCabId = aP4_CapaCabId;
         this.AV13Cancela = "" ;
         initialize();
         executePrivate();
         aP1_ErrImpPath=this.AV36ErrImpPath;
         aP5_Cancela=this.AV13Cancela;
      }

      /// <summary>
      /// Runs execute and returns only the cancel flag. The error file path still comes back
      /// through the ref argument.
      /// </summary>
      public string executeUdp( string aP0_Archivo ,
                                ref string aP1_ErrImpPath ,
                                string aP2_sepcampo ,
                                string aP3_sepDeci ,
                                long aP4_CapaCabId )
      {
         execute(aP0_Archivo, ref aP1_ErrImpPath, aP2_sepcampo, aP3_sepDeci, aP4_CapaCabId, out aP5_Cancela);
         return AV13Cancela ;
      }

      /// <summary>
      /// Prepares a separate instance that has its own context, then queues the import on a
      /// thread-pool thread. The call returns before the import has finished.
      /// </summary>
      public void executeSubmit( string aP0_Archivo ,
                                 ref string aP1_ErrImpPath ,
                                 string aP2_sepcampo ,
                                 string aP3_sepDeci ,
                                 long aP4_CapaCabId ,
                                 out string aP5_Cancela )
      {
         pimpcursoplancapa objpimpcursoplancapa;
         objpimpcursoplancapa = new pimpcursoplancapa();
         objpimpcursoplancapa.AV10Archivo = aP0_Archivo;
         objpimpcursoplancapa.AV36ErrImpPath = aP1_ErrImpPath;
         objpimpcursoplancapa.AV50sepcampo = aP2_sepcampo;
         objpimpcursoplancapa.AV51sepDeci = aP3_sepDeci;
         objpimpcursoplancapa.AV15CapaCabId = aP4_CapaCabId;
         objpimpcursoplancapa.AV13Cancela = "" ;
         objpimpcursoplancapa.context.SetSubmitInitialConfig(context);
         objpimpcursoplancapa.initialize();
         // PropagateCulture wraps the callback so the worker thread runs with the culture of the
         // submitting thread.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpimpcursoplancapa);
         aP1_ErrImpPath=this.AV36ErrImpPath;
         aP5_Cancela=this.AV13Cancela;
      }

      /// <summary>
      /// Logs any exception from the background run under "PlanCapacitacion", then rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pimpcursoplancapa)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("PlanCapacitacion", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         // Starts as "N". Any check error or failed write sets it to "S", and the row loop never
         // resets it.
         AV13Cancela = "N" ;
         GXt_char1 = AV36ErrImpPath;
         // The value the caller passed for the error path is replaced by a new temporary ".txt"
         // path. FILLERROR later appends its messages to this file.
         new creaarchivotmppath(context ).execute(  "ErrImpPlanCapacitacion",  "txt", out  GXt_char1) ;
         AV36ErrImpPath = GXt_char1;
         // Both 50x2 tables are cleared again so the known names and the header mapping start
         // empty. Only the first 21 rows of each are filled later.
         GX_I = 1;
         while ( GX_I <= 50 )
         {
            GX_J = 1;
            while ( GX_J <= 2 )
            {
               AV54Vector[GX_I-1][GX_J-1] = "";
               GX_J = (int)(GX_J+1);
            }
            GX_I = (int)(GX_I+1);
         }
         GX_I = 1;
         while ( GX_I <= 50 )
         {
            GX_J = 1;
            while ( GX_J <= 2 )
            {
               AV53VecCampos[GX_I-1][GX_J-1] = "";
               GX_J = (int)(GX_J+1);
            }
            GX_I = (int)(GX_I+1);
         }
         /* Execute user subroutine: 'WEBPANEL.START' */
         S111 ();
         if ( returnInSub )
         {
            this.cleanup();
            return;
         }
         AV38file.Source = AV10Archivo;
         AV8Lineas = AV38file.ReadAllLines("Windows-1252");
         AV47nroLinea = 1;
         AV44Linea = AV8Lineas.GetString(AV47nroLinea);
         AV14cantCol = 0;
         // Holds the character position inside the current line. campotxt takes it by reference
         // and moves it past each cell it reads.
         AV48Puntero = 1;
         AV33contadorObligatorios = 0;
         AV39i = 1;
         // Reads at most 21 header cells. Once the position passes the end of the line, the
         // remaining cells are skipped and their names stay empty.
         while ( AV39i <= 21 )
         {
            if ( AV48Puntero <= StringUtil.Len( AV44Linea) )
            {
               // Header cells are split with the caller's field and decimal separators, the same
               // as data rows.
               new campotxt(context ).execute(  AV44Linea, ref  AV48Puntero,  AV50sepcampo,  AV51sepDeci, out  AV11aux, out  AV52tipo) ;
               AV53VecCampos[AV39i-1][0] = AV11aux;
               // The four required names are counted with an exact, case-sensitive match, one
               // count for each cell that matches. A file needs a count of at least four to go on.
               if ( ( StringUtil.StrCmp(AV11aux, "Codigo capacitacion") == 0 ) || ( StringUtil.StrCmp(AV11aux, "Codigo curso") == 0 ) || ( StringUtil.StrCmp(AV11aux, "Planificado") == 0 ) || ( StringUtil.StrCmp(AV11aux, "Orden") == 0 ) )
               {
                  AV33contadorObligatorios = (short)(AV33contadorObligatorios+1);
               }
               // AV14cantCol ends as the position of the last non-empty header cell. Data rows are
               // read only up to that many cells.
               if ( StringUtil.StrCmp(AV11aux, "") != 0 )
               {
                  AV14cantCol = AV39i;
               }
            }
            AV39i = (short)(AV39i+1);
         }
         // Example: a header "Codigo curso;Orden;Foo" counts 2 required names. FILLERROR then logs
         // it against row 1 and sets the flag to "S".
         if ( AV33contadorObligatorios < 4 )
         {
            Gx_msg = "Faltan campos obligatorios";
            /* Execute user subroutine: 'FILLERROR' */
            S121 ();
            if ( returnInSub )
            {
               this.cleanup();
               return;
            }
         }
         // Maps each header column to a field number, which is its 1-based position in AV54Vector.
         // Both sides are trimmed and uppercased before they are compared, so case and outer
         // spaces do not matter.
         AV39i = 1;
         while ( AV39i <= AV14cantCol )
         {
            AV40j = 1;
            while ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Upper( AV53VecCampos[AV39i-1][0])), StringUtil.Trim( StringUtil.Upper( AV54Vector[AV40j-1][0]))) != 0 )
            {
               AV40j = (short)(AV40j+1);
               // When no name matches, the loop ends with AV40j at 22. The test below then treats
               // the column as unknown.
               if ( AV40j > 21 )
               {
                  break;
               }
            }
            if ( AV40j <= 21 )
            {
               // Example: a column named "orden" matches entry 14 and stores the text "14". S151
               // later parses this back into its branch number.
               AV53VecCampos[AV39i-1][1] = StringUtil.Trim( StringUtil.Str( (decimal)(AV40j), 10, 0));
            }
            else
            {
               // An unknown column gets field number 0. No branch in S151 handles 0, so the cells
               // in that column are read and then ignored.
               AV53VecCampos[AV39i-1][1] = "0";
            }
            AV39i = (short)(AV39i+1);
         }
         // Stops only after the header check. A header error therefore ends the run before any
         // data row is read.
         if ( StringUtil.StrCmp(AV13Cancela, "S") == 0 )
         {
            this.cleanup();
            return;
         }
         while ( AV47nroLinea <= AV8Lineas.Count )
         {
            Gx_msg = "Validando tipos de datos fila " + StringUtil.Trim( StringUtil.Str( (decimal)(AV47nroLinea), 4, 0));
            // Advances the line number before reading, so the header line is skipped and the data
            // rows run from 2 to Count.
            AV47nroLinea = (short)(AV47nroLinea+1);
            if ( AV47nroLinea <= AV8Lineas.Count )
            {
               AV44Linea = AV8Lineas.GetString(AV47nroLinea);
            }
            else
            {
               break;
            }
            AV41k = 1;
            AV48Puntero = 1;
            // Each row starts from empty fields, so a cell left empty is empty for this row.
            AV26CapaLinId = 0;
            AV34CurId = 0;
            AV29CapaLinPla = false;
            AV20CapaLinCarId = 0;
            AV19CapaLinArId = 0;
            AV21CapaLinDepId = 0;
            AV28CapaLinPE = 0;
            AV30CapaLinPR = 0;
            AV58CapaLinFPD = (DateTime)(DateTime.MinValue);
            AV60CapaLinFPH = (DateTime)(DateTime.MinValue);
            AV59CapaLinFRD = (DateTime)(DateTime.MinValue);
            AV61CapaLinFRH = (DateTime)(DateTime.MinValue);
            AV27CapaLinObs = "";
            AV37EstadoOrden = 0;
            AV22CapaLinFF = (DateTime)(DateTime.MinValue);
            AV18CapaLinAlcance = 0;
            AV31CapaLinPresup = 0;
            AV16CapaIdRCD = 0;
            AV25CapaLinGen = 0;
            AV57CapaLinTipo = "";
            AV56CapaLinAsist = false;
            // Reads exactly AV14cantCol cells from the row. AV41k is the column position used to
            // look up that column's field number.
            while ( AV41k <= AV14cantCol )
            {
               new campotxt(context ).execute(  AV44Linea, ref  AV48Puntero,  AV50sepcampo,  AV51sepDeci, out  AV11aux, out  AV52tipo) ;
               // An empty cell is not validated. Its field stays empty, as cleared above.
               if ( StringUtil.StrCmp(AV11aux, "") != 0 )
               {
                  /* Execute user subroutine: 'VALIDATECAMPOS' */
                  S151 ();
                  if ( returnInSub )
                  {
                     this.cleanup();
                     return;
                  }
               }
               AV41k = (short)(AV41k+1);
            }
            // Writes a row only while no error has been seen. After the first error, later rows
            // are still parsed and their check errors are logged, but nothing more is written.
            if ( StringUtil.StrCmp(AV13Cancela, "N") == 0 )
            {
               /* Execute user subroutine: 'UPDATE' */
               S131 ();
               if ( returnInSub )
               {
                  this.cleanup();
                  return;
               }
            }
            if ( StringUtil.StrCmp(AV13Cancela, "N") == 0 )
            {
               // The trainer or attendee record is written only when both the person record id and
               // the person code of this row are non-zero.
               if ( ( AV16CapaIdRCD != 0 ) && ( AV25CapaLinGen != 0 ) )
               {
                  /* Execute user subroutine: 'UPDATE2' */
                  S141 ();
                  if ( returnInSub )
                  {
                     this.cleanup();
                     return;
                  }
               }
            }
         }
         this.cleanup();
      }

      /// <summary>
      /// Fills the 21 known column names and their one-letter type marks. An entry's index plus one
      /// is the field number that S151 dispatches on.
      /// </summary>
      protected void S111( )
      {
         /* 'WEBPANEL.START' Routine */
         returnInSub = false;
         AV54Vector[0][0] = "Codigo capacitacion";
         AV54Vector[0][1] = "9";
         AV54Vector[1][0] = "Codigo curso";
         AV54Vector[1][1] = "9";
         AV54Vector[2][0] = "Planificado";
         AV54Vector[2][1] = "X";
         AV54Vector[3][0] = "Codigo cargo";
         AV54Vector[3][1] = "9";
         AV54Vector[4][0] = "Codigo area";
         AV54Vector[4][1] = "9";
         AV54Vector[5][0] = "Codigo departamento";
         AV54Vector[5][1] = "9";
         AV54Vector[6][0] = "Presupuesto estimado";
         AV54Vector[6][1] = "9";
         AV54Vector[7][0] = "Presupuesto real";
         AV54Vector[7][1] = "9";
         AV54Vector[8][0] = "Fecha probable desde";
         AV54Vector[8][1] = "F";
         AV54Vector[9][0] = "Fecha probable hasta";
         AV54Vector[9][1] = "F";
         AV54Vector[10][0] = "Fecha real desde";
         AV54Vector[10][1] = "F";
         AV54Vector[11][0] = "Fecha real hasta";
         AV54Vector[11][1] = "F";
         AV54Vector[12][0] = "Observaciones";
         AV54Vector[12][1] = "X";
         AV54Vector[13][0] = "Orden";
         AV54Vector[13][1] = "9";
         AV54Vector[14][0] = "Fecha realizado";
         AV54Vector[14][1] = "F";
         AV54Vector[15][0] = "Porcentaje asistencia";
         AV54Vector[15][1] = "9";
         AV54Vector[16][0] = "Porcentaje presupuesto";
         AV54Vector[16][1] = "9";
         AV54Vector[17][0] = "Identificador linea";
         AV54Vector[18][1] = "9";
         // The trailing space in this name does not stop a match, because the header comparison
         // trims both sides.
         AV54Vector[18][0] = "Identificador persona ";
         AV54Vector[18][1] = "9";
         AV54Vector[19][0] = "Tipo registro";
         AV54Vector[19][1] = "X";
         AV54Vector[20][0] = "Indica asistencia";
         AV54Vector[20][1] = "X";
      }

      /// <summary>
      /// Adds the current row number in front of Gx_msg, appends the result to the error file
      /// through vgrabatxt and sets the flag to "S". The caller decides whether to keep going.
      /// </summary>
      protected void S121( )
      {
         /* 'FILLERROR' Routine */
         returnInSub = false;
         Gx_msg = "Error, en fila " + StringUtil.Trim( StringUtil.Str( (decimal)(AV47nroLinea), 4, 0)) + ": " + Gx_msg;
         new vgrabatxt(context ).execute( ref  AV36ErrImpPath, ref  Gx_msg) ;
         AV13Cancela = "S" ;
      }

      /// <summary>
      /// Upserts one plan line keyed by the header id, the line id and the course id, using the
      /// values of the current row.
      /// </summary>
      protected void S131( )
      {
         /* 'UPDATE' Routine */
         returnInSub = false;
         // A new component is built for every row, so values from an earlier row cannot carry over
         // into this write.
         AV17CapaLin = new GeneXus.Programs.plancapacitacion.SdtCapaLin(context);
         AV17CapaLin.gxTpr_Capacabid = AV15CapaCabId;
         AV17CapaLin.gxTpr_Capalinid = AV26CapaLinId;
         AV17CapaLin.gxTpr_Curid = AV34CurId;
         AV17CapaLin.gxTpr_Capalinpla = AV29CapaLinPla;
         AV17CapaLin.gxTpr_Capalincarid = AV20CapaLinCarId;
         AV17CapaLin.gxTpr_Capalinarid = AV19CapaLinArId;
         AV17CapaLin.gxTpr_Capalindepid = AV21CapaLinDepId;
         AV17CapaLin.gxTpr_Capalinpe = AV28CapaLinPE;
         AV17CapaLin.gxTpr_Capalinpr = AV30CapaLinPR;
         AV17CapaLin.gxTpr_Capalinfpd = AV58CapaLinFPD;
         AV17CapaLin.gxTpr_Capalinfph = AV60CapaLinFPH;
         AV17CapaLin.gxTpr_Capalinfrd = AV59CapaLinFRD;
         AV17CapaLin.gxTpr_Capalinfrh = AV61CapaLinFRH;
         AV17CapaLin.gxTpr_Capalinobs = AV27CapaLinObs;
         AV17CapaLin.gxTpr_Estadoorden = AV37EstadoOrden;
         AV17CapaLin.gxTpr_Capalinff = AV22CapaLinFF;
         AV17CapaLin.gxTpr_Capalinalcance = AV18CapaLinAlcance;
         AV17CapaLin.gxTpr_Capalinpresup = AV31CapaLinPresup;
         // Set to 1 only when cursor P00EC2 finds an existing line with the same header, line and
         // course ids.
         AV65GXLvl191 = 0;
         /* Using cursor P00EC2 */
         pr_default.execute(0, new Object[] {AV15CapaCabId, AV26CapaLinId, AV34CurId});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1502CurId = P00EC2_A1502CurId[0];
            A1517CapaLinId = P00EC2_A1517CapaLinId[0];
            A1512CapaCabId = P00EC2_A1512CapaCabId[0];
            AV65GXLvl191 = 1;
            AV17CapaLin.gxTpr_Linfecultmodif = DateTimeUtil.ServerNow( context, pr_default);
            // Stamps the server time as the last modification, then updates the line. The loop
            // stops at the first match.
            AV17CapaLin.Update();
            break;
         }
         pr_default.close(0);
         // When no existing line is found, the row is inserted instead and its origin is marked
         // "I".
         if ( AV65GXLvl191 == 0 )
         {
            AV17CapaLin.gxTpr_Linorigen = "I" ;
            AV17CapaLin.Insert();
         }
         // A successful write is committed at once, so rows written before a later failure stay
         // saved. A failure puts the component's messages into the message list, not into the
         // error file.
         if ( AV17CapaLin.Success() )
         {
            context.CommitDataStores( "pimpcursoplancapa", pr_default);
            AV13Cancela = "N" ;
         }
         else
         {
            GX_msglist.addItem(AV17CapaLin.GetMessages().ToJSonString(false));
            AV13Cancela = "S" ;
         }
      }

      /// <summary>
      /// Runs only after S131 has succeeded for the same row. It writes the person entry keyed by
      /// the header id, the line id and the person record id.
      /// </summary>
      protected void S141( )
      {
         /* 'UPDATE2' Routine */
         returnInSub = false;
         AV55CapaLi2 = new GeneXus.Programs.plancapacitacion.SdtCapaLi2(context);
         AV55CapaLi2.gxTpr_Capacabid = AV15CapaCabId;
         AV55CapaLi2.gxTpr_Capalinid = AV26CapaLinId;
         AV55CapaLi2.gxTpr_Capaidrcd = AV16CapaIdRCD;
         AV55CapaLi2.gxTpr_Capalingen = AV25CapaLinGen;
         // Type "C" takes its description from the trainer lookup. Any other type, including an
         // empty one, uses pgetfunapenom with the person code.
         if ( StringUtil.StrCmp(AV57CapaLinTipo, "C") == 0 )
         {
            GXt_char1 = "";
            // The lookup takes the code by reference and may change it. The returned value is
            // written back.
            GXt_int2 = (int)(AV25CapaLinGen);
            new GeneXus.Programs.plancapacitacion.getnomcapacitadorext(context ).execute( ref  GXt_int2, ref  GXt_char1) ;
            AV25CapaLinGen = GXt_int2;
            AV55CapaLi2.gxTpr_Capalingdesc = GXt_char1;
         }
         else
         {
            GXt_char1 = "";
            new pgetfunapenom(context ).execute( (int)(AV25CapaLinGen), out  GXt_char1) ;
            AV55CapaLi2.gxTpr_Capalingdesc = GXt_char1;
         }
         AV55CapaLi2.gxTpr_Capalintipo = AV57CapaLinTipo;
         AV55CapaLi2.gxTpr_Capalinasist = AV56CapaLinAsist;
         // Set to 1 only when cursor P00EC3 finds an existing entry for the same header, line and
         // person record ids. Otherwise the entry is inserted and its origin is marked "I".
         AV66GXLvl226 = 0;
         /* Using cursor P00EC3 */
         pr_default.execute(1, new Object[] {AV15CapaCabId, AV26CapaLinId, AV16CapaIdRCD});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A1540CapaIdRCD = P00EC3_A1540CapaIdRCD[0];
            A1517CapaLinId = P00EC3_A1517CapaLinId[0];
            A1512CapaCabId = P00EC3_A1512CapaCabId[0];
            AV66GXLvl226 = 1;
            AV55CapaLi2.gxTpr_Li2fecultmodif = DateTimeUtil.ServerNow( context, pr_default);
            AV55CapaLi2.Update();
            break;
         }
         pr_default.close(1);
         if ( AV66GXLvl226 == 0 )
         {
            AV55CapaLi2.gxTpr_Li2origen = "I" ;
            AV55CapaLi2.Insert();
         }
         // Commits and failures work the same way as in S131. A failure here sets the flag to "S"
         // and stops the writes for every later row.
         if ( AV55CapaLi2.Success() )
         {
            context.CommitDataStores( "pimpcursoplancapa", pr_default);
            AV13Cancela = "N" ;
         }
         else
         {
            GX_msglist.addItem(AV55CapaLi2.GetMessages().ToJSonString(false));
            AV13Cancela = "S" ;
         }
      }

      /// <summary>
      /// Parses one cell, AV11aux, into the row field chosen by its column's field number. Numeric
      /// checks test only an upper limit, so zero and negative values pass.
      /// </summary>
      protected void S151( )
      {
         /* 'VALIDATECAMPOS' Routine */
         returnInSub = false;
         // Turns the stored text number back into the branch selector. Example: "18" selects the
         // person record id branch.
         AV32caso = (short)(NumberUtil.Val( AV53VecCampos[AV41k-1][1], "."));
         AV11aux = StringUtil.Trim( AV11aux);
         // The cell is parsed as a date for every column, but the result is used only by the date
         // branches 9 to 12 and 15.
         AV12aux2 = context.localUtil.CToD( AV11aux, 2);
         if ( AV32caso == 1 )
         {
            AV26CapaLinId = (long)(NumberUtil.Val( AV11aux, "."));
            // Ids above nine digits are logged as errors. The parsed value is still kept in the
            // field.
            if ( AV26CapaLinId > 999999999 )
            {
               Gx_msg = "largo de campo 1 no válido";
               /* Execute user subroutine: 'FILLERROR' */
               S121 ();
               if ( returnInSub )
               {
                  if (true) return;
               }
            }
         }
         else if ( AV32caso == 2 )
         {
            AV34CurId = (long)(NumberUtil.Val( AV11aux, "."));
            if ( AV34CurId > 999999999 )
            {
               Gx_msg = "largo de campo 2 no válido";
               /* Execute user subroutine: 'FILLERROR' */
               S121 ();
               if ( returnInSub )
               {
                  if (true) return;
               }
            }
         }
         else if ( AV32caso == 3 )
         {
            // The cell was already trimmed at the top of this routine. Example: "si" gives true,
            // "No" gives false, and "x" logs an error and gives false.
            if ( ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Upper( AV11aux)), "SI") != 0 ) && ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Upper( AV11aux)), "NO") != 0 ) )
            {
               Gx_msg = "el valor del campo 3 no es válido";
               /* Execute user subroutine: 'FILLERROR' */
               S121 ();
               if ( returnInSub )
               {
                  if (true) return;
               }
            }
            if ( ( StringUtil.StrCmp(StringUtil.Upper( AV11aux), "SI") == 0 ) )
            {
               AV29CapaLinPla = true;
            }
            else
            {
               AV29CapaLinPla = false;
            }
         }
         else if ( AV32caso == 4 )
         {
            // Codes for position, area and department are limited to 9999, and these fields are
            // shorts.
            AV20CapaLinCarId = (short)(NumberUtil.Val( AV11aux, "."));
            if ( AV20CapaLinCarId > 9999 )
            {
               Gx_msg = "largo de campo 4 no válido";
               /* Execute user subroutine: 'FILLERROR' */
               S121 ();
               if ( returnInSub )
               {
                  if (true) return;
               }
            }
         }
         else if ( AV32caso == 5 )
         {
            AV19CapaLinArId = (short)(NumberUtil.Val( AV11aux, "."));
            if ( AV19CapaLinArId > 9999 )
            {
               Gx_msg = "largo de campo 5 no válido";
               /* Execute user subroutine: 'FILLERROR' */
               S121 ();
               if ( returnInSub )
               {
                  if (true) return;
               }
            }
         }
         else if ( AV32caso == 6 )
         {
            AV21CapaLinDepId = (short)(NumberUtil.Val( AV11aux, "."));
            if ( AV21CapaLinDepId > 9999 )
            {
               Gx_msg = "largo de campo 6 no válido";
               /* Execute user subroutine: 'FILLERROR' */
               S121 ();
               if ( returnInSub )
               {
                  if (true) return;
               }
            }
         }
         else if ( AV32caso == 7 )
         {
            // Amounts are parsed with "." as the decimal mark and limited to 17 integer digits.
            AV28CapaLinPE = NumberUtil.Val( AV11aux, ".");
            if ( AV28CapaLinPE > Convert.ToDecimal( 99999999999999999L) )
            {
               Gx_msg = "largo de campo 7 no válido";
               /* Execute user subroutine: 'FILLERROR' */
               S121 ();
               if ( returnInSub )
               {
                  if (true) return;
               }
            }
         }
         else if ( AV32caso == 8 )
         {
            AV30CapaLinPR = NumberUtil.Val( AV11aux, ".");
            if ( AV30CapaLinPR > Convert.ToDecimal( 99999999999999999L) )
            {
               Gx_msg = "largo de campo 8 no válido";
               /* Execute user subroutine: 'FILLERROR' */
               S121 ();
               if ( returnInSub )
               {
                  if (true) return;
               }
            }
         }
         else if ( AV32caso == 9 )
         {
            // The parsed date is stored as is, and no range check is applied.
            AV58CapaLinFPD = AV12aux2;
         }
         else if ( AV32caso == 10 )
         {
            AV60CapaLinFPH = AV12aux2;
         }
         else if ( AV32caso == 11 )
         {
            AV59CapaLinFRD = AV12aux2;
         }
         else if ( AV32caso == 12 )
         {
            AV61CapaLinFRH = AV12aux2;
         }
         else if ( AV32caso == 13 )
         {
            AV27CapaLinObs = StringUtil.Trim( AV11aux);
            // Observations are limited to 2097152 characters after trimming.
            if ( StringUtil.Len( AV27CapaLinObs) > 2097152 )
            {
               Gx_msg = "largo de campo 11 no válido";
               /* Execute user subroutine: 'FILLERROR' */
               S121 ();
               if ( returnInSub )
               {
                  if (true) return;
               }
            }
         }
         else if ( AV32caso == 14 )
         {
            AV37EstadoOrden = (short)(NumberUtil.Val( AV11aux, "."));
            if ( AV37EstadoOrden > 9999 )
            {
               Gx_msg = "largo de campo 12 no válido";
               /* Execute user subroutine: 'FILLERROR' */
               S121 ();
               if ( returnInSub )
               {
                  if (true) return;
               }
            }
         }
         else if ( AV32caso == 15 )
         {
            AV22CapaLinFF = AV12aux2;
         }
         else if ( AV32caso == 16 )
         {
            AV18CapaLinAlcance = NumberUtil.Val( AV11aux, ".");
            // The two percentage fields are limited to 99999999.
            if ( AV18CapaLinAlcance > Convert.ToDecimal( 99999999) )
            {
               Gx_msg = "largo de campo 14 no válido";
               /* Execute user subroutine: 'FILLERROR' */
               S121 ();
               if ( returnInSub )
               {
                  if (true) return;
               }
            }
         }
         else if ( AV32caso == 17 )
         {
            AV31CapaLinPresup = NumberUtil.Val( AV11aux, ".");
            if ( AV31CapaLinPresup > Convert.ToDecimal( 99999999) )
            {
               Gx_msg = "largo de campo 15 no válido";
               /* Execute user subroutine: 'FILLERROR' */
               S121 ();
               if ( returnInSub )
               {
                  if (true) return;
               }
            }
         }
         else if ( AV32caso == 18 )
         {
            AV16CapaIdRCD = (long)(NumberUtil.Val( AV11aux, "."));
            if ( AV16CapaIdRCD > 9999999999L )
            {
               Gx_msg = "largo de campo 16 no válido";
               /* Execute user subroutine: 'FILLERROR' */
               S121 ();
               if ( returnInSub )
               {
                  if (true) return;
               }
            }
         }
         else if ( AV32caso == 19 )
         {
            AV25CapaLinGen = (long)(NumberUtil.Val( AV11aux, "."));
            if ( AV25CapaLinGen > 9999999999L )
            {
               Gx_msg = "largo de campo 17 no válido";
               /* Execute user subroutine: 'FILLERROR' */
               S121 ();
               if ( returnInSub )
               {
                  if (true) return;
               }
            }
         }
         else if ( AV32caso == 20 )
         {
            AV57CapaLinTipo = StringUtil.Trim( AV11aux);
            // The type may be at most one character after trimming. S141 compares it against "C".
            if ( StringUtil.Len( AV57CapaLinTipo) > 1 )
            {
               Gx_msg = "largo de campo 18 no válido";
               /* Execute user subroutine: 'FILLERROR' */
               S121 ();
               if ( returnInSub )
               {
                  if (true) return;
               }
            }
         }
         else if ( AV32caso == 21 )
         {
            // Works the same way as the check in branch 3, here for the attendance flag.
            if ( ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Upper( AV11aux)), "SI") != 0 ) && ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Upper( AV11aux)), "NO") != 0 ) )
            {
               Gx_msg = "el valor del campo 19 no es válido";
               /* Execute user subroutine: 'FILLERROR' */
               S121 ();
               if ( returnInSub )
               {
                  if (true) return;
               }
            }
            if ( ( StringUtil.StrCmp(StringUtil.Upper( AV11aux), "SI") == 0 ) )
            {
               AV56CapaLinAsist = true;
            }
            else
            {
               AV56CapaLinAsist = false;
            }
         }
      }

      /// <summary>
      /// CloseOpenCursors does nothing here. Connections are closed only when this instance built
      /// its own context.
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

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Allocates two 50x2 jagged string tables filled with empty strings. It also creates the
      /// file reader, the line collection and the business components.
      /// </summary>
      public override void initialize( )
      {
         AV13Cancela = "" ;
         AV54Vector = new string[50][] ;
         for ( GX_I = 0; GX_I < 50; GX_I++ )
         {
            AV54Vector[GX_I] = new string[2];
         }
         GX_I = 1;
         while ( GX_I <= 50 )
         {
            GX_J = 1;
            while ( GX_J <= 2 )
            {
               AV54Vector[GX_I-1][GX_J-1] = "";
               GX_J = (short)(GX_J+1);
            }
            GX_I = (short)(GX_I+1);
         }
         AV53VecCampos = new string[50][] ;
         for ( GX_I = 0; GX_I < 50; GX_I++ )
         {
            AV53VecCampos[GX_I] = new string[2];
         }
         GX_I = 1;
         while ( GX_I <= 50 )
         {
            GX_J = 1;
            while ( GX_J <= 2 )
            {
               AV53VecCampos[GX_I-1][GX_J-1] = "";
               GX_J = (short)(GX_J+1);
            }
            GX_I = (short)(GX_I+1);
         }
         // The file object is created against the application's physical path. executePrivate sets
         // its Source afterwards.
         AV38file = new GxFile(context.GetPhysicalPath( ));
         AV8Lineas = new GxSimpleCollection<string>();
         AV44Linea = "";
         AV11aux = "";
         AV52tipo = "";
         Gx_msg = "";
         AV17CapaLin = new GeneXus.Programs.plancapacitacion.SdtCapaLin(context);
         AV58CapaLinFPD = (DateTime)(DateTime.MinValue);
         AV60CapaLinFPH = (DateTime)(DateTime.MinValue);
         AV59CapaLinFRD = (DateTime)(DateTime.MinValue);
         AV61CapaLinFRH = (DateTime)(DateTime.MinValue);
         AV27CapaLinObs = "";
         AV22CapaLinFF = (DateTime)(DateTime.MinValue);
         scmdbuf = "";
         P00EC2_A1502CurId = new long[1] ;
         P00EC2_A1517CapaLinId = new long[1] ;
         P00EC2_A1512CapaCabId = new long[1] ;
         AV55CapaLi2 = new GeneXus.Programs.plancapacitacion.SdtCapaLi2(context);
         AV57CapaLinTipo = "";
         GXt_char1 = "";
         P00EC3_A1540CapaIdRCD = new long[1] ;
         P00EC3_A1517CapaLinId = new long[1] ;
         P00EC3_A1512CapaCabId = new long[1] ;
         AV12aux2 = DateTime.MinValue;
         // Registers a provider for each data store. Only pr_default has cursors.
         pr_tellavio_master = new DataStoreProvider(context, new pimpcursoplancapa__tellavio_master(),
            new Object[][] {
            }
         );
         pr_master = new DataStoreProvider(context, new pimpcursoplancapa__master(),
            new Object[][] {
            }
         );
         // Each inner array holds the result buffers for one cursor. Index 0 feeds P00EC2 and
         // index 1 feeds P00EC3, matching the numbers passed to execute and getStatus.
         pr_default = new DataStoreProvider(context, new pimpcursoplancapa__default(),
            new Object[][] {
                new Object[] {
               P00EC2_A1502CurId, P00EC2_A1517CapaLinId, P00EC2_A1512CapaCabId
               }
               , new Object[] {
               P00EC3_A1540CapaIdRCD, P00EC3_A1517CapaLinId, P00EC3_A1512CapaCabId
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// The current 1-based line number in the file. FILLERROR puts it in each error message.
      /// </summary>
      private short AV47nroLinea ;
      private short AV14cantCol ;
      private short AV48Puntero ;
      private short AV33contadorObligatorios ;
      private short AV39i ;
      private short AV40j ;
      private short AV41k ;
      private short AV20CapaLinCarId ;
      private short AV19CapaLinArId ;
      private short AV21CapaLinDepId ;
      private short AV37EstadoOrden ;
      /// <summary>
      /// Found flags for the lookup cursors in S131 and S141.
      /// </summary>
      private short AV65GXLvl191 ;
      private short AV66GXLvl226 ;
      private short AV32caso ;
      private int GX_I ;
      private int GX_J ;
      private int GXt_int2 ;
      private long AV15CapaCabId ;
      private long AV16CapaIdRCD ;
      private long AV25CapaLinGen ;
      private long AV26CapaLinId ;
      private long AV34CurId ;
      private long A1502CurId ;
      private long A1517CapaLinId ;
      private long A1512CapaCabId ;
      private long A1540CapaIdRCD ;
      private decimal AV28CapaLinPE ;
      private decimal AV30CapaLinPR ;
      private decimal AV18CapaLinAlcance ;
      private decimal AV31CapaLinPresup ;
      private string AV10Archivo ;
      private string AV36ErrImpPath ;
      private string AV50sepcampo ;
      private string AV51sepDeci ;
      /// <summary>
      /// Holds "N" while all checks and writes have succeeded and "S" once any has failed.
      /// </summary>
      private string AV13Cancela ;
      /// <summary>
      /// Known column names, one row per field number, each with a name and a one-letter type mark.
      /// </summary>
      private string[][] AV54Vector ;
      /// <summary>
      /// The file's header columns in file order. Each row holds the cell text and the matched
      /// field number as text, or "0" when no name matched.
      /// </summary>
      private string[][] AV53VecCampos ;
      private string AV44Linea ;
      private string AV11aux ;
      private string AV52tipo ;
      private string Gx_msg ;
      private string scmdbuf ;
      private string AV57CapaLinTipo ;
      private string GXt_char1 ;
      private DateTime AV58CapaLinFPD ;
      private DateTime AV60CapaLinFPH ;
      private DateTime AV59CapaLinFRD ;
      private DateTime AV61CapaLinFRH ;
      private DateTime AV22CapaLinFF ;
      private DateTime AV12aux2 ;
      /// <summary>
      /// Reset to false at the start of each subroutine. The caller checks it right after every
      /// subroutine call.
      /// </summary>
      private bool returnInSub ;
      private bool AV29CapaLinPla ;
      private bool AV56CapaLinAsist ;
      private string AV27CapaLinObs ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private GxFile AV38file ;
      private GxSimpleCollection<string> AV8Lineas ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private string aP1_ErrImpPath ;
      private IDataStoreProvider pr_default ;
      private long[] P00EC2_A1502CurId ;
      private long[] P00EC2_A1517CapaLinId ;
      private long[] P00EC2_A1512CapaCabId ;
      private long[] P00EC3_A1540CapaIdRCD ;
      private long[] P00EC3_A1517CapaLinId ;
      private long[] P00EC3_A1512CapaCabId ;
      private string aP5_Cancela ;
      private IDataStoreProvider pr_tellavio_master ;
      private IDataStoreProvider pr_master ;
      private GeneXus.Programs.plancapacitacion.SdtCapaLi2 AV55CapaLi2 ;
      private GeneXus.Programs.plancapacitacion.SdtCapaLin AV17CapaLin ;
   }

   /// <summary>
   /// Provides the cursor set for the TELLAVIO_MASTER store. The set is empty because this program
   /// runs no queries there.
   /// </summary>
   public class pimpcursoplancapa__tellavio_master : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns an empty cursor array once the definitions have been built.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
       };
      }

      /// <summary>
      /// Shared by every instance and filled lazily on first use.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def =  new CursorDef[] {
            };
         }
      }

      /// <summary>
      /// No cursors exist for this store, so there are no results to copy.
      /// </summary>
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

}
