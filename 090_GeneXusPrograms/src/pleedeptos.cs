using System;
using System.Threading;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Mail;
using GeneXus.Mail.Protocol;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Looks up a department's description by its code in deptos.txt, in the application folder,
   /// as pleegrupos reads grupo.txt (no part holds it: written from cargarclavescontratos' call
   /// and its sibling). A code of 0, a missing file, or no matching code give an empty description.
   /// </summary>
   public class pleedeptos : GXProcedure
   {
      public pleedeptos( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      public pleedeptos( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( ref short aP0_DepId ,
                           ref String aP1_DepDsc )
      {
         this.AV14DepId = aP0_DepId;
         this.AV15DepDsc = aP1_DepDsc;
         initialize();
         executePrivate();
         aP0_DepId=this.AV14DepId;
         aP1_DepDsc=this.AV15DepDsc;
      }

      public String executeUdp( ref short aP0_DepId )
      {
         execute(ref aP0_DepId, ref aP1_DepDsc);
         return AV15DepDsc ;
      }

      public void executeSubmit( ref short aP0_DepId ,
                                 ref String aP1_DepDsc )
      {
         pleedeptos objpleedeptos;
         objpleedeptos = new pleedeptos();
         objpleedeptos.AV14DepId = aP0_DepId;
         objpleedeptos.AV15DepDsc = aP1_DepDsc;
         objpleedeptos.context.SetSubmitInitialConfig(context);
         objpleedeptos.initialize();
         ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback( executePrivateCatch )), objpleedeptos);
         aP0_DepId=this.AV14DepId;
         aP1_DepDsc=this.AV15DepDsc;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pleedeptos)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("PlanCapacitacion",e);
            throw;
         }
      }

      void executePrivate( )
      {
         AV15DepDsc = "";
         // Code 0 means "no department", so the file is not opened at all.
         if ( AV14DepId != 0 )
         {
            GXt_char1 = "";
            new getpathapplication(context ).execute( out  GXt_char1) ;
            // Each record is split on commas. The file open returns 0 on success, and any other
            // value skips the search.
            AV8NumArch = context.FileIOInstance.dfropen(GXt_char1+"\\deptos.txt", 1024, ",", "", "");
            if ( AV8NumArch == 0 )
            {
               while ( context.FileIOInstance.dfrnext() == 0 )
               {
                  // Field 1 of the record is the numeric code and field 2 is the description, read
                  // into the same 200-character buffer. A line like "3,Canelones" gives code 3 and
                  // description "Canelones".
                  GXt_int2 = context.FileIOInstance.dfrgtxt(out  AV10Linea, 200);
                  AV8NumArch = GXt_int2;
                  // A code field that isn't numeric converts to 0, which can never match because
                  // code 0 is never searched for.
                  AV16DepId1 = (short)(NumberUtil.Val( AV10Linea, "."));
                  GXt_int2 = context.FileIOInstance.dfrgtxt(out  AV10Linea, 200);
                  AV8NumArch = GXt_int2;
                  // The description is assigned before the code is compared, so it holds the
                  // current record's text. That is why it is cleared again after the loop.
                  AV15DepDsc = StringUtil.Trim( AV10Linea);
                  // Only the first matching record is used. The file is closed before returning,
                  // so the handle isn't left open.
                  if ( AV14DepId == AV16DepId1 )
                  {
                     AV8NumArch = context.FileIOInstance.dfrclose();
                     cleanup();
                     return;
                  }
               }
               AV8NumArch = context.FileIOInstance.dfrclose();
               // Reaching here means no record matched, so the last record's description must not
               // be returned.
               AV15DepDsc = "";
            }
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
         GXt_char1 = "";
         AV10Linea = "";
         context.Gx_err = 0;
      }

      private short AV14DepId ;
      private short AV8NumArch ;
      private short AV16DepId1 ;
      private short GXt_int2 ;
      private String AV15DepDsc ;
      private String GXt_char1 ;
      private String AV10Linea ;
      private short aP0_DepId ;
      private String aP1_DepDsc ;
   }

}
