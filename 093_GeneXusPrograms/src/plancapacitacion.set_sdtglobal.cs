/*
 * Stores the given global object in the web session by serializing it to XML and writing it under
 * the key "global", replacing any value already there. initialize takes the session from the
 * context, so it must run before executePrivate; execute and executeSubmit both keep that order.
 * The caller gets back the same object reference it passed in.
 */
using System;
using System.Data.SqlTypes;
using System.Drawing.Text;
using System.Net.Mail;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Core;
using GeneXus.Definitions;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Resources;
using GeneXus.Configuration;
using GeneXus.Xml;
using GeneXus.Data.Internal;
using GeneXus.Data.Extensions;
using GeneXus.Data.ADO;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Data.Reports;
using GeneXus.Reports;
using System.Security;
using System.Web.Services;
using System.Threading;
using ExifLibrary;
using NNK.GeneXus;
using jsoncwmk;
namespace GeneXus.Programs {
   public class set_sdtglobal : GXProcedure
   {
      /// <summary>
      /// Builds its own context and loads the data stores; IsMain makes cleanup close this
      /// context's connections.
      /// </summary>
      public set_sdtglobal( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      public set_sdtglobal( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The object itself is not modified; only its XML text reaches the session, so later changes
      /// to it are not seen there until this runs again.
      /// </summary>
      public void execute( ref SdtsdtGlobal aP0_SdtGlobal )
      {
         this.AV8SdtGlobal = aP0_SdtGlobal;
         initialize();
         executePrivate();
         aP0_SdtGlobal=this.AV8SdtGlobal;
      }

      public SdtsdtGlobal executeUdp( )
      {
         // Passes the private field, set to a new empty object, so AV8SdtGlobal becomes that
         // value before it is written to the session.
         aP0_SdtGlobal = new SdtsdtGlobal(context);
         execute(ref aP0_SdtGlobal);
         return AV8SdtGlobal ;
      }

      /// <summary>
      /// Runs on a thread-pool thread using a fresh instance that copies this context's
      /// configuration. The ref argument is set back to the value handed to the worker instance, not
      /// to a result from the worker.
      /// </summary>
      public void executeSubmit( ref SdtsdtGlobal aP0_SdtGlobal )
      {
         set_sdtglobal objset_sdtglobal;
         objset_sdtglobal = new set_sdtglobal();
         objset_sdtglobal.AV8SdtGlobal = aP0_SdtGlobal;
         objset_sdtglobal.context.SetSubmitInitialConfig(context);
         objset_sdtglobal.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objset_sdtglobal);
         aP0_SdtGlobal=objset_sdtglobal.AV8SdtGlobal;
      }

      /// <summary>
      /// Exceptions on the worker thread are written to the event log under "PlanCapacitacion" and
      /// then rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            
            ((set_sdtglobal)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("PlanCapacitacion", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // The session holds a plain XML string under "global", so anything reading that key gets
         // text that must be turned back into an object.
         this.AV9WebSession.Set("global", AV8SdtGlobal.ToXml(false, true, "", ""));
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         // The session is taken from the context on each initialize, so a worker made by
         // executeSubmit uses its own context's session after SetSubmitInitialConfig has been
         // applied to it.
         AV9WebSession = context.GetSession();
         context.Gx_err = 0;
      }

      private SdtsdtGlobal aP0_SdtGlobal ;
      private IGxSession AV9WebSession ;
      private SdtsdtGlobal AV8SdtGlobal ;
   }

}
