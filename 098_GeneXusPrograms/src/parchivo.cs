/*
 * Takes a path string and returns its last backslash-separated segment, such as the file name, by
 * scanning it one character at a time. The path comes in through execute, executeUdp or
 * executeSubmit and is copied into fields. executePrivate builds the result in AV8arch and then
 * runs cleanup to end the run.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class parchivo : GXProcedure
   {
      public parchivo( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      public parchivo( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Copies both ref arguments into fields, runs the scan and copies the fields back. The
      /// incoming arch value is thrown away, because executePrivate clears AV8arch before it scans.
      /// </summary>
      public void execute( ref string aP0_path ,
                           ref string aP1_arch )
      {
         this.AV10path = aP0_path;
         this.AV8arch = aP1_arch;
         initialize();
         executePrivate();
         aP0_path=this.AV10path;
         aP1_arch=this.AV8arch;
      }

      public string executeUdp( ref string aP0_path )
      {
         execute(ref aP0_path, ref aP1_arch);
         return AV8arch ;
      }

      public void executeSubmit( ref string aP0_path ,
                                 ref string aP1_arch )
      {
         parchivo objparchivo;
         objparchivo = new parchivo();
         objparchivo.AV10path = aP0_path;
         objparchivo.AV8arch = aP1_arch;
         objparchivo.context.SetSubmitInitialConfig(context);
         objparchivo.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objparchivo);
         aP0_path=this.AV10path;
         aP1_arch=this.AV8arch;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((parchivo)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("PlanCapacitacion", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         AV8arch = "";
         AV9i = 1;
         // Walks the 1-based positions 1 to Len. A backslash clears the result and any other
         // character is appended, so only the text after the last backslash remains. For example,
         // "C:\docs\plan.xlsx" gives "plan.xlsx". A trailing backslash or an empty path gives "",
         // and forward slashes are kept as ordinary characters.
         while ( AV9i <= StringUtil.Len( AV10path) )
         {
            if ( StringUtil.StrCmp(StringUtil.Substring( AV10path, AV9i, 1), "\\") == 0 )
            {
               AV8arch = "";
            }
            else
            {
               AV8arch += StringUtil.Substring( AV10path, AV9i, 1);
            }
            AV9i = (short)(AV9i+1);
         }
         this.cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Connections are closed only when this instance created its own context, so a context
         // shared by a caller stays open.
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
         context.Gx_err = 0;
      }

      private short AV9i ;
      private string AV10path ;
      private string AV8arch ;
      private string aP0_path ;
      private string aP1_arch ;
   }

}
