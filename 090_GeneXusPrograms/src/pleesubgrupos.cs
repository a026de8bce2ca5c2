/*
 * Looks up a subgroup's description by group code and subgroup code in the delimited text file
 * subgru.txt, which sits in the folder returned by getpathapplication. The lookup runs directly
 * through execute or executeUdp, or on a thread-pool thread through executeSubmit. Inputs are
 * copied into fields, executePrivate scans the file and sets the description field, and cleanup
 * ends the run.
 */
using System;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data.NTier;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pleesubgrupos : GXProcedure {
      public pleesubgrupos( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      public pleesubgrupos( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Copies the ref arguments into fields, runs the lookup, then writes the fields back, so
      /// only aP2_SubGruDsc gains a new value.
      /// </summary>
      public void execute( ref short aP0_Grucod ,
                           ref int aP1_SubGruCod ,
                           ref String aP2_SubGruDsc )
      {
         this.AV14Grucod = aP0_Grucod;
         this.AV15SubGruCod = aP1_SubGruCod;
         this.AV16SubGruDsc = aP2_SubGruDsc;
         initialize();
         executePrivate();
         aP0_Grucod=this.AV14Grucod;
         aP1_SubGruCod=this.AV15SubGruCod;
         aP2_SubGruDsc=this.AV16SubGruDsc;
      }

      /// <summary>
      /// Runs execute and returns the resulting description instead of exposing it as a ref
      /// argument.
      /// </summary>
      public String executeUdp( ref short aP0_Grucod ,
                                ref int aP1_SubGruCod )
      {
         execute(ref aP0_Grucod, ref aP1_SubGruCod, ref aP2_SubGruDsc);
         return AV16SubGruDsc ;
      }

      /// <summary>
      /// Runs the lookup on a new instance that shares this context's submit configuration; the
      /// work is queued, and this method does not wait for it to finish.
      /// </summary>
      public void executeSubmit( ref short aP0_Grucod ,
                                 ref int aP1_SubGruCod ,
                                 ref String aP2_SubGruDsc )
      {
         pleesubgrupos objpleesubgrupos;
         objpleesubgrupos = new pleesubgrupos();
         objpleesubgrupos.AV14Grucod = aP0_Grucod;
         objpleesubgrupos.AV15SubGruCod = aP1_SubGruCod;
         objpleesubgrupos.AV16SubGruDsc = aP2_SubGruDsc;
         objpleesubgrupos.context.SetSubmitInitialConfig(context);
         objpleesubgrupos.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture( new System.Threading.WaitCallback( executePrivateCatch )), objpleesubgrupos);
         aP0_Grucod=this.AV14Grucod;
         aP1_SubGruCod=this.AV15SubGruCod;
         aP2_SubGruDsc=this.AV16SubGruDsc;
      }

      /// <summary>
      /// Any exception is written to the event log, then rethrown on the pool thread.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pleesubgrupos)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("PlanCapacitacion", e);
            throw;
         }
      }

      void executePrivate( )
      {
         AV16SubGruDsc = "";
         // If either code is zero, the file is never opened and the description stays empty.
         if ( ( AV14Grucod != 0 ) && ( AV15SubGruCod != 0 ) )
         {
            GXt_char1 = "";
            new getpathapplication(context ).execute( out  GXt_char1) ;
            AV11NumArch = context.FileIOInstance.dfropen(GXt_char1+"\\subgru.txt", 1024, ",", "", "");
            // A zero result from dfropen means the file opened; otherwise the description stays
            // empty.
            if ( AV11NumArch == 0 )
            {
               // Each record holds three comma-separated fields, each read up to 200 characters:
               // group code, subgroup code and description.
               while ( context.FileIOInstance.dfrnext() == 0 )
               {
                  GXt_int2 = context.FileIOInstance.dfrgtxt(out  AV8linea, 200) ;
                  AV11NumArch = GXt_int2;
                  // The text is parsed as a number with "." as the decimal point, then cast to the
                  // code's type.
                  AV17GruCod1 = (short)(NumberUtil.Val( AV8linea, "."));
                  GXt_int2 = context.FileIOInstance.dfrgtxt(out  AV8linea, 200) ;
                  AV11NumArch = GXt_int2;
                  AV18SubGruCod1 = (int)(NumberUtil.Val( AV8linea, "."));
                  GXt_int2 = context.FileIOInstance.dfrgtxt(out  AV8linea, 200) ;
                  AV11NumArch = GXt_int2;
                  AV16SubGruDsc = StringUtil.Trim( AV8linea);
                  // Example: the record "3,12,Tools", with inputs 3 and 12, closes the file and
                  // returns "Tools".
                  if ( ( AV14Grucod == AV17GruCod1 ) && ( AV18SubGruCod1 == AV15SubGruCod ) )
                  {
                     AV11NumArch = context.FileIOInstance.dfrclose();
                     cleanup();
                     return;
                  }
               }
               AV11NumArch = context.FileIOInstance.dfrclose();
               // After a full scan with no match, the description from the last record read is
               // cleared.
               AV16SubGruDsc = "";
            }
         }
         cleanup();
      }

      /// <summary>
      /// Connections are closed only when this instance created its own context.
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
         GXt_char1 = "";
         AV8linea = "";
         context.Gx_err = 0;
      }

      private short AV14Grucod ;
      private short AV11NumArch ;
      private short AV17GruCod1 ;
      private short GXt_int2 ;
      private int AV15SubGruCod ;
      private int AV18SubGruCod1 ;
      private String AV16SubGruDsc ;
      private String GXt_char1 ;
      private String AV8linea ;
      private short aP0_Grucod ;
      private int aP1_SubGruCod ;
      private String aP2_SubGruDsc ;
   }

}
