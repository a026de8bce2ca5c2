/*
 * Looks up the description of a group code in the comma-delimited file grupo.txt in the
 * application folder. executePrivate gets the folder from getpathapplication and reads the file
 * record by record. It takes the first field as the code and the second as the description, and
 * stops at the first matching code. The result comes back in GruDsc and is empty when the code is
 * 0, when the file cannot be opened or when no record matches.
 */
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
   public class pleegrupos : GXProcedure
   {
      public pleegrupos( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      public pleegrupos( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( ref short aP0_GruCod ,
                           ref String aP1_GruDsc )
      {
         this.AV14GruCod = aP0_GruCod;
         this.AV15GruDsc = aP1_GruDsc;
         initialize();
         executePrivate();
         aP0_GruCod=this.AV14GruCod;
         aP1_GruDsc=this.AV15GruDsc;
      }

      public String executeUdp( ref short aP0_GruCod )
      {
         execute(ref aP0_GruCod, ref aP1_GruDsc);
         return AV15GruDsc ;
      }

      public void executeSubmit( ref short aP0_GruCod ,
                                 ref String aP1_GruDsc )
      {
         pleegrupos objpleegrupos;
         objpleegrupos = new pleegrupos();
         objpleegrupos.AV14GruCod = aP0_GruCod;
         objpleegrupos.AV15GruDsc = aP1_GruDsc;
         objpleegrupos.context.SetSubmitInitialConfig(context);
         objpleegrupos.initialize();
         ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback( executePrivateCatch )), objpleegrupos);
         aP0_GruCod=this.AV14GruCod;
         aP1_GruDsc=this.AV15GruDsc;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pleegrupos)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("PlanCapacitacion",e);
            throw;
         }
      }

      void executePrivate( )
      {
         AV15GruDsc = "";
         if ( AV14GruCod != 0 )
         {
            GXt_char1 = "";
            new getpathapplication(context ).execute( out  GXt_char1) ;
            // Opens the file with comma as the field delimiter; only status 0 goes on to read, and
            // any other status leaves the description empty.
            AV8NumArch = context.FileIOInstance.dfropen(GXt_char1+"\\grupo.txt", 1024, ",", "", "");
            if ( AV8NumArch == 0 )
            {
               while ( context.FileIOInstance.dfrnext() == 0 )
               {
                  GXt_int2 = context.FileIOInstance.dfrgtxt(out  AV10Linea, 200);
                  AV8NumArch = GXt_int2;
                  // The code field is read as text of up to 200 characters, parsed with "." as the
                  // decimal separator and cast to short, so a record "3,Sales" yields 3.
                  AV16GruCod1 = (short)(NumberUtil.Val( AV10Linea, "."));
                  GXt_int2 = context.FileIOInstance.dfrgtxt(out  AV10Linea, 200);
                  AV8NumArch = GXt_int2;
                  // The trimmed description is stored before the codes are compared; on a match it
                  // becomes the result, otherwise the next record overwrites it.
                  AV15GruDsc = StringUtil.Trim( AV10Linea);
                  if ( AV14GruCod == AV16GruCod1 )
                  {
                     // The file is closed before the early return, so the first matching record
                     // wins even if the same code appears again later.
                     AV8NumArch = context.FileIOInstance.dfrclose();
                     cleanup();
                     return;
                  }
               }
               AV8NumArch = context.FileIOInstance.dfrclose();
               // Clears the description left over from the last record read, since no code
               // matched.
               AV15GruDsc = "";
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

      private short AV14GruCod ;
      private short AV8NumArch ;
      private short AV16GruCod1 ;
      private short GXt_int2 ;
      private String AV15GruDsc ;
      private String GXt_char1 ;
      private String AV10Linea ;
      private short aP0_GruCod ;
      private String aP1_GruDsc ;
   }

}
