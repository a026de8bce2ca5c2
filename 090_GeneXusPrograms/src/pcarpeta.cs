/*
 * Finds the last backslash by walking the path one character at a time with 1-based positions,
 * keeping the latest match, and then cuts the path just before it. It can run inline through
 * execute or executeUdp, sharing the caller's context. It can also run on a thread-pool worker
 * through executeSubmit, with a context of its own. Either way initialize runs before
 * executePrivate, and executePrivate ends in cleanup.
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
   /// <summary>
   /// Returns the folder of a path: everything before its last backslash (the program names files
   /// with backslashes). A path with none gives an empty folder. No part holds it: written from
   /// sustituirclavesenarchivo's call, in pborraextension's form.
   /// </summary>
   public class pcarpeta : GXProcedure
   {
      /// <summary>
      /// Standalone use builds its own context and data stores, and IsMain makes cleanup close
      /// their connections.
      /// </summary>
      public pcarpeta( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// When called from another program it shares that context, so cleanup leaves the connections
      /// open.
      /// </summary>
      public pcarpeta( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The path is read only. carpeta receives the result.
      /// </summary>
      public void execute( ref String aP0_path ,
                           ref String aP1_carpeta )
      {
         this.AV8path = aP0_path;
         this.AV9carpeta = aP1_carpeta;
         initialize();
         executePrivate();
         aP0_path=this.AV8path;
         aP1_carpeta=this.AV9carpeta;
      }

      public String executeUdp( ref String aP0_path )
      {
         execute(ref aP0_path, ref aP1_carpeta);
         return AV9carpeta ;
      }

      public void executeSubmit( ref String aP0_path ,
                                 ref String aP1_carpeta )
      {
         pcarpeta objpcarpeta;
         objpcarpeta = new pcarpeta();
         objpcarpeta.AV8path = aP0_path;
         objpcarpeta.AV9carpeta = aP1_carpeta;
         objpcarpeta.context.SetSubmitInitialConfig(context);
         objpcarpeta.initialize();
         // The work runs on the new instance; the assignments below read this instance's fields,
         // so the caller does not get the worker's folder back.
         ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback( executePrivateCatch )), objpcarpeta);
         aP0_path=this.AV8path;
         aP1_carpeta=this.AV9carpeta;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pcarpeta)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // A failure on the worker is written to the event log and then rethrown.
            GXUtil.SaveToEventLog("PlanCapacitacion",e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Zero means no backslash has been seen yet, and it stays zero through the loop when the
         // path has none.
         AV11ultBarra = 0;
         AV10i = 1;
         while ( AV10i <= StringUtil.Len( AV8path) )
         {
            if ( StringUtil.StrCmp(StringUtil.Substring( AV8path, (int)(AV10i), 1), "\\") == 0 )
            {
               AV11ultBarra = AV10i;
            }
            AV10i = (short)(AV10i+1);
         }
         // Example: "c:\x\f.txt" has its last backslash at 5, so "c:\x" is kept.
         AV9carpeta = "";
         if ( AV11ultBarra > 0 )
         {
            // A length of ultBarra-1 leaves out the backslash itself, so a path whose only
            // backslash is its first character keeps nothing.
            AV9carpeta = StringUtil.Substring( AV8path, 1, (int)(AV11ultBarra-1));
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
      private short AV11ultBarra ;
      private String AV8path ;
      private String AV9carpeta ;
      private String aP0_path ;
      private String aP1_carpeta ;
   }

}
