/*
 * Overwrites the CargosFu rows matching a given FunId and FunAL with default values read from the
 * "Default" parameter group. executePrivate first reads every setting through pparamlee, pparlc or
 * pparln40, and turns some zero or blank readings into fixed fallbacks. It then opens cursor
 * P007D2, a SELECT WITH (UPDLOCK) on the key pair. For each row returned, it copies the settings
 * into the row fields, clears every null flag and writes the row back through the UPDATE cursor
 * P007D3. cargofundefault__default holds the SQL and moves values between the database and the
 * one-slot buffer arrays that initialize registers. initialize must run before executePrivate, and
 * cleanup commits the data stores after the last row.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using System.Threading;
namespace GeneXus.Programs {
   /// <summary>
   /// Procedure object that keeps all of one run's state in instance fields: every parameter
   /// reading, the current row's column values with their null flags, and the cursor buffers. For
   /// that reason executeSubmit builds a separate instance for its background run instead of
   /// sharing this one's fields with the caller.
   /// </summary>
   public class cargofundefault : GXProcedure
   {
      /// <summary>
      /// Standalone construction: creates its own context and loads its data stores into it before
      /// fetching three stores by name. Marking the instance as main makes cleanup close the
      /// connections this context opens.
      /// </summary>
      public cargofundefault( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Construction inside a caller's context: reuses that context's data stores. IsMain is
      /// false, so cleanup commits but leaves the shared connections open for the caller.
      /// </summary>
      public cargofundefault( IGxContext context )
      {
         this.context = context;
         IsMain = false;
          dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
          dsMaster = context.GetDataStore("Master");
          dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Synchronous entry point: stores the key pair in the fields the cursors read, then runs the
      /// whole update on the calling thread. aP1_FunAL is used twice: as the second WHERE key and
      /// as the value written to FunAlHl.
      /// </summary>
      public void execute( int aP0_FunId ,
                           short aP1_FunAL )
      {
         this.A81FunId = aP0_FunId;
         this.AV42FunAL = aP1_FunAL;
         // initialize has to come first, because executePrivate uses pr_default and the buffer
         // arrays, and initialize creates both.
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Asynchronous entry point: the work runs on a thread-pool thread against a new instance.
      /// The caller returns before the update is done and gets no completion signal or exception
      /// back.
      /// </summary>
      public void executeSubmit( int aP0_FunId ,
                                 short aP1_FunAL )
      {
         cargofundefault objcargofundefault;
         // The parameterless constructor gives the new instance its own GxContext with IsMain
         // true, so the background run's cleanup closes the connections of that context, not the
         // caller's.
         objcargofundefault = new cargofundefault();
         objcargofundefault.A81FunId = aP0_FunId;
         objcargofundefault.AV42FunAL = aP1_FunAL;
         // The caller's context is handed to the new context's SetSubmitInitialConfig before
         // initialize builds the cursors on it.
         objcargofundefault.context.SetSubmitInitialConfig(context);
         objcargofundefault.initialize();
         // The new instance is passed as the state object, and executePrivateCatch casts it back.
         // The callback is wrapped by PropagateCulture before it is queued.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objcargofundefault);
      }

      /// <summary>
      /// Thread-pool callback: runs the queued instance's executePrivate. On failure it logs the
      /// exception through GXUtil.SaveToEventLog with the label "PlanCapacitacion", then rethrows
      /// it with throw; so the original stack trace is kept.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((cargofundefault)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("PlanCapacitacion", e);
            throw ;
         }
      }

      /// <summary>
      /// All settings are read before the cursor opens. Every matching row therefore receives the
      /// same values, and a failing parameter read stops the run before any row is touched.
      /// </summary>
      void executePrivate( )
      {
         // Module name, key and the int argument are all passed by ref, so they are re-assigned
         // before every call in case the callee changed them. The GXt_ strings are interchangeable
         // scratch slots, which is why GXt_char1 and GXt_char2 swap roles between calls without
         // effect.
         GXt_char1 = "Default" ;
         GXt_char2 = "Categ" ;
         GXt_int3 = 0 ;
         // The last three ref arguments receive the setting's text, numeric and date values. This
         // call uses only the numeric one.
         new pparamlee(context ).execute( ref  GXt_char1, ref  GXt_char2, ref  GXt_int3, ref  AV8ParValorCar, ref  AV10ParValorNum, ref  AV9ParValorFec) ;
         // An explicit decimal-to-short conversion truncates toward zero and throws
         // OverflowException outside -32768..32767. For example, a reading of 12.7 becomes 12.
         // Unlike several later readings, a zero category is kept as it is.
         AV11FunCatId = (short)(AV10ParValorNum);
         // AV10ParValorNum is shared by every numeric read, so it is zeroed before each one.
         // Otherwise, if a call did not assign it, the previous setting's number would carry into
         // the next field.
         AV10ParValorNum = 0;
         GXt_char2 = "Default" ;
         GXt_char1 = "Aumento" ;
         GXt_int3 = 0 ;
         new pparamlee(context ).execute( ref  GXt_char2, ref  GXt_char1, ref  GXt_int3, ref  AV8ParValorCar, ref  AV10ParValorNum, ref  AV9ParValorFec) ;
         AV12AumId = (short)(AV10ParValorNum);
         // A zero Aumento reading falls back to AumId 1.
         if ( 0 == AV12AumId )
         {
            AV12AumId = 1;
         }
         GXt_char2 = "Default" ;
         GXt_char1 = "Calendario" ;
         GXt_int3 = 0 ;
         // pparlc fills AV21CalFerId directly as text instead of going through the numeric slot.
         new pparlc(context ).execute( ref  GXt_char2, ref  GXt_char1, ref  GXt_int3, ref  AV21CalFerId) ;
         // RTrim makes a value made only of spaces count as empty too, so both "" and "   " become
         // "A".
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV21CalFerId)) )
         {
            AV21CalFerId = "A";
         }
         AV10ParValorNum = 0;
         GXt_char2 = "Default" ;
         GXt_char1 = "DiasTra" ;
         GXt_int3 = 0 ;
         new pparamlee(context ).execute( ref  GXt_char2, ref  GXt_char1, ref  GXt_int3, ref  AV8ParValorCar, ref  AV10ParValorNum, ref  AV9ParValorFec) ;
         // DiasTra has no fallback, so a zero reading is stored as 0.
         AV13FunDiasTrabajoAnual = (short)(AV10ParValorNum);
         AV10ParValorNum = 0;
         GXt_char2 = "Default" ;
         GXt_char1 = "DiasLic" ;
         GXt_int3 = 0 ;
         new pparamlee(context ).execute( ref  GXt_char2, ref  GXt_char1, ref  GXt_int3, ref  AV8ParValorCar, ref  AV10ParValorNum, ref  AV9ParValorFec) ;
         AV14DiLId = (short)(AV10ParValorNum);
         // DiLId falls back to 20 when the reading is zero.
         if ( 0 == AV14DiLId )
         {
            AV14DiLId = 20;
         }
         AV10ParValorNum = 0;
         GXt_char2 = "Default" ;
         GXt_char1 = "HrsDia" ;
         GXt_int3 = 0 ;
         new pparamlee(context ).execute( ref  GXt_char2, ref  GXt_char1, ref  GXt_int3, ref  AV8ParValorCar, ref  AV10ParValorNum, ref  AV9ParValorFec) ;
         // Daily hours stay decimal, so fractional readings such as 7.5 pass through without
         // truncation. Only an exact zero triggers the default of 8.
         AV15FunHrsDiarias = AV10ParValorNum;
         if ( Convert.ToDecimal(0) == AV15FunHrsDiarias )
         {
            AV15FunHrsDiarias = 8;
         }
         AV10ParValorNum = 0;
         GXt_char2 = "Default" ;
         GXt_char1 = "HrsMes" ;
         GXt_int3 = 0 ;
         new pparamlee(context ).execute( ref  GXt_char2, ref  GXt_char1, ref  GXt_int3, ref  AV8ParValorCar, ref  AV10ParValorNum, ref  AV9ParValorFec) ;
         AV16FunHrsMensuales = AV10ParValorNum;
         // Monthly hours fall back to 168 on a zero reading, independently of the daily figure.
         // For example, HrsDia 6 with HrsMes 0 stores 6 and 168.
         if ( Convert.ToDecimal(0) == AV16FunHrsMensuales )
         {
            AV16FunHrsMensuales = 168;
         }
         AV10ParValorNum = 0;
         GXt_char2 = "Default" ;
         GXt_char1 = "FunBse" ;
         GXt_int3 = 0 ;
         new pparamlee(context ).execute( ref  GXt_char2, ref  GXt_char1, ref  GXt_int3, ref  AV8ParValorCar, ref  AV10ParValorNum, ref  AV9ParValorFec) ;
         AV17FunBse = (short)(AV10ParValorNum);
         // FunBse falls back to 1 on a zero reading.
         if ( 0 == AV17FunBse )
         {
            AV17FunBse = 1;
         }
         AV10ParValorNum = 0;
         GXt_char2 = "Default" ;
         GXt_char1 = "FunApoBPS" ;
         GXt_int3 = 0 ;
         new pparamlee(context ).execute( ref  GXt_char2, ref  GXt_char1, ref  GXt_int3, ref  AV8ParValorCar, ref  AV10ParValorNum, ref  AV9ParValorFec) ;
         AV18FunApoBps = (short)(AV10ParValorNum);
         // FunApoBPS falls back to 1 on a zero reading.
         if ( 0 == AV18FunApoBps )
         {
            AV18FunApoBps = 1;
         }
         GXt_char2 = "Default" ;
         GXt_char1 = "MarcaA" ;
         GXt_int3 = 0 ;
         // MarcaA and MarcaB are text settings, so their values land straight in AV19FunMarA and
         // AV20FunMarB through the text slot. From here on GXt_char4, GXt_char5 and GXt_int6 act
         // as scratch, except in the PtTipo and FunPerma calls.
         new pparamlee(context ).execute( ref  GXt_char2, ref  GXt_char1, ref  GXt_int3, ref  AV19FunMarA, ref  AV10ParValorNum, ref  AV9ParValorFec) ;
         GXt_char4 = "Default" ;
         GXt_char5 = "MarcaB" ;
         GXt_int6 = 0 ;
         new pparamlee(context ).execute( ref  GXt_char4, ref  GXt_char5, ref  GXt_int6, ref  AV20FunMarB, ref  AV10ParValorNum, ref  AV9ParValorFec) ;
         // The text slot is cleared before SegSalud because this is the reading that gets
         // converted. If the call did not assign it, text left over from Categ or a later read
         // would otherwise be parsed.
         AV8ParValorCar = "";
         GXt_char5 = "Default" ;
         GXt_char4 = "SegSalud" ;
         GXt_int6 = 0 ;
         new pparamlee(context ).execute( ref  GXt_char5, ref  GXt_char4, ref  GXt_int6, ref  AV8ParValorCar, ref  AV10ParValorNum, ref  AV9ParValorFec) ;
         // SegSalud is read as text, converted by NumberUtil.Val with "." as its second argument,
         // and then cast to short. A result of 3.9 is truncated to 3, and one above 32767 throws
         // OverflowException.
         AV22FunHlSegSalud = (short)(NumberUtil.Val( AV8ParValorCar, "."));
         // This is pre-set to 1 instead of 0, so if the call leaves AV10ParValorNum unchanged,
         // HLIncluye is stored as 1.
         AV10ParValorNum = 1;
         GXt_char5 = "Default" ;
         GXt_char4 = "HLIncluye" ;
         GXt_int6 = 0 ;
         new pparamlee(context ).execute( ref  GXt_char5, ref  GXt_char4, ref  GXt_int6, ref  AV8ParValorCar, ref  AV10ParValorNum, ref  AV9ParValorFec) ;
         AV23FunHlIncluye = (short)(AV10ParValorNum);
         // The next readings (TipRemun, VinFun, Exonera, ComEspe, HorasSem, CantDias) follow the
         // same zero-then-read-then-cast pattern, with no fallback. A zero reading is written as
         // 0.
         AV10ParValorNum = 0;
         GXt_char5 = "Default" ;
         GXt_char4 = "TipRemun" ;
         GXt_int6 = 0 ;
         new pparamlee(context ).execute( ref  GXt_char5, ref  GXt_char4, ref  GXt_int6, ref  AV8ParValorCar, ref  AV10ParValorNum, ref  AV9ParValorFec) ;
         AV24FunHlTipRemun = (short)(AV10ParValorNum);
         AV10ParValorNum = 0;
         GXt_char5 = "Default" ;
         GXt_char4 = "VinFun" ;
         GXt_int6 = 0 ;
         new pparamlee(context ).execute( ref  GXt_char5, ref  GXt_char4, ref  GXt_int6, ref  AV8ParValorCar, ref  AV10ParValorNum, ref  AV9ParValorFec) ;
         AV25FunHlVinFunc = (short)(AV10ParValorNum);
         AV10ParValorNum = 0;
         GXt_char5 = "Default" ;
         GXt_char4 = "Exonera" ;
         GXt_int6 = 0 ;
         new pparamlee(context ).execute( ref  GXt_char5, ref  GXt_char4, ref  GXt_int6, ref  AV8ParValorCar, ref  AV10ParValorNum, ref  AV9ParValorFec) ;
         AV26FunHlExoner = (short)(AV10ParValorNum);
         AV10ParValorNum = 0;
         GXt_char5 = "Default" ;
         GXt_char4 = "ComEspe" ;
         GXt_int6 = 0 ;
         new pparamlee(context ).execute( ref  GXt_char5, ref  GXt_char4, ref  GXt_int6, ref  AV8ParValorCar, ref  AV10ParValorNum, ref  AV9ParValorFec) ;
         AV41FunHlComEspec = (short)(AV10ParValorNum);
         AV10ParValorNum = 0;
         GXt_char5 = "Default" ;
         GXt_char4 = "HorasSem" ;
         GXt_int6 = 0 ;
         new pparamlee(context ).execute( ref  GXt_char5, ref  GXt_char4, ref  GXt_int6, ref  AV8ParValorCar, ref  AV10ParValorNum, ref  AV9ParValorFec) ;
         AV27FunHlHorSem = (short)(AV10ParValorNum);
         AV10ParValorNum = 0;
         GXt_char5 = "Default" ;
         GXt_char4 = "CantDias" ;
         GXt_int6 = 0 ;
         new pparamlee(context ).execute( ref  GXt_char5, ref  GXt_char4, ref  GXt_int6, ref  AV8ParValorCar, ref  AV10ParValorNum, ref  AV9ParValorFec) ;
         AV28FunHlCanDias = (short)(AV10ParValorNum);
         AV10ParValorNum = 0;
         GXt_char5 = "Default" ;
         GXt_char4 = "Categoría" ;
         GXt_int6 = 0 ;
         new pparamlee(context ).execute( ref  GXt_char5, ref  GXt_char4, ref  GXt_int6, ref  AV8ParValorCar, ref  AV10ParValorNum, ref  AV9ParValorFec) ;
         // Categoría and HlPais are cast to int rather than short, matching the int row fields
         // they feed. The Categoría key contains an accented letter, unlike the other keys.
         AV30FunHlCategoria = (int)(AV10ParValorNum);
         AV10ParValorNum = 0;
         GXt_char5 = "Default" ;
         GXt_char4 = "HlPais" ;
         GXt_int6 = 0 ;
         new pparamlee(context ).execute( ref  GXt_char5, ref  GXt_char4, ref  GXt_int6, ref  AV8ParValorCar, ref  AV10ParValorNum, ref  AV9ParValorFec) ;
         AV29FunHlPais = (int)(AV10ParValorNum);
         // AV31FunHlAsigFam is pre-set to "N" and passed as the text slot, so "N" is stored if the
         // call leaves it unassigned.
         AV31FunHlAsigFam = "N";
         GXt_char5 = "Default" ;
         GXt_char4 = "HlAsigF" ;
         GXt_int6 = 0 ;
         new pparamlee(context ).execute( ref  GXt_char5, ref  GXt_char4, ref  GXt_int6, ref  AV31FunHlAsigFam, ref  AV10ParValorNum, ref  AV9ParValorFec) ;
         AV10ParValorNum = 0;
         GXt_char5 = "Default" ;
         GXt_char4 = "HlCodAc" ;
         GXt_int6 = 0 ;
         new pparamlee(context ).execute( ref  GXt_char5, ref  GXt_char4, ref  GXt_int6, ref  AV8ParValorCar, ref  AV10ParValorNum, ref  AV9ParValorFec) ;
         // HlCodAc is cast to short after the same reset, with no fallback.
         AV32FunHlCodAct = (short)(AV10ParValorNum);
         GXt_char5 = "Default" ;
         GXt_char4 = "CobraPor" ;
         GXt_int6 = 0 ;
         // CobraPor and PtTipo are text settings, written straight into AV34FunPtCobraPor and
         // AV35FunPTTipo. The numeric slot is not zeroed around them, and it is zeroed again
         // before Concepto.
         new pparamlee(context ).execute( ref  GXt_char5, ref  GXt_char4, ref  GXt_int6, ref  AV34FunPtCobraPor, ref  AV10ParValorNum, ref  AV9ParValorFec) ;
         GXt_char2 = "Default" ;
         GXt_char1 = "PtTipo" ;
         GXt_int3 = 0 ;
         new pparamlee(context ).execute( ref  GXt_char2, ref  GXt_char1, ref  GXt_int3, ref  AV35FunPTTipo, ref  AV10ParValorNum, ref  AV9ParValorFec) ;
         AV10ParValorNum = 0;
         GXt_char5 = "Default" ;
         GXt_char4 = "Concepto" ;
         GXt_int6 = 0 ;
         new pparamlee(context ).execute( ref  GXt_char5, ref  GXt_char4, ref  GXt_int6, ref  AV8ParValorCar, ref  AV10ParValorNum, ref  AV9ParValorFec) ;
         // Concepto, PtCargo and PtPais follow the numeric pattern. PtPais is cast to int, the
         // other two to short.
         AV36PtConId = (short)(AV10ParValorNum);
         AV10ParValorNum = 0;
         GXt_char5 = "Default" ;
         GXt_char4 = "PtCant" ;
         GXt_int6 = 0 ;
         new pparamlee(context ).execute( ref  GXt_char5, ref  GXt_char4, ref  GXt_int6, ref  AV8ParValorCar, ref  AV10ParValorNum, ref  AV9ParValorFec) ;
         // PtCant keeps the full decimal reading, matching the decimal PTCant column.
         AV37PtCant = AV10ParValorNum;
         AV10ParValorNum = 0;
         GXt_char5 = "Default" ;
         GXt_char4 = "PtCargo" ;
         GXt_int6 = 0 ;
         new pparamlee(context ).execute( ref  GXt_char5, ref  GXt_char4, ref  GXt_int6, ref  AV8ParValorCar, ref  AV10ParValorNum, ref  AV9ParValorFec) ;
         AV38PtCarId = (short)(AV10ParValorNum);
         AV10ParValorNum = 0;
         GXt_char5 = "Default" ;
         GXt_char4 = "PtPais" ;
         GXt_int6 = 0 ;
         new pparamlee(context ).execute( ref  GXt_char5, ref  GXt_char4, ref  GXt_int6, ref  AV8ParValorCar, ref  AV10ParValorNum, ref  AV9ParValorFec) ;
         AV39FunPtPais = (int)(AV10ParValorNum);
         GXt_char5 = "Default" ;
         GXt_char4 = "FunRubApor" ;
         GXt_int6 = 0 ;
         // pparln40 returns a short directly into AV33FunRubApor, so no cast or fallback applies.
         // FunPerma is read the same way into AV40FunPermanente.
         new pparln40(context ).execute( ref  GXt_char5, ref  GXt_char4, ref  GXt_int6, ref  AV33FunRubApor) ;
         GXt_char2 = "Default" ;
         GXt_char1 = "FunPerma" ;
         GXt_int3 = 0 ;
         new pparln40(context ).execute( ref  GXt_char2, ref  GXt_char1, ref  GXt_int3, ref  AV40FunPermanente) ;
         /* Using cursor P007D2 */
         pr_default.execute(0, new Object[] {A81FunId, AV42FunAL});
         // Cursor 0 (P007D2) has just been opened with the input key pair. Its SELECT takes
         // UPDLOCK, so the matching rows stay locked until cleanup commits. The loop runs while
         // the status of cursor 0 is not 101, and readNext(0) at the end of each pass advances it.
         // If no row matches, the body never runs and nothing is written.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Copies the fetched row out of the one-slot buffers. Every value copied here is
            // overwritten below, except A82FunAL, which becomes the second WHERE key of the
            // UPDATE. FunId is never copied; the UPDATE uses the input A81FunId.
            A82FunAL = P007D2_A82FunAL[0];
            A179FunAlHl = P007D2_A179FunAlHl[0];
            n179FunAlHl = P007D2_n179FunAlHl[0];
            A127FunCatId = P007D2_A127FunCatId[0];
            n127FunCatId = P007D2_n127FunCatId[0];
            A153AumId = P007D2_A153AumId[0];
            n153AumId = P007D2_n153AumId[0];
            A100CalFerId = P007D2_A100CalFerId[0];
            n100CalFerId = P007D2_n100CalFerId[0];
            A148FunDiasTra = P007D2_A148FunDiasTra[0];
            n148FunDiasTra = P007D2_n148FunDiasTra[0];
            A149DiLId = P007D2_A149DiLId[0];
            n149DiLId = P007D2_n149DiLId[0];
            A155FunHrsDiar = P007D2_A155FunHrsDiar[0];
            n155FunHrsDiar = P007D2_n155FunHrsDiar[0];
            A156FunHrsMens = P007D2_A156FunHrsMens[0];
            n156FunHrsMens = P007D2_n156FunHrsMens[0];
            A123FunBSE = P007D2_A123FunBSE[0];
            n123FunBSE = P007D2_n123FunBSE[0];
            A124FunApoBPS = P007D2_A124FunApoBPS[0];
            n124FunApoBPS = P007D2_n124FunApoBPS[0];
            A131FunMarA = P007D2_A131FunMarA[0];
            n131FunMarA = P007D2_n131FunMarA[0];
            A132FunMarB = P007D2_A132FunMarB[0];
            n132FunMarB = P007D2_n132FunMarB[0];
            A158FunHLSegSa = P007D2_A158FunHLSegSa[0];
            n158FunHLSegSa = P007D2_n158FunHLSegSa[0];
            A157FunHLInclu = P007D2_A157FunHLInclu[0];
            n157FunHLInclu = P007D2_n157FunHLInclu[0];
            A160FunHLTipRe = P007D2_A160FunHLTipRe[0];
            n160FunHLTipRe = P007D2_n160FunHLTipRe[0];
            A161FunHLVinFu = P007D2_A161FunHLVinFu[0];
            n161FunHLVinFu = P007D2_n161FunHLVinFu[0];
            A162FunHLExone = P007D2_A162FunHLExone[0];
            n162FunHLExone = P007D2_n162FunHLExone[0];
            A163FunHLComEs = P007D2_A163FunHLComEs[0];
            n163FunHLComEs = P007D2_n163FunHLComEs[0];
            A164FunHLHorSe = P007D2_A164FunHLHorSe[0];
            n164FunHLHorSe = P007D2_n164FunHLHorSe[0];
            A165FunHLCanDi = P007D2_A165FunHLCanDi[0];
            n165FunHLCanDi = P007D2_n165FunHLCanDi[0];
            A166FunHLCateg = P007D2_A166FunHLCateg[0];
            n166FunHLCateg = P007D2_n166FunHLCateg[0];
            A180FunHlPais = P007D2_A180FunHlPais[0];
            n180FunHlPais = P007D2_n180FunHlPais[0];
            A181FunHlAsigF = P007D2_A181FunHlAsigF[0];
            n181FunHlAsigF = P007D2_n181FunHlAsigF[0];
            A182FunHlCodAc = P007D2_A182FunHlCodAc[0];
            n182FunHlCodAc = P007D2_n182FunHlCodAc[0];
            A167FunPTCobra = P007D2_A167FunPTCobra[0];
            n167FunPTCobra = P007D2_n167FunPTCobra[0];
            A168FunPTTipo = P007D2_A168FunPTTipo[0];
            n168FunPTTipo = P007D2_n168FunPTTipo[0];
            A169FunPTTipo1 = P007D2_A169FunPTTipo1[0];
            n169FunPTTipo1 = P007D2_n169FunPTTipo1[0];
            A170FunPTInclu = P007D2_A170FunPTInclu[0];
            n170FunPTInclu = P007D2_n170FunPTInclu[0];
            A177PTConId = P007D2_A177PTConId[0];
            n177PTConId = P007D2_n177PTConId[0];
            A176PTCant = P007D2_A176PTCant[0];
            n176PTCant = P007D2_n176PTCant[0];
            A174PTCarId = P007D2_A174PTCarId[0];
            n174PTCarId = P007D2_n174PTCarId[0];
            A171FunPtPais = P007D2_A171FunPtPais[0];
            n171FunPtPais = P007D2_n171FunPtPais[0];
            A195FunRubApor = P007D2_A195FunRubApor[0];
            n195FunRubApor = P007D2_n195FunRubApor[0];
            A209FunPermane = P007D2_A209FunPermane[0];
            n209FunPermane = P007D2_n209FunPermane[0];
            // Every column gets its default and has its null flag cleared, so the UPDATE writes no
            // NULL even where the row held one. FunAlHl receives the input FunAL value.
            A179FunAlHl = AV42FunAL;
            n179FunAlHl = false;
            A127FunCatId = AV11FunCatId;
            n127FunCatId = false;
            A153AumId = AV12AumId;
            n153AumId = false;
            A100CalFerId = AV21CalFerId;
            n100CalFerId = false;
            A148FunDiasTra = AV13FunDiasTrabajoAnual;
            n148FunDiasTra = false;
            A149DiLId = AV14DiLId;
            n149DiLId = false;
            A155FunHrsDiar = AV15FunHrsDiarias;
            n155FunHrsDiar = false;
            A156FunHrsMens = AV16FunHrsMensuales;
            n156FunHrsMens = false;
            A123FunBSE = AV17FunBse;
            n123FunBSE = false;
            A124FunApoBPS = AV18FunApoBps;
            n124FunApoBPS = false;
            A131FunMarA = AV19FunMarA;
            n131FunMarA = false;
            A132FunMarB = AV20FunMarB;
            n132FunMarB = false;
            A158FunHLSegSa = AV22FunHlSegSalud;
            n158FunHLSegSa = false;
            A157FunHLInclu = AV23FunHlIncluye;
            n157FunHLInclu = false;
            A160FunHLTipRe = AV24FunHlTipRemun;
            n160FunHLTipRe = false;
            A161FunHLVinFu = AV25FunHlVinFunc;
            n161FunHLVinFu = false;
            A162FunHLExone = AV26FunHlExoner;
            n162FunHLExone = false;
            A163FunHLComEs = AV41FunHlComEspec;
            n163FunHLComEs = false;
            A164FunHLHorSe = AV27FunHlHorSem;
            n164FunHLHorSe = false;
            A165FunHLCanDi = AV28FunHlCanDias;
            n165FunHLCanDi = false;
            A166FunHLCateg = AV30FunHlCategoria;
            n166FunHLCateg = false;
            A180FunHlPais = AV29FunHlPais;
            n180FunHlPais = false;
            A181FunHlAsigF = AV31FunHlAsigFam;
            n181FunHlAsigF = false;
            A182FunHlCodAc = AV32FunHlCodAct;
            n182FunHlCodAc = false;
            A167FunPTCobra = AV34FunPtCobraPor;
            n167FunPTCobra = false;
            A168FunPTTipo = AV35FunPTTipo;
            n168FunPTTipo = false;
            // FunPTTipo1 is derived, not read: a PtTipo equal to "D" under StringUtil.StrCmp gives
            // "D", and anything else, blank included, gives "E".
            if ( StringUtil.StrCmp(AV35FunPTTipo, "D") == 0 )
            {
               A169FunPTTipo1 = "D";
               n169FunPTTipo1 = false;
            }
            else
            {
               A169FunPTTipo1 = "E";
               n169FunPTTipo1 = false;
            }
            // FunPTInclu is always set to "S"; no parameter controls it.
            A170FunPTInclu = "S";
            n170FunPTInclu = false;
            A177PTConId = AV36PtConId;
            n177PTConId = false;
            A176PTCant = AV37PtCant;
            n176PTCant = false;
            A174PTCarId = AV38PtCarId;
            n174PTCarId = false;
            A171FunPtPais = AV39FunPtPais;
            n171FunPtPais = false;
            A195FunRubApor = AV33FunRubApor;
            n195FunRubApor = false;
            A209FunPermane = AV40FunPermanente;
            n209FunPermane = false;
            /* Using cursor P007D3 */
            pr_default.execute(1, new Object[] {n179FunAlHl, A179FunAlHl, n127FunCatId, A127FunCatId, n153AumId, A153AumId, n100CalFerId, A100CalFerId, n148FunDiasTra, A148FunDiasTra, n149DiLId, A149DiLId, n155FunHrsDiar, A155FunHrsDiar, n156FunHrsMens, A156FunHrsMens, n123FunBSE, A123FunBSE, n124FunApoBPS, A124FunApoBPS, n131FunMarA, A131FunMarA, n132FunMarB, A132FunMarB, n158FunHLSegSa, A158FunHLSegSa, n157FunHLInclu, A157FunHLInclu, n160FunHLTipRe, A160FunHLTipRe, n161FunHLVinFu, A161FunHLVinFu, n162FunHLExone, A162FunHLExone, n163FunHLComEs, A163FunHLComEs, n164FunHLHorSe, A164FunHLHorSe, n165FunHLCanDi, A165FunHLCanDi, n166FunHLCateg, A166FunHLCateg, n180FunHlPais, A180FunHlPais, n181FunHlAsigF, A181FunHlAsigF, n182FunHlCodAc, A182FunHlCodAc, n167FunPTCobra, A167FunPTCobra, n168FunPTTipo, A168FunPTTipo, n169FunPTTipo1, A169FunPTTipo1, n170FunPTInclu, A170FunPTInclu, n177PTConId, A177PTConId, n176PTCant, A176PTCant, n174PTCarId, A174PTCarId, n171FunPtPais, A171FunPtPais, n195FunRubApor, A195FunRubApor, n209FunPermane, A209FunPermane, A81FunId, A82FunAL});
            // The UPDATE executed just above receives 70 values: 34 null-flag/value pairs in SET
            // order, then A81FunId and A82FunAL for the WHERE clause. Cursor 1 is closed after
            // each row's UPDATE, before the read cursor advances.
            pr_default.close(1);
            // Marks CargosFu as updated in dsDefault's smart cache provider, once per updated row.
            dsDefault.SmartCacheProvider.SetUpdated("CargosFu") ;
            pr_default.readNext(0);
            /* End For */
         }
         // Cursor 0 is closed only after the loop ends. The commit in cleanup then ends the
         // transaction that holds the UPDLOCK.
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// Commits the data stores under the procedure's name first, so the row updates are persisted
      /// before any connection is closed. Connections are closed only when this instance owns its
      /// context (IsMain), and ExitApp runs last.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "cargofundefault",pr_default);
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
      /// Resets text and date fields to empty values and allocates a one-element buffer for each
      /// column of cursor P007D2. It then registers those buffers with a new DataStoreProvider. It
      /// must run on each instance before executePrivate, which relies on pr_default.
      /// </summary>
      public override void initialize( )
      {
         AV8ParValorCar = "";
         AV9ParValorFec = DateTime.MinValue;
         AV21CalFerId = "";
         AV19FunMarA = "";
         AV20FunMarB = "";
         AV31FunHlAsigFam = "";
         AV34FunPtCobraPor = "";
         AV35FunPTTipo = "";
         GXt_char5 = "";
         GXt_char4 = "";
         GXt_char2 = "";
         GXt_char1 = "";
         scmdbuf = "";
         // Each buffer holds one value: getResults writes slot 0 for the current row, and
         // executePrivate copies it out before readNext replaces it. Each bool array holds the
         // wasNull flag for the value array just before it.
         P007D2_A81FunId = new int[1] ;
         P007D2_A82FunAL = new short[1] ;
         P007D2_A179FunAlHl = new short[1] ;
         P007D2_n179FunAlHl = new bool[] {false} ;
         P007D2_A127FunCatId = new short[1] ;
         P007D2_n127FunCatId = new bool[] {false} ;
         P007D2_A153AumId = new short[1] ;
         P007D2_n153AumId = new bool[] {false} ;
         P007D2_A100CalFerId = new string[] {""} ;
         P007D2_n100CalFerId = new bool[] {false} ;
         P007D2_A148FunDiasTra = new short[1] ;
         P007D2_n148FunDiasTra = new bool[] {false} ;
         P007D2_A149DiLId = new short[1] ;
         P007D2_n149DiLId = new bool[] {false} ;
         P007D2_A155FunHrsDiar = new decimal[1] ;
         P007D2_n155FunHrsDiar = new bool[] {false} ;
         P007D2_A156FunHrsMens = new decimal[1] ;
         P007D2_n156FunHrsMens = new bool[] {false} ;
         P007D2_A123FunBSE = new short[1] ;
         P007D2_n123FunBSE = new bool[] {false} ;
         P007D2_A124FunApoBPS = new short[1] ;
         P007D2_n124FunApoBPS = new bool[] {false} ;
         P007D2_A131FunMarA = new string[] {""} ;
         P007D2_n131FunMarA = new bool[] {false} ;
         P007D2_A132FunMarB = new string[] {""} ;
         P007D2_n132FunMarB = new bool[] {false} ;
         P007D2_A158FunHLSegSa = new short[1] ;
         P007D2_n158FunHLSegSa = new bool[] {false} ;
         P007D2_A157FunHLInclu = new short[1] ;
         P007D2_n157FunHLInclu = new bool[] {false} ;
         P007D2_A160FunHLTipRe = new short[1] ;
         P007D2_n160FunHLTipRe = new bool[] {false} ;
         P007D2_A161FunHLVinFu = new short[1] ;
         P007D2_n161FunHLVinFu = new bool[] {false} ;
         P007D2_A162FunHLExone = new short[1] ;
         P007D2_n162FunHLExone = new bool[] {false} ;
         P007D2_A163FunHLComEs = new short[1] ;
         P007D2_n163FunHLComEs = new bool[] {false} ;
         P007D2_A164FunHLHorSe = new short[1] ;
         P007D2_n164FunHLHorSe = new bool[] {false} ;
         P007D2_A165FunHLCanDi = new short[1] ;
         P007D2_n165FunHLCanDi = new bool[] {false} ;
         P007D2_A166FunHLCateg = new int[1] ;
         P007D2_n166FunHLCateg = new bool[] {false} ;
         P007D2_A180FunHlPais = new int[1] ;
         P007D2_n180FunHlPais = new bool[] {false} ;
         P007D2_A181FunHlAsigF = new string[] {""} ;
         P007D2_n181FunHlAsigF = new bool[] {false} ;
         P007D2_A182FunHlCodAc = new short[1] ;
         P007D2_n182FunHlCodAc = new bool[] {false} ;
         P007D2_A167FunPTCobra = new string[] {""} ;
         P007D2_n167FunPTCobra = new bool[] {false} ;
         P007D2_A168FunPTTipo = new string[] {""} ;
         P007D2_n168FunPTTipo = new bool[] {false} ;
         P007D2_A169FunPTTipo1 = new string[] {""} ;
         P007D2_n169FunPTTipo1 = new bool[] {false} ;
         P007D2_A170FunPTInclu = new string[] {""} ;
         P007D2_n170FunPTInclu = new bool[] {false} ;
         P007D2_A177PTConId = new short[1] ;
         P007D2_n177PTConId = new bool[] {false} ;
         P007D2_A176PTCant = new decimal[1] ;
         P007D2_n176PTCant = new bool[] {false} ;
         P007D2_A174PTCarId = new short[1] ;
         P007D2_n174PTCarId = new bool[] {false} ;
         P007D2_A171FunPtPais = new int[1] ;
         P007D2_n171FunPtPais = new bool[] {false} ;
         P007D2_A195FunRubApor = new short[1] ;
         P007D2_n195FunRubApor = new bool[] {false} ;
         P007D2_A209FunPermane = new short[1] ;
         P007D2_n209FunPermane = new bool[] {false} ;
         A100CalFerId = "";
         A131FunMarA = "";
         A132FunMarB = "";
         A181FunHlAsigF = "";
         A167FunPTCobra = "";
         A168FunPTTipo = "";
         A169FunPTTipo1 = "";
         A170FunPTInclu = "";
         // The outer array lists buffers per cursor in getCursors order. The first list must line
         // up with the buf indexes used in getResults case 0: both keys without flags, then value
         // and null flag for each column. The second list is empty because the UPDATE returns no
         // columns.
         pr_default = new DataStoreProvider(context, new cargofundefault__default(),
            new Object[][] {
                new Object[] {
               P007D2_A81FunId, P007D2_A82FunAL, P007D2_A179FunAlHl, P007D2_n179FunAlHl, P007D2_A127FunCatId, P007D2_n127FunCatId, P007D2_A153AumId, P007D2_n153AumId, P007D2_A100CalFerId, P007D2_n100CalFerId,
               P007D2_A148FunDiasTra, P007D2_n148FunDiasTra, P007D2_A149DiLId, P007D2_n149DiLId, P007D2_A155FunHrsDiar, P007D2_n155FunHrsDiar, P007D2_A156FunHrsMens, P007D2_n156FunHrsMens, P007D2_A123FunBSE, P007D2_n123FunBSE,
               P007D2_A124FunApoBPS, P007D2_n124FunApoBPS, P007D2_A131FunMarA, P007D2_n131FunMarA, P007D2_A132FunMarB, P007D2_n132FunMarB, P007D2_A158FunHLSegSa, P007D2_n158FunHLSegSa, P007D2_A157FunHLInclu, P007D2_n157FunHLInclu,
               P007D2_A160FunHLTipRe, P007D2_n160FunHLTipRe, P007D2_A161FunHLVinFu, P007D2_n161FunHLVinFu, P007D2_A162FunHLExone, P007D2_n162FunHLExone, P007D2_A163FunHLComEs, P007D2_n163FunHLComEs, P007D2_A164FunHLHorSe, P007D2_n164FunHLHorSe,
               P007D2_A165FunHLCanDi, P007D2_n165FunHLCanDi, P007D2_A166FunHLCateg, P007D2_n166FunHLCateg, P007D2_A180FunHlPais, P007D2_n180FunHlPais, P007D2_A181FunHlAsigF, P007D2_n181FunHlAsigF, P007D2_A182FunHlCodAc, P007D2_n182FunHlCodAc,
               P007D2_A167FunPTCobra, P007D2_n167FunPTCobra, P007D2_A168FunPTTipo, P007D2_n168FunPTTipo, P007D2_A169FunPTTipo1, P007D2_n169FunPTTipo1, P007D2_A170FunPTInclu, P007D2_n170FunPTInclu, P007D2_A177PTConId, P007D2_n177PTConId,
               P007D2_A176PTCant, P007D2_n176PTCant, P007D2_A174PTCarId, P007D2_n174PTCarId, P007D2_A171FunPtPais, P007D2_n171FunPtPais, P007D2_A195FunRubApor, P007D2_n195FunRubApor, P007D2_A209FunPermane, P007D2_n209FunPermane
               }
               , new Object[] {
               }
            }
         );
         // Clears the context error code before the run starts.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Input FunAL: the second key of both cursors and the value written to FunAlHl.
      /// </summary>
      private short AV42FunAL ;
      private short AV11FunCatId ;
      private short AV12AumId ;
      private short AV13FunDiasTrabajoAnual ;
      private short AV14DiLId ;
      private short AV17FunBse ;
      private short AV18FunApoBps ;
      private short AV22FunHlSegSalud ;
      private short AV23FunHlIncluye ;
      private short AV24FunHlTipRemun ;
      private short AV25FunHlVinFunc ;
      private short AV26FunHlExoner ;
      private short AV41FunHlComEspec ;
      private short AV27FunHlHorSem ;
      private short AV28FunHlCanDias ;
      private short AV32FunHlCodAct ;
      private short AV36PtConId ;
      private short AV38PtCarId ;
      /// <summary>
      /// Scratch int passed by ref as the third lookup argument; it is set to 0 before each call.
      /// </summary>
      private short GXt_int6 ;
      private short AV33FunRubApor ;
      private short GXt_int3 ;
      private short AV40FunPermanente ;
      /// <summary>
      /// FunAL of the current row as read by P007D2; it becomes the WHERE key of the UPDATE.
      /// </summary>
      private short A82FunAL ;
      private short A179FunAlHl ;
      private short A127FunCatId ;
      private short A153AumId ;
      private short A148FunDiasTra ;
      private short A149DiLId ;
      private short A123FunBSE ;
      private short A124FunApoBPS ;
      private short A158FunHLSegSa ;
      private short A157FunHLInclu ;
      private short A160FunHLTipRe ;
      private short A161FunHLVinFu ;
      private short A162FunHLExone ;
      private short A163FunHLComEs ;
      private short A164FunHLHorSe ;
      private short A165FunHLCanDi ;
      private short A182FunHlCodAc ;
      private short A177PTConId ;
      private short A174PTCarId ;
      private short A195FunRubApor ;
      private short A209FunPermane ;
      /// <summary>
      /// Input FunId, set by execute or executeSubmit and used as the first key of both cursors.
      /// </summary>
      private int A81FunId ;
      private int AV30FunHlCategoria ;
      private int AV29FunHlPais ;
      private int AV39FunPtPais ;
      private int A166FunHLCateg ;
      private int A180FunHlPais ;
      private int A171FunPtPais ;
      /// <summary>
      /// Shared numeric slot for every pparamlee call. It is reset before most reads so no earlier
      /// value leaks into a later field.
      /// </summary>
      private decimal AV10ParValorNum ;
      private decimal AV15FunHrsDiarias ;
      private decimal AV16FunHrsMensuales ;
      private decimal AV37PtCant ;
      private decimal A155FunHrsDiar ;
      private decimal A156FunHrsMens ;
      private decimal A176PTCant ;
      /// <summary>
      /// Shared text slot for pparamlee; only the SegSalud reading is taken from it.
      /// </summary>
      private string AV8ParValorCar ;
      private string AV21CalFerId ;
      private string AV19FunMarA ;
      private string AV20FunMarB ;
      private string AV31FunHlAsigFam ;
      private string AV34FunPtCobraPor ;
      private string AV35FunPTTipo ;
      /// <summary>
      /// Scratch strings for module name and key, passed by ref and re-assigned before each call.
      /// </summary>
      private string GXt_char5 ;
      private string GXt_char4 ;
      private string GXt_char2 ;
      private string GXt_char1 ;
      private string scmdbuf ;
      private string A100CalFerId ;
      private string A131FunMarA ;
      private string A132FunMarB ;
      private string A181FunHlAsigF ;
      private string A167FunPTCobra ;
      private string A168FunPTTipo ;
      private string A169FunPTTipo1 ;
      private string A170FunPTInclu ;
      /// <summary>
      /// Date slot that receives the date value of each pparamlee call; initialize sets it to
      /// DateTime.MinValue.
      /// </summary>
      private DateTime AV9ParValorFec ;
      /// <summary>
      /// Null flags paired with the A row fields: true makes setParameters bind SQL NULL for that
      /// column in the UPDATE.
      /// </summary>
      private bool n179FunAlHl ;
      private bool n127FunCatId ;
      private bool n153AumId ;
      private bool n100CalFerId ;
      private bool n148FunDiasTra ;
      private bool n149DiLId ;
      private bool n155FunHrsDiar ;
      private bool n156FunHrsMens ;
      private bool n123FunBSE ;
      private bool n124FunApoBPS ;
      private bool n131FunMarA ;
      private bool n132FunMarB ;
      private bool n158FunHLSegSa ;
      private bool n157FunHLInclu ;
      private bool n160FunHLTipRe ;
      private bool n161FunHLVinFu ;
      private bool n162FunHLExone ;
      private bool n163FunHLComEs ;
      private bool n164FunHLHorSe ;
      private bool n165FunHLCanDi ;
      private bool n166FunHLCateg ;
      private bool n180FunHlPais ;
      private bool n181FunHlAsigF ;
      private bool n182FunHlCodAc ;
      private bool n167FunPTCobra ;
      private bool n168FunPTTipo ;
      private bool n169FunPTTipo1 ;
      private bool n170FunPTInclu ;
      private bool n177PTConId ;
      private bool n176PTCant ;
      private bool n174PTCarId ;
      private bool n171FunPtPais ;
      private bool n195FunRubApor ;
      private bool n209FunPermane ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      /// <summary>
      /// Used after each UPDATE to flag CargosFu in its smart cache.
      /// </summary>
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Runs both cursors; it is created in initialize with the buffers below.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-slot buffers that getResults fills for the current P007D2 row; executePrivate reads
      /// index 0 of each.
      /// </summary>
      private int[] P007D2_A81FunId ;
      private short[] P007D2_A82FunAL ;
      private short[] P007D2_A179FunAlHl ;
      private bool[] P007D2_n179FunAlHl ;
      private short[] P007D2_A127FunCatId ;
      private bool[] P007D2_n127FunCatId ;
      private short[] P007D2_A153AumId ;
      private bool[] P007D2_n153AumId ;
      private string[] P007D2_A100CalFerId ;
      private bool[] P007D2_n100CalFerId ;
      private short[] P007D2_A148FunDiasTra ;
      private bool[] P007D2_n148FunDiasTra ;
      private short[] P007D2_A149DiLId ;
      private bool[] P007D2_n149DiLId ;
      private decimal[] P007D2_A155FunHrsDiar ;
      private bool[] P007D2_n155FunHrsDiar ;
      private decimal[] P007D2_A156FunHrsMens ;
      private bool[] P007D2_n156FunHrsMens ;
      private short[] P007D2_A123FunBSE ;
      private bool[] P007D2_n123FunBSE ;
      private short[] P007D2_A124FunApoBPS ;
      private bool[] P007D2_n124FunApoBPS ;
      private string[] P007D2_A131FunMarA ;
      private bool[] P007D2_n131FunMarA ;
      private string[] P007D2_A132FunMarB ;
      private bool[] P007D2_n132FunMarB ;
      private short[] P007D2_A158FunHLSegSa ;
      private bool[] P007D2_n158FunHLSegSa ;
      private short[] P007D2_A157FunHLInclu ;
      private bool[] P007D2_n157FunHLInclu ;
      private short[] P007D2_A160FunHLTipRe ;
      private bool[] P007D2_n160FunHLTipRe ;
      private short[] P007D2_A161FunHLVinFu ;
      private bool[] P007D2_n161FunHLVinFu ;
      private short[] P007D2_A162FunHLExone ;
      private bool[] P007D2_n162FunHLExone ;
      private short[] P007D2_A163FunHLComEs ;
      private bool[] P007D2_n163FunHLComEs ;
      private short[] P007D2_A164FunHLHorSe ;
      private bool[] P007D2_n164FunHLHorSe ;
      private short[] P007D2_A165FunHLCanDi ;
      private bool[] P007D2_n165FunHLCanDi ;
      private int[] P007D2_A166FunHLCateg ;
      private bool[] P007D2_n166FunHLCateg ;
      private int[] P007D2_A180FunHlPais ;
      private bool[] P007D2_n180FunHlPais ;
      private string[] P007D2_A181FunHlAsigF ;
      private bool[] P007D2_n181FunHlAsigF ;
      private short[] P007D2_A182FunHlCodAc ;
      private bool[] P007D2_n182FunHlCodAc ;
      private string[] P007D2_A167FunPTCobra ;
      private bool[] P007D2_n167FunPTCobra ;
      private string[] P007D2_A168FunPTTipo ;
      private bool[] P007D2_n168FunPTTipo ;
      private string[] P007D2_A169FunPTTipo1 ;
      private bool[] P007D2_n169FunPTTipo1 ;
      private string[] P007D2_A170FunPTInclu ;
      private bool[] P007D2_n170FunPTInclu ;
      private short[] P007D2_A177PTConId ;
      private bool[] P007D2_n177PTConId ;
      private decimal[] P007D2_A176PTCant ;
      private bool[] P007D2_n176PTCant ;
      private short[] P007D2_A174PTCarId ;
      private bool[] P007D2_n174PTCarId ;
      private int[] P007D2_A171FunPtPais ;
      private bool[] P007D2_n171FunPtPais ;
      private short[] P007D2_A195FunRubApor ;
      private bool[] P007D2_n195FunRubApor ;
      private short[] P007D2_A209FunPermane ;
      private bool[] P007D2_n209FunPermane ;
   }

   /// <summary>
   /// Defines the two cursors used by cargofundefault: their SQL text, their cursor kinds, and how
   /// values move between the database and the buffers.
   /// </summary>
   public class cargofundefault__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns cursors in the index order pr_default.execute uses: 0 is the row-by-row SELECT and
      /// 1 the UPDATE. Reordering them would mismatch the buffer lists and the cases in getResults
      /// and setParameters.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
     }

     /// <summary>
     /// Static, so the definitions are built once and shared by every instance.
     /// </summary>
     private static CursorDef[] def;
     private void cursorDefinitions( )
     {
       // Only the first call builds the array; later calls reuse it.
       if ( def == null )
       {
         // OPTIMIZE FOR in P007D2 fixes the plan for large key values, whatever values are actually
         // passed.
         def = new CursorDef[] {
             new CursorDef("P007D2", "SELECT [FunId], [FunAL], [FunAlHl], [FunCatId], [AumId], [CalFerId], [FunDiasTra], [DiLId], [FunHrsDiar], [FunHrsMens], [FunBSE], [FunApoBPS], [FunMarA], [FunMarB], [FunHLSegSa], [FunHLInclu], [FunHLTipRe], [FunHLVinFu], [FunHLExone], [FunHLComEs], [FunHLHorSe], [FunHLCanDi], [FunHLCateg], [FunHlPais], [FunHlAsigF], [FunHlCodAc], [FunPTCobra], [FunPTTipo], [FunPTTipo1], [FunPTInclu], [PTConId], [PTCant], [PTCarId], [FunPtPais], [FunRubApor], [FunPermane] FROM [CargosFu] WITH (UPDLOCK) WHERE [FunId] = @FunId and [FunAL] = @FunAL ORDER BY [FunId], [FunAL]  OPTION (OPTIMIZE FOR (@FunId = 9999999999, @FunAL = 9999999999))",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, this)
          ,new CursorDef("P007D3", "UPDATE [CargosFu] SET [FunAlHl]=@FunAlHl, [FunCatId]=@FunCatId, [AumId]=@AumId, [CalFerId]=@CalFerId, [FunDiasTra]=@FunDiasTra, [DiLId]=@DiLId, [FunHrsDiar]=@FunHrsDiar, [FunHrsMens]=@FunHrsMens, [FunBSE]=@FunBSE, [FunApoBPS]=@FunApoBPS, [FunMarA]=@FunMarA, [FunMarB]=@FunMarB, [FunHLSegSa]=@FunHLSegSa, [FunHLInclu]=@FunHLInclu, [FunHLTipRe]=@FunHLTipRe, [FunHLVinFu]=@FunHLVinFu, [FunHLExone]=@FunHLExone, [FunHLComEs]=@FunHLComEs, [FunHLHorSe]=@FunHLHorSe, [FunHLCanDi]=@FunHLCanDi, [FunHLCateg]=@FunHLCateg, [FunHlPais]=@FunHlPais, [FunHlAsigF]=@FunHlAsigF, [FunHlCodAc]=@FunHlCodAc, [FunPTCobra]=@FunPTCobra, [FunPTTipo]=@FunPTTipo, [FunPTTipo1]=@FunPTTipo1, [FunPTInclu]=@FunPTInclu, [PTConId]=@PTConId, [PTCant]=@PTCant, [PTCarId]=@PTCarId, [FunPtPais]=@FunPtPais, [FunRubApor]=@FunRubApor, [FunPermane]=@FunPermane  WHERE [FunId] = @FunId AND [FunAL] = @FunAL",GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, this)
         };
       }
     }

     /// <summary>
     /// Fills the one-slot buffers from the current row of cursor 0. Columns 1 and 2 go to buf[0]
     /// and buf[1] without null flags. From column 3 on, column n goes to buf[2n-4] with its
     /// wasNull flag in buf[2n-3]; for example, column 6 CalFerId fills buf[8] and buf[9].
     /// </summary>
     public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
     {
       switch ( cursor )
       {
             // getString lengths are 1 for most text columns, 50 for column 28 FunPTTipo and 10
             // for column 29 FunPTTipo1. FunHrsDiar, FunHrsMens and PTCant are read as decimals;
             // FunHLCateg, FunHlPais and FunPtPais as ints.
             case 0 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                ((short[]) buf[4])[0] = rslt.getShort(4);
                ((bool[]) buf[5])[0] = rslt.wasNull(4);
                ((short[]) buf[6])[0] = rslt.getShort(5);
                ((bool[]) buf[7])[0] = rslt.wasNull(5);
                ((string[]) buf[8])[0] = rslt.getString(6, 1);
                ((bool[]) buf[9])[0] = rslt.wasNull(6);
                ((short[]) buf[10])[0] = rslt.getShort(7);
                ((bool[]) buf[11])[0] = rslt.wasNull(7);
                ((short[]) buf[12])[0] = rslt.getShort(8);
                ((bool[]) buf[13])[0] = rslt.wasNull(8);
                ((decimal[]) buf[14])[0] = rslt.getDecimal(9);
                ((bool[]) buf[15])[0] = rslt.wasNull(9);
                ((decimal[]) buf[16])[0] = rslt.getDecimal(10);
                ((bool[]) buf[17])[0] = rslt.wasNull(10);
                ((short[]) buf[18])[0] = rslt.getShort(11);
                ((bool[]) buf[19])[0] = rslt.wasNull(11);
                ((short[]) buf[20])[0] = rslt.getShort(12);
                ((bool[]) buf[21])[0] = rslt.wasNull(12);
                ((string[]) buf[22])[0] = rslt.getString(13, 1);
                ((bool[]) buf[23])[0] = rslt.wasNull(13);
                ((string[]) buf[24])[0] = rslt.getString(14, 1);
                ((bool[]) buf[25])[0] = rslt.wasNull(14);
                ((short[]) buf[26])[0] = rslt.getShort(15);
                ((bool[]) buf[27])[0] = rslt.wasNull(15);
                ((short[]) buf[28])[0] = rslt.getShort(16);
                ((bool[]) buf[29])[0] = rslt.wasNull(16);
                ((short[]) buf[30])[0] = rslt.getShort(17);
                ((bool[]) buf[31])[0] = rslt.wasNull(17);
                ((short[]) buf[32])[0] = rslt.getShort(18);
                ((bool[]) buf[33])[0] = rslt.wasNull(18);
                ((short[]) buf[34])[0] = rslt.getShort(19);
                ((bool[]) buf[35])[0] = rslt.wasNull(19);
                ((short[]) buf[36])[0] = rslt.getShort(20);
                ((bool[]) buf[37])[0] = rslt.wasNull(20);
                ((short[]) buf[38])[0] = rslt.getShort(21);
                ((bool[]) buf[39])[0] = rslt.wasNull(21);
                ((short[]) buf[40])[0] = rslt.getShort(22);
                ((bool[]) buf[41])[0] = rslt.wasNull(22);
                ((int[]) buf[42])[0] = rslt.getInt(23);
                ((bool[]) buf[43])[0] = rslt.wasNull(23);
                ((int[]) buf[44])[0] = rslt.getInt(24);
                ((bool[]) buf[45])[0] = rslt.wasNull(24);
                ((string[]) buf[46])[0] = rslt.getString(25, 1);
                ((bool[]) buf[47])[0] = rslt.wasNull(25);
                ((short[]) buf[48])[0] = rslt.getShort(26);
                ((bool[]) buf[49])[0] = rslt.wasNull(26);
                ((string[]) buf[50])[0] = rslt.getString(27, 1);
                ((bool[]) buf[51])[0] = rslt.wasNull(27);
                ((string[]) buf[52])[0] = rslt.getString(28, 50);
                ((bool[]) buf[53])[0] = rslt.wasNull(28);
                ((string[]) buf[54])[0] = rslt.getString(29, 10);
                ((bool[]) buf[55])[0] = rslt.wasNull(29);
                ((string[]) buf[56])[0] = rslt.getString(30, 1);
                ((bool[]) buf[57])[0] = rslt.wasNull(30);
                ((short[]) buf[58])[0] = rslt.getShort(31);
                ((bool[]) buf[59])[0] = rslt.wasNull(31);
                ((decimal[]) buf[60])[0] = rslt.getDecimal(32);
                ((bool[]) buf[61])[0] = rslt.wasNull(32);
                ((short[]) buf[62])[0] = rslt.getShort(33);
                ((bool[]) buf[63])[0] = rslt.wasNull(33);
                ((int[]) buf[64])[0] = rslt.getInt(34);
                ((bool[]) buf[65])[0] = rslt.wasNull(34);
                ((short[]) buf[66])[0] = rslt.getShort(35);
                ((bool[]) buf[67])[0] = rslt.wasNull(35);
                ((short[]) buf[68])[0] = rslt.getShort(36);
                ((bool[]) buf[69])[0] = rslt.wasNull(36);
                // Cursor 1 has no result set, so only case 0 is handled; any other index leaves
                // buf untouched.
                return;
       }
    }

    /// <summary>
    /// The IFieldSetter overload has nothing to read for either cursor.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldSetter rslt ,
                            Object[] buf )
    {
    }

    /// <summary>
    /// Binds statement parameters from the Object[] passed to pr_default.execute. Each cast
    /// unboxes, so the boxed type must match exactly: a boxed int where (short) is cast throws
    /// InvalidCastException even when the value fits.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             // SELECT keys: FunId as int and FunAL as short, in the order of @FunId and @FunAL.
             case 0 :
                 stmt.SetParameter(1, (int)parms[0]);
                 stmt.SetParameter(2, (short)parms[1]);
                 return;
             // UPDATE parameters come as null-flag/value pairs, so parameter p is bound from
             // parms[2p-2] (flag) and parms[2p-1] (value). For example, parameter 4 CalFerId uses
             // parms[6] and parms[7]. A true flag binds a typed NULL instead of the value.
             case 1 :
                 // Parameter 1 is FunAlHl. executePrivate sets every flag to false before the
                 // UPDATE, so from that caller the NULL branches are not taken.
                 if ( (bool)parms[0] )
                 {
                    stmt.setNull( 1 , SqlDbType.SmallInt );
                 }
                 else
                 {
                    stmt.SetParameter(1, (short)parms[1]);
                 }
                 if ( (bool)parms[2] )
                 {
                    stmt.setNull( 2 , SqlDbType.SmallInt );
                 }
                 else
                 {
                    stmt.SetParameter(2, (short)parms[3]);
                 }
                 if ( (bool)parms[4] )
                 {
                    stmt.setNull( 3 , SqlDbType.SmallInt );
                 }
                 else
                 {
                    stmt.SetParameter(3, (short)parms[5]);
                 }
                 // CalFerId binds as Char, like the other text columns: FunMarA, FunMarB,
                 // FunHlAsigF, FunPTCobra, FunPTTipo, FunPTTipo1 and FunPTInclu.
                 if ( (bool)parms[6] )
                 {
                    stmt.setNull( 4 , SqlDbType.Char );
                 }
                 else
                 {
                    stmt.SetParameter(4, (string)parms[7]);
                 }
                 if ( (bool)parms[8] )
                 {
                    stmt.setNull( 5 , SqlDbType.SmallInt );
                 }
                 else
                 {
                    stmt.SetParameter(5, (short)parms[9]);
                 }
                 if ( (bool)parms[10] )
                 {
                    stmt.setNull( 6 , SqlDbType.SmallInt );
                 }
                 else
                 {
                    stmt.SetParameter(6, (short)parms[11]);
                 }
                 // FunHrsDiar and FunHrsMens bind as Decimal, so fractional hours reach the table
                 // unchanged.
                 if ( (bool)parms[12] )
                 {
                    stmt.setNull( 7 , SqlDbType.Decimal );
                 }
                 else
                 {
                    stmt.SetParameter(7, (decimal)parms[13]);
                 }
                 if ( (bool)parms[14] )
                 {
                    stmt.setNull( 8 , SqlDbType.Decimal );
                 }
                 else
                 {
                    stmt.SetParameter(8, (decimal)parms[15]);
                 }
                 if ( (bool)parms[16] )
                 {
                    stmt.setNull( 9 , SqlDbType.SmallInt );
                 }
                 else
                 {
                    stmt.SetParameter(9, (short)parms[17]);
                 }
                 if ( (bool)parms[18] )
                 {
                    stmt.setNull( 10 , SqlDbType.SmallInt );
                 }
                 else
                 {
                    stmt.SetParameter(10, (short)parms[19]);
                 }
                 if ( (bool)parms[20] )
                 {
                    stmt.setNull( 11 , SqlDbType.Char );
                 }
                 else
                 {
                    stmt.SetParameter(11, (string)parms[21]);
                 }
                 if ( (bool)parms[22] )
                 {
                    stmt.setNull( 12 , SqlDbType.Char );
                 }
                 else
                 {
                    stmt.SetParameter(12, (string)parms[23]);
                 }
                 if ( (bool)parms[24] )
                 {
                    stmt.setNull( 13 , SqlDbType.SmallInt );
                 }
                 else
                 {
                    stmt.SetParameter(13, (short)parms[25]);
                 }
                 if ( (bool)parms[26] )
                 {
                    stmt.setNull( 14 , SqlDbType.SmallInt );
                 }
                 else
                 {
                    stmt.SetParameter(14, (short)parms[27]);
                 }
                 if ( (bool)parms[28] )
                 {
                    stmt.setNull( 15 , SqlDbType.SmallInt );
                 }
                 else
                 {
                    stmt.SetParameter(15, (short)parms[29]);
                 }
                 if ( (bool)parms[30] )
                 {
                    stmt.setNull( 16 , SqlDbType.SmallInt );
                 }
                 else
                 {
                    stmt.SetParameter(16, (short)parms[31]);
                 }
                 if ( (bool)parms[32] )
                 {
                    stmt.setNull( 17 , SqlDbType.SmallInt );
                 }
                 else
                 {
                    stmt.SetParameter(17, (short)parms[33]);
                 }
                 if ( (bool)parms[34] )
                 {
                    stmt.setNull( 18 , SqlDbType.SmallInt );
                 }
                 else
                 {
                    stmt.SetParameter(18, (short)parms[35]);
                 }
                 if ( (bool)parms[36] )
                 {
                    stmt.setNull( 19 , SqlDbType.SmallInt );
                 }
                 else
                 {
                    stmt.SetParameter(19, (short)parms[37]);
                 }
                 if ( (bool)parms[38] )
                 {
                    stmt.setNull( 20 , SqlDbType.SmallInt );
                 }
                 else
                 {
                    stmt.SetParameter(20, (short)parms[39]);
                 }
                 // FunHLCateg and FunHlPais are int parameters, matching A166FunHLCateg and
                 // A180FunHlPais, which are declared int.
                 if ( (bool)parms[40] )
                 {
                    stmt.setNull( 21 , SqlDbType.Int );
                 }
                 else
                 {
                    stmt.SetParameter(21, (int)parms[41]);
                 }
                 if ( (bool)parms[42] )
                 {
                    stmt.setNull( 22 , SqlDbType.Int );
                 }
                 else
                 {
                    stmt.SetParameter(22, (int)parms[43]);
                 }
                 if ( (bool)parms[44] )
                 {
                    stmt.setNull( 23 , SqlDbType.Char );
                 }
                 else
                 {
                    stmt.SetParameter(23, (string)parms[45]);
                 }
                 if ( (bool)parms[46] )
                 {
                    stmt.setNull( 24 , SqlDbType.SmallInt );
                 }
                 else
                 {
                    stmt.SetParameter(24, (short)parms[47]);
                 }
                 if ( (bool)parms[48] )
                 {
                    stmt.setNull( 25 , SqlDbType.Char );
                 }
                 else
                 {
                    stmt.SetParameter(25, (string)parms[49]);
                 }
                 if ( (bool)parms[50] )
                 {
                    stmt.setNull( 26 , SqlDbType.Char );
                 }
                 else
                 {
                    stmt.SetParameter(26, (string)parms[51]);
                 }
                 // FunPTTipo and FunPTTipo1 bind as Char; the read side takes up to 50 and 10
                 // characters for them.
                 if ( (bool)parms[52] )
                 {
                    stmt.setNull( 27 , SqlDbType.Char );
                 }
                 else
                 {
                    stmt.SetParameter(27, (string)parms[53]);
                 }
                 if ( (bool)parms[54] )
                 {
                    stmt.setNull( 28 , SqlDbType.Char );
                 }
                 else
                 {
                    stmt.SetParameter(28, (string)parms[55]);
                 }
                 if ( (bool)parms[56] )
                 {
                    stmt.setNull( 29 , SqlDbType.SmallInt );
                 }
                 else
                 {
                    stmt.SetParameter(29, (short)parms[57]);
                 }
                 // PTCant binds as Decimal, keeping the full PtCant reading.
                 if ( (bool)parms[58] )
                 {
                    stmt.setNull( 30 , SqlDbType.Decimal );
                 }
                 else
                 {
                    stmt.SetParameter(30, (decimal)parms[59]);
                 }
                 if ( (bool)parms[60] )
                 {
                    stmt.setNull( 31 , SqlDbType.SmallInt );
                 }
                 else
                 {
                    stmt.SetParameter(31, (short)parms[61]);
                 }
                 // FunPtPais binds as int, unlike the surrounding smallint parameters.
                 if ( (bool)parms[62] )
                 {
                    stmt.setNull( 32 , SqlDbType.Int );
                 }
                 else
                 {
                    stmt.SetParameter(32, (int)parms[63]);
                 }
                 if ( (bool)parms[64] )
                 {
                    stmt.setNull( 33 , SqlDbType.SmallInt );
                 }
                 else
                 {
                    stmt.SetParameter(33, (short)parms[65]);
                 }
                 if ( (bool)parms[66] )
                 {
                    stmt.setNull( 34 , SqlDbType.SmallInt );
                 }
                 else
                 {
                    stmt.SetParameter(34, (short)parms[67]);
                 }
                 // The WHERE keys come last and carry no null flag: parms[68] is A81FunId (int)
                 // and parms[69] is A82FunAL (short), matching @FunId and @FunAL at the end of the
                 // UPDATE text.
                 stmt.SetParameter(35, (int)parms[68]);
                 stmt.SetParameter(36, (short)parms[69]);
                 return;
       }
    }

 }

}
