/*
 * Two procedures for the GeneXus runtime. campotxt reads one field of a delimited text line,
 * starting at a 1-based position. It reports the field's text and a type code: "9" for numeric,
 * "X" for text, "V" when nothing but spaces was read. It also moves the position past the
 * separator, so a caller can call it again and again to walk a line. elimfuncionario deletes rows
 * in many tables whose funcionario ids fall outside an inclusive range, in two or three batches
 * that are each committed; the middle batch depends on a value read through pparln40. Both run
 * through execute on the calling thread or executeSubmit on the thread pool, and both end in
 * cleanup.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Storage;
using GeneXus.Utils;
using System.Web.Services;
namespace GeneXus.Programs
{
   public class campotxt : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: it creates and owns its own context, so IsMain is true and cleanup
      /// will close that context's connections.
      /// </summary>
      public campotxt( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Nested entry point: it reuses the caller's context, and IsMain false leaves the caller's
      /// connections open after cleanup.
      /// </summary>
      public campotxt( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// aP1_puntero is 1-based and is handed back pointing at the character after the separator,
      /// or at Len+1 when the line ran out. Callers can stop once it passes the line length.
      /// </summary>
      public void execute( string aP0_linea ,
                           ref short aP1_puntero ,
                           string aP2_sepCampos ,
                           string aP3_sepDecimal ,
                           out string aP4_campo ,
                           out string aP5_tipo )
      {
         this.AV9linea = aP0_linea;
         this.AV10puntero = aP1_puntero;
         this.AV11sepCampos = aP2_sepCampos;
         this.AV12sepDecimal = aP3_sepDecimal;
         this.AV8campo = "" ;
         this.AV13tipo = "" ;
         // initialize clears campo, tipo and char and resets Gx_err; it must run before
         // executePrivate, which reads these fields.
         initialize();
         executePrivate();
         aP1_puntero=this.AV10puntero;
         aP4_campo=this.AV8campo;
         aP5_tipo=this.AV13tipo;
      }

      /// <summary>
      /// Same call as execute, but it also returns the type code. The out value is written into the
      /// aP5_tipo field, since the caller supplies no variable for it.
      /// </summary>
      public string executeUdp( string aP0_linea ,
                                ref short aP1_puntero ,
                                string aP2_sepCampos ,
                                string aP3_sepDecimal ,
                                out string aP4_campo )
      {
         execute(aP0_linea, ref aP1_puntero, aP2_sepCampos, aP3_sepDecimal, out aP4_campo, out aP5_tipo);
         return AV13tipo ;
      }

      /// <summary>
      /// Runs the parse on a fresh instance queued to the thread pool. The out values here are
      /// copied from this instance's own fields at queue time, not from the queued instance.
      /// </summary>
      public void executeSubmit( string aP0_linea ,
                                 ref short aP1_puntero ,
                                 string aP2_sepCampos ,
                                 string aP3_sepDecimal ,
                                 out string aP4_campo ,
                                 out string aP5_tipo )
      {
         campotxt objcampotxt;
         objcampotxt = new campotxt();
         objcampotxt.AV9linea = aP0_linea;
         objcampotxt.AV10puntero = aP1_puntero;
         objcampotxt.AV11sepCampos = aP2_sepCampos;
         objcampotxt.AV12sepDecimal = aP3_sepDecimal;
         objcampotxt.AV8campo = "" ;
         objcampotxt.AV13tipo = "" ;
         objcampotxt.context.SetSubmitInitialConfig(context);
         objcampotxt.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )), objcampotxt);
         aP1_puntero=this.AV10puntero;
         aP4_campo=this.AV8campo;
         aP5_tipo=this.AV13tipo;
      }

      /// <summary>
      /// Thread-pool callback. It logs the exception to the event log under "Design" and rethrows,
      /// so the failure is both recorded and not swallowed.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((campotxt)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      /// <summary>
      /// Scans from AV10puntero one character at a time. Type starts at "V", becomes "9" on the
      /// first digit, sign or decimal separator, and becomes "X" on any other non-space character
      /// or an opening quote. Example: line `12,5;"a""b";x` with separators ";" and ",", pointer 1,
      /// gives field "12.5", type "9", pointer 6. The next call from 6 gives `a"b`, type "X",
      /// pointer 13.
      /// </summary>
      private void executePrivate( )
      {
         AV13tipo = "V";
         AV8campo = "";
         AV15comillasAbierta = false;
         // The loop bound is <= Len because positions are 1-based. Reaching the end without a
         // separator leaves the pointer at Len+1.
         for ( ; AV10puntero <= StringUtil.Len( AV9linea) ; AV10puntero = (short)(AV10puntero+1) )
         {
            AV14char = StringUtil.Substring( AV9linea, AV10puntero, 1);
            // A field separator inside an open quoted section is kept as text. Outside quotes it
            // ends the field.
            if ( StringUtil.StrCmp(AV14char, AV11sepCampos) == 0 )
            {
               if ( AV15comillasAbierta )
               {
                  AV8campo += AV14char;
               }
               else
               {
                  // Skip past the separator so the next call begins on the first character of the
                  // next field.
                  AV10puntero = (short)(AV10puntero+1);
                  break;
               }
            }
            else if ( ( StringUtil.StringSearch( "0123456789+-", AV14char, 1) != 0 ) || ( StringUtil.StrCmp(AV14char, AV12sepDecimal) == 0 ) )
            {
               AV8campo += AV14char;
               if ( StringUtil.StrCmp(AV13tipo, "V") == 0 )
               {
                  AV13tipo = "9";
               }
            }
            else if ( StringUtil.StrCmp(AV14char, " ") == 0 )
            {
               AV8campo += AV14char;
            }
            else if ( StringUtil.StrCmp(AV14char, "\"") == 0 )
            {
               if ( AV15comillasAbierta )
               {
                  // Inside quotes, a doubled quote stands for one literal quote. One quote is
                  // appended and the pointer is advanced one extra step; the loop's own increment
                  // then skips the second quote.
                  if ( StringUtil.StrCmp(StringUtil.Substring( AV9linea, AV10puntero, 2), "\"\"") == 0 )
                  {
                     AV8campo += AV14char;
                     AV10puntero = (short)(AV10puntero+1);
                  }
                  else
                  {
                     // A single quote closes the quoted section and is not copied into the field.
                     AV15comillasAbierta = false;
                  }
               }
               else if ( StringUtil.StrCmp(AV13tipo, "V") == 0 )
               {
                  AV15comillasAbierta = true;
                  AV13tipo = "X";
               }
            }
            else
            {
               // Any other character makes the field text, even if digits came before it.
               AV8campo += AV14char;
               AV13tipo = "X";
            }
         }
         // Numeric fields are normalised: outer spaces are trimmed, the decimal separator becomes
         // ".", and a trailing minus moves to the front. Example: "12-" gives length 2; position 3
         // is "-", so the result is "-" plus "12", which is "-12".
         if ( StringUtil.StrCmp(AV13tipo, "9") == 0 )
         {
            AV8campo = StringUtil.Trim( AV8campo);
            AV8campo = StringUtil.StringReplace( AV8campo, AV12sepDecimal, ".");
            // AV16length is one less than the trimmed length, so AV16length+1 indexes the last
            // character and Substring(1, AV16length) takes everything before it. A "9" field
            // always holds at least one non-space character, so the length is at least 1 here.
            AV16length = (short)(StringUtil.Len( AV8campo)-1);
            if ( StringUtil.StrCmp(StringUtil.Substring( AV8campo, AV16length+1, 1), "-") == 0 )
            {
               AV8campo = "-" + StringUtil.Substring( AV8campo, 1, AV16length);
            }
         }
         cleanup();
      }

      /// <summary>
      /// Closes connections only for a standalone run; a context passed in by a caller stays open
      /// for that caller.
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

      public override void initialize( )
      {
         AV8campo = "";
         AV13tipo = "";
         AV14char = "";
         context.Gx_err = 0;
      }

      /// <summary>
      /// Current 1-based scan position, shared with the caller through the ref parameter.
      /// </summary>
      private short AV10puntero ;
      private short AV16length ;
      private string AV9linea ;
      private string AV11sepCampos ;
      private string AV12sepDecimal ;
      private string AV8campo ;
      private string AV13tipo ;
      private string AV14char ;
      /// <summary>
      /// True between an opening quote and its closing quote. While true, separators and other
      /// characters are copied as text.
      /// </summary>
      private bool AV15comillasAbierta ;
      /// <summary>
      /// These fields only receive values from executeUdp; they hold the out results so a caller
      /// does not have to supply them.
      /// </summary>
      private short aP1_puntero ;
      private string aP4_campo ;
      private string aP5_tipo ;
   }

   /// <summary>
   /// Deletes all personnel-related rows outside the id range [FunIdDesde, FunIdHasta].
   /// </summary>
   public class elimfuncionario : GXProcedure
   {
      public elimfuncionario( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = this.context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = this.context.GetDataStore("Master");
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      public elimfuncionario( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Both bounds are inclusive: rows with FunId from FunIdDesde to FunIdHasta are kept. If
      /// FunIdDesde is greater than FunIdHasta, every id fails one of the two tests, so all
      /// matching rows are removed.
      /// </summary>
      public void execute( int aP0_FunIdDesde ,
                           int aP1_FunIdHasta )
      {
         this.AV10FunIdDesde = aP0_FunIdDesde;
         this.AV11FunIdHasta = aP1_FunIdHasta;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Queues the deletion on the thread pool using a new instance with its own context,
      /// configured from this context for submit.
      /// </summary>
      public void executeSubmit( int aP0_FunIdDesde ,
                                 int aP1_FunIdHasta )
      {
         elimfuncionario objelimfuncionario;
         objelimfuncionario = new elimfuncionario();
         objelimfuncionario.AV10FunIdDesde = aP0_FunIdDesde;
         objelimfuncionario.AV11FunIdHasta = aP1_FunIdHasta;
         objelimfuncionario.context.SetSubmitInitialConfig(context);
         objelimfuncionario.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )), objelimfuncionario);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((elimfuncionario)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // pparln40 is called with "VARIOS", "VERHU" and 0. Its fourth argument fills AV8VerHU,
         // which later decides whether the evaluation-table batch runs.
         GXt_char1 = "VARIOS";
         GXt_char2 = "VERHU";
         GXt_int3 = 0;
         new pparln40(context ).execute(  ref GXt_char1, ref  GXt_char2, ref  GXt_int3, ref  AV8VerHU) ;
         // Each statement deletes ids strictly below the lower bound or strictly above the upper
         // one. Example: with 100 and 200, ids 99 and 201 are deleted and 100 through 200 remain.
         // Str(...,9,0) renders each bound with no decimals.
         AV9StrSql = "DELETE FROM DOCUMENT WHERE FunId < " + StringUtil.Str( (decimal)(AV10FunIdDesde), 9, 0) + " or FunId > " + StringUtil.Str( (decimal)(AV11FunIdHasta), 9, 0) + ";";
         AV9StrSql = AV9StrSql + "DELETE FROM FAMILIAR WHERE FunId < " + StringUtil.Str( (decimal)(AV10FunIdDesde), 9, 0) + " or FunId > " + StringUtil.Str( (decimal)(AV11FunIdHasta), 9, 0) + ";";
         AV9StrSql = AV9StrSql + "DELETE FROM MEDAFIL WHERE FunId < " + StringUtil.Str( (decimal)(AV10FunIdDesde), 9, 0) + " or FunId > " + StringUtil.Str( (decimal)(AV11FunIdHasta), 9, 0) + ";";
         AV9StrSql = AV9StrSql + "DELETE FROM MEDANT WHERE FunId < " + StringUtil.Str( (decimal)(AV10FunIdDesde), 9, 0) + " or FunId > " + StringUtil.Str( (decimal)(AV11FunIdHasta), 9, 0) + ";";
         AV9StrSql = AV9StrSql + "DELETE FROM EDUCACIO WHERE FunId < " + StringUtil.Str( (decimal)(AV10FunIdDesde), 9, 0) + " or FunId > " + StringUtil.Str( (decimal)(AV11FunIdHasta), 9, 0) + ";";
         AV9StrSql = AV9StrSql + "DELETE FROM EDUIDIOM WHERE FunId < " + StringUtil.Str( (decimal)(AV10FunIdDesde), 9, 0) + " or FunId > " + StringUtil.Str( (decimal)(AV11FunIdHasta), 9, 0) + ";";
         // The statements are joined with ";" into one command text and run as a single execution
         // against the Default data store. The command is dropped afterwards, and the work is
         // committed before the next batch is built.
         cmdBuffer=" "+AV9StrSql;
         RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         context.CommitDataStores("elimfuncionario", pr_default);
         AV9StrSql = "";
         // The second batch runs only when AV8VerHU is above 1.
         if ( AV8VerHU > 1 )
         {
            AV9StrSql = "DELETE FROM WBUSQUED WHERE FunId < " + StringUtil.Str( (decimal)(AV10FunIdDesde), 9, 0) + " or FunId > " + StringUtil.Str( (decimal)(AV11FunIdHasta), 9, 0) + ";";
            // In the evaluation tables a row is deleted if either EvOFunId or EvRFunId falls
            // outside the range. A row linking an in-range id to an out-of-range id is removed
            // too.
            AV9StrSql = AV9StrSql + "DELETE FROM EVOBJRES WHERE (EvOFunId < " + StringUtil.Str( (decimal)(AV10FunIdDesde), 9, 0) + " or EvOFunId > " + StringUtil.Str( (decimal)(AV11FunIdHasta), 9, 0) + ") or (EvRFunId < " + StringUtil.Str( (decimal)(AV10FunIdDesde), 9, 0) + " or EvRFunId > " + StringUtil.Str( (decimal)(AV11FunIdHasta), 9, 0) + ");";
            AV9StrSql = AV9StrSql + "DELETE FROM EVSEGREU WHERE (EvOFunId < " + StringUtil.Str( (decimal)(AV10FunIdDesde), 9, 0) + " or EvOFunId > " + StringUtil.Str( (decimal)(AV11FunIdHasta), 9, 0) + ") or (EvRFunId < " + StringUtil.Str( (decimal)(AV10FunIdDesde), 9, 0) + " or EvRFunId > " + StringUtil.Str( (decimal)(AV11FunIdHasta), 9, 0) + ");";
            AV9StrSql = AV9StrSql + "DELETE FROM EVRESCND WHERE (EvOFunId < " + StringUtil.Str( (decimal)(AV10FunIdDesde), 9, 0) + " or EvOFunId > " + StringUtil.Str( (decimal)(AV11FunIdHasta), 9, 0) + ") or (EvRFunId < " + StringUtil.Str( (decimal)(AV10FunIdDesde), 9, 0) + " or EvRFunId > " + StringUtil.Str( (decimal)(AV11FunIdHasta), 9, 0) + ");";
            AV9StrSql = AV9StrSql + "DELETE FROM EvComNec WHERE (EvOFunId < " + StringUtil.Str( (decimal)(AV10FunIdDesde), 9, 0) + " or EvOFunId > " + StringUtil.Str( (decimal)(AV11FunIdHasta), 9, 0) + ") or (EvRFunId < " + StringUtil.Str( (decimal)(AV10FunIdDesde), 9, 0) + " or EvRFunId > " + StringUtil.Str( (decimal)(AV11FunIdHasta), 9, 0) + ");";
            AV9StrSql = AV9StrSql + "DELETE FROM EVRESULC WHERE (EvOFunId < " + StringUtil.Str( (decimal)(AV10FunIdDesde), 9, 0) + " or EvOFunId > " + StringUtil.Str( (decimal)(AV11FunIdHasta), 9, 0) + ") or (EvRFunId < " + StringUtil.Str( (decimal)(AV10FunIdDesde), 9, 0) + " or EvRFunId > " + StringUtil.Str( (decimal)(AV11FunIdHasta), 9, 0) + ");";
            AV9StrSql = AV9StrSql + "DELETE FROM EVRESULT WHERE (EvOFunId < " + StringUtil.Str( (decimal)(AV10FunIdDesde), 9, 0) + " or EvOFunId > " + StringUtil.Str( (decimal)(AV11FunIdHasta), 9, 0) + ") or (EvRFunId < " + StringUtil.Str( (decimal)(AV10FunIdDesde), 9, 0) + " or EvRFunId > " + StringUtil.Str( (decimal)(AV11FunIdHasta), 9, 0) + ");";
            cmdBuffer=" "+AV9StrSql;
            RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            context.CommitDataStores("elimfuncionario", pr_default);
            AV9StrSql = "";
         }
         // Third batch: remaining personnel tables plus the supervisor tables, which are keyed by
         // SupFunId.
         AV9StrSql = "DELETE FROM PLANLICE WHERE FunId < " + StringUtil.Str( (decimal)(AV10FunIdDesde), 9, 0) + " or FunId > " + StringUtil.Str( (decimal)(AV11FunIdHasta), 9, 0) + ";";
         AV9StrSql = AV9StrSql + "DELETE FROM FUNADJUN WHERE FunId < " + StringUtil.Str( (decimal)(AV10FunIdDesde), 9, 0) + " or FunId > " + StringUtil.Str( (decimal)(AV11FunIdHasta), 9, 0) + ";";
         AV9StrSql = AV9StrSql + "DELETE FROM SUPERVI1 WHERE SupFunId < " + StringUtil.Str( (decimal)(AV10FunIdDesde), 9, 0) + " or SupFunId > " + StringUtil.Str( (decimal)(AV11FunIdHasta), 9, 0) + ";";
         AV9StrSql = AV9StrSql + "DELETE FROM SUPERVI WHERE SupFunId < " + StringUtil.Str( (decimal)(AV10FunIdDesde), 9, 0) + " or SupFunId > " + StringUtil.Str( (decimal)(AV11FunIdHasta), 9, 0) + ";";
         AV9StrSql = AV9StrSql + "DELETE FROM FUNCIONA WHERE FunId < " + StringUtil.Str( (decimal)(AV10FunIdDesde), 9, 0) + " or FunId > " + StringUtil.Str( (decimal)(AV11FunIdHasta), 9, 0) + ";";
         AV9StrSql = AV9StrSql + "DELETE FROM CARGOSFU WHERE FunId < " + StringUtil.Str( (decimal)(AV10FunIdDesde), 9, 0) + " or FunId > " + StringUtil.Str( (decimal)(AV11FunIdHasta), 9, 0) + ";";
         AV9StrSql = AV9StrSql + "DELETE FROM FICHA WHERE FunId < " + StringUtil.Str( (decimal)(AV10FunIdDesde), 9, 0) + " or FunId > " + StringUtil.Str( (decimal)(AV11FunIdHasta), 9, 0) + ";";
         AV9StrSql = AV9StrSql + "DELETE FROM HISTORIA WHERE FunId < " + StringUtil.Str( (decimal)(AV10FunIdDesde), 9, 0) + " or FunId > " + StringUtil.Str( (decimal)(AV11FunIdHasta), 9, 0) + ";";
         AV9StrSql = AV9StrSql + "DELETE FROM REMUNERA WHERE FunId < " + StringUtil.Str( (decimal)(AV10FunIdDesde), 9, 0) + " or FunId > " + StringUtil.Str( (decimal)(AV11FunIdHasta), 9, 0) + ";";
         AV9StrSql = AV9StrSql + "DELETE FROM HISTOFUN WHERE FunId < " + StringUtil.Str( (decimal)(AV10FunIdDesde), 9, 0) + " or FunId > " + StringUtil.Str( (decimal)(AV11FunIdHasta), 9, 0) + ";";
         AV9StrSql = AV9StrSql + "DELETE FROM MARCAS WHERE FunId < " + StringUtil.Str( (decimal)(AV10FunIdDesde), 9, 0) + " or FunId > " + StringUtil.Str( (decimal)(AV11FunIdHasta), 9, 0) + ";";
         AV9StrSql = AV9StrSql + "DELETE FROM DEDUC8 WHERE FunId < " + StringUtil.Str( (decimal)(AV10FunIdDesde), 9, 0) + " or FunId > " + StringUtil.Str( (decimal)(AV11FunIdHasta), 9, 0) + ";";
         AV9StrSql = AV9StrSql + "DELETE FROM DEDUC9 WHERE FunId < " + StringUtil.Str( (decimal)(AV10FunIdDesde), 9, 0) + " or FunId > " + StringUtil.Str( (decimal)(AV11FunIdHasta), 9, 0) + ";";
         AV9StrSql = AV9StrSql + "DELETE FROM DEDUC10 WHERE FunId < " + StringUtil.Str( (decimal)(AV10FunIdDesde), 9, 0) + " or FunId > " + StringUtil.Str( (decimal)(AV11FunIdHasta), 9, 0) + ";";
         AV9StrSql = AV9StrSql + "DELETE FROM CARGOSCC WHERE FunId < " + StringUtil.Str( (decimal)(AV10FunIdDesde), 9, 0) + " or FunId > " + StringUtil.Str( (decimal)(AV11FunIdHasta), 9, 0) + ";";
         AV9StrSql = AV9StrSql + "DELETE FROM AUMENTF WHERE FunId < " + StringUtil.Str( (decimal)(AV10FunIdDesde), 9, 0) + " or FunId > " + StringUtil.Str( (decimal)(AV11FunIdHasta), 9, 0) + ";";
         // MOVIMIEN rows with MovFunId 0 are kept even though 0 is usually outside the range. Only
         // nonzero ids outside the range are deleted.
         AV9StrSql = AV9StrSql + "DELETE FROM MOVIMIEN WHERE (MovFunId < " + StringUtil.Str( (decimal)(AV10FunIdDesde), 9, 0) + " or MovFunId > " + StringUtil.Str( (decimal)(AV11FunIdHasta), 9, 0) + ") and MovFunId <> 0;";
         AV9StrSql = AV9StrSql + "DELETE FROM TARJETAS WHERE FunId < " + StringUtil.Str( (decimal)(AV10FunIdDesde), 9, 0) + " or FunId > " + StringUtil.Str( (decimal)(AV11FunIdHasta), 9, 0) + ";";
         AV9StrSql = AV9StrSql + "DELETE FROM FUNATRVA WHERE FunId < " + StringUtil.Str( (decimal)(AV10FunIdDesde), 9, 0) + " or FunId > " + StringUtil.Str( (decimal)(AV11FunIdHasta), 9, 0) + ";";
         cmdBuffer=" "+AV9StrSql;
         RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         context.CommitDataStores("elimfuncionario", pr_default);
         AV9StrSql = "";
         cleanup();
      }

      /// <summary>
      /// Closes connections only when this procedure created its own context, then ends through
      /// ExitApp.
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
      /// Builds one data-store provider per store. Only pr_default is passed to the commits in
      /// executePrivate.
      /// </summary>
      public override void initialize( )
      {
         GXt_char1 = "";
         GXt_char2 = "";
         AV9StrSql = "";
         cmdBuffer = "";
         pr_tellavio_master = new DataStoreProvider(context, new GeneXus.Programs.elimfuncionario__tellavio_master(),
            new Object[][] {
            }
         );
         pr_master = new DataStoreProvider(context, new GeneXus.Programs.elimfuncionario__master(),
            new Object[][] {
            }
         );
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.elimfuncionario__default(),
            new Object[][] {
            }
         );
         context.Gx_err = 0;
      }

      private short GXt_int3 ;
      /// <summary>
      /// Filled by pparln40; a value above 1 enables the evaluation-table deletions.
      /// </summary>
      private short AV8VerHU ;
      private int AV10FunIdDesde ;
      private int AV11FunIdHasta ;
      private string GXt_char1 ;
      private string GXt_char2 ;
      private string AV9StrSql ;
      private string cmdBuffer ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Reused for each batch: it is created, executed and dropped once per batch.
      /// </summary>
      private GxCommand RGZ ;
      private IDataStoreProvider pr_default ;
      private IDataStoreProvider pr_tellavio_master ;
      private IDataStoreProvider pr_master ;
   }

   /// <summary>
   /// Cursor helper for the TELLAVIO_MASTER store; it defines no cursors.
   /// </summary>
   public class elimfuncionario__tellavio_master : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          };
      }

      /// <summary>
      /// Static, so the empty definition array is built once and shared by all instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[] {
             };
          }
      }

      /// <summary>
      /// No cursors exist, so there are no results to read.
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

   /// <summary>
   /// Cursor helper for the store it names "MASTER"; like the one above, it defines no cursors.
   /// </summary>
   public class elimfuncionario__master : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          };
      }

      /// <summary>
      /// Built lazily on the first getCursors call and shared across instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[] {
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

   
}
