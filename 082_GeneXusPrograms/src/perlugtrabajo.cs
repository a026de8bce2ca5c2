/*
 * Returns one character taken from a transformed profile string of a LugarTra row. executePrivate
 * starts the result at "N" and reads the row whose TraId matches AV11TraId through cursor P007R2.
 * It passes that row's TraPerfile text to pencriptar and keeps the character at position
 * AV10PrfCorrelativo. perlugtrabajo__default defines the cursor and copies each fetched row into
 * the P007R2 buffers created in initialize. Every entry point runs initialize before
 * executePrivate, and cleanup closes connections only for an instance that built its own context.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Application;
namespace GeneXus.Programs {
   public class perlugtrabajo : GXProcedure
   {
      public perlugtrabajo( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         // Both constructors look up the same three named data stores, whichever context they end
         // up using.
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      public perlugtrabajo( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// aP0_TraId selects the LugarTra row, and aP1_PrfCorrelativo gives the position of the
      /// character returned in aP2_LugarTraPermiso.
      /// </summary>
      public void execute( short aP0_TraId ,
                           short aP1_PrfCorrelativo ,
                           out string aP2_LugarTraPermiso )
      {
         this.AV11TraId = aP0_TraId;
         this.AV10PrfCorrelativo = aP1_PrfCorrelativo;
         this.AV9LugarTraPermiso = "" ;
         initialize();
         executePrivate();
         aP2_LugarTraPermiso=this.AV9LugarTraPermiso;
      }

      public string executeUdp( short aP0_TraId ,
                                short aP1_PrfCorrelativo )
      {
         execute(aP0_TraId, aP1_PrfCorrelativo, out aP2_LugarTraPermiso);
         return AV9LugarTraPermiso ;
      }

      public void executeSubmit( short aP0_TraId ,
                                 short aP1_PrfCorrelativo ,
                                 out string aP2_LugarTraPermiso )
      {
         perlugtrabajo objperlugtrabajo;
         objperlugtrabajo = new perlugtrabajo();
         objperlugtrabajo.AV11TraId = aP0_TraId;
         objperlugtrabajo.AV10PrfCorrelativo = aP1_PrfCorrelativo;
         objperlugtrabajo.AV9LugarTraPermiso = "" ;
         objperlugtrabajo.context.SetSubmitInitialConfig(context);
         objperlugtrabajo.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objperlugtrabajo);
         aP2_LugarTraPermiso=this.AV9LugarTraPermiso;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((perlugtrabajo)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("PlanCapacitacion",e);
            throw;
         }
      }

      void executePrivate( )
      {
         // "N" stays the result when no row matches AV11TraId, because the loop body then never
         // runs.
         AV9LugarTraPermiso = "N";
         /* Using cursor P007R2 */
         pr_default.execute(0, new Object[] {AV11TraId});
         // Status 101 from getStatus means the cursor has no more rows. Because the body reads the
         // buffers without fetching first, the execute call above must already have placed the
         // first row in them.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A129TraId = P007R2_A129TraId[0];
            A1300TraPerfile = P007R2_A1300TraPerfile[0];
            // GXt_char1 is only a holder for an out argument; pencriptar must assign it, so its
            // starting value is never read.
            GXt_char1 = AV8TraPerfiles;
            // pencriptar runs on this context with the stored profile text, the width 84 (the same
            // length getResults uses when it reads the column) and the mode "D". Its error text
            // goes to AV12Error.
            new pencriptar(context ).execute( A1300TraPerfile, 84, "D", out  AV12Error, out  GXt_char1) ;
            AV8TraPerfiles = GXt_char1;
            // The result is the single character of the transformed profile string at position
            // AV10PrfCorrelativo, as StringUtil.Substring counts positions, with a length of 1.
            AV9LugarTraPermiso = StringUtil.Substring( AV8TraPerfiles, AV10PrfCorrelativo, 1);
            // The loop always stops after its first pass, so at most one row is used even if
            // several rows share the TraId.
            if (true) break;
         }
         // Cursor 0 is closed whether or not a row was read, before cleanup runs.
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
         AV9LugarTraPermiso = "";
         scmdbuf = "";
         P007R2_A129TraId = new short[1] ;
         P007R2_A1300TraPerfile = new string[] {""} ;
         A1300TraPerfile = "";
         AV8TraPerfiles = "";
         GXt_char1 = "";
         AV12Error = "";
         // The single inner array lists P007R2's buffers in the order getResults fills buf: buf[0]
         // is TraId and buf[1] is TraPerfile.
         pr_default = new DataStoreProvider(context, new perlugtrabajo__default(),
            new Object[][] {
                new Object[] {
               P007R2_A129TraId, P007R2_A1300TraPerfile
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV11TraId ;
      private short AV10PrfCorrelativo ;
      private short A129TraId ;
      private string AV9LugarTraPermiso ;
      private string scmdbuf ;
      private string A1300TraPerfile ;
      private string AV8TraPerfiles ;
      private string GXt_char1 ;
      private string AV12Error ;
      private IDataStoreProvider pr_default ;
      private short[] P007R2_A129TraId ;
      private string[] P007R2_A1300TraPerfile ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private string aP2_LugarTraPermiso ;
   }

   /// <summary>
   /// Describes this procedure's only cursor to the DataStoreProvider and moves each fetched row's
   /// columns into the buffer arrays.
   /// </summary>
   public class perlugtrabajo__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// def is static, so the definitions are built by the first cursorDefinitions call that finds
      /// it null and are then reused by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP007R2;
            // The single parameter is declared as Int16 with length 3, matching the short value
            // that executePrivate passes to pr_default.execute.
            prmP007R2 = new Object[] {
            new ParDef("@AV11TraId",GXType.Int16,3,0)
            };
            def= new CursorDef[] {
                new CursorDef("P007R2", "SELECT [TraId], [TraPerfile] FROM [LugarTra] WITH (NOLOCK) WHERE [TraId] = @AV11TraId ORDER BY [TraId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP007R2, 1,GxCacheFrequency.OFF ,true,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 1 goes to buf[0] as a short and column 2 to buf[1] as a string read with
               // length 84. Both write element 0, which is why the buffers in initialize have one
               // element each.
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 84);
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         // Parameter binding is left to the base class, which receives the TraId value given to
         // pr_default.execute.
         base.setParameters(cursor, stmt, parms);
      }
   }

}
