/*
 * Creates a new random GUID and returns it as a 32-character hexadecimal string with its hyphens
 * removed. execute clears the result and runs initialize, then executePrivate builds the value and
 * calls cleanup. executeUdp returns the same value directly. executeSubmit runs the generation on
 * a separate instance queued to the thread pool.
 */
namespace GeneXus.Programs {
   using System;
   using GeneXus.Application;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   public class idunico : GXProcedure
   {
      string AV8IdUnico ;
      string aP0_IdUnico ;

      public idunico( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Humano");
      }

      public idunico( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
      }

      public void execute( out string aP0_IdUnico )
      {
         this.AV8IdUnico = "" ;
         initialize();
         executePrivate();
         aP0_IdUnico=this.AV8IdUnico;
      }

      public string executeUdp( )
      {
         execute(out aP0_IdUnico);
         return AV8IdUnico ;
      }

      public void executeSubmit( out string aP0_IdUnico )
      {
         idunico objidunico;
         objidunico = new idunico();
         objidunico.AV8IdUnico = "" ;
         objidunico.context.SetSubmitInitialConfig(context);
         objidunico.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( GeneXus.Procedure.GXProcedure.PropagateCulture( new System.Threading.WaitCallback(executePrivateCatch) ), objidunico);
         aP0_IdUnico=this.AV8IdUnico;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            idunico stateInfoAsidunico = (idunico) stateInfo;
            stateInfoAsidunico.executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("PlanCapacitacion",e);
            throw ;
         }
      }

      void executePrivate( )
      {
         // Guid.ToString() uses the default hyphenated format of 36 characters in groups of
         // 8-4-4-4-12. Removing the four hyphens leaves 32 hex digits, and each call yields a
         // different value.
         AV8IdUnico = System.Guid.NewGuid( ).ToString();
         AV8IdUnico = StringUtil.StringReplace( AV8IdUnico, "-", "");
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Connections are closed only when this instance created its own context; an instance
         // built on a caller's context leaves them for the caller.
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
         AV8IdUnico = "";
         context.Gx_err = 0;
      }

   }

}
