/*
 * Builds a temporary-file path string from the temp folder returned by gettemp, a backslash, the
 * caller's name, the text returned by idunico, and, when an extension is given, a dot plus that
 * extension. The path is returned through the out parameter of execute or as the result of
 * executeUdp. Each call runs initialize before executePrivate, which finishes with cleanup.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class creaarchivotmppath : GXProcedure
   {
      /// <summary>
      /// Standalone use: creates its own context and sets IsMain, so cleanup also closes the
      /// connections.
      /// </summary>
      public creaarchivotmppath( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Nested use: shares the caller's context and leaves IsMain false, so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public creaarchivotmppath( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_nombre ,
                           string aP1_extension ,
                           out string aP2_path )
      {
         this.AV10nombre = aP0_nombre;
         this.AV9extension = aP1_extension;
         this.AV8path = "" ;
         initialize();
         executePrivate();
         aP2_path=this.AV8path;
      }

      public string executeUdp( string aP0_nombre ,
                                string aP1_extension )
      {
         execute(aP0_nombre, aP1_extension, out aP2_path);
         return AV8path ;
      }

      public void executeSubmit( string aP0_nombre ,
                                 string aP1_extension ,
                                 out string aP2_path )
      {
         creaarchivotmppath objcreaarchivotmppath;
         objcreaarchivotmppath = new creaarchivotmppath();
         objcreaarchivotmppath.AV10nombre = aP0_nombre;
         objcreaarchivotmppath.AV9extension = aP1_extension;
         objcreaarchivotmppath.AV8path = "" ;
         objcreaarchivotmppath.context.SetSubmitInitialConfig(context);
         objcreaarchivotmppath.initialize();
         // The queued copy runs executePrivate on a thread-pool thread with the current culture
         // carried over.
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objcreaarchivotmppath);
         // The out value is read from this instance's field, not from the queued instance.
         aP2_path=this.AV8path;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((creaarchivotmppath)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Logs the exception under the "PlanCapacitacion" source, then rethrows it.
            GXUtil.SaveToEventLog("PlanCapacitacion",e);
            throw;
         }
      }

      void executePrivate( )
      {
         // An empty extension selects the form without a dot, so no trailing "." is added.
         if ( StringUtil.StrCmp(AV9extension, "") == 0 )
         {
            GXt_char1 = AV8path;
            new gettemp(context ).execute( out  GXt_char1) ;
            GXt_char2 = AV8path;
            new idunico(context ).execute( out  GXt_char2) ;
            // Example: a temp folder of "C:\app\PublicTempStorage", name "rep" and unique text
            // "123" give "C:\app\PublicTempStorage\rep123".
            AV8path = GXt_char1+"\\"+AV10nombre+GXt_char2;
         }
         else
         {
            GXt_char2 = AV8path;
            new gettemp(context ).execute( out  GXt_char2) ;
            GXt_char1 = AV8path;
            new idunico(context ).execute( out  GXt_char1) ;
            // With the same inputs and extension "pdf", the result is
            // "C:\app\PublicTempStorage\rep123.pdf"; the two scratch variables only swap roles
            // here.
            AV8path = GXt_char2+"\\"+AV10nombre+GXt_char1+"."+AV9extension;
         }
         cleanup();
      }

      public override void cleanup( )
      {
         this.CloseOpenCursors();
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
         AV8path = "";
         GXt_char2 = "";
         GXt_char1 = "";
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private string AV10nombre ;
      private string AV9extension ;
      private string AV8path ;
      private string GXt_char2 ;
      private string GXt_char1 ;
      private string aP2_path ;
   }

}
