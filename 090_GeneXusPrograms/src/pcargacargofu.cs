/*
 * Looks up one record by FunId and PlFch through cursor 0 of a data-store provider and copies its
 * columns into an SdtSDTCargoFuncionario result. Every entry point (execute, executeUdp,
 * executeSubmit) stores the inputs in fields and calls initialize, which allocates the row buffers
 * and the provider. executePrivate then reads the rows, fills the result and finishes with
 * cleanup. Each row's values move from the provider's one-element arrays into A-prefixed fields,
 * and from there into the result object. When no row matches, the result is reset to zeros, empty
 * strings and DateTime.MinValue; executeSubmit runs the same work on a separate instance on a
 * thread-pool thread.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;

namespace GeneXus.Programs {
/// <summary>
/// Each instance keeps all of its query state in fields, so it serves one run at a time.
/// executeSubmit works on a fresh instance rather than on this one.
/// </summary>
[System.Runtime.InteropServices.ComVisibleAttribute(false)]
public class pcargacargofu : GXProcedure
{
    /// <summary>
    /// Builds its own context and loads the data stores itself. IsMain is therefore true, and
    /// cleanup later closes this context's connections.
    /// </summary>
    public pcargacargofu( )
    {
      this.context = new GxContext( );
      DataStoreUtil.LoadDataStores( context);
      dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
      dsMaster = context.GetDataStore("Master");
      dsDefault = context.GetDataStore("Default");
      IsMain = true;
      context.SetDefaultTheme("Humano");
    }

    /// <summary>
    /// Shares the caller's context. IsMain stays false, so cleanup leaves the caller's connections
    /// open.
    /// </summary>
    public pcargacargofu( IGxContext context )
    {
      this.context = context;
      IsMain = false;
      dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
      dsMaster = context.GetDataStore("Master");
      dsDefault = context.GetDataStore("Default");
    }

    /// <summary>
    /// Synchronous entry point. The out parameter receives the result object as executePrivate
    /// leaves it: either the values of the selected row or the reset defaults.
    /// </summary>
    public void execute( int aP0_FunId ,
                         short aP1_FunAl ,
                         DateTime aP2_PlFch ,
                         string aP3_FunFicto ,
                         out SdtSDTCargoFuncionario aP4_SDTCargoFuncionario )
    {
      this.AV8FunId = aP0_FunId;
      this.AV9FunAl = aP1_FunAl;
      this.AV10PlFch = aP2_PlFch;
      this.AV11FunFicto = aP3_FunFicto;
      this.AV12SDTCargoFuncionario = new SdtSDTCargoFuncionario(context) ;
      // initialize assigns a new SdtSDTCargoFuncionario to AV12. The object handed back is
      // therefore the one created there, not the one made on the line above.
      initialize();
      // executePrivate ends by calling cleanup, which closes connections only when this instance
      // owns its context.
      executePrivate();
      aP4_SDTCargoFuncionario=this.AV12SDTCargoFuncionario;
    }

    /// <summary>
    /// Function-style wrapper over execute. The out value lands in the aP4_SDTCargoFuncionario
    /// field, and the same object is returned through AV12.
    /// </summary>
    public SdtSDTCargoFuncionario executeUdp( int aP0_FunId ,
                                               short aP1_FunAl ,
                                               DateTime aP2_PlFch ,
                                               string aP3_FunFicto )
    {
      execute(aP0_FunId, aP1_FunAl, aP2_PlFch, aP3_FunFicto, out aP4_SDTCargoFuncionario);
      return AV12SDTCargoFuncionario ;
    }

    /// <summary>
    /// Queues the lookup on a new instance that has its own context and returns as soon as the work
    /// is queued, without waiting for it. SetSubmitInitialConfig takes configuration from this
    /// instance's context.
    /// </summary>
    public void executeSubmit( int aP0_FunId ,
                               short aP1_FunAl ,
                               DateTime aP2_PlFch ,
                               string aP3_FunFicto ,
                               out SdtSDTCargoFuncionario aP4_SDTCargoFuncionario )
    {
      pcargacargofu objpcargacargofu;
      objpcargacargofu = new pcargacargofu();
      objpcargacargofu.AV8FunId = aP0_FunId;
      objpcargacargofu.AV9FunAl = aP1_FunAl;
      objpcargacargofu.AV10PlFch = aP2_PlFch;
      objpcargacargofu.AV11FunFicto = aP3_FunFicto;
      objpcargacargofu.AV12SDTCargoFuncionario = new SdtSDTCargoFuncionario(context) ;
      objpcargacargofu.context.SetSubmitInitialConfig(context);
      // initialize must run before the work is queued, because executePrivate depends on the
      // pr_default provider and the row buffers it creates.
      objpcargacargofu.initialize();
      // The new instance is the thread-pool state object; executePrivateCatch casts it back and
      // runs executePrivate on it.
      System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpcargacargofu);
      aP4_SDTCargoFuncionario=this.AV12SDTCargoFuncionario;
    }

    /// <summary>
    /// Thread-pool callback. Any exception from executePrivate is written to the event log under
    /// the PlanCapacitacion source, then rethrown with a bare throw so the original stack trace is
    /// kept.
    /// </summary>
    private void executePrivateCatch( Object stateInfo )
    {
      try
      {
        pcargacargofu stateInfoCast = (pcargacargofu)stateInfo;
        stateInfoCast.executePrivate();
      }
      catch (Exception e)
      {
        GXUtil.SaveToEventLog("PlanCapacitacion", e);
        throw;
      }
    }

    /// <summary>
    /// Reads cursor 0 row by row into AV12. AV15GXLvl24 records whether any row was seen, so the
    /// defaults branch runs only when the query returns nothing.
    /// </summary>
    void executePrivate( )
    {
      AV15GXLvl24 = 0;
      // Cursor 0 builds its conditions from these eight values. The int array gives one code per
      // value in the same order, so the two arrays must stay the same length and aligned.
      pr_default.dynParam(0, new Object[]{ new Object[]{
                                           AV9FunAl ,
                                           AV11FunFicto ,
                                           A82FunAL ,
                                           A167FunPTCobra ,
                                           A147FunFecReco ,
                                           AV10PlFch ,
                                           AV8FunId ,
                                           A81FunId } ,
                                           new int[]{
                                           2, 2, 10, 8, 10, 8, 3, 3
                                           }
      });
      /* Using cursor P008G5 */
      pr_default.execute(0, new Object[] {AV8FunId, AV10PlFch, AV9FunAl});
      // Each pass reads the row the provider has placed in element 0 of the P008G5 buffers;
      // readNext at the bottom moves the cursor to the next row.
      while ( (pr_default.getStatus(0) != 101) )
      {
         // Column values and their null flags are copied into fields. The null flags are kept, but
         // filling the result below does not consult them.
         A81FunId = P008G5_A81FunId[0] ;
         A147FunFecReco = P008G5_A147FunFecReco[0] ;
         n147FunFecReco = P008G5_n147FunFecReco[0] ;
         A167FunPTCobra = P008G5_A167FunPTCobra[0] ;
         n167FunPTCobra = P008G5_n167FunPTCobra[0] ;
         A82FunAL = P008G5_A82FunAL[0] ;
         A125FunCarId = P008G5_A125FunCarId[0] ;
         n125FunCarId = P008G5_n125FunCarId[0] ;
         A126FunCarDesc = P008G5_A126FunCarDesc[0] ;
         n126FunCarDesc = P008G5_n126FunCarDesc[0] ;
         A121FunAdmObr = P008G5_A121FunAdmObr[0] ;
         n121FunAdmObr = P008G5_n121FunAdmObr[0] ;
         A122FunMenJor = P008G5_A122FunMenJor[0] ;
         n122FunMenJor = P008G5_n122FunMenJor[0] ;
         A133FunImp1 = P008G5_A133FunImp1[0] ;
         n133FunImp1 = P008G5_n133FunImp1[0] ;
         A134FunImp2 = P008G5_A134FunImp2[0] ;
         n134FunImp2 = P008G5_n134FunImp2[0] ;
         A135FunImp3 = P008G5_A135FunImp3[0] ;
         n135FunImp3 = P008G5_n135FunImp3[0] ;
         A136FunImp4 = P008G5_A136FunImp4[0] ;
         n136FunImp4 = P008G5_n136FunImp4[0] ;
         A137FunImp5 = P008G5_A137FunImp5[0] ;
         n137FunImp5 = P008G5_n137FunImp5[0] ;
         A138FunImp6 = P008G5_A138FunImp6[0] ;
         n138FunImp6 = P008G5_n138FunImp6[0] ;
         A139FunImp7 = P008G5_A139FunImp7[0] ;
         n139FunImp7 = P008G5_n139FunImp7[0] ;
         A140FunImp8 = P008G5_A140FunImp8[0] ;
         n140FunImp8 = P008G5_n140FunImp8[0] ;
         A141FunImp9 = P008G5_A141FunImp9[0] ;
         n141FunImp9 = P008G5_n141FunImp9[0] ;
         A142FunImp10 = P008G5_A142FunImp10[0] ;
         n142FunImp10 = P008G5_n142FunImp10[0] ;
         A143FunImp11 = P008G5_A143FunImp11[0] ;
         n143FunImp11 = P008G5_n143FunImp11[0] ;
         A144FunImp12 = P008G5_A144FunImp12[0] ;
         n144FunImp12 = P008G5_n144FunImp12[0] ;
         A145FunFecIngr = P008G5_A145FunFecIngr[0] ;
         n145FunFecIngr = P008G5_n145FunFecIngr[0] ;
         A146FunFecAnti = P008G5_A146FunFecAnti[0] ;
         n146FunFecAnti = P008G5_n146FunFecAnti[0] ;
         A186FunFecMovF = P008G5_A186FunFecMovF[0] ;
         n186FunFecMovF = P008G5_n186FunFecMovF[0] ;
         A155FunHrsDiar = P008G5_A155FunHrsDiar[0] ;
         n155FunHrsDiar = P008G5_n155FunHrsDiar[0] ;
         A156FunHrsMens = P008G5_A156FunHrsMens[0] ;
         n156FunHrsMens = P008G5_n156FunHrsMens[0] ;
         A148FunDiasTra = P008G5_A148FunDiasTra[0] ;
         n148FunDiasTra = P008G5_n148FunDiasTra[0] ;
         A149DiLId = P008G5_A149DiLId[0] ;
         n149DiLId = P008G5_n149DiLId[0] ;
         A153AumId = P008G5_A153AumId[0] ;
         n153AumId = P008G5_n153AumId[0] ;
         A185FunContVto = P008G5_A185FunContVto[0] ;
         n185FunContVto = P008G5_n185FunContVto[0] ;
         A157FunHLInclu = P008G5_A157FunHLInclu[0] ;
         n157FunHLInclu = P008G5_n157FunHLInclu[0] ;
         A158FunHLSegSa = P008G5_A158FunHLSegSa[0] ;
         n158FunHLSegSa = P008G5_n158FunHLSegSa[0] ;
         A165FunHLCanDi = P008G5_A165FunHLCanDi[0] ;
         n165FunHLCanDi = P008G5_n165FunHLCanDi[0] ;
         A127FunCatId = P008G5_A127FunCatId[0] ;
         n127FunCatId = P008G5_n127FunCatId[0] ;
         A128FunCatDes = P008G5_A128FunCatDes[0] ;
         n128FunCatDes = P008G5_n128FunCatDes[0] ;
         A151FunFecBaja = P008G5_A151FunFecBaja[0] ;
         n151FunFecBaja = P008G5_n151FunFecBaja[0] ;
         A493FunCCId100 = P008G5_A493FunCCId100[0] ;
         n493FunCCId100 = P008G5_n493FunCCId100[0] ;
         A494FunCCDesc1 = P008G5_A494FunCCDesc1[0] ;
         n494FunCCDesc1 = P008G5_n494FunCCDesc1[0] ;
         A493FunCCId100 = P008G5_A493FunCCId100[0] ;
         n493FunCCId100 = P008G5_n493FunCCId100[0] ;
         A494FunCCDesc1 = P008G5_A494FunCCDesc1[0] ;
         n494FunCCDesc1 = P008G5_n494FunCCDesc1[0] ;
         A126FunCarDesc = P008G5_A126FunCarDesc[0] ;
         n126FunCarDesc = P008G5_n126FunCarDesc[0] ;
         A128FunCatDes = P008G5_A128FunCatDes[0] ;
         n128FunCatDes = P008G5_n128FunCatDes[0] ;
         // Marks that at least one row was read, which skips the reset branch after the loop.
         AV15GXLvl24 = 1;
         // Every row read overwrites the same result fields. Without the break below, the result
         // ends up holding the last row the cursor returns.
         AV12SDTCargoFuncionario.gxTpr_Funal = A82FunAL;
         AV12SDTCargoFuncionario.gxTpr_Funccid100 = A493FunCCId100;
         AV12SDTCargoFuncionario.gxTpr_Funccdesc100 = A494FunCCDesc1;
         AV12SDTCargoFuncionario.gxTpr_Funcarid = A125FunCarId;
         AV12SDTCargoFuncionario.gxTpr_Funcardesc1 = A126FunCarDesc;
         AV12SDTCargoFuncionario.gxTpr_Funadmobr = A121FunAdmObr;
         AV12SDTCargoFuncionario.gxTpr_Funmenjor = A122FunMenJor;
         AV12SDTCargoFuncionario.gxTpr_Funimp1 = A133FunImp1;
         AV12SDTCargoFuncionario.gxTpr_Funimp2 = A134FunImp2;
         AV12SDTCargoFuncionario.gxTpr_Funimp3 = A135FunImp3;
         AV12SDTCargoFuncionario.gxTpr_Funimp4 = A136FunImp4;
         AV12SDTCargoFuncionario.gxTpr_Funimp5 = A137FunImp5;
         AV12SDTCargoFuncionario.gxTpr_Funimp6 = A138FunImp6;
         AV12SDTCargoFuncionario.gxTpr_Funimp7 = A139FunImp7;
         AV12SDTCargoFuncionario.gxTpr_Funimp8 = A140FunImp8;
         AV12SDTCargoFuncionario.gxTpr_Funimp9 = A141FunImp9;
         AV12SDTCargoFuncionario.gxTpr_Funimp10 = A142FunImp10;
         AV12SDTCargoFuncionario.gxTpr_Funimp11 = A143FunImp11;
         AV12SDTCargoFuncionario.gxTpr_Funimp12 = A144FunImp12;
         AV12SDTCargoFuncionario.gxTpr_Funfecingreso = A145FunFecIngr;
         AV12SDTCargoFuncionario.gxTpr_Funfecantig = A146FunFecAnti;
         AV12SDTCargoFuncionario.gxTpr_Funfecrecono = A147FunFecReco;
         AV12SDTCargoFuncionario.gxTpr_Funfecmovfij = A186FunFecMovF;
         AV12SDTCargoFuncionario.gxTpr_Funhrsdiarias = A155FunHrsDiar;
         AV12SDTCargoFuncionario.gxTpr_Funhrsmensuales = A156FunHrsMens;
         AV12SDTCargoFuncionario.gxTpr_Fundiastrabajoanual = A148FunDiasTra;
         AV12SDTCargoFuncionario.gxTpr_Dilid = A149DiLId;
         AV12SDTCargoFuncionario.gxTpr_Funfecbaja = A151FunFecBaja;
         AV12SDTCargoFuncionario.gxTpr_Aumid = A153AumId;
         AV12SDTCargoFuncionario.gxTpr_Funcontvto = A185FunContVto;
         AV12SDTCargoFuncionario.gxTpr_Funhlincluye = A157FunHLInclu;
         AV12SDTCargoFuncionario.gxTpr_Funhlsegsalud = A158FunHLSegSa;
         AV12SDTCargoFuncionario.gxTpr_Funptcobrapor = A167FunPTCobra;
         AV12SDTCargoFuncionario.gxTpr_Funhlcandias = A165FunHLCanDi;
         AV12SDTCargoFuncionario.gxTpr_Funcatid = A127FunCatId;
         AV12SDTCargoFuncionario.gxTpr_Funcatdes = A128FunCatDes;
         // When FunAl is 0, the first row whose FunFecBaja is the empty date stops the loop and
         // stays in the result. Example: rows R1 (FunFecBaja set), R2 (empty), R3 give R2, and R3
         // is never read. With FunAl 5 the loop reads every row and R3 wins.
         if ( ( AV9FunAl == 0 ) && (DateTime.MinValue==A151FunFecBaja) )
         {
            /* Exit For each command. Current result record is already set. */
            break;
         }
         pr_default.readNext(0);
      }
      // Closes cursor 0 on both exits, whether the rows run out or the break fires.
      pr_default.close(0);
      // No row was read, so the result is reset to zero, empty-string and MinValue values.
      // Funccdesc100, Funcatid and Funcatdes are not set here and keep whatever the object
      // allocated in initialize holds.
      if ( AV15GXLvl24 == 0 )
      {
         AV12SDTCargoFuncionario.gxTpr_Funal = 0;
         AV12SDTCargoFuncionario.gxTpr_Funccid100 = "";
         AV12SDTCargoFuncionario.gxTpr_Funcarid = 0;
         AV12SDTCargoFuncionario.gxTpr_Funcardesc1 = "";
         AV12SDTCargoFuncionario.gxTpr_Funadmobr = "";
         AV12SDTCargoFuncionario.gxTpr_Funmenjor = "";
         AV12SDTCargoFuncionario.gxTpr_Funimp1 = (decimal)(0);
         AV12SDTCargoFuncionario.gxTpr_Funimp2 = (decimal)(0);
         AV12SDTCargoFuncionario.gxTpr_Funimp3 = (decimal)(0);
         AV12SDTCargoFuncionario.gxTpr_Funimp4 = (decimal)(0);
         AV12SDTCargoFuncionario.gxTpr_Funimp5 = (decimal)(0);
         AV12SDTCargoFuncionario.gxTpr_Funimp6 = (decimal)(0);
         AV12SDTCargoFuncionario.gxTpr_Funimp7 = (decimal)(0);
         AV12SDTCargoFuncionario.gxTpr_Funimp8 = (decimal)(0);
         AV12SDTCargoFuncionario.gxTpr_Funimp9 = (decimal)(0);
         AV12SDTCargoFuncionario.gxTpr_Funimp10 = (decimal)(0);
         AV12SDTCargoFuncionario.gxTpr_Funimp11 = (decimal)(0);
         AV12SDTCargoFuncionario.gxTpr_Funimp12 = (decimal)(0);
         AV12SDTCargoFuncionario.gxTpr_Funfecingreso = DateTime.MinValue;
         AV12SDTCargoFuncionario.gxTpr_Funfecantig = DateTime.MinValue;
         AV12SDTCargoFuncionario.gxTpr_Funfecrecono = DateTime.MinValue;
         AV12SDTCargoFuncionario.gxTpr_Funfecmovfij = DateTime.MinValue;
         AV12SDTCargoFuncionario.gxTpr_Funhrsdiarias = (decimal)(0);
         AV12SDTCargoFuncionario.gxTpr_Funhrsmensuales = (decimal)(0);
         AV12SDTCargoFuncionario.gxTpr_Fundiastrabajoanual = 0;
         AV12SDTCargoFuncionario.gxTpr_Dilid = 0;
         AV12SDTCargoFuncionario.gxTpr_Funfecbaja = DateTime.MinValue;
         AV12SDTCargoFuncionario.gxTpr_Aumid = 0;
         AV12SDTCargoFuncionario.gxTpr_Funhlincluye = 0;
         AV12SDTCargoFuncionario.gxTpr_Funcontvto = DateTime.MinValue;
         AV12SDTCargoFuncionario.gxTpr_Funhlsegsalud = 0;
         AV12SDTCargoFuncionario.gxTpr_Funptcobrapor = "";
         AV12SDTCargoFuncionario.gxTpr_Funhlcandias = 0;
      }
      // cleanup is the last step of every run that completes, so the thread-pool instance also
      // releases its own connections.
      cleanup();
   }

   /// <summary>
   /// Closes connections only when this instance created its context (IsMain), then calls ExitApp.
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
   /// Has no body; cursor 0 is closed explicitly in executePrivate.
   /// </summary>
   protected void CloseOpenCursors( )
   {
   }

   /// <summary>
   /// Allocates the result object, resets the row fields and creates a one-element buffer per
   /// column, plus a bool array for each nullable column. The buffers must exist before pr_default
   /// is built, because the provider is given references to these arrays.
   /// </summary>
   public override void initialize( )
   {
      AV12SDTCargoFuncionario = new SdtSDTCargoFuncionario(context);
      scmdbuf = "";
      A167FunPTCobra = "";
      A147FunFecReco = DateTime.MinValue;
      // Of all the columns, only FunId and FunAL get no null-flag array.
      P008G5_A81FunId = new int[1] ;
      P008G5_A147FunFecReco = new DateTime[] {DateTime.MinValue} ;
      P008G5_n147FunFecReco = new bool[] {false} ;
      P008G5_A167FunPTCobra = new string[] {""} ;
      P008G5_n167FunPTCobra = new bool[] {false} ;
      P008G5_A82FunAL = new short[1] ;
      P008G5_A125FunCarId = new short[1] ;
      P008G5_n125FunCarId = new bool[] {false} ;
      P008G5_A126FunCarDesc = new string[] {""} ;
      P008G5_n126FunCarDesc = new bool[] {false} ;
      P008G5_A121FunAdmObr = new string[] {""} ;
      P008G5_n121FunAdmObr = new bool[] {false} ;
      P008G5_A122FunMenJor = new string[] {""} ;
      P008G5_n122FunMenJor = new bool[] {false} ;
      P008G5_A133FunImp1 = new decimal[1] ;
      P008G5_n133FunImp1 = new bool[] {false} ;
      P008G5_A134FunImp2 = new decimal[1] ;
      P008G5_n134FunImp2 = new bool[] {false} ;
      P008G5_A135FunImp3 = new decimal[1] ;
      P008G5_n135FunImp3 = new bool[] {false} ;
      P008G5_A136FunImp4 = new decimal[1] ;
      P008G5_n136FunImp4 = new bool[] {false} ;
      P008G5_A137FunImp5 = new decimal[1] ;
      P008G5_n137FunImp5 = new bool[] {false} ;
      P008G5_A138FunImp6 = new decimal[1] ;
      P008G5_n138FunImp6 = new bool[] {false} ;
      P008G5_A139FunImp7 = new decimal[1] ;
      P008G5_n139FunImp7 = new bool[] {false} ;
      P008G5_A140FunImp8 = new decimal[1] ;
      P008G5_n140FunImp8 = new bool[] {false} ;
      P008G5_A141FunImp9 = new decimal[1] ;
      P008G5_n141FunImp9 = new bool[] {false} ;
      P008G5_A142FunImp10 = new decimal[1] ;
      P008G5_n142FunImp10 = new bool[] {false} ;
      P008G5_A143FunImp11 = new decimal[1] ;
      P008G5_n143FunImp11 = new bool[] {false} ;
      P008G5_A144FunImp12 = new decimal[1] ;
      P008G5_n144FunImp12 = new bool[] {false} ;
      P008G5_A145FunFecIngr = new DateTime[] {DateTime.MinValue} ;
      P008G5_n145FunFecIngr = new bool[] {false} ;
      P008G5_A146FunFecAnti = new DateTime[] {DateTime.MinValue} ;
      P008G5_n146FunFecAnti = new bool[] {false} ;
      P008G5_A186FunFecMovF = new DateTime[] {DateTime.MinValue} ;
      P008G5_n186FunFecMovF = new bool[] {false} ;
      P008G5_A155FunHrsDiar = new decimal[1] ;
      P008G5_n155FunHrsDiar = new bool[] {false} ;
      P008G5_A156FunHrsMens = new decimal[1] ;
      P008G5_n156FunHrsMens = new bool[] {false} ;
      P008G5_A148FunDiasTra = new short[1] ;
      P008G5_n148FunDiasTra = new bool[] {false} ;
      P008G5_A149DiLId = new short[1] ;
      P008G5_n149DiLId = new bool[] {false} ;
      P008G5_A153AumId = new short[1] ;
      P008G5_n153AumId = new bool[] {false} ;
      P008G5_A185FunContVto = new DateTime[] {DateTime.MinValue} ;
      P008G5_n185FunContVto = new bool[] {false} ;
      P008G5_A157FunHLInclu = new short[1] ;
      P008G5_n157FunHLInclu = new bool[] {false} ;
      P008G5_A158FunHLSegSa = new short[1] ;
      P008G5_n158FunHLSegSa = new bool[] {false} ;
      P008G5_A165FunHLCanDi = new short[1] ;
      P008G5_n165FunHLCanDi = new bool[] {false} ;
      P008G5_A127FunCatId = new short[1] ;
      P008G5_n127FunCatId = new bool[] {false} ;
      P008G5_A128FunCatDes = new string[] {""} ;
      P008G5_n128FunCatDes = new bool[] {false} ;
      P008G5_A151FunFecBaja = new DateTime[] {DateTime.MinValue} ;
      P008G5_n151FunFecBaja = new bool[] {false} ;
      P008G5_A493FunCCId100 = new string[] {""} ;
      P008G5_n493FunCCId100 = new bool[] {false} ;
      P008G5_A494FunCCDesc1 = new string[] {""} ;
      P008G5_n494FunCCDesc1 = new bool[] {false} ;
      A126FunCarDesc = "";
      A121FunAdmObr = "";
      A122FunMenJor = "";
      A145FunFecIngr = DateTime.MinValue;
      A146FunFecAnti = DateTime.MinValue;
      A186FunFecMovF = DateTime.MinValue;
      A185FunContVto = DateTime.MinValue;
      A128FunCatDes = "";
      A151FunFecBaja = DateTime.MinValue;
      A493FunCCId100 = "";
      A494FunCCDesc1 = "";
      // The buffers are passed in the order executePrivate copies them back: the value, then its
      // null flag, for each nullable column. pcargacargofu__default supplies this provider's
      // cursor definitions.
      pr_default = new DataStoreProvider(context, new pcargacargofu__default(),
         new Object[][] {
             new Object[] {
            P008G5_A81FunId, P008G5_A147FunFecReco, P008G5_n147FunFecReco, P008G5_A167FunPTCobra, P008G5_n167FunPTCobra, P008G5_A82FunAL, P008G5_A125FunCarId, P008G5_n125FunCarId, P008G5_A126FunCarDesc, P008G5_n126FunCarDesc,
            P008G5_A121FunAdmObr, P008G5_n121FunAdmObr, P008G5_A122FunMenJor, P008G5_n122FunMenJor, P008G5_A133FunImp1, P008G5_n133FunImp1, P008G5_A134FunImp2, P008G5_n134FunImp2, P008G5_A135FunImp3, P008G5_n135FunImp3,
            P008G5_A136FunImp4, P008G5_n136FunImp4, P008G5_A137FunImp5, P008G5_n137FunImp5, P008G5_A138FunImp6, P008G5_n138FunImp6, P008G5_A139FunImp7, P008G5_n139FunImp7, P008G5_A140FunImp8, P008G5_n140FunImp8,
            P008G5_A141FunImp9, P008G5_n141FunImp9, P008G5_A142FunImp10, P008G5_n142FunImp10, P008G5_A143FunImp11, P008G5_n143FunImp11, P008G5_A144FunImp12, P008G5_n144FunImp12, P008G5_A145FunFecIngr, P008G5_n145FunFecIngr,
            P008G5_A146FunFecAnti, P008G5_n146FunFecAnti, P008G5_A186FunFecMovF, P008G5_n186FunFecMovF, P008G5_A155FunHrsDiar, P008G5_n155FunHrsDiar, P008G5_A156FunHrsMens, P008G5_n156FunHrsMens, P008G5_A148FunDiasTra, P008G5_n148FunDiasTra,
            P008G5_A149DiLId, P008G5_n149DiLId, P008G5_A153AumId, P008G5_n153AumId, P008G5_A185FunContVto, P008G5_n185FunContVto, P008G5_A157FunHLInclu, P008G5_n157FunHLInclu, P008G5_A158FunHLSegSa, P008G5_n158FunHLSegSa,
            P008G5_A165FunHLCanDi, P008G5_n165FunHLCanDi, P008G5_A127FunCatId, P008G5_n127FunCatId, P008G5_A128FunCatDes, P008G5_n128FunCatDes, P008G5_A151FunFecBaja, P008G5_n151FunFecBaja, P008G5_A493FunCCId100, P008G5_n493FunCCId100,
            P008G5_A494FunCCDesc1, P008G5_n494FunCCDesc1
            }
         }
      );
      // Clears the context's error code before the query runs.
      context.Gx_err = 0;
   }

   /// <summary>
   /// Input FunAl. A value of 0 turns on the stop-at-the-first-row-with-empty-FunFecBaja rule in
   /// executePrivate; it is also passed to cursor 0.
   /// </summary>
   private short AV9FunAl ;
   /// <summary>
   /// Stays 0 until executePrivate reads a row, then becomes 1.
   /// </summary>
   private short AV15GXLvl24 ;
   /// <summary>
   /// A-prefixed fields hold the current row's column values between the buffer copy and the result
   /// assignment.
   /// </summary>
   private short A82FunAL ;
   private short A125FunCarId ;
   private short A148FunDiasTra ;
   private short A149DiLId ;
   private short A153AumId ;
   private short A157FunHLInclu ;
   private short A158FunHLSegSa ;
   private short A165FunHLCanDi ;
   private short A127FunCatId ;
   /// <summary>
   /// Input FunId, passed to cursor 0 as its first parameter.
   /// </summary>
   private int AV8FunId ;
   private int A81FunId ;
   private decimal A133FunImp1 ;
   private decimal A134FunImp2 ;
   private decimal A135FunImp3 ;
   private decimal A136FunImp4 ;
   private decimal A137FunImp5 ;
   private decimal A138FunImp6 ;
   private decimal A139FunImp7 ;
   private decimal A140FunImp8 ;
   private decimal A141FunImp9 ;
   private decimal A142FunImp10 ;
   private decimal A143FunImp11 ;
   private decimal A144FunImp12 ;
   private decimal A155FunHrsDiar ;
   private decimal A156FunHrsMens ;
   /// <summary>
   /// Input FunFicto; it reaches the query only through dynParam.
   /// </summary>
   private string AV11FunFicto ;
   private string scmdbuf ;
   private string A167FunPTCobra ;
   private string A126FunCarDesc ;
   private string A121FunAdmObr ;
   private string A122FunMenJor ;
   private string A128FunCatDes ;
   private string A493FunCCId100 ;
   private string A494FunCCDesc1 ;
   /// <summary>
   /// Input PlFch, the date passed to cursor 0.
   /// </summary>
   private DateTime AV10PlFch ;
   private DateTime A147FunFecReco ;
   private DateTime A145FunFecIngr ;
   private DateTime A146FunFecAnti ;
   private DateTime A186FunFecMovF ;
   private DateTime A185FunContVto ;
   private DateTime A151FunFecBaja ;
   /// <summary>
   /// n-prefixed flags are the null indicators read alongside each nullable column.
   /// </summary>
   private bool n147FunFecReco ;
   private bool n167FunPTCobra ;
   private bool n125FunCarId ;
   private bool n126FunCarDesc ;
   private bool n121FunAdmObr ;
   private bool n122FunMenJor ;
   private bool n133FunImp1 ;
   private bool n134FunImp2 ;
   private bool n135FunImp3 ;
   private bool n136FunImp4 ;
   private bool n137FunImp5 ;
   private bool n138FunImp6 ;
   private bool n139FunImp7 ;
   private bool n140FunImp8 ;
   private bool n141FunImp9 ;
   private bool n142FunImp10 ;
   private bool n143FunImp11 ;
   private bool n144FunImp12 ;
   private bool n145FunFecIngr ;
   private bool n146FunFecAnti ;
   private bool n186FunFecMovF ;
   private bool n155FunHrsDiar ;
   private bool n156FunHrsMens ;
   private bool n148FunDiasTra ;
   private bool n149DiLId ;
   private bool n153AumId ;
   private bool n185FunContVto ;
   private bool n157FunHLInclu ;
   private bool n158FunHLSegSa ;
   private bool n165FunHLCanDi ;
   private bool n127FunCatId ;
   private bool n128FunCatDes ;
   private bool n151FunFecBaja ;
   private bool n493FunCCId100 ;
   private bool n494FunCCDesc1 ;
   /// <summary>
   /// Looked up in both constructors; the queries in this class run through pr_default.
   /// </summary>
   private IGxDataStore dsTELLAVIO_MASTER ;
   private IGxDataStore dsMaster ;
   private IGxDataStore dsDefault ;
   /// <summary>
   /// Built in initialize around a single set of row buffers; executePrivate drives it as cursor 0.
   /// </summary>
   private IDataStoreProvider pr_default ;
   /// <summary>
   /// One-element buffers the provider fills with the current row; each pass of the loop reads
   /// index 0.
   /// </summary>
   private int[] P008G5_A81FunId ;
   private DateTime[] P008G5_A147FunFecReco ;
   private bool[] P008G5_n147FunFecReco ;
   private string[] P008G5_A167FunPTCobra ;
   private bool[] P008G5_n167FunPTCobra ;
   private short[] P008G5_A82FunAL ;
   private short[] P008G5_A125FunCarId ;
   private bool[] P008G5_n125FunCarId ;
   private string[] P008G5_A126FunCarDesc ;
   private bool[] P008G5_n126FunCarDesc ;
   private string[] P008G5_A121FunAdmObr ;
   private bool[] P008G5_n121FunAdmObr ;
   private string[] P008G5_A122FunMenJor ;
   private bool[] P008G5_n122FunMenJor ;
   private decimal[] P008G5_A133FunImp1 ;
   private bool[] P008G5_n133FunImp1 ;
   private decimal[] P008G5_A134FunImp2 ;
   private bool[] P008G5_n134FunImp2 ;
   private decimal[] P008G5_A135FunImp3 ;
   private bool[] P008G5_n135FunImp3 ;
   private decimal[] P008G5_A136FunImp4 ;
   private bool[] P008G5_n136FunImp4 ;
   private decimal[] P008G5_A137FunImp5 ;
   private bool[] P008G5_n137FunImp5 ;
   private decimal[] P008G5_A138FunImp6 ;
   private bool[] P008G5_n138FunImp6 ;
   private decimal[] P008G5_A139FunImp7 ;
   private bool[] P008G5_n139FunImp7 ;
   private decimal[] P008G5_A140FunImp8 ;
   private bool[] P008G5_n140FunImp8 ;
   private decimal[] P008G5_A141FunImp9 ;
   private bool[] P008G5_n141FunImp9 ;
   private decimal[] P008G5_A142FunImp10 ;
   private bool[] P008G5_n142FunImp10 ;
   private decimal[] P008G5_A143FunImp11 ;
   private bool[] P008G5_n143FunImp11 ;
   private decimal[] P008G5_A144FunImp12 ;
   private bool[] P008G5_n144FunImp12 ;
   private DateTime[] P008G5_A145FunFecIngr ;
   private bool[] P008G5_n145FunFecIngr ;
   private DateTime[] P008G5_A146FunFecAnti ;
   private bool[] P008G5_n146FunFecAnti ;
   private DateTime[] P008G5_A186FunFecMovF ;
   private bool[] P008G5_n186FunFecMovF ;
   private decimal[] P008G5_A155FunHrsDiar ;
   private bool[] P008G5_n155FunHrsDiar ;
   private decimal[] P008G5_A156FunHrsMens ;
   private bool[] P008G5_n156FunHrsMens ;
   private short[] P008G5_A148FunDiasTra ;
   private bool[] P008G5_n148FunDiasTra ;
   private short[] P008G5_A149DiLId ;
   private bool[] P008G5_n149DiLId ;
   private short[] P008G5_A153AumId ;
   private bool[] P008G5_n153AumId ;
   private DateTime[] P008G5_A185FunContVto ;
   private bool[] P008G5_n185FunContVto ;
   private short[] P008G5_A157FunHLInclu ;
   private bool[] P008G5_n157FunHLInclu ;
   private short[] P008G5_A158FunHLSegSa ;
   private bool[] P008G5_n158FunHLSegSa ;
   private short[] P008G5_A165FunHLCanDi ;
   private bool[] P008G5_n165FunHLCanDi ;
   private short[] P008G5_A127FunCatId ;
   private bool[] P008G5_n127FunCatId ;
   private string[] P008G5_A128FunCatDes ;
   private bool[] P008G5_n128FunCatDes ;
   private DateTime[] P008G5_A151FunFecBaja ;
   private bool[] P008G5_n151FunFecBaja ;
   private string[] P008G5_A493FunCCId100 ;
   private bool[] P008G5_n493FunCCId100 ;
   private string[] P008G5_A494FunCCDesc1 ;
   private bool[] P008G5_n494FunCCDesc1 ;
   /// <summary>
   /// Receives execute's out argument when executeUdp is called.
   /// </summary>
   private SdtSDTCargoFuncionario aP4_SDTCargoFuncionario ;
   /// <summary>
   /// The result object. It is replaced in initialize, then filled from rows or reset to defaults
   /// in executePrivate.
   /// </summary>
   private SdtSDTCargoFuncionario AV12SDTCargoFuncionario ;
}

}
