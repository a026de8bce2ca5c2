/*
 * Small procedures that keep a per-session global record, validate filter conditions and supply
 * helper values. set_sdtglobal writes an SdtsdtGlobal as XML into the web session under the key
 * "global", and get_sdtglobal reads that key back into a new record. leeservidor calls
 * get_sdtglobal first and, when no server is cached, reads "servidor", "usuario" and "contrasenia"
 * through leeini, decodes them with pdecryp64, re-encodes user and password with pencryp64 and
 * caches them with set_sdtglobal. valcondw splits a condition text into values and checks them by
 * field type with pisnumeric and pisdate, and armatooltip builds example text for the same
 * condition syntax. Every class has the same flow: execute copies arguments into fields, calls
 * initialize and then executePrivate, which ends in cleanup, and finally copies the fields out.
 */
using System;
using System.Web;
using System.Security.Cryptography;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
   /// <summary>
   /// Stores the caller's record in the current web session as XML under "global", replacing any
   /// earlier value; get_sdtglobal reads the same key back.
   /// </summary>
   public class set_sdtglobal : GXProcedure {
      /// <summary>
      /// Standalone constructor: builds its own context, loads the data stores and sets IsMain, so
      /// cleanup closes this context's connections.
      /// </summary>
      public set_sdtglobal( )
      {
         context = (GeneXus.Application.IGxContext)(new GeneXus.Application.GxContext());
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Humano") ;
      }

      /// <summary>
      /// Constructor for calls from other procedures: it shares the caller's context and leaves
      /// IsMain false, so cleanup keeps the caller's connections open.
      /// </summary>
      public set_sdtglobal( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The field must be set before initialize runs, because executePrivate serializes it right
      /// after initialize has fetched the session.
      /// </summary>
      public void execute( ref SdtsdtGlobal aP0_SdtGlobal )
      {
         this.AV8SdtGlobal = aP0_SdtGlobal;
         initialize();
         executePrivate();
         aP0_SdtGlobal=this.AV8SdtGlobal;
      }

      /// <summary>
      /// Passes a newly constructed record, so a call through here stores that fresh record under
      /// "global" in place of whatever was cached.
      /// </summary>
      public SdtsdtGlobal executeUdp( )
      {
         aP0_SdtGlobal = new SdtsdtGlobal(context);
         execute(ref aP0_SdtGlobal);
         return AV8SdtGlobal ;
      }

      /// <summary>
      /// Runs the work on a thread pool thread with a separate instance and context, configured
      /// from this context by SetSubmitInitialConfig; the method returns before the worker has run.
      /// </summary>
      public void executeSubmit( ref SdtsdtGlobal aP0_SdtGlobal )
      {
         set_sdtglobal worker = new set_sdtglobal();
         worker.AV8SdtGlobal = aP0_SdtGlobal;
         worker.context.SetSubmitInitialConfig(context);
         worker.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), worker);
         aP0_SdtGlobal=worker.AV8SdtGlobal;
      }

      /// <summary>
      /// Thread pool entry point: the state object is the worker instance, and any exception is
      /// logged under "Design" and then rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((set_sdtglobal)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // The whole record replaces the session entry at once; nothing is merged with an earlier
         // value.
         AV9WebSession.Set("global", AV8SdtGlobal.ToXml(false, true, "", ""));
         cleanup();
      }

      /// <summary>
      /// Connections are closed only by the instance that created its own context; ExitApp runs in
      /// both cases.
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
      /// Left empty: none of these procedures open cursors.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// The session handle comes from the context, so a worker gets the session of the context
      /// that SetSubmitInitialConfig prepared.
      /// </summary>
      public override void initialize( )
      {
         AV9WebSession = context.GetSession();
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// Session handle set by initialize and used by executePrivate.
      /// </summary>
      private GeneXus.Http.IGxSession AV9WebSession ;
      /// <summary>
      /// Backing variable for the ref argument that executeUdp passes to execute.
      /// </summary>
      private SdtsdtGlobal aP0_SdtGlobal ;
      private SdtsdtGlobal AV8SdtGlobal ;
   }

   /// <summary>
   /// Turns a text into the output of Encrypt64 with a fixed key string; leeservidor uses it to
   /// encode the database user and password before caching them in the session record.
   /// </summary>
   public class pencryp64 : GXProcedure {
      public pencryp64( )
      {
         context = (GeneXus.Application.IGxContext)(new GeneXus.Application.GxContext());
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Humano") ;
      }

      public pencryp64( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The output starts empty and holds the Encrypt64 result after executePrivate.
      /// </summary>
      public void execute( string aP0_Texto ,
                           out string aP1_textoEnc )
      {
         this.AV8Texto = aP0_Texto;
         this.AV9textoEnc = "" ;
         initialize();
         executePrivate();
         aP1_textoEnc=this.AV9textoEnc;
      }

      /// <summary>
      /// Function form of execute that returns the encoded text.
      /// </summary>
      public string executeUdp( string aP0_Texto )
      {
         execute(aP0_Texto, out aP1_textoEnc);
         return AV9textoEnc ;
      }

      public void executeSubmit( string aP0_Texto ,
                                 out string aP1_textoEnc )
      {
         pencryp64 worker = new pencryp64();
         worker.AV8Texto = aP0_Texto;
         worker.AV9textoEnc = "" ;
         worker.context.SetSubmitInitialConfig(context);
         worker.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), worker);
         aP1_textoEnc=this.AV9textoEnc;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pencryp64)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      /// <summary>
      /// Encodes the input with the fixed key; the result replaces the empty string set in execute
      /// and initialize.
      /// </summary>
      private void executePrivate( )
      {
         /* GeneXus formulas. */
         this.AV9textoEnc = Encrypt64( AV8Texto, "<encryption-key>") ;
         cleanup();
      }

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
      /// Clears the output so a reused instance does not return an older result.
      /// </summary>
      public override void initialize( )
      {
         AV9textoEnc = "";
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private string AV8Texto ;
      private string AV9textoEnc ;
      private string aP1_textoEnc ;
   }

   /// <summary>
   /// Checks a filter condition such as "10,15,31" or "100:300,500:600" for a field type and
   /// collects its values in AV8SdtValores. A comma ends a value, a colon ends the start of a
   /// range, and each value is validated by S111. Type "N" needs numbers, type "F" needs dates and
   /// each date range must not start after it ends, and type "C" gets no value check. On failure
   /// retN is 1 and Gx_msg holds the message.
   /// </summary>
   public class valcondw : GXProcedure {
      public valcondw( )
      {
         context = (GeneXus.Application.IGxContext)(new GeneXus.Application.GxContext());
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Humano") ;
      }

      public valcondw( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Outputs: the collected values, retN (0 when no error was found, 1 otherwise) and the
      /// message of the last error found.
      /// </summary>
      public void execute( string aP0_Condicion ,
                           string aP1_CamTipo ,
                           out SdtSdtValores aP2_SdtValores ,
                           out short aP3_retN ,
                           out string aP4_Gx_msg )
      {
         this.AV10Condicion = aP0_Condicion;
         this.AV15CamTipo = aP1_CamTipo;
         this.AV8SdtValores = new SdtSdtValores(context) ;
         this.AV9retN = 0 ;
         this.Gx_msg = "" ;
         initialize();
         executePrivate();
         aP2_SdtValores=this.AV8SdtValores;
         aP3_retN=this.AV9retN;
         aP4_Gx_msg=this.Gx_msg;
      }

      /// <summary>
      /// Returns the message, which stays empty when no error was found; the values and retN come
      /// back through the out parameters.
      /// </summary>
      public string executeUdp( string aP0_Condicion ,
                                string aP1_CamTipo ,
                                out SdtSdtValores aP2_SdtValores ,
                                out short aP3_retN )
      {
         execute(aP0_Condicion, aP1_CamTipo, out aP2_SdtValores, out aP3_retN, out aP4_Gx_msg);
         return Gx_msg ;
      }

      /// <summary>
      /// Queues a worker set up with the same inputs on the thread pool and returns without waiting
      /// for it.
      /// </summary>
      public void executeSubmit( string aP0_Condicion ,
                                 string aP1_CamTipo ,
                                 out SdtSdtValores aP2_SdtValores ,
                                 out short aP3_retN ,
                                 out string aP4_Gx_msg )
      {
         valcondw worker = new valcondw();
         worker.AV10Condicion = aP0_Condicion;
         worker.AV15CamTipo = aP1_CamTipo;
         worker.AV8SdtValores = new SdtSdtValores(context) ;
         worker.AV9retN = 0 ;
         worker.Gx_msg = "" ;
         worker.context.SetSubmitInitialConfig(context);
         worker.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), worker);
         aP2_SdtValores=this.AV8SdtValores;
         aP3_retN=this.AV9retN;
         aP4_Gx_msg=this.Gx_msg;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((valcondw)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      /// <summary>
      /// Walks the condition one character at a time, building AV12valor and flushing it through
      /// S111 at each separator. Example for type "N" and "10,15:20": the comma flushes "10", the
      /// colon flushes "15" and the end of the loop flushes "20", so the list holds "10", "15" and
      /// "20". The list does not record which values were range bounds.
      /// </summary>
      private void executePrivate( )
      {
         /* GeneXus formulas. */
         AV8SdtValores.gxTpr_Valores.Clear();
         // Resets the result state before parsing; AV17mal "N" allows date range comparisons.
         AV9retN = 0;
         AV17mal = "N";
         AV12valor = "";
         // Position is 1-based, matching StringUtil.Substring's start argument.
         AV11i = 1;
         AV13FechaDesde = DateTime.MinValue;
         while ( AV11i <= GeneXus.Utils.StringUtil.Len( AV10Condicion) )
         {
            AV16c = GeneXus.Utils.StringUtil.Substring( AV10Condicion, AV11i, 1);
            // A comma ends a single value or the end of a range.
            if ( GeneXus.Utils.StringUtil.StrCmp(AV16c, ",") == 0 )
            {
               S111 ();
               if (returnInSub) { cleanup(); return; }
               // For dates, the text before the comma is a range end only when a colon earlier set
               // FechaDesde and no range has failed yet; it is parsed with the same CToD format 2
               // that pisdate uses. Example: "31/10/00:1/10/00," gives a start after the end, so
               // the error is set.
               if ( ( GeneXus.Utils.StringUtil.StrCmp(AV15CamTipo, "F") == 0 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV17mal, "N") == 0 ) && ( DateTime.MinValue != AV13FechaDesde ) )
               {
                  AV14FechaHasta = context.localUtil.CToD( AV12valor, 2);
                  if ( GeneXus.Utils.DateTimeUtil.ResetTime(AV13FechaDesde) > GeneXus.Utils.DateTimeUtil.ResetTime(AV14FechaHasta) )
                  {
                     Gx_msg = "Fecha desde posterior a fecha hasta";
                     // Setting AV17mal to "S" stops further range comparisons, but S111 still
                     // checks the later values and can replace Gx_msg with its own message.
                     AV17mal = "S";
                     AV9retN = 1;
                  }
               }
               // Clears the pending start so a single date after this comma is not compared with
               // an earlier range start.
               AV13FechaDesde = DateTime.MinValue;
               AV12valor = "";
            }
            else if ( GeneXus.Utils.StringUtil.StrCmp(AV16c, ":") == 0 )
            {
               // A colon ends the start of a range: the start value is checked and stored like any
               // other value.
               S111 ();
               if (returnInSub) { cleanup(); return; }
               if ( GeneXus.Utils.StringUtil.StrCmp(AV15CamTipo, "F") == 0 )
               {
                  // If CToD yields DateTime.MinValue, the start stays unset and the range
                  // comparison at the next comma or at the end is skipped.
                  AV13FechaDesde = context.localUtil.CToD( AV12valor, 2);
               }
               AV12valor = "";
            }
            else if ( ( GeneXus.Utils.StringUtil.StrCmp(AV16c, "!") >= 0 ) || ( GeneXus.Utils.StringUtil.StrCmp(AV16c, " ") == 0 ) )
            {
               // Only the space and characters comparing at or above "!" are kept; any other
               // character is dropped from the value.
               AV12valor = AV12valor + AV16c;
            }
            // Moves to the next character; separators are never added to AV12valor.
            AV11i = (short)(AV11i+1);
         }
         // The text does not end with a separator, so the last value is flushed here.
         S111 ();
         if (returnInSub) { cleanup(); return; }
         // Same range check for the final segment, with the text after the last colon as the end
         // date.
         if ( ( GeneXus.Utils.StringUtil.StrCmp(AV15CamTipo, "F") == 0 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV17mal, "N") == 0 ) && ( DateTime.MinValue != AV13FechaDesde ) )
         {
            AV14FechaHasta = context.localUtil.CToD( AV12valor, 2);
            if ( GeneXus.Utils.DateTimeUtil.ResetTime(AV13FechaDesde) > GeneXus.Utils.DateTimeUtil.ResetTime(AV14FechaHasta) )
            {
               Gx_msg = "Fecha desde posterior a fecha hasta";
               AV9retN = 1;
            }
         }
         cleanup();
      }

      /// <summary>
      /// Stores the pending value and checks it for the field type. Blank values are neither stored
      /// nor checked, so "10,,20" yields just "10" and "20". "NULL" and "NOT NULL", in any case,
      /// are stored but skip the type check.
      /// </summary>
      protected void S111( )
      {
         // Reset on every call; the caller checks it after each call.
         returnInSub = false;
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV12valor))) )
         {
            // The value is stored as collected, so leading spaces stay in it; only the blank test
            // uses RTrim.
            AV8SdtValores.gxTpr_Valores.Add(AV12valor, 0);
         }
         if ( ( GeneXus.Utils.StringUtil.StrCmp(StringUtil.Upper( AV12valor), "NULL") != 0 ) && ( GeneXus.Utils.StringUtil.StrCmp(StringUtil.Upper( AV12valor), "NOT NULL") != 0 ) )
         {
            if ( GeneXus.Utils.StringUtil.StrCmp(AV15CamTipo, "N") == 0 )
            {
               if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV12valor))) )
               {
                  // Any answer from pisnumeric other than "S" makes the value an error.
                  if ( GeneXus.Utils.StringUtil.StrCmp(new pisnumeric(context).executeUdp( AV12valor), "S") != 0 )
                  {
                     Gx_msg = "Debe indicar valores numéricos";
                     AV9retN = 1;
                  }
               }
            }
            else if ( GeneXus.Utils.StringUtil.StrCmp(AV15CamTipo, "F") == 0 )
            {
               if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV12valor))) )
               {
                  // pisdate answers "S" only for text that CToD can turn into a date.
                  if ( GeneXus.Utils.StringUtil.StrCmp(new pisdate(context).executeUdp( AV12valor), "S") != 0 )
                  {
                     Gx_msg = "Fecha incorrecta";
                     AV9retN = 1;
                  }
               }
            }
         }
      }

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
      /// Gives every working field a fresh value before each run, including a new values
      /// collection.
      /// </summary>
      public override void initialize( )
      {
         AV8SdtValores = new SdtSdtValores(context);
         Gx_msg = "";
         AV12valor = "";
         AV13FechaDesde = DateTime.MinValue;
         AV16c = "";
         AV17mal = "";
         AV14FechaHasta = DateTime.MinValue;
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// 0 while no error was found, 1 after the first error.
      /// </summary>
      private short AV9retN ;
      /// <summary>
      /// Current 1-based position in the condition.
      /// </summary>
      private short AV11i ;
      private string AV10Condicion ;
      private string AV15CamTipo ;
      private string Gx_msg ;
      /// <summary>
      /// Characters gathered since the last separator.
      /// </summary>
      private string AV12valor ;
      private string AV16c ;
      /// <summary>
      /// "N" while date ranges are still compared, "S" after a range failed.
      /// </summary>
      private string AV17mal ;
      /// <summary>
      /// Start of the pending date range, or DateTime.MinValue when there is none.
      /// </summary>
      private DateTime AV13FechaDesde ;
      private DateTime AV14FechaHasta ;
      /// <summary>
      /// Early-exit flag tested after each S111 call.
      /// </summary>
      private bool returnInSub ;
      private SdtSdtValores aP2_SdtValores ;
      private short aP3_retN ;
      private string aP4_Gx_msg ;
      /// <summary>
      /// Collection that receives the non-blank values; it is cleared at the start of each run.
      /// </summary>
      private SdtSdtValores AV8SdtValores ;
   }

   /// <summary>
   /// Answers "S" when a text converts to a date with CToD and format 2, and an empty string
   /// otherwise; valcondw uses it to check "F" values.
   /// </summary>
   public class pisdate : GXProcedure {
      public pisdate( )
      {
         context = (GeneXus.Application.IGxContext)(new GeneXus.Application.GxContext());
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Humano") ;
      }

      public pisdate( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_expresion ,
                           out string aP1_resultado )
      {
         this.AV8expresion = aP0_expresion;
         this.AV9resultado = "" ;
         initialize();
         executePrivate();
         aP1_resultado=this.AV9resultado;
      }

      public string executeUdp( string aP0_expresion )
      {
         execute(aP0_expresion, out aP1_resultado);
         return AV9resultado ;
      }

      public void executeSubmit( string aP0_expresion ,
                                 out string aP1_resultado )
      {
         pisdate worker = new pisdate();
         worker.AV8expresion = aP0_expresion;
         worker.AV9resultado = "" ;
         worker.context.SetSubmitInitialConfig(context);
         worker.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), worker);
         aP1_resultado=this.AV9resultado;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pisdate)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      /// <summary>
      /// The result starts empty, so any outcome other than a usable date leaves it empty.
      /// </summary>
      private void executePrivate( )
      {
         AV9resultado = "";
         /* GeneXus formulas. */
         AV10fechaAux = context.localUtil.CToD( AV8expresion, 2);
         // DateTime.MinValue marks text that gave no date; any other value counts as a valid date.
         if ( DateTime.MinValue != AV10fechaAux )
         {
            AV9resultado = "S";
         }
         cleanup();
      }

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
         AV9resultado = "";
         AV10fechaAux = DateTime.MinValue;
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private string AV8expresion ;
      private string AV9resultado ;
      private DateTime AV10fechaAux ;
      private string aP1_resultado ;
   }

   /// <summary>
   /// Loads the session record stored under "global" by set_sdtglobal into a new SdtsdtGlobal and
   /// returns it.
   /// </summary>
   public class get_sdtglobal : GXProcedure {
      public get_sdtglobal( )
      {
         context = (GeneXus.Application.IGxContext)(new GeneXus.Application.GxContext());
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Humano") ;
      }

      public get_sdtglobal( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The record made here is replaced by initialize, so the caller always gets a new object
      /// filled from the session.
      /// </summary>
      public void execute( out SdtsdtGlobal aP0_SdtGlobal )
      {
         this.AV9SdtGlobal = new SdtsdtGlobal(context) ;
         initialize();
         executePrivate();
         aP0_SdtGlobal=this.AV9SdtGlobal;
      }

      /// <summary>
      /// Function form of execute that returns the loaded record.
      /// </summary>
      public SdtsdtGlobal executeUdp( )
      {
         execute(out aP0_SdtGlobal);
         return AV9SdtGlobal ;
      }

      public void executeSubmit( out SdtsdtGlobal aP0_SdtGlobal )
      {
         get_sdtglobal worker = new get_sdtglobal();
         worker.AV9SdtGlobal = new SdtsdtGlobal(context) ;
         worker.context.SetSubmitInitialConfig(context);
         worker.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), worker);
         aP0_SdtGlobal=this.AV9SdtGlobal;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((get_sdtglobal)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // Fills the record from the session XML; leeservidor treats an empty Servidor in the
         // result as nothing cached yet.
         AV9SdtGlobal.FromXml(AV8Session.Get("global"), null, "", "");
         cleanup();
      }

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
      /// Creates the record and fetches the session; executePrivate needs both.
      /// </summary>
      public override void initialize( )
      {
         AV9SdtGlobal = new SdtsdtGlobal(context);
         AV8Session = context.GetSession();
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private GeneXus.Http.IGxSession AV8Session ;
      private SdtsdtGlobal aP0_SdtGlobal ;
      private SdtsdtGlobal AV9SdtGlobal ;
   }

   /// <summary>
   /// Returns the application domain's base directory, the folder the running application loads
   /// from.
   /// </summary>
   public class getpathapplication : GXProcedure {
      public getpathapplication( )
      {
         context = (GeneXus.Application.IGxContext)(new GeneXus.Application.GxContext());
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Humano") ;
      }

      public getpathapplication( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out string aP0_Path )
      {
         this.AV8Path = "" ;
         initialize();
         executePrivate();
         aP0_Path=this.AV8Path;
      }

      public string executeUdp( )
      {
         execute(out aP0_Path);
         return AV8Path ;
      }

      public void executeSubmit( out string aP0_Path )
      {
         getpathapplication worker = new getpathapplication();
         worker.AV8Path = "" ;
         worker.context.SetSubmitInitialConfig(context);
         worker.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), worker);
         aP0_Path=this.AV8Path;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((getpathapplication)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      /// <summary>
      /// The path comes straight from AppDomain and is not trimmed or changed.
      /// </summary>
      private void executePrivate( )
      {
         /* GeneXus formulas. */
         AV8Path = AppDomain.CurrentDomain.BaseDirectory;
         cleanup();
      }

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
         AV8Path = "";
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private string AV8Path ;
      private string aP0_Path ;
   }

   /// <summary>
   /// Builds hint text with examples of condition syntax for a field type, "N", "C" or "F"; any
   /// other type gets only the heading line. The examples follow the syntax valcondw parses: commas
   /// separate values, a colon joins the bounds of a range, and NULL stands for a missing value.
   /// </summary>
   public class armatooltip : GXProcedure {
      public armatooltip( )
      {
         context = (GeneXus.Application.IGxContext)(new GeneXus.Application.GxContext());
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Humano") ;
      }

      public armatooltip( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_tipoDato ,
                           out string aP1_tooltip )
      {
         this.AV8tipoDato = aP0_tipoDato;
         this.AV9tooltip = "" ;
         initialize();
         executePrivate();
         aP1_tooltip=this.AV9tooltip;
      }

      public string executeUdp( string aP0_tipoDato )
      {
         execute(aP0_tipoDato, out aP1_tooltip);
         return AV9tooltip ;
      }

      public void executeSubmit( string aP0_tipoDato ,
                                 out string aP1_tooltip )
      {
         armatooltip worker = new armatooltip();
         worker.AV8tipoDato = aP0_tipoDato;
         worker.AV9tooltip = "" ;
         worker.context.SetSubmitInitialConfig(context);
         worker.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), worker);
         aP1_tooltip=this.AV9tooltip;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((armatooltip)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // Every type starts with the heading line; the examples are appended below it.
         AV9tooltip = "Ejemplos:" + StringUtil.NewLine();
         /* GeneXus formulas. */
         if ( GeneXus.Utils.StringUtil.StrCmp(AV8tipoDato, "N") == 0 )
         {
            AV9tooltip = AV9tooltip + "un valor:  10" + StringUtil.NewLine() + "varios valores:  10,15,31" + StringUtil.NewLine() + "rango de valores:  100:300" + StringUtil.NewLine() + "varios rangos:  100:300,500:600" + StringUtil.NewLine() + "valor c/decimales:  10.50" + StringUtil.NewLine() + "inexistente:  NULL";
         }
         else if ( GeneXus.Utils.StringUtil.StrCmp(AV8tipoDato, "C") == 0 )
         {
            AV9tooltip = AV9tooltip + "un valor:  J" + StringUtil.NewLine() + "varios valores:  J,M,Z" + StringUtil.NewLine() + "rango de valores:  A:F" + StringUtil.NewLine() + "varios rangos:  A:F,M:R" + StringUtil.NewLine() + "inexistente:  NULL";
         }
         else if ( GeneXus.Utils.StringUtil.StrCmp(AV8tipoDato, "F") == 0 )
         {
            // Dates have no NULL example, and only this text ends with a line break.
            AV9tooltip = AV9tooltip + "una fecha:  31/10/00" + StringUtil.NewLine() + "rango de fechas:  1/10/00:31/10/00" + StringUtil.NewLine();
         }
         cleanup();
      }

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
      /// Clears the output so an unknown type returns only the heading set in executePrivate.
      /// </summary>
      public override void initialize( )
      {
         AV9tooltip = "";
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private string AV8tipoDato ;
      private string AV9tooltip ;
      private string aP1_tooltip ;
   }

   /// <summary>
   /// Gives the database server, user and password, and retN 0 on success or 1 on failure. It uses
   /// the values cached in the session record when a server is cached there; otherwise it reads
   /// them through leeini and caches them for later calls.
   /// </summary>
   public class leeservidor : GXProcedure {
      public leeservidor( )
      {
         context = (GeneXus.Application.IGxContext)(new GeneXus.Application.GxContext());
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Humano") ;
      }

      public leeservidor( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// All outputs start empty and retN starts at 0 before the lookup.
      /// </summary>
      public void execute( out string aP0_servidor ,
                           out string aP1_UsuarioBD ,
                           out string aP2_contraseniaBD ,
                           out short aP3_retN )
      {
         this.AV11servidor = "" ;
         this.AV12UsuarioBD = "" ;
         this.AV8contraseniaBD = "" ;
         this.AV9retN = 0 ;
         initialize();
         executePrivate();
         aP0_servidor=this.AV11servidor;
         aP1_UsuarioBD=this.AV12UsuarioBD;
         aP2_contraseniaBD=this.AV8contraseniaBD;
         aP3_retN=this.AV9retN;
      }

      /// <summary>
      /// Returns retN; server, user and password come back through the out parameters.
      /// </summary>
      public short executeUdp( out string aP0_servidor ,
                               out string aP1_UsuarioBD ,
                               out string aP2_contraseniaBD )
      {
         execute(out aP0_servidor, out aP1_UsuarioBD, out aP2_contraseniaBD, out aP3_retN);
         return AV9retN ;
      }

      public void executeSubmit( out string aP0_servidor ,
                                 out string aP1_UsuarioBD ,
                                 out string aP2_contraseniaBD ,
                                 out short aP3_retN )
      {
         leeservidor worker = new leeservidor();
         worker.AV11servidor = "" ;
         worker.AV12UsuarioBD = "" ;
         worker.AV8contraseniaBD = "" ;
         worker.AV9retN = 0 ;
         worker.context.SetSubmitInitialConfig(context);
         worker.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), worker);
         aP0_servidor=this.AV11servidor;
         aP1_UsuarioBD=this.AV12UsuarioBD;
         aP2_contraseniaBD=this.AV8contraseniaBD;
         aP3_retN=this.AV9retN;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((leeservidor)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      /// <summary>
      /// Reads the cache first, so leeini runs only on the first call in a session or after the
      /// cached server was emptied.
      /// </summary>
      private void executePrivate( )
      {
         /* GeneXus formulas. */
         new get_sdtglobal(context ).execute( out  AV10SdtGlobal) ;
         // An empty cached server means the cache was not filled yet.
         if ( GeneXus.Utils.StringUtil.StrCmp(AV10SdtGlobal.gxTpr_Servidor, "") == 0 )
         {
            // The user and password reads run only after the server was found, and success needs
            // all three lookups to succeed; otherwise nothing is cached and retN is 1.
            new leeini(context ).execute( "servidor", out  AV11servidor, out  AV9retN) ;
            if ( AV9retN == 0 )
            {
               new leeini(context ).execute( "usuario", out  AV13valor, out  AV9retN) ;
               // Saves the user's status, because the password read below overwrites AV9retN.
               AV14retNUsuario = AV9retN;
               GXt_char1 = AV13valor;
               // GXt_char1 is a scratch variable that receives pdecryp64's out value.
               new pdecryp64(context ).execute(  AV13valor, out  GXt_char1) ;
               AV13valor = GXt_char1;
               // Keeps the decoded text from its third character on, at most 100 characters,
               // trimmed; the first two characters are dropped.
               AV12UsuarioBD = StringUtil.Trim( StringUtil.Substring( AV13valor, 3, 100)) ;
               new leeini(context ).execute( "contrasenia", out  AV13valor, out  AV9retN) ;
               GXt_char1 = AV13valor;
               new pdecryp64(context ).execute(  AV13valor, out  GXt_char1) ;
               AV13valor = GXt_char1;
               AV8contraseniaBD = StringUtil.Trim( StringUtil.Substring( AV13valor, 3, 100)) ;
               // Replaces every colon in the server with a comma, so "host:1433" becomes
               // "host,1433".
               AV11servidor = StringUtil.Trim( StringUtil.StringReplace( AV11servidor, ":", ",")) ;
               if ( ( AV14retNUsuario == 0 ) && ( AV9retN == 0 ) )
               {
                  // Caches the server as converted, while user and password are stored re-encoded
                  // with pencryp64; the cache-hit branch decodes them back with pdecryp64.
                  AV10SdtGlobal.gxTpr_Servidor = StringUtil.Trim( AV11servidor);
                  GXt_char1 = "";
                  new pencryp64(context ).execute(  AV12UsuarioBD, out  GXt_char1) ;
                  AV10SdtGlobal.gxTpr_Usuariobd = GXt_char1;
                  GXt_char1 = "";
                  new pencryp64(context ).execute(  AV8contraseniaBD, out  GXt_char1) ;
                  AV10SdtGlobal.gxTpr_Contraseniabd = GXt_char1;
                  // Shares this context, so set_sdtglobal's cleanup leaves the connections open.
                  new set_sdtglobal(context ).execute( ref  AV10SdtGlobal) ;
                  // Reset to 0 so a successful caching run reports success.
                  AV9retN = 0;
               }
               else
               {
                  // When "usuario" or "contrasenia" cannot be read, nothing is cached and retN is 1.
                  AV9retN = 1;
               }
            }
            else
            {
               // Adds the message to the message list when "servidor" cannot be read.
               GX_msglist.addItem("Error: No existe el archivo humano.ini o no se puede acceder.");
               AV9retN = 1;
            }
         }
         else
         {
            // Cache hit: the server gets the same colon-to-comma step, and user and password are
            // decoded from the cached values. They skip the two-character cut, because they were
            // cached after that cut.
            AV11servidor = StringUtil.Trim( StringUtil.StringReplace( AV10SdtGlobal.gxTpr_Servidor, ":", ",")) ;
            GXt_char1 = AV12UsuarioBD;
            new pdecryp64(context ).execute(  AV10SdtGlobal.gxTpr_Usuariobd, out  GXt_char1) ;
            AV12UsuarioBD = GXt_char1;
            GXt_char1 = AV8contraseniaBD;
            new pdecryp64(context ).execute(  AV10SdtGlobal.gxTpr_Contraseniabd, out  GXt_char1) ;
            AV8contraseniaBD = GXt_char1;
            // A cache hit counts as success without checking the decoded values.
            AV9retN = 0;
         }
         cleanup();
      }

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
      /// Gives every output and working field a fresh value, including a new session record that
      /// get_sdtglobal replaces.
      /// </summary>
      public override void initialize( )
      {
         AV11servidor = "";
         AV12UsuarioBD = "";
         AV8contraseniaBD = "";
         AV10SdtGlobal = new SdtsdtGlobal(context);
         AV13valor = "";
         GXt_char1 = "";
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV9retN ;
      /// <summary>
      /// Status of the "usuario" read, kept apart from the password status.
      /// </summary>
      private short AV14retNUsuario ;
      private string AV11servidor ;
      private string AV12UsuarioBD ;
      private string AV8contraseniaBD ;
      /// <summary>
      /// Raw value read by leeini before decoding.
      /// </summary>
      private string AV13valor ;
      /// <summary>
      /// Scratch variable for the out values of pdecryp64 and pencryp64.
      /// </summary>
      private string GXt_char1 ;
      private string aP0_servidor ;
      private string aP1_UsuarioBD ;
      private string aP2_contraseniaBD ;
      private short aP3_retN ;
      /// <summary>
      /// Session record loaded by get_sdtglobal and, on a cache miss, filled and written back.
      /// </summary>
      private SdtsdtGlobal AV10SdtGlobal ;
   }

}
