/*
 * Looks up a department name from a country id and a department id. execute stores both keys in
 * fields, and executePrivate opens cursor 0 of pgetdptnom__default with them and copies the name
 * of the first row found. When no row matches, the output stays the empty string set by execute
 * and initialize. initialize must run before executePrivate because it creates the result buffers
 * and the provider that fills them.
 */
using System;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Graphics;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;

namespace GeneXus.Programs {
   public class pgetdptnom : GXProcedure
   {
      public pgetdptnom( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = (IGxDataStore)context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = (IGxDataStore)context.GetDataStore("Master");
         dsDefault = (IGxDataStore)context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Uses the caller's context and its data stores; IsMain false keeps cleanup from closing the
      /// caller's connections.
      /// </summary>
      public pgetdptnom( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = (IGxDataStore)context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = (IGxDataStore)context.GetDataStore("Master");
         dsDefault = (IGxDataStore)context.GetDataStore("Default");
      }

      public void execute( String aP0_PaiId ,
                           short aP1_DptId ,
                           out String aP2_DptNom )
      {
         this.A1113PaiId = aP0_PaiId;
         this.A1115DptId = aP1_DptId;
         this.AV8DptNom = "" ;
         initialize();
         executePrivate();
         aP2_DptNom=this.AV8DptNom;
      }

      /// <summary>
      /// Returns the department name as the function value, an empty string when none is found.
      /// </summary>
      public String executeUdp( String aP0_PaiId ,
                                short aP1_DptId )
      {
         execute(aP0_PaiId, aP1_DptId, out aP2_DptNom);
         return AV8DptNom ;
      }

      public void executeSubmit( String aP0_PaiId ,
                                 short aP1_DptId ,
                                 out String aP2_DptNom )
      {
         pgetdptnom objpgetdptnom;
         objpgetdptnom = new pgetdptnom();
         objpgetdptnom.A1113PaiId = aP0_PaiId;
         objpgetdptnom.A1115DptId = aP1_DptId;
         objpgetdptnom.AV8DptNom = "" ;
         objpgetdptnom.context.SetSubmitInitialConfig(context);
         objpgetdptnom.initialize();
         Submit( executePrivateCatch,objpgetdptnom);
         aP2_DptNom=this.AV8DptNom;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pgetdptnom)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         /* Using cursor P004M2 */
         pr_default.execute(0, new Object[] {A1113PaiId, A1115DptId});
         // Status 101 means no row remains, so with no match the loop body never runs.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // The provider has already copied the row into the P004M2 buffers; only the name is
            // kept, and the loop stops after this first row.
            A1116DptNom = P004M2_A1116DptNom[0];
            AV8DptNom = A1116DptNom;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // The cursor is closed before cleanup, on both the found and the not-found path.
         pr_default.close(0);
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
         AV8DptNom = "";
         scmdbuf = "";
         P004M2_A1113PaiId = new String[] {""} ;
         P004M2_A1115DptId = new short[1] ;
         P004M2_A1116DptNom = new String[] {""} ;
         A1116DptNom = "";
         // The buffers are listed in the same order as the buf indexes written by getResults for
         // cursor 0: id, department id, name.
         pr_default = new DataStoreProvider(context, new pgetdptnom__default(),
            new Object[][] {
                new Object[] {
               P004M2_A1113PaiId, P004M2_A1115DptId, P004M2_A1116DptNom
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short A1115DptId ;
      private String A1113PaiId ;
      private String AV8DptNom ;
      private String scmdbuf ;
      private String A1116DptNom ;
      private String aP2_DptNom ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private String[] P004M2_A1113PaiId ;
      private short[] P004M2_A1115DptId ;
      private String[] P004M2_A1116DptNom ;
   }

   /// <summary>
   /// Defines the single department lookup used by pgetdptnom and copies its row into the
   /// procedure's buffers.
   /// </summary>
   public class pgetdptnom__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
    }

    /// <summary>
    /// Static, so the definition is built only on the first call and then shared.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP004M2;
          prmP004M2 = new Object[] {
          new ParDef("@PaiId",GXType.NVarChar,2,0) ,
          new ParDef("@DptId",GXType.Int16,3,0)
          };
          // The query matches the full department key, so at most one row is expected; the ORDER
          // BY keeps any result in key order.
          def = new CursorDef[] {
              new CursorDef("P004M2", "SELECT [PaiId], [DptId], [DptNom] FROM [Departam] WITH (NOLOCK) WHERE [PaiId] = @PaiId and [DptId] = @DptId ORDER BY [PaiId], [DptId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004M2,1,GxCacheFrequency.OFF,false,true )
          };
       }
    }

    /// <summary>
    /// Reads country id, department id and department name in select order, with the name cut to 30
    /// characters.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((String[]) buf[0])[0] = rslt.getString(1, 2);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((String[]) buf[2])[0] = rslt.getString(3, 30);
                break;
       }
    }

 }

}
