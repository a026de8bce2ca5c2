/*
 * Returns the required score for a cargo, either unchanged or converted through its max/min range.
 * obtcocafecvig picks the CoCaFecVig date for the cargo and the evaluation start date.
 * calpuntajemaxminreq then returns califMax, califMin and califReq for that date. valorTipo "A"
 * selects the raw califReq, and any other value sends it through convpuntabsrel. Unlike
 * leecalifcompetreq, it runs no cursors of its own, so initialize only resets the dates.
 */
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.XML;
using GeneXus.Search;
using System;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.Data.SqlClient;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public class leecalifreq : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: IsMain set to true makes cleanup close the connections of the
      /// context built here; no named data stores are fetched, because nothing here queries
      /// directly.
      /// </summary>
      public leecalifreq( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Shares the caller's context, and IsMain set to false leaves the connections to the caller.
      /// </summary>
      public leecalifreq( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Copies the inputs into fields and resets the result to 0 before initialize and
      /// executePrivate run.
      /// </summary>
      public void execute( short aP0_EvOCarId ,
                           DateTime aP1_EvFecIni ,
                           string aP2_valorTipo ,
                           out decimal aP3_valor )
      {
         this.AV10EvOCarId = aP0_EvOCarId;
         this.AV9EvFecIni = aP1_EvFecIni;
         this.AV15valorTipo = aP2_valorTipo;
         this.AV14valor = 0 ;
         initialize();
         executePrivate();
         aP3_valor=this.AV14valor;
      }

      public decimal executeUdp( short aP0_EvOCarId ,
                                 DateTime aP1_EvFecIni ,
                                 string aP2_valorTipo )
      {
         execute(aP0_EvOCarId, aP1_EvFecIni, aP2_valorTipo, out aP3_valor);
         return AV14valor ;
      }

      /// <summary>
      /// Runs the procedure on a thread-pool thread in a new instance; the out value is read from
      /// this instance, so it does not carry the result of the background run.
      /// </summary>
      public void executeSubmit( short aP0_EvOCarId ,
                                 DateTime aP1_EvFecIni ,
                                 string aP2_valorTipo ,
                                 out decimal aP3_valor )
      {
         leecalifreq objleecalifreq;
         objleecalifreq = new leecalifreq();
         objleecalifreq.AV10EvOCarId = aP0_EvOCarId;
         objleecalifreq.AV9EvFecIni = aP1_EvFecIni;
         objleecalifreq.AV15valorTipo = aP2_valorTipo;
         objleecalifreq.AV14valor = 0 ;
         objleecalifreq.context.SetSubmitInitialConfig(context);
         objleecalifreq.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objleecalifreq);
         aP3_valor=this.AV14valor;
      }

      /// <summary>
      /// Logs a failure of the queued run under "PlanCapacitacion" and rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((leecalifreq)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("PlanCapacitacion", e);
            throw ;
         }
      }

      private void executePrivate( )
      {
         GXt_date1 = AV8CoCaFecVig;
         new GeneXus.Programs.obtcocafecvig(context ).execute(  AV10EvOCarId,  AV9EvFecIni,  AV16EVODcArId,  AV17EVODcDepId, out  GXt_date1) ;
         AV8CoCaFecVig = GXt_date1;
         GXt_decimal2 = AV13califReq;
         // The date found just above is the one calpuntajemaxminreq uses to look up the range and
         // the required value.
         new GeneXus.Programs.calpuntajemaxminreq(context ).execute(  AV10EvOCarId,  AV8CoCaFecVig,  AV16EVODcArId,  AV17EVODcDepId, out  AV11califMax, out  AV12califMin, out  GXt_decimal2) ;
         AV13califReq = GXt_decimal2;
         // Example: with valorTipo "A" and califReq 3.5 the result is 3.5; with any other
         // valorTipo the result is the short returned by convpuntabsrel, so it has no fraction.
         if ( StringUtil.StrCmp(AV15valorTipo, "A") == 0 )
         {
            AV14valor = AV13califReq;
         }
         else
         {
            // This cast is overwritten because GXt_int3 is passed as out.
            GXt_int3 = (short)(AV14valor);
            new GeneXus.Programs.convpuntabsrel(context ).execute(  AV11califMax,  AV12califMin,  AV13califReq, out  GXt_int3) ;
            AV14valor = (decimal)(GXt_int3);
         }
         cleanup();
      }

      /// <summary>
      /// CloseOpenCursors has no body; connections close only for a standalone instance, and
      /// ExitApp runs in every case.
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
         AV8CoCaFecVig = DateTime.MinValue;
         GXt_date1 = DateTime.MinValue;
         context.Gx_err = 0;
      }

      private short AV10EvOCarId ;
      private short AV16EVODcArId ;
      private short AV17EVODcDepId ;
      private short GXt_int3 ;
      private decimal AV14valor ;
      private decimal AV13califReq ;
      private decimal GXt_decimal2 ;
      private decimal AV11califMax ;
      private decimal AV12califMin ;
      private string AV15valorTipo ;
      private DateTime AV9EvFecIni ;
      private DateTime AV8CoCaFecVig ;
      private DateTime GXt_date1 ;
      private decimal aP3_valor ;
   }

}
