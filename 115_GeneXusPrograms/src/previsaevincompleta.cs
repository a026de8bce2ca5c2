/*
 * Decides whether an evaluation's text fields are left incomplete. It first reads the evaluation's
 * settings for the given id to learn which sections it requires: justification, observations,
 * strong and weak points, and an overall judgement. Next it calls lgeevaluado in mode "L" with the
 * evaluated person's keys, which fills the entered texts through its ref arguments. Each required
 * section whose text is empty or only spaces sets the incomplete flag. execute returns the flag
 * through an out argument, and executeUdp returns it as a value.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class previsaevincompleta : GXProcedure
   {
      public previsaevincompleta( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      public previsaevincompleta( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Stores the keys, clears the result, and builds the cursor buffers; executePrivate then
      /// reads, loads and checks. The result comes back in aP6_Incompleta.
      /// </summary>
      public void execute( int aP0_EvId ,
                           int aP1_EvOFunId ,
                           short aP2_EvOCarId ,
                           int aP3_EvRFunId ,
                           short aP4_EVODcArId ,
                           short aP5_EVODcDepId ,
                           out bool aP6_Incompleta )
      {
         this.AV8EvId = aP0_EvId;
         this.AV17EvOFunId = aP1_EvOFunId;
         this.AV18EvOCarId = aP2_EvOCarId;
         this.AV19EvRFunId = aP3_EvRFunId;
         this.AV39EVODcArId = aP4_EVODcArId;
         this.AV40EVODcDepId = aP5_EVODcDepId;
         this.AV9Incompleta = false ;
         initialize();
         executePrivate();
         aP6_Incompleta=this.AV9Incompleta;
      }

      /// <summary>
      /// Runs execute with the aP6_Incompleta field as the out target and returns the same flag.
      /// </summary>
      public bool executeUdp( int aP0_EvId ,
                              int aP1_EvOFunId ,
                              short aP2_EvOCarId ,
                              int aP3_EvRFunId ,
                              short aP4_EVODcArId ,
                              short aP5_EVODcDepId )
      {
         execute(aP0_EvId, aP1_EvOFunId, aP2_EvOCarId, aP3_EvRFunId, aP4_EVODcArId, aP5_EVODcDepId, out aP6_Incompleta);
         return AV9Incompleta ;
      }

      /// <summary>
      /// The check runs in a separate instance on a thread-pool thread; the out value is this
      /// instance's AV9Incompleta, not the queued instance's result.
      /// </summary>
      public void executeSubmit( int aP0_EvId ,
                                 int aP1_EvOFunId ,
                                 short aP2_EvOCarId ,
                                 int aP3_EvRFunId ,
                                 short aP4_EVODcArId ,
                                 short aP5_EVODcDepId ,
                                 out bool aP6_Incompleta )
      {
         previsaevincompleta objprevisaevincompleta;
         objprevisaevincompleta = new previsaevincompleta();
         objprevisaevincompleta.AV8EvId = aP0_EvId;
         objprevisaevincompleta.AV17EvOFunId = aP1_EvOFunId;
         objprevisaevincompleta.AV18EvOCarId = aP2_EvOCarId;
         objprevisaevincompleta.AV19EvRFunId = aP3_EvRFunId;
         objprevisaevincompleta.AV39EVODcArId = aP4_EVODcArId;
         objprevisaevincompleta.AV40EVODcDepId = aP5_EVODcDepId;
         objprevisaevincompleta.AV9Incompleta = false ;
         objprevisaevincompleta.context.SetSubmitInitialConfig(context);
         objprevisaevincompleta.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(objprevisaevincompleta.executePrivateCatch)), objprevisaevincompleta);
         aP6_Incompleta=this.AV9Incompleta;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((previsaevincompleta)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("PlanCapacitacion", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // The flag starts false and is only ever set to true below, so any single missing section
         // is enough to mark the evaluation incomplete.
         AV9Incompleta = false;
         /* Using cursor P00EN2 */
         pr_default.execute(0, new Object[] {AV8EvId});
         // Uses only the first row for this evaluation id. If there is none, the Tiene flags keep
         // their earlier values, which are 0 on a new instance, so no section is checked and the
         // result stays false.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1265EvId = P00EN2_A1265EvId[0] ;
            A1445EvFunExcel = P00EN2_A1445EvFunExcel[0] ;
            A1374EvIncObser = P00EN2_A1374EvIncObser[0] ;
            A1375EvIncPunto = P00EN2_A1375EvIncPunto[0] ;
            A1446EvJuicioGl = P00EN2_A1446EvJuicioGl[0] ;
            A1422EEGId = P00EN2_A1422EEGId[0] ;
            n1422EEGId = P00EN2_n1422EEGId[0] ;
            A1471EvIncSegui = P00EN2_A1471EvIncSegui[0] ;
            n1471EvIncSegui = P00EN2_n1471EvIncSegui[0] ;
            A1376EvIncRecom = P00EN2_A1376EvIncRecom[0] ;
            // Boolean settings go through Convert.ToInt16, so true becomes 1 and false becomes 0.
            // The short settings are copied as they are, and the checks below only act on a value
            // of exactly 1.
            AV11TieneFundamentacion = (short)(Convert.ToInt16(A1445EvFunExcel));
            AV13TieneObser = (short)(A1374EvIncObser);
            AV14TienePuntos = (short)(A1375EvIncPunto);
            AV12TieneJuicio = (short)(Convert.ToInt16(A1446EvJuicioGl));
            AV10TieneEvGlobal = (short)(A1422EEGId);
            AV16TieneSeguimiento = (short)(A1471EvIncSegui);
            AV15TieneRecomendacion = (short)(A1376EvIncRecom);
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         // Mode "L" is passed along with the evaluation and evaluated-person keys. The text fields
         // checked below start empty in initialize and get their values only through this call's
         // ref arguments. The two companion ids given by the caller are passed by ref too, so the
         // call may change them.
         new lgeevaluado(context ).execute(  "L",  AV8EvId,  AV17EvOFunId,  AV18EvOCarId,  AV19EvRFunId, ref  AV39EVODcArId, ref  AV40EVODcDepId, ref  AV20EVCFunId, ref  AV21EvFec, ref  AV22EvRObs, ref  AV23EvOObs, ref  AV24EvPuntFuertes, ref  AV25EvPuntDebiles, ref  AV26EvRecomendaciones, ref  AV27EvFundExc, ref  AV28EvCalifREval, ref  AV29EvCalifAEval, ref  AV30EvPostulado, ref  AV31EvPostFund, ref  AV32EEGId1, ref  AV33EvUltFecModEvaluado, ref  AV34EvJuiGlobal, ref  AV35EvFunPublicar, ref  AV36EvPermEdicion, ref  AV37EvFeedback, ref  AV38EvObsPostulado) ;
         // Checks only when justification is required. RTrim removes trailing spaces first, so a
         // value made of spaces alone counts as empty, just as an empty string does.
         if ( AV11TieneFundamentacion == 1 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV27EvFundExc)) )
            {
               AV9Incompleta = true;
            }
         }
         if ( AV13TieneObser == 1 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV22EvRObs)) )
            {
               AV9Incompleta = true;
            }
         }
         // For the points section, either list being blank is enough. For example, strong points
         // "Puntual" with weak points "  " trims to "" and makes the evaluation incomplete.
         if ( AV14TienePuntos == 1 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV25EvPuntDebiles)) || String.IsNullOrEmpty(StringUtil.RTrim( AV24EvPuntFuertes)) )
            {
               AV9Incompleta = true;
            }
         }
         // The overall judgement setting comes from a boolean column, so it counts as required
         // only when that column is true.
         if ( AV12TieneJuicio == 1 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV34EvJuiGlobal)) )
            {
               AV9Incompleta = true;
            }
         }
         // cleanup closes connections only when this instance created its own context, then exits.
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Text results start empty and dates at DateTime.MinValue, so fields the load call does not
      /// fill behave as blank in the checks. The provider gets one-element buffers in the same
      /// order as the columns that cursor 0 returns.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P00EN2_A1265EvId = new int[1] ;
         P00EN2_A1445EvFunExcel = new bool[] {false} ;
         P00EN2_A1374EvIncObser = new short[1] ;
         P00EN2_A1375EvIncPunto = new short[1] ;
         P00EN2_A1446EvJuicioGl = new bool[] {false} ;
         P00EN2_A1422EEGId = new short[1] ;
         P00EN2_n1422EEGId = new bool[] {false} ;
         P00EN2_A1471EvIncSegui = new short[1] ;
         P00EN2_n1471EvIncSegui = new bool[] {false} ;
         P00EN2_A1376EvIncRecom = new short[1] ;
         AV21EvFec = DateTime.MinValue;
         AV22EvRObs = "";
         AV23EvOObs = "";
         AV24EvPuntFuertes = "";
         AV25EvPuntDebiles = "";
         AV26EvRecomendaciones = "";
         AV27EvFundExc = "";
         AV31EvPostFund = "";
         AV33EvUltFecModEvaluado = (DateTime)(DateTime.MinValue);
         AV34EvJuiGlobal = "";
         AV35EvFunPublicar = false;
         AV36EvPermEdicion = "";
         AV38EvObsPostulado = "";
         pr_default = new DataStoreProvider(context, new previsaevincompleta__default(),
            new Object[][] {
                new Object[] {
               P00EN2_A1265EvId, P00EN2_A1445EvFunExcel, P00EN2_A1374EvIncObser, P00EN2_A1375EvIncPunto, P00EN2_A1446EvJuicioGl, P00EN2_A1422EEGId, P00EN2_n1422EEGId, P00EN2_A1471EvIncSegui, P00EN2_n1471EvIncSegui, P00EN2_A1376EvIncRecom
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV18EvOCarId ;
      private short AV39EVODcArId ;
      private short AV40EVODcDepId ;
      private short A1374EvIncObser ;
      private short A1375EvIncPunto ;
      private short A1422EEGId ;
      private short A1471EvIncSegui ;
      private short A1376EvIncRecom ;
      private short AV11TieneFundamentacion ;
      private short AV13TieneObser ;
      private short AV14TienePuntos ;
      private short AV12TieneJuicio ;
      private short AV10TieneEvGlobal ;
      private short AV16TieneSeguimiento ;
      private short AV15TieneRecomendacion ;
      private short AV28EvCalifREval ;
      private short AV30EvPostulado ;
      private short AV32EEGId1 ;
      private short AV37EvFeedback ;
      private int AV8EvId ;
      private int AV17EvOFunId ;
      private int AV19EvRFunId ;
      private int A1265EvId ;
      private int AV20EVCFunId ;
      private decimal AV29EvCalifAEval ;
      private decimal AV44Tieneevcomentar ;
      private string scmdbuf ;
      private string AV36EvPermEdicion ;
      private DateTime AV33EvUltFecModEvaluado ;
      private DateTime AV21EvFec ;
      private bool AV9Incompleta ;
      private bool A1445EvFunExcel ;
      private bool A1446EvJuicioGl ;
      private bool n1422EEGId ;
      private bool n1471EvIncSegui ;
      private bool AV35EvFunPublicar ;
      private string AV22EvRObs ;
      private string AV23EvOObs ;
      private string AV24EvPuntFuertes ;
      private string AV25EvPuntDebiles ;
      private string AV26EvRecomendaciones ;
      private string AV27EvFundExc ;
      private string AV31EvPostFund ;
      private string AV34EvJuiGlobal ;
      private string AV38EvObsPostulado ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P00EN2_A1265EvId ;
      private bool[] P00EN2_A1445EvFunExcel ;
      private short[] P00EN2_A1374EvIncObser ;
      private short[] P00EN2_A1375EvIncPunto ;
      private bool[] P00EN2_A1446EvJuicioGl ;
      private short[] P00EN2_A1422EEGId ;
      private bool[] P00EN2_n1422EEGId ;
      private short[] P00EN2_A1471EvIncSegui ;
      private bool[] P00EN2_n1471EvIncSegui ;
      private short[] P00EN2_A1376EvIncRecom ;
      private bool aP6_Incompleta ;
   }

}
