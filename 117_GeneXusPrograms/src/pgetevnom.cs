using GeneXus;
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using System.Web.SessionState;
using System.Threading;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.Security;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http.Client;
using GeneXus.Encryption;
namespace GeneXus.Programs {
   /// <summary>
   /// Returns the EvNom of the Evaluaci row with the given EvId, or an empty string when there is
   /// no such row.
   /// </summary>
   public class pgetevnom : GXProcedure
   {
      public pgetevnom( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      public pgetevnom( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( int aP0_EvId ,
                           out string aP1_EvNom )
      {
         this.A1265EvId = aP0_EvId;
         // The out argument always starts empty, so callers get "" when no row is found.
         this.AV8EvNom = "" ;
         initialize();
         executePrivate();
         aP1_EvNom=this.AV8EvNom;
      }

      public string executeUdp( int aP0_EvId )
      {
         // The name is also returned directly. The out argument only fills a private field.
         execute(aP0_EvId, out aP1_EvNom);
         return AV8EvNom ;
      }

      public void executeSubmit( int aP0_EvId ,
                                 out string aP1_EvNom )
      {
         pgetevnom objpgetevnom;
         objpgetevnom = new pgetevnom();
         objpgetevnom.A1265EvId = aP0_EvId;
         objpgetevnom.AV8EvNom = "" ;
         objpgetevnom.context.SetSubmitInitialConfig(context);
         objpgetevnom.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpgetevnom);
         aP1_EvNom=this.AV8EvNom;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pgetevnom)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "PlanCapacitacion", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Cleared here as well as in execute, so a missing evaluation always yields an empty name
         // rather than a value left over from an earlier call.
         AV8EvNom = "";
         pr_default.execute(0, new Object[] {A1265EvId});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1266EvNom = P00732_A1266EvNom[0];
            AV8EvNom = A1266EvNom;
            break;
         }
         pr_default.close(0);
         this.cleanup();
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
         AV8EvNom = "";
         scmdbuf = "";
         P00732_A1265EvId = new int[1] ;
         P00732_A1266EvNom = new string[] {""} ;
         A1266EvNom = "";
         pr_default = new DataStoreProvider(context, new pgetevnom__default(),
            new Object[][] {
                new Object[] {
               P00732_A1265EvId, P00732_A1266EvNom
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private int A1265EvId ;
      private string AV8EvNom ;
      private string scmdbuf ;
      private string A1266EvNom ;
      private IDataStoreProvider pr_default ;
      private int[] P00732_A1265EvId ;
      private string[] P00732_A1266EvNom ;
      private string aP1_EvNom ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
   }

   public class pgetevnom__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00732;
            prmP00732 = new Object[] {
            new ParDef("@EvId",GXType.Int32,8,0)
            } ;
            def= new CursorDef[] {
                new CursorDef("P00732", "SELECT [EvId], [EvNom] FROM [Evaluaci] WITH (NOLOCK) WHERE [EvId] = @EvId ORDER BY [EvId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00732, 1,GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  return;
         }
      }

      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
         base.setParameters(cursor, stmt, parms);
      }

   }
}
