/*
 * Strips the extension from a path: executePrivate scans the whole string for the last dot and
 * returns everything before it in pathSE, leaving path as given. Input arrives through the ref
 * parameters of execute, or through executeUdp, which returns only the stripped result.
 * executeSubmit copies the inputs back before queuing the work on a thread-pool thread, so its ref
 * arguments come back as they went in.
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
   public class pborraextension : GXProcedure
   {
      public pborraextension( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      public pborraextension( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( ref String aP0_path ,
                           ref String aP1_pathSE )
      {
         this.AV8path = aP0_path;
         this.AV9pathSE = aP1_pathSE;
         initialize();
         executePrivate();
         aP0_path=this.AV8path;
         aP1_pathSE=this.AV9pathSE;
      }

      public String executeUdp( ref String aP0_path )
      {
         execute(ref aP0_path, ref aP1_pathSE);
         return AV9pathSE ;
      }

      public void executeSubmit( ref String aP0_path ,
                                 ref String aP1_pathSE )
      {
         pborraextension objpborraextension;
         objpborraextension = new pborraextension();
         objpborraextension.AV8path = aP0_path;
         objpborraextension.AV9pathSE = aP1_pathSE;
         objpborraextension.context.SetSubmitInitialConfig(context);
         objpborraextension.initialize();
         aP0_path=objpborraextension.AV8path;
         aP1_pathSE=objpborraextension.AV9pathSE;
         ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback( executePrivateCatch )), objpborraextension);
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pborraextension)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("PlanCapacitacion",e);
            throw;
         }
      }

      void executePrivate( )
      {
         // StringUtil positions are 1-based, so 0 means that no dot has been seen yet.
         AV11ultPunto = 0;
         AV10i = 1;
         // Every character is checked and each later dot overwrites the stored position, so the
         // last dot wins even when it sits in a folder name: in "C:\a.b\file" it is at position 5
         // and the result is "C:\a".
         while ( AV10i <= StringUtil.Len( AV8path) )
         {
            if ( StringUtil.StrCmp(StringUtil.Substring( AV8path, (int)(AV10i), 1), ".") == 0 )
            {
               AV11ultPunto = AV10i;
            }
            AV10i = (short)(AV10i+1);
         }
         if ( AV11ultPunto > 0 )
         {
            // For example, in "C:\dir\file.txt" the dot is at position 12, so the length becomes
            // 11 and the result is "C:\dir\file".
            AV11ultPunto = (short)(AV11ultPunto-1);
            AV9pathSE = StringUtil.Substring( AV8path, 1, (int)(AV11ultPunto));
         }
         else
         {
            // A path with no dot, or an empty path, is returned unchanged.
            AV9pathSE = AV8path;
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
         context.Gx_err = 0;
      }

      private short AV10i ;
      private short AV11ultPunto ;
      private String AV8path ;
      private String AV9pathSE ;
      private String aP0_path ;
      private String aP1_pathSE ;
   }

}
