/*
 * Returns the CarDesc1 text of the Cargos row whose CarId matches the argument, or an empty string
 * when no row matches. One parameterized SELECT runs through a DataStoreProvider whose helper
 * class defines the query and copies each fetched row into the one-element buffers set up in
 * initialize. executePrivate takes the first row and then cleans up.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using System.Data.SqlTypes;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Graphics;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
   public class pgetcardesc1 : GXProcedure
   {
      public pgetcardesc1( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      public pgetcardesc1( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The key goes straight into A95CarId, used as the query parameter; the description comes
      /// back through the out parameter after executePrivate.
      /// </summary>
      public void execute( short aP0_CarId ,
                           out string aP1_CarDesc1 )
      {
         this.A95CarId = aP0_CarId;
         this.AV8CarDesc1 = "" ;
         initialize();
         executePrivate();
         aP1_CarDesc1=this.AV8CarDesc1;
      }

      /// <summary>
      /// Uses this instance's aP1_CarDesc1 field as the out target and returns the same text from
      /// AV8CarDesc1.
      /// </summary>
      public string executeUdp( short aP0_CarId )
      {
         execute(aP0_CarId, out aP1_CarDesc1);
         return AV8CarDesc1 ;
      }

      public void executeSubmit( short aP0_CarId ,
                                 out string aP1_CarDesc1 )
      {
         pgetcardesc1 objpgetcardesc1;
         objpgetcardesc1 = new pgetcardesc1();
         objpgetcardesc1.A95CarId = aP0_CarId;
         objpgetcardesc1.AV8CarDesc1 = "" ;
         objpgetcardesc1.context.SetSubmitInitialConfig(context);
         objpgetcardesc1.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),(Object)(objpgetcardesc1));
         // Set from this instance, not the queued copy, so it does not carry the background
         // lookup's description.
         aP1_CarDesc1=this.AV8CarDesc1;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pgetcardesc1)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("PlanCapacitacion", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // Cleared here as well as in initialize, so a missing row yields "" rather than any
         // earlier value.
         AV8CarDesc1 = "";
         /* Using cursor P006O2 */
         pr_default.execute(0, new Object[] {A95CarId});
         // Status 101 means no more rows; the loop reads at most one row and breaks. The null flag
         // is read, but the text is assigned whether or not the column was null.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A116CarDesc1 = P006O2_A116CarDesc1[0];
            n116CarDesc1 = P006O2_n116CarDesc1[0];
            AV8CarDesc1 = A116CarDesc1;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(0);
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
         AV8CarDesc1 = "";
         scmdbuf = "";
         P006O2_A95CarId = new short[1] ;
         P006O2_A116CarDesc1 = new string[] {""} ;
         P006O2_n116CarDesc1 = new bool[] {false} ;
         A116CarDesc1 = "";
         // The buffer order here (key, description, null flag) must match buf[0], buf[1] and
         // buf[2] in getResults.
         pr_default = new DataStoreProvider(context, new pgetcardesc1__default(),
            new Object[][] {
                new Object[] {
               P006O2_A95CarId, P006O2_A116CarDesc1, P006O2_n116CarDesc1
               }
            }
         );
         context.Gx_err = 0;
      }

      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private short A95CarId ;
      private string AV8CarDesc1 ;
      private string scmdbuf ;
      private bool n116CarDesc1 ;
      private string A116CarDesc1 ;
      private IDataStoreProvider pr_default ;
      private short[] P006O2_A95CarId ;
      private string[] P006O2_A116CarDesc1 ;
      private bool[] P006O2_n116CarDesc1 ;
      private string aP1_CarDesc1 ;
   }

   /// <summary>
   /// Holds the query definition and row mapping for pgetcardesc1; the provider calls getCursors to
   /// obtain the cursor and getResults after each fetch.
   /// </summary>
   public class pgetcardesc1__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so the definition is built once, on the first getCursors call in the process, and
      /// shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP006O2 ;
            prmP006O2 = new Object[] {
            new ParDef("@CarId",GXType.Int16,4,0)
            } ;
            // WITH (NOLOCK) reads without taking shared locks. The query takes @CarId as a 16-bit
            // integer and selects the key and the description in that column order;
            // GxCacheFrequency.OFF turns caching off for this cursor.
            def= new CursorDef[] {
                new CursorDef("P006O2", "SELECT [CarId], [CarDesc1] FROM [Cargos] WITH (NOLOCK) WHERE [CarId] = @CarId ORDER BY [CarId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP006O2, 1,GxCacheFrequency.OFF,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 1 is the key and column 2 the description, read with a length of 20;
               // wasNull(2) records whether that column was NULL. Other cursor numbers copy
               // nothing.
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 20);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
         }
      }

   }

}
