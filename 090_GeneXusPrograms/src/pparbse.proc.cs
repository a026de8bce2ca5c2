/*
 * Moves eight integer BSE codes and eight decimal rates between the caller's arrays and storage.
 * With function "L" it reads the codes from the Configur row with the lowest CfId into the int
 * array. It then passes each rate slot through pparlnd, keyed by ("Configur", "TasaBSE", index 1
 * to 8). With any other function it locks and reads Configur in CfId order, overwrites the first
 * row's eight code columns from the int array, and saves each rate through ppargnd under the same
 * keys. Both arrays are read or filled in place, so each must hold at least eight elements.
 * initialize builds the cursor provider and buffers that executePrivate reads, and cleanup ends
 * every run.
 */
using System;
using System.Drawing.Printing;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class pparbse : GXProcedure
   {
      /// <summary>
      /// Standalone use: builds its own context and marks the run as main, so cleanup closes the
      /// connections afterwards.
      /// </summary>
      public pparbse( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores(context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
dsMaster = context.GetDataStore("Master");
dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Nested use: shares the caller's context and leaves IsMain false, so cleanup keeps the
      /// caller's connections open.
      /// </summary>
      public pparbse( IGxContext context )
      {
         this.context = context;
         IsMain = false;
            dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
dsMaster = context.GetDataStore("Master");
dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Runs synchronously. The array references are kept in fields and written element by
      /// element, so the caller's arrays receive the results, and the copies back after the run
      /// hand back the same references.
      /// </summary>
      public void execute( string aP0_Funcion ,
                           ref int[] aP1_VecCarpBSE ,
                           ref decimal[] aP2_VecPorcBSE )
      {
         this.AV10Funcion = aP0_Funcion;
         this.AV8VecCarpBSE = aP1_VecCarpBSE;
         this.AV9VecPorcBSE = aP2_VecPorcBSE;
         // initialize must come before executePrivate, because it creates pr_default and the
         // buffers that the cursors fill.
         initialize();
         executePrivate();
         aP1_VecCarpBSE=this.AV8VecCarpBSE;
         aP2_VecPorcBSE=this.AV9VecPorcBSE;
      }

      public decimal[] executeUdp( string aP0_Funcion ,
                                   ref int[] aP1_VecCarpBSE )
      {
         // The rate array reaches execute through the field aP2_VecPorcBSE, which this method
         // sets to a new eight-slot array. On the read path the loop indexes into that array.
         aP2_VecPorcBSE = new decimal[8];
         // Called with any function other than "L", the fresh array holds zeros, so all eight
         // saved rates become 0.
         execute(aP0_Funcion, ref aP1_VecCarpBSE, ref aP2_VecPorcBSE);
         return AV9VecPorcBSE ;
      }

      /// <summary>
      /// Runs the work on a thread-pool thread, using a separate instance whose context is
      /// configured from this one, and returns without waiting, so nothing it computes is ready
      /// when the call returns.
      /// </summary>
      public void executeSubmit( string aP0_Funcion ,
                                 ref int[] aP1_VecCarpBSE ,
                                 ref decimal[] aP2_VecPorcBSE )
      {
         pparbse objpparbse;
         objpparbse = new pparbse();
         objpparbse.AV10Funcion = aP0_Funcion;
         objpparbse.AV8VecCarpBSE = aP1_VecCarpBSE;
         objpparbse.AV9VecPorcBSE = aP2_VecPorcBSE;
         objpparbse.context.SetSubmitInitialConfig(context);
         objpparbse.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpparbse);
         aP1_VecCarpBSE=this.AV8VecCarpBSE;
         aP2_VecPorcBSE=this.AV9VecPorcBSE;
      }

      /// <summary>
      /// Entry point for the pool thread: logs any exception to the event log under
      /// "PlanCapacitacion", then rethrows it with its stack trace intact.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pparbse)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("PlanCapacitacion",e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // Only a Funcion that compares equal to "L" takes the read branch; any other value, the
         // empty string included, takes the write branch.
         if ( StringUtil.StrCmp(AV10Funcion, "L") == 0 )
         {
            /* Using cursor P008L2 */
            pr_default.execute(0);
            // Status 101 ends the loop. The query returns at most one row and the break below
            // leaves after the first, so with an empty Configur table the code array is left as
            // passed in.
            while ( (pr_default.getStatus(0) != 101) )
            {
               // The null flags are loaded but not consulted, so a NULL column puts whatever
               // getInt returned into its slot.
               A347CfId = P008L2_A347CfId[0];
               A215CfBSE1 = P008L2_A215CfBSE1[0];
               n215CfBSE1 = P008L2_n215CfBSE1[0];
               A364CfBSE2 = P008L2_A364CfBSE2[0];
               n364CfBSE2 = P008L2_n364CfBSE2[0];
               A365CfBSE3 = P008L2_A365CfBSE3[0];
               n365CfBSE3 = P008L2_n365CfBSE3[0];
               A366CfBSE4 = P008L2_A366CfBSE4[0];
               n366CfBSE4 = P008L2_n366CfBSE4[0];
               A367CfBSE5 = P008L2_A367CfBSE5[0];
               n367CfBSE5 = P008L2_n367CfBSE5[0];
               A368CfBSE6 = P008L2_A368CfBSE6[0];
               n368CfBSE6 = P008L2_n368CfBSE6[0];
               A369CfBSE7 = P008L2_A369CfBSE7[0];
               n369CfBSE7 = P008L2_n369CfBSE7[0];
               A370CfBSE8 = P008L2_A370CfBSE8[0];
               n370CfBSE8 = P008L2_n370CfBSE8[0];
               // Slot k receives column CfBSE(k+1), so slot 2 gets CfBSE3; an array shorter than
               // eight throws IndexOutOfRangeException here.
               AV8VecCarpBSE[0] = A215CfBSE1;
               AV8VecCarpBSE[1] = A364CfBSE2;
               AV8VecCarpBSE[2] = A365CfBSE3;
               AV8VecCarpBSE[3] = A366CfBSE4;
               AV8VecCarpBSE[4] = A367CfBSE5;
               AV8VecCarpBSE[5] = A368CfBSE6;
               AV8VecCarpBSE[6] = A369CfBSE7;
               AV8VecCarpBSE[7] = A370CfBSE8;
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            pr_default.close(0);
            // The parameter index runs from 1 to 8 while the array is zero-based, so index i uses
            // slot i-1: i = 3 works on slot 2 under key ("Configur", "TasaBSE", 3).
            AV11i = 1;
            while ( ( AV11i <= 8 ) )
            {
               GXt_char1 = "Configur";
               GXt_char2 = "TasaBSE";
               // The slot's current value goes into pparlnd by reference, and whatever pparlnd
               // leaves there is stored back into the slot.
               GXt_decimal3 = AV9VecPorcBSE[AV11i-1];
               new pparlnd(context ).execute( ref  GXt_char1, ref  GXt_char2, ref  AV11i, ref  GXt_decimal3) ;
               AV9VecPorcBSE[AV11i-1] = GXt_decimal3;
               // AV11i is a short, so the sum is cast back.
               AV11i = (short)(AV11i+1);
            }
         }
         else
         {
            /* Using cursor P008L3 */
            pr_default.execute(1);
            // Cursor 1 selects with UPDLOCK in CfId order, and the break below limits the change
            // to the first row.
            while ( (pr_default.getStatus(1) != 101) )
            {
               // Of these reads only A347CfId matters, since it keys the update; the eight code
               // values are overwritten from the caller's array just below.
               A347CfId = P008L3_A347CfId[0];
               A215CfBSE1 = P008L3_A215CfBSE1[0];
               n215CfBSE1 = P008L3_n215CfBSE1[0];
               A364CfBSE2 = P008L3_A364CfBSE2[0];
               n364CfBSE2 = P008L3_n364CfBSE2[0];
               A365CfBSE3 = P008L3_A365CfBSE3[0];
               n365CfBSE3 = P008L3_n365CfBSE3[0];
               A366CfBSE4 = P008L3_A366CfBSE4[0];
               n366CfBSE4 = P008L3_n366CfBSE4[0];
               A367CfBSE5 = P008L3_A367CfBSE5[0];
               n367CfBSE5 = P008L3_n367CfBSE5[0];
               A368CfBSE6 = P008L3_A368CfBSE6[0];
               n368CfBSE6 = P008L3_n368CfBSE6[0];
               A369CfBSE7 = P008L3_A369CfBSE7[0];
               n369CfBSE7 = P008L3_n369CfBSE7[0];
               A370CfBSE8 = P008L3_A370CfBSE8[0];
               n370CfBSE8 = P008L3_n370CfBSE8[0];
               A215CfBSE1 = AV8VecCarpBSE[0];
               // Clearing each null flag makes the update write every column as a value, never as
               // NULL.
               n215CfBSE1 = false;
               A364CfBSE2 = AV8VecCarpBSE[1];
               n364CfBSE2 = false;
               A365CfBSE3 = AV8VecCarpBSE[2];
               n365CfBSE3 = false;
               A366CfBSE4 = AV8VecCarpBSE[3];
               n366CfBSE4 = false;
               A367CfBSE5 = AV8VecCarpBSE[4];
               n367CfBSE5 = false;
               A368CfBSE6 = AV8VecCarpBSE[5];
               n368CfBSE6 = false;
               A369CfBSE7 = AV8VecCarpBSE[6];
               n369CfBSE7 = false;
               A370CfBSE8 = AV8VecCarpBSE[7];
               n370CfBSE8 = false;
               /* Using cursor P008L4 */
               pr_default.execute(2, new Object[] {n215CfBSE1, A215CfBSE1, n364CfBSE2, A364CfBSE2, n365CfBSE3, A365CfBSE3, n366CfBSE4, A366CfBSE4, n367CfBSE5, A367CfBSE5, n368CfBSE6, A368CfBSE6, n369CfBSE7, A369CfBSE7, n370CfBSE8, A370CfBSE8, A347CfId});
               pr_default.close(2);
               // Marks Configur as changed in the smart cache, so cached reads of the table don't
               // return the old codes.
               dsDefault.SmartCacheProvider.SetUpdated("Configur");
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            pr_default.close(1);
            // The rates are saved even when Configur has no row and no codes were written.
            AV11i = 1;
            while ( ( AV11i <= 8 ) )
            {
               GXt_char2 = "Configur";
               GXt_char1 = "TasaBSE";
               GXt_decimal3 = AV9VecPorcBSE[AV11i-1];
               // ppargnd runs on this context, so its IsMain is false and it leaves the
               // connections open; it updates the parameter row, or inserts it when none matches.
               new ppargnd(context ).execute( ref  GXt_char2, ref  GXt_char1, ref  AV11i, ref  GXt_decimal3) ;
               AV9VecPorcBSE[AV11i-1] = GXt_decimal3;
               AV11i = (short)(AV11i+1);
            }
         }
         // cleanup runs on both branches and ends the procedure through ExitApp.
         cleanup();
      }

      public override void cleanup( )
      {
         // CloseOpenCursors has an empty body, and connections are closed only when this procedure
         // owns its context.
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
         scmdbuf = "";
         // Each one-element array is a buffer that getResults overwrites for the current row;
         // value arrays and null-flag arrays alternate.
         P008L2_A347CfId = new short[1] ;
         P008L2_A215CfBSE1 = new int[1] ;
         P008L2_n215CfBSE1 = new bool[] {false} ;
         P008L2_A364CfBSE2 = new int[1] ;
         P008L2_n364CfBSE2 = new bool[] {false} ;
         P008L2_A365CfBSE3 = new int[1] ;
         P008L2_n365CfBSE3 = new bool[] {false} ;
         P008L2_A366CfBSE4 = new int[1] ;
         P008L2_n366CfBSE4 = new bool[] {false} ;
         P008L2_A367CfBSE5 = new int[1] ;
         P008L2_n367CfBSE5 = new bool[] {false} ;
         P008L2_A368CfBSE6 = new int[1] ;
         P008L2_n368CfBSE6 = new bool[] {false} ;
         P008L2_A369CfBSE7 = new int[1] ;
         P008L2_n369CfBSE7 = new bool[] {false} ;
         P008L2_A370CfBSE8 = new int[1] ;
         P008L2_n370CfBSE8 = new bool[] {false} ;
         P008L3_A347CfId = new short[1] ;
         P008L3_A215CfBSE1 = new int[1] ;
         P008L3_n215CfBSE1 = new bool[] {false} ;
         P008L3_A364CfBSE2 = new int[1] ;
         P008L3_n364CfBSE2 = new bool[] {false} ;
         P008L3_A365CfBSE3 = new int[1] ;
         P008L3_n365CfBSE3 = new bool[] {false} ;
         P008L3_A366CfBSE4 = new int[1] ;
         P008L3_n366CfBSE4 = new bool[] {false} ;
         P008L3_A367CfBSE5 = new int[1] ;
         P008L3_n367CfBSE5 = new bool[] {false} ;
         P008L3_A368CfBSE6 = new int[1] ;
         P008L3_n368CfBSE6 = new bool[] {false} ;
         P008L3_A369CfBSE7 = new int[1] ;
         P008L3_n369CfBSE7 = new bool[] {false} ;
         P008L3_A370CfBSE8 = new int[1] ;
         P008L3_n370CfBSE8 = new bool[] {false} ;
         GXt_char2 = "";
         GXt_char1 = "";
         // The buffer lists must follow the index order in pparbse__default.getResults: CfId
         // first, then each code value followed by its null flag. The third list is empty because
         // cursor 2 is an update that returns no rows.
         pr_default = new DataStoreProvider(context, new pparbse__default(),
            new Object[][] {
                new Object[] {
               P008L2_A347CfId, P008L2_A215CfBSE1, P008L2_n215CfBSE1, P008L2_A364CfBSE2, P008L2_n364CfBSE2, P008L2_A365CfBSE3, P008L2_n365CfBSE3, P008L2_A366CfBSE4, P008L2_n366CfBSE4, P008L2_A367CfBSE5,
               P008L2_n367CfBSE5, P008L2_A368CfBSE6, P008L2_n368CfBSE6, P008L2_A369CfBSE7, P008L2_n369CfBSE7, P008L2_A370CfBSE8, P008L2_n370CfBSE8
               }
               , new Object[] {
               P008L3_A347CfId, P008L3_A215CfBSE1, P008L3_n215CfBSE1, P008L3_A364CfBSE2, P008L3_n364CfBSE2, P008L3_A365CfBSE3, P008L3_n365CfBSE3, P008L3_A366CfBSE4, P008L3_n366CfBSE4, P008L3_A367CfBSE5,
               P008L3_n367CfBSE5, P008L3_A368CfBSE6, P008L3_n368CfBSE6, P008L3_A369CfBSE7, P008L3_n369CfBSE7, P008L3_A370CfBSE8, P008L3_n370CfBSE8
               }
               , new Object[] {
               }
            }
         );
         /* Execute Start event if defined. */
         context.Gx_err = 0;
      }

      private short A347CfId ;
      /// <summary>
      /// Loop counter over the parameter indexes 1 to 8.
      /// </summary>
      private short AV11i ;
      /// <summary>
      /// The caller's code array, with slots 0 to 7 for CfBSE1 to CfBSE8.
      /// </summary>
      private int[] AV8VecCarpBSE ;
      private int A215CfBSE1 ;
      private int A364CfBSE2 ;
      private int A365CfBSE3 ;
      private int A366CfBSE4 ;
      private int A367CfBSE5 ;
      private int A368CfBSE6 ;
      private int A369CfBSE7 ;
      private int A370CfBSE8 ;
      /// <summary>
      /// The caller's rate array; slot i-1 pairs with parameter index i.
      /// </summary>
      private decimal[] AV9VecPorcBSE ;
      private decimal GXt_decimal3 ;
      private string AV10Funcion ;
      private string scmdbuf ;
      private string GXt_char2 ;
      private string GXt_char1 ;
      /// <summary>
      /// Null flags for the code columns; on the write path all of them are false.
      /// </summary>
      private bool n215CfBSE1 ;
      private bool n364CfBSE2 ;
      private bool n365CfBSE3 ;
      private bool n366CfBSE4 ;
      private bool n367CfBSE5 ;
      private bool n368CfBSE6 ;
      private bool n369CfBSE7 ;
      private bool n370CfBSE8 ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private int[] aP1_VecCarpBSE ;
      /// <summary>
      /// Set only by executeUdp, which passes it to execute by reference.
      /// </summary>
      private decimal[] aP2_VecPorcBSE ;
      private IDataStoreProvider pr_default ;
      private short[] P008L2_A347CfId ;
      private int[] P008L2_A215CfBSE1 ;
      private bool[] P008L2_n215CfBSE1 ;
      private int[] P008L2_A364CfBSE2 ;
      private bool[] P008L2_n364CfBSE2 ;
      private int[] P008L2_A365CfBSE3 ;
      private bool[] P008L2_n365CfBSE3 ;
      private int[] P008L2_A366CfBSE4 ;
      private bool[] P008L2_n366CfBSE4 ;
      private int[] P008L2_A367CfBSE5 ;
      private bool[] P008L2_n367CfBSE5 ;
      private int[] P008L2_A368CfBSE6 ;
      private bool[] P008L2_n368CfBSE6 ;
      private int[] P008L2_A369CfBSE7 ;
      private bool[] P008L2_n369CfBSE7 ;
      private int[] P008L2_A370CfBSE8 ;
      private bool[] P008L2_n370CfBSE8 ;
      private short[] P008L3_A347CfId ;
      private int[] P008L3_A215CfBSE1 ;
      private bool[] P008L3_n215CfBSE1 ;
      private int[] P008L3_A364CfBSE2 ;
      private bool[] P008L3_n364CfBSE2 ;
      private int[] P008L3_A365CfBSE3 ;
      private bool[] P008L3_n365CfBSE3 ;
      private int[] P008L3_A366CfBSE4 ;
      private bool[] P008L3_n366CfBSE4 ;
      private int[] P008L3_A367CfBSE5 ;
      private bool[] P008L3_n367CfBSE5 ;
      private int[] P008L3_A368CfBSE6 ;
      private bool[] P008L3_n368CfBSE6 ;
      private int[] P008L3_A369CfBSE7 ;
      private bool[] P008L3_n369CfBSE7 ;
      private int[] P008L3_A370CfBSE8 ;
      private bool[] P008L3_n370CfBSE8 ;
   }

}
