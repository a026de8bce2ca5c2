/*
 * Checks a condition string for a field and splits it into values. executePrivate walks the string
 * one character at a time and collects characters into a value. At each ',' or ':' and at the end,
 * it hands that value to S111. S111 adds non-blank values to the Valores list and checks each one
 * with pisnumeric when CamTipo is "N", or with pisdate when it is "F"; NULL and NOT NULL skip this
 * check. For "F", a ':' makes the value before it a start date, and the value that follows must
 * not be earlier. Any failure sets retN to 1 and a message in Gx_msg.
 */
using System;
using System.Web;
using System.Security.Cryptography;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
   public class valcondw : GXProcedure {
      /// <summary>
      /// Stand-alone use: creates and loads its own context, and IsMain true makes cleanup close
      /// that context's connections.
      /// </summary>
      public valcondw( )
      {
         context = (GeneXus.Application.IGxContext)(new GeneXus.Application.GxContext());
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Humano") ;
      }

      /// <summary>
      /// Called from other code: shares the caller's context, and IsMain false leaves the caller's
      /// connections open at cleanup.
      /// </summary>
      public valcondw( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Outputs are copied after executePrivate returns: the filled Valores list, retN (0 when
      /// every check passed, 1 when any failed) and the last message set.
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
         // initialize runs after the inputs are stored and replaces AV8SdtValores with a new
         // object, so the list starts empty; it leaves AV10Condicion and AV15CamTipo as set.
         initialize();
         executePrivate();
         aP2_SdtValores=this.AV8SdtValores;
         aP3_retN=this.AV9retN;
         aP4_Gx_msg=this.Gx_msg;
      }

      /// <summary>
      /// Same as execute, but the message is also returned as the result; the out target aP4_Gx_msg
      /// is a field here.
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
      /// Runs the check on a thread-pool thread through a new worker with its own context, which
      /// takes this context's submit settings. The out values are read from this instance right
      /// after queuing, not from the worker, so they do not carry the worker's result.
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
         // The worker is passed as the state object that executePrivateCatch casts back.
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
            // Any exception from the worker's run is written to the event log under "Design" and
            // then rethrown.
            GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      /// <summary>
      /// "S" in AV17mal marks a failed date range and stops further range checks. AV13FechaDesde at
      /// DateTime.MinValue means no start date is pending.
      /// </summary>
      private void executePrivate( )
      {
         /* GeneXus formulas. */
         AV8SdtValores.gxTpr_Valores.Clear();
         AV9retN = 0;
         AV17mal = "N";
         AV12valor = "";
         AV11i = 1;
         AV13FechaDesde = DateTime.MinValue;
         // Walks the string by 1-based position. For "10, 20", "10" goes to S111 at the ','. Then
         // " 20" is collected with its leading space and goes to S111 after the loop.
         while ( AV11i <= GeneXus.Utils.StringUtil.Len( AV10Condicion) )
         {
            AV16c = GeneXus.Utils.StringUtil.Substring( AV10Condicion, AV11i, 1);
            if ( GeneXus.Utils.StringUtil.StrCmp(AV16c, ",") == 0 )
            {
               // The value before a ',' is checked first. For "F" with a start date pending and no
               // earlier range failure, the value is then read as the end date and compared with
               // the start, ignoring time.
               S111 ();
               if (returnInSub) { cleanup(); return; }
               if ( ( GeneXus.Utils.StringUtil.StrCmp(AV15CamTipo, "F") == 0 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV17mal, "N") == 0 ) && ( DateTime.MinValue != AV13FechaDesde ) )
               {
                  AV14FechaHasta = context.localUtil.CToD( AV12valor, 2);
                  if ( GeneXus.Utils.DateTimeUtil.ResetTime(AV13FechaDesde) > GeneXus.Utils.DateTimeUtil.ResetTime(AV14FechaHasta) )
                  {
                     Gx_msg = "Fecha desde posterior a fecha hasta";
                     AV17mal = "S";
                     AV9retN = 1;
                  }
               }
               // A ',' ends a range, so the start date and the value are cleared for the next one.
               AV13FechaDesde = DateTime.MinValue;
               AV12valor = "";
            }
            else if ( GeneXus.Utils.StringUtil.StrCmp(AV16c, ":") == 0 )
            {
               // The value before a ':' is checked like any other and, for "F", becomes the start
               // date; a range is written start:end, as in "a:b,c".
               S111 ();
               if (returnInSub) { cleanup(); return; }
               if ( GeneXus.Utils.StringUtil.StrCmp(AV15CamTipo, "F") == 0 )
               {
                  AV13FechaDesde = context.localUtil.CToD( AV12valor, 2);
               }
               AV12valor = "";
            }
            else if ( ( GeneXus.Utils.StringUtil.StrCmp(AV16c, "!") >= 0 ) || ( GeneXus.Utils.StringUtil.StrCmp(AV16c, " ") == 0 ) )
            {
               // Characters that compare at or above "!", and the space, are kept; any other
               // character is dropped and neither joins nor splits a value.
               AV12valor = AV12valor + AV16c;
            }
            AV11i = (short)(AV11i+1);
         }
         // The last value has no separator after it, so it is checked here.
         S111 ();
         if (returnInSub) { cleanup(); return; }
         // Same range check as at ',' for a range at the end; AV17mal is not set because no value
         // follows.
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
      /// Checks the value collected so far; returnInSub is cleared on entry and tested by the
      /// callers after each call.
      /// </summary>
      protected void S111( )
      {
         returnInSub = false;
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV12valor))) )
         {
            // Blank values (empty or only spaces) are not added, so ",," or a trailing ',' leaves
            // no empty entry; other values are added untrimmed.
            AV8SdtValores.gxTpr_Valores.Add(AV12valor, 0);
         }
         // NULL and NOT NULL, in any letter case, skip the type check, so "null" is accepted for
         // numeric and date fields alike.
         if ( ( GeneXus.Utils.StringUtil.StrCmp(StringUtil.Upper( AV12valor), "NULL") != 0 ) && ( GeneXus.Utils.StringUtil.StrCmp(StringUtil.Upper( AV12valor), "NOT NULL") != 0 ) )
         {
            if ( GeneXus.Utils.StringUtil.StrCmp(AV15CamTipo, "N") == 0 )
            {
               if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV12valor))) )
               {
                  // Only a result of "S" passes. A failure sets retN to 1, but the walk goes on,
                  // so a later failure overwrites Gx_msg.
                  if ( GeneXus.Utils.StringUtil.StrCmp(new pisnumeric(context).executeUdp( AV12valor), "S") != 0 )
                  {
                     Gx_msg = "Debe indicar valores numéricos";
                     AV9retN = 1;
                  }
               }
            }
            else if ( GeneXus.Utils.StringUtil.StrCmp(AV15CamTipo, "F") == 0 )
            {
               // A blank value is not checked; a value for which pisdate does not return "S" gives
               // "Fecha incorrecta".
               if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV12valor))) )
               {
                  if ( GeneXus.Utils.StringUtil.StrCmp(new pisdate(context).executeUdp( AV12valor), "S") != 0 )
                  {
                     Gx_msg = "Fecha incorrecta";
                     AV9retN = 1;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Closes connections only when this instance made its own context, then ends through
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
      /// Resets the working fields; retN and the inputs keep the values execute gave them.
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
      /// 0 while every check has passed, 1 after any failure; once set to 1 it stays 1 for the rest
      /// of the run.
      /// </summary>
      private short AV9retN ;
      private short AV11i ;
      private string AV10Condicion ;
      private string AV15CamTipo ;
      private string Gx_msg ;
      private string AV12valor ;
      private string AV16c ;
      private string AV17mal ;
      private DateTime AV13FechaDesde ;
      private DateTime AV14FechaHasta ;
      private bool returnInSub ;
      private SdtSdtValores aP2_SdtValores ;
      private short aP3_retN ;
      private string aP4_Gx_msg ;
      private SdtSdtValores AV8SdtValores ;
   }

}
