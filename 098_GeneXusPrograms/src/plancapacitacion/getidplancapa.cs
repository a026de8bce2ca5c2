/*
 * Computes a next identifier for one of several entities, chosen by the Objeto string.
 * executePrivate runs the matching read cursor of the default data store, takes a key from the row
 * it reads and adds one, and falls back to 1 when no row comes back. initialize must run before
 * executePrivate because it creates the row buffers and the provider that fills them. execute
 * copies the ref arguments in and out around one synchronous run, while executeSubmit queues a
 * separate instance on the thread pool. cleanup closes connections only when the instance created
 * its own context.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Search;
using GeneXus.Programs;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs.plancapacitacion {
   public class getidplancapa : GXProcedure
   {
      /// <summary>
      /// This instance owns a new context, so IsMain is true and cleanup later closes that
      /// context's connections.
      /// </summary>
      public getidplancapa( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore( "TELLAVIO_MASTER");
         dsMaster = context.GetDataStore( "Master");
         dsDefault = context.GetDataStore( "Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Uses the caller's context, so IsMain is false and cleanup leaves its connections open.
      /// </summary>
      public getidplancapa( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore( "TELLAVIO_MASTER");
         dsMaster = context.GetDataStore( "Master");
         dsDefault = context.GetDataStore( "Default");
      }

      public void execute( ref string aP0_Objeto ,
                           ref long aP1_ClavePrimaria ,
                           ref long aP2_ClaveSecundaria ,
                           ref long aP3_IdPlanCapa )
      {
         this.AV9Objeto = aP0_Objeto;
         this.AV10ClavePrimaria = aP1_ClavePrimaria;
         this.AV11ClaveSecundaria = aP2_ClaveSecundaria;
         this.AV8IdPlanCapa = aP3_IdPlanCapa;
         // Runs on every execute, so the buffers and the provider are rebuilt for each call.
         initialize();
         executePrivate();
         aP0_Objeto=this.AV9Objeto;
         aP1_ClavePrimaria=this.AV10ClavePrimaria;
         aP2_ClaveSecundaria=this.AV11ClaveSecundaria;
         aP3_IdPlanCapa=this.AV8IdPlanCapa;
      }

      /// <summary>
      /// The fourth argument is the private aP3_IdPlanCapa field, which nothing in this class
      /// assigns, so the run starts with 0. If Objeto matches no branch, the method returns 0.
      /// </summary>
      public long executeUdp( ref string aP0_Objeto ,
                              ref long aP1_ClavePrimaria ,
                              ref long aP2_ClaveSecundaria )
      {
         execute(ref aP0_Objeto, ref aP1_ClavePrimaria, ref aP2_ClaveSecundaria, ref aP3_IdPlanCapa);
         return AV8IdPlanCapa ;
      }

      public void executeSubmit( ref string aP0_Objeto ,
                                 ref long aP1_ClavePrimaria ,
                                 ref long aP2_ClaveSecundaria ,
                                 ref long aP3_IdPlanCapa )
      {
         // The new instance gets its own context, set up from this one through
         // SetSubmitInitialConfig.
         getidplancapa objgetidplancapa;
         objgetidplancapa = new getidplancapa();
         objgetidplancapa.AV9Objeto = aP0_Objeto;
         objgetidplancapa.AV10ClavePrimaria = aP1_ClavePrimaria;
         objgetidplancapa.AV11ClaveSecundaria = aP2_ClaveSecundaria;
         objgetidplancapa.AV8IdPlanCapa = aP3_IdPlanCapa;
         objgetidplancapa.context.SetSubmitInitialConfig(context);
         objgetidplancapa.initialize();
         // executePrivateCatch runs the queued object passed as state, not this instance.
         // PropagateCulture carries the caller's culture onto the pool thread.
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objgetidplancapa);
         // These lines copy this instance's fields, not the queued object's, so the computed id is
         // not returned through these arguments.
         aP0_Objeto=this.AV9Objeto;
         aP1_ClavePrimaria=this.AV10ClavePrimaria;
         aP2_ClaveSecundaria=this.AV11ClaveSecundaria;
         aP3_IdPlanCapa=this.AV8IdPlanCapa;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((getidplancapa)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Logs under the PlanCapacitacion source, then rethrows so the exception still ends
            // the work item.
            GXUtil.SaveToEventLog("PlanCapacitacion", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // Each branch follows the same pattern. The GXLvl flag stays 0 until the loop reads a
         // row, and status 101 ends the loop when no row remains. In all but the CAPAIDRCD branch
         // the loop stops at the first row. For example, a row holding 41 yields 42, and an empty
         // result yields 1. A string matching no branch leaves the id as passed in.
         if (StringUtil.StrCmp(AV9Objeto, "CURID") == 0)
         {
            /* Using cursor P00DV2 */
            pr_default.execute(0);
            AV14GXLvl5 = 0;
            while ( (pr_default.getStatus(0) != 101) )
            {
               A1502CurId = P00DV2_A1502CurId[0];
               AV14GXLvl5 = 1;
               AV8IdPlanCapa = (long)(A1502CurId+1);
               break;
            }
            pr_default.close(0);
            if ( AV14GXLvl5 == 0 )
            {
               AV8IdPlanCapa = 1;
            }
         }
         else if (StringUtil.StrCmp(AV9Objeto, "CURDOCID") == 0)
         {
            /* Using cursor P00DV3 */
            pr_default.execute(1, new Object[] {AV10ClavePrimaria});
            AV15GXLvl16 = 0;
            while ( (pr_default.getStatus(1) != 101) )
            {
               A1502CurId = P00DV3_A1502CurId[0];
               A1509CurDocId = P00DV3_A1509CurDocId[0];
               AV15GXLvl16 = 1;
               // A1509CurDocId is a short, so the sum is computed as int and then cast to long. A
               // value of 32767 therefore yields 32768 rather than wrapping.
               AV8IdPlanCapa = (long)(A1509CurDocId+1);
               break;
            }
            pr_default.close(1);
            if ( AV15GXLvl16 == 0 )
            {
               AV8IdPlanCapa = 1;
            }
         }
         else if (StringUtil.StrCmp(AV9Objeto, "CAPACABID") == 0)
         {
            /* Using cursor P00DV4 */
            pr_default.execute(2);
            AV16GXLvl27 = 0;
            while ( (pr_default.getStatus(2) != 101) )
            {
               A1512CapaCabId = P00DV4_A1512CapaCabId[0];
               AV16GXLvl27 = 1;
               AV8IdPlanCapa = (long)(A1512CapaCabId+1);
               break;
            }
            pr_default.close(2);
            if ( AV16GXLvl27 == 0 )
            {
               AV8IdPlanCapa = 1;
            }
         }
         else if (StringUtil.StrCmp(AV9Objeto, "CAPALINID") == 0)
         {
            AV17GXLvl37 = 0;
            // Dynamic parameters are set before execute from the primary key and the current
            // A1512CapaCabId. In this branch that field still holds 0 or whatever an earlier
            // execute of this instance left in it.
            pr_default.dynParam(3, new Object[]{ new Object[]{
                                                 AV10ClavePrimaria ,
                                                 A1512CapaCabId } ,
                                                 new int[]{
                                                 4, 4
                                                 }
            });
            /* Using cursor P00DV5 */
            pr_default.execute(3, new Object[] {AV10ClavePrimaria});
            while ( (pr_default.getStatus(3) != 101) )
            {
               A1512CapaCabId = P00DV5_A1512CapaCabId[0];
               A1517CapaLinId = P00DV5_A1517CapaLinId[0];
               AV17GXLvl37 = 1;
               AV8IdPlanCapa = (long)(A1517CapaLinId+1);
               break;
            }
            pr_default.close(3);
            if ( AV17GXLvl37 == 0 )
            {
               AV8IdPlanCapa = 1;
            }
         }
         else if (StringUtil.StrCmp(AV9Objeto, "CAPACITADOR") == 0)
         {
            /* Using cursor P00DV6 */
            pr_default.execute(4);
            AV18GXLvl48 = 0;
            while ( (pr_default.getStatus(4) != 101) )
            {
               A1498CapaId = P00DV6_A1498CapaId[0];
               AV18GXLvl48 = 1;
               // A1498CapaId is an int, so the +1 is done in int arithmetic before widening to
               // long.
               AV8IdPlanCapa = (long)(A1498CapaId+1);
               break;
            }
            pr_default.close(4);
            if ( AV18GXLvl48 == 0 )
            {
               AV8IdPlanCapa = 1;
            }
         }
         else if (StringUtil.StrCmp(AV9Objeto, "CAPAIDRCD") == 0)
         {
            /* Using cursor P00DV7 */
            pr_default.execute(5, new Object[] {AV10ClavePrimaria, AV11ClaveSecundaria});
            AV19GXLvl60 = 0;
            // Unlike the other branches, this loop does not break. readNext advances through every
            // row and each row overwrites the id, so the last row read decides the result. For
            // example, rows 3, 7 and 5 give 6.
            while ( (pr_default.getStatus(5) != 101) )
            {
               A1512CapaCabId = P00DV7_A1512CapaCabId[0];
               A1517CapaLinId = P00DV7_A1517CapaLinId[0];
               A1540CapaIdRCD = P00DV7_A1540CapaIdRCD[0];
               AV19GXLvl60 = 1;
               AV8IdPlanCapa = (long)(A1540CapaIdRCD+1);
               pr_default.readNext(5);
            }
            pr_default.close(5);
            if ( AV19GXLvl60 == 0 )
            {
               AV8IdPlanCapa = 1;
            }
         }
         // Runs for every Objeto value, including one that matches no branch.
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         // ExitApp runs whether or not IsMain is set.
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Each buffer is a one-element array that the provider fills with the current row. The outer
      /// array's order must match cursor numbers 0 to 5 as used in executePrivate.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P00DV2_A1502CurId = new long[1] ;
         P00DV3_A1502CurId = new long[1] ;
         P00DV3_A1509CurDocId = new short[1] ;
         P00DV4_A1512CapaCabId = new long[1] ;
         P00DV5_A1512CapaCabId = new long[1] ;
         P00DV5_A1517CapaLinId = new long[1] ;
         P00DV6_A1498CapaId = new int[1] ;
         P00DV7_A1512CapaCabId = new long[1] ;
         P00DV7_A1517CapaLinId = new long[1] ;
         P00DV7_A1540CapaIdRCD = new long[1] ;
         pr_default = new DataStoreProvider(context, new getidplancapa__default(),
            new Object[][] {
                new Object[] {
               P00DV2_A1502CurId
               }
               , new Object[] {
               P00DV3_A1502CurId, P00DV3_A1509CurDocId
               }
               , new Object[] {
               P00DV4_A1512CapaCabId
               }
               , new Object[] {
               P00DV5_A1512CapaCabId, P00DV5_A1517CapaLinId
               }
               , new Object[] {
               P00DV6_A1498CapaId
               }
               , new Object[] {
               P00DV7_A1512CapaCabId, P00DV7_A1517CapaLinId, P00DV7_A1540CapaIdRCD
               }
            }
         );
         // Clears any error code left on the context before a run.
         context.Gx_err = 0;
      }

      /// <summary>
      /// The GXLvl fields are per-branch flags: 0 until a row is read, then 1.
      /// </summary>
      private short AV14GXLvl5 ;
      private short AV15GXLvl16 ;
      private short A1509CurDocId ;
      private short AV16GXLvl27 ;
      private short AV17GXLvl37 ;
      private short AV18GXLvl48 ;
      private short AV19GXLvl60 ;
      private int A1498CapaId ;
      private long AV10ClavePrimaria ;
      private long AV11ClaveSecundaria ;
      private long AV8IdPlanCapa ;
      private long A1502CurId ;
      private long A1512CapaCabId ;
      private long A1517CapaLinId ;
      private long A1540CapaIdRCD ;
      private string AV9Objeto ;
      private string scmdbuf ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private string aP0_Objeto ;
      private long aP1_ClavePrimaria ;
      private long aP2_ClaveSecundaria ;
      private long aP3_IdPlanCapa ;
      private IDataStoreProvider pr_default ;
      private long[] P00DV2_A1502CurId ;
      private long[] P00DV3_A1502CurId ;
      private short[] P00DV3_A1509CurDocId ;
      private long[] P00DV4_A1512CapaCabId ;
      private long[] P00DV5_A1512CapaCabId ;
      private long[] P00DV5_A1517CapaLinId ;
      private int[] P00DV6_A1498CapaId ;
      private long[] P00DV7_A1512CapaCabId ;
      private long[] P00DV7_A1517CapaLinId ;
      private long[] P00DV7_A1540CapaIdRCD ;
   }

}
