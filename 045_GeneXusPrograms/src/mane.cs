/*
 * Keeps entries of table E in TELLAVIO_MASTER through two cooperating types. mane holds the call
 * parameters and one-element result buffers. mane__tellavio_master describes six cursors, the SQL
 * for each, and how fetched columns are copied into those buffers. initialize links the two
 * through a DataStoreProvider, so it must run before executePrivate. executePrivate then picks
 * cursors by action code, and cleanup commits and closes connections.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs {
/// <summary>
/// Reads ("L"), saves ("G") or deletes ("E") entries in table E of TELLAVIO_MASTER. Each entry is
/// keyed by AplId and EBase. Any other action code does nothing but commit and clean up.
/// </summary>
public class mane : GXProcedure
{
   public mane( )
   {
      context = new GxContext( ) ;
      DataStoreUtil.LoadDataStores( context);
      // The three data stores are looked up by name; dsTELLAVIO_MASTER is the one whose smart
      // cache gets flagged after each write to table E.
      dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
      dsMaster = context.GetDataStore("Master");
      dsDefault = context.GetDataStore("Default");
      IsMain = true;
      context.SetDefaultTheme("Humano");
   }

   public mane( IGxContext context )
   {
      this.context = context;
      IsMain = false;
      dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
      dsMaster = context.GetDataStore("Master");
      dsDefault = context.GetDataStore("Default");
   }

   /// <summary>
   /// ENombre and EVersion are in/out: for "L" they receive the stored values, and for "G" they
   /// carry the values to write.
   /// </summary>
   public void execute( string aP0_accion ,
                        string aP1_AplId ,
                        string aP2_EBase ,
                        ref string aP3_ENombre ,
                        ref decimal aP4_EVersion )
   {
      this.AV8accion = aP0_accion;
      this.AV9AplId = aP1_AplId;
      this.AV10EBase = aP2_EBase;
      this.AV11ENombre = aP3_ENombre;
      this.AV12EVersion = aP4_EVersion;
      initialize();
      executePrivate();
      aP3_ENombre=this.AV11ENombre;
      aP4_EVersion=this.AV12EVersion;
   }

   public decimal executeUdp( string aP0_accion ,
                              string aP1_AplId ,
                              string aP2_EBase ,
                              ref string aP3_ENombre )
   {
      // The version goes in through the aP4_EVersion field, which starts at 0, so a "G" call
      // through executeUdp keeps the stored version unless an earlier call left another value
      // there.
      execute(aP0_accion, aP1_AplId, aP2_EBase, ref aP3_ENombre, ref aP4_EVersion);
      return AV12EVersion ;
   }

   public void executeSubmit( string aP0_accion ,
                              string aP1_AplId ,
                              string aP2_EBase ,
                              ref string aP3_ENombre ,
                              ref decimal aP4_EVersion )
   {
      mane objmane;
      objmane = new mane();
      objmane.AV8accion = aP0_accion;
      objmane.AV9AplId = aP1_AplId;
      objmane.AV10EBase = aP2_EBase;
      objmane.AV11ENombre = aP3_ENombre;
      objmane.AV12EVersion = aP4_EVersion;
      objmane.context.SetSubmitInitialConfig(context);
      objmane.initialize();
      // The queued instance does the database work on a thread pool worker, using its own context
      // set up from this one.
      System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objmane);
      aP3_ENombre=this.AV11ENombre;
      aP4_EVersion=this.AV12EVersion;
   }

   private void executePrivateCatch( object stateInfo )
   {
      try
      {
         ((mane)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         GXUtil.SaveToEventLog("Design", e);
         throw;
      }
   }

   void executePrivate( )
   {
      // StrCmp needs an exact match, so "l" or "L " selects no branch.
      if ( StringUtil.StrCmp(AV8accion, "L") == 0 )
      {
         // AV15GXLvl5 becomes 1 only when the key lookup returns a row.
         AV15GXLvl5 = 0 ;
         /* Using cursor P007J2 */
         pr_tellavio_master.execute(0, new Object[] {AV9AplId, AV10EBase});
         // Status 101 means no more rows; the break makes the loop read at most the first matching
         // row.
         while ( (pr_tellavio_master.getStatus(0) != 101) )
         {
            A1297EBase = P007J2_A1297EBase[0] ;
            A1296AplId = P007J2_A1296AplId[0] ;
            A1298ENombre = P007J2_A1298ENombre[0] ;
            A1299EVersion = P007J2_A1299EVersion[0] ;
            AV15GXLvl5 = 1 ;
            AV11ENombre = A1298ENombre ;
            AV12EVersion = A1299EVersion ;
            break;
         }
         pr_tellavio_master.close(0);
         // When no row matches, the caller gets an empty name and version 0 instead of the values
         // passed in.
         if ( AV15GXLvl5 == 0 )
         {
            AV11ENombre = "" ;
            AV12EVersion = 0 ;
         }
      }
      else
      {
         if ( StringUtil.StrCmp(AV8accion, "G") == 0 )
         {
            // AV16GXLvl18 records whether the row already exists, which decides between update and
            // insert.
            AV16GXLvl18 = 0 ;
            /* Using cursor P007J3 */
            pr_tellavio_master.execute(1, new Object[] {AV9AplId, AV10EBase});
            // Cursor 1 reads with UPDLOCK, so the row stays locked between this read and the
            // update through cursor 2.
            while ( (pr_tellavio_master.getStatus(1) != 101) )
            {
               A1297EBase = P007J3_A1297EBase[0] ;
               A1296AplId = P007J3_A1296AplId[0] ;
               A1298ENombre = P007J3_A1298ENombre[0] ;
               A1299EVersion = P007J3_A1299EVersion[0] ;
               AV16GXLvl18 = 1 ;
               // A blank or all-space name keeps the stored name, and version 0 keeps the stored
               // version. For example, name "Core" and version 0 change only ENombre, and the row
               // is rewritten with its old EVersion.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11ENombre)) )
               {
                  A1298ENombre = AV11ENombre ;
               }
               if ( Convert.ToDecimal(0) != AV12EVersion )
               {
                  A1299EVersion = AV12EVersion ;
               }
               /* Using cursor P007J4 */
               pr_tellavio_master.execute(2, new Object[] {A1298ENombre, A1299EVersion, A1296AplId, A1297EBase});
               pr_tellavio_master.close(2);
               // Flags table E as modified in the data store's smart cache after the write.
               dsTELLAVIO_MASTER.SmartCacheProvider.SetUpdated("E") ;
               break;
            }
            pr_tellavio_master.close(1);
            // No existing row: the inputs are inserted as given, so a blank name or version 0 is
            // stored as is.
            if ( AV16GXLvl18 == 0 )
            {
               A1296AplId = AV9AplId ;
               A1297EBase = AV10EBase ;
               A1298ENombre = AV11ENombre ;
               A1299EVersion = AV12EVersion ;
               /* Using cursor P007J5 */
               pr_tellavio_master.execute(3, new Object[] {A1296AplId, A1297EBase, A1298ENombre, A1299EVersion});
               pr_tellavio_master.close(3);
               dsTELLAVIO_MASTER.SmartCacheProvider.SetUpdated("E") ;
               // A status of 1 from the insert cursor is reported through Gx_err 1 and the
               // "GXM_noupdate" message; otherwise both are reset.
               if ( pr_tellavio_master.getStatus(3) == 1 )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
         }
         else
         {
            if ( StringUtil.StrCmp(AV8accion, "E") == 0 )
            {
               // Cursor 4 is built at run time from these four values, and a blank AplId or EBase
               // drops its condition. For example, AplId "ABC" with an empty EBase deletes every
               // row of AplId "ABC", and both blank delete every row of E.
               pr_tellavio_master.dynParam(4, new Object[]{ new Object[]{
                                                    AV9AplId ,
                                                    AV10EBase ,
                                                    A1296AplId ,
                                                    A1297EBase } ,
                                                    new int[]{
                                                    }
               });
               /* Using cursor P007J6 */
               pr_tellavio_master.execute(4, new Object[] {AV9AplId, AV10EBase});
               while ( (pr_tellavio_master.getStatus(4) != 101) )
               {
                  // Each row found is deleted by its full key through cursor 5, and then the
                  // select cursor moves to the next row.
                  A1297EBase = P007J6_A1297EBase[0] ;
                  A1296AplId = P007J6_A1296AplId[0] ;
                  /* Using cursor P007J7 */
                  pr_tellavio_master.execute(5, new Object[] {A1296AplId, A1297EBase});
                  pr_tellavio_master.close(5);
                  dsTELLAVIO_MASTER.SmartCacheProvider.SetUpdated("E") ;
                  pr_tellavio_master.readNext(4);
               }
               pr_tellavio_master.close(4);
            }
         }
      }
      // cleanup runs for every action code, including unknown ones, so the commit always follows.
      cleanup();
   }

   public override void cleanup( )
   {
      // The commit runs before connections are closed, so the updates, inserts and deletes made
      // through TELLAVIO_MASTER are committed when the procedure ends.
      context.CommitDataStores( "mane",pr_default);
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
      scmdbuf = "" ;
      P007J2_A1297EBase = new string[] {""} ;
      P007J2_A1296AplId = new string[] {""} ;
      P007J2_A1298ENombre = new string[] {""} ;
      P007J2_A1299EVersion = new decimal[1] ;
      A1297EBase = "" ;
      A1296AplId = "" ;
      A1298ENombre = "" ;
      P007J3_A1297EBase = new string[] {""} ;
      P007J3_A1296AplId = new string[] {""} ;
      P007J3_A1298ENombre = new string[] {""} ;
      P007J3_A1299EVersion = new decimal[1] ;
      Gx_emsg = "" ;
      P007J6_A1297EBase = new string[] {""} ;
      P007J6_A1296AplId = new string[] {""} ;
      // The result buffers are one-element arrays that the provider fills for each fetched row.
      // Their order must match the cursor order in mane__tellavio_master.getCursors and the column
      // order in getResults.
      pr_tellavio_master = new DataStoreProvider(context, new mane__tellavio_master(),
         new Object[][] {
             new Object[] {P007J2_A1297EBase, P007J2_A1296AplId, P007J2_A1298ENombre, P007J2_A1299EVersion}
             , new Object[] {P007J3_A1297EBase, P007J3_A1296AplId, P007J3_A1298ENombre, P007J3_A1299EVersion}
             , new Object[] {
             }
             , new Object[] {
             }
             , new Object[] {P007J6_A1297EBase, P007J6_A1296AplId}
             , new Object[] {
             }
         }
      );
      context.Gx_err = 0 ;
   }

   /// <summary>
   /// Found flags for the "L" and "G" branches: 0 means no matching row, 1 means a row was read.
   /// </summary>
   private short AV15GXLvl5 ;
   private short AV16GXLvl18 ;
   private int GX_INS130 ;
   /// <summary>
   /// Decimal version with two fractional digits, matching the Decimal(6,2) parameter definitions.
   /// </summary>
   private decimal AV12EVersion ;
   private decimal A1299EVersion ;
   private string AV8accion ;
   private string AV9AplId ;
   private string AV10EBase ;
   private string AV11ENombre ;
   private string scmdbuf ;
   private string A1297EBase ;
   private string A1296AplId ;
   private string A1298ENombre ;
   private string Gx_emsg ;
   private IGxDataStore dsTELLAVIO_MASTER ;
   private IGxDataStore dsMaster ;
   private IGxDataStore dsDefault ;
   private string aP3_ENombre ;
   private decimal aP4_EVersion ;
   private IDataStoreProvider pr_tellavio_master ;
   private string[] P007J2_A1297EBase ;
   private string[] P007J2_A1296AplId ;
   private string[] P007J2_A1298ENombre ;
   private decimal[] P007J2_A1299EVersion ;
   private string[] P007J3_A1297EBase ;
   private string[] P007J3_A1296AplId ;
   private string[] P007J3_A1298ENombre ;
   private decimal[] P007J3_A1299EVersion ;
   private string[] P007J6_A1297EBase ;
   private string[] P007J6_A1296AplId ;
   private IDataStoreProvider pr_default ;
}

/// <summary>
/// Describes the SQL for table E in TELLAVIO_MASTER; the provider calls it by cursor index to get
/// statements, dynamic SQL and result mapping.
/// </summary>
public class mane__tellavio_master : DataStoreHelperBase, IDataStoreHelper
{
   /// <summary>
   /// The array index is the cursor number used in executePrivate: 0 plain read, 1 locking read, 2
   /// update, 3 insert, 4 dynamic select, 5 delete.
   /// </summary>
   public ICursor[] getCursors( )
   {
      cursorDefinitions();
      return new Cursor[] {
       new ForEachCursor(def[0])
      ,new ForEachCursor(def[1])
      ,new UpdateCursor(def[2])
      ,new UpdateCursor(def[3])
      ,new ForEachCursor(def[4])
      ,new UpdateCursor(def[5])
    };
 }

 /// <summary>
 /// Builds the select for cursor 4 and returns two items: the SQL text and GXCheckVar. GXCheckVar
 /// holds a 1 for each of the two parameters whose condition was left out.
 /// </summary>
 protected Object[] conditional_P007J6(IGxContext context, string AV9AplId, string AV10EBase, string A1296AplId, string A1297EBase )
 {
    System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
    short[] GXCheckVar = new short[2];
    Object[] GXv_Object3 ;
    string scmdbuf;
    // UPDLOCK takes update locks on the selected rows, holding them for the delete that follows.
    scmdbuf = "SELECT [EBase], [AplId] FROM [TELLAVIO_MASTER]..[E] WITH (UPDLOCK)";
    if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9AplId)) )
    {
       AddWhere(sWhereString, "([AplId] = @AV9AplId)");
    }
    else
    {
       GXCheckVar[0] = 1 ;
    }
    if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10EBase)) )
    {
       AddWhere(sWhereString, "([EBase] = @AV10EBase)");
    }
    else
    {
       GXCheckVar[1] = 1 ;
    }
    scmdbuf = scmdbuf + sWhereString ;
    // The ORDER BY follows any WHERE clause, so rows are visited in key order.
    scmdbuf = scmdbuf + " ORDER BY [AplId], [EBase]" ;
    GXv_Object3 = new Object[2] ;
    GXv_Object3[0] = scmdbuf ;
    GXv_Object3[1] = GXCheckVar ;
    return GXv_Object3 ;
 }

 /// <summary>
 /// Only cursor 4 has run-time SQL; the other cursor numbers go to the base implementation.
 /// </summary>
 public override Object[] getDynamicStatement( int cursor ,
                                               IGxContext context ,
                                               Object [] dynConstraints )
 {
    switch ( cursor )
    {
          case 4 :
                return conditional_P007J6(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] );
    }
    return base.getDynamicStatement(cursor, context, dynConstraints);
 }

 /// <summary>
 /// def is static and built on the first call only, so every instance shares the same cursor
 /// definitions.
 /// </summary>
 private void cursorDefinitions( )
 {
    if ( def == null )
    {
    Object[] prmP007J2;
     // Parameter sizes follow the columns: AplId up to 3 characters, EBase 30, ENombre 50, and
     // EVersion Decimal(6,2), at most 9999.99.
     prmP007J2 = new Object[] {
     new ParDef("@AV9AplId",GXType.NVarChar,3,0) ,
     new ParDef("@AV10EBase",GXType.NVarChar,30,0)
     } ;
     Object[] prmP007J3;
     prmP007J3 = new Object[] {
     new ParDef("@AV9AplId",GXType.NVarChar,3,0) ,
     new ParDef("@AV10EBase",GXType.NVarChar,30,0)
     } ;
     Object[] prmP007J4;
     prmP007J4 = new Object[] {
     new ParDef("@ENombre",GXType.NVarChar,50,0) ,
     new ParDef("@EVersion",GXType.Decimal,6,2) ,
     new ParDef("@AplId",GXType.NVarChar,3,0) ,
     new ParDef("@EBase",GXType.NVarChar,30,0)
     } ;
     Object[] prmP007J5;
     prmP007J5 = new Object[] {
     new ParDef("@AplId",GXType.NVarChar,3,0) ,
     new ParDef("@EBase",GXType.NVarChar,30,0) ,
     new ParDef("@ENombre",GXType.NVarChar,50,0) ,
     new ParDef("@EVersion",GXType.Decimal,6,2)
     } ;
     Object[] prmP007J7;
     prmP007J7 = new Object[] {
     new ParDef("@AplId",GXType.NVarChar,3,0) ,
     new ParDef("@EBase",GXType.NVarChar,30,0)
     } ;
     Object[] prmP007J6;
     prmP007J6 = new Object[] {
     new ParDef("@AV9AplId",GXType.NVarChar,3,0) ,
     new ParDef("@AV10EBase",GXType.NVarChar,30,0)
     } ;
     def= new CursorDef[] {
         new CursorDef("P007J2", "SELECT [EBase], [AplId], [ENombre], [EVersion] FROM [TELLAVIO_MASTER]..[E] WITH (NOLOCK) WHERE [AplId] = @AV9AplId and [EBase] = @AV10EBase ORDER BY [AplId], [EBase] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP007J2,1,GxCacheFrequency.OFF,false,true )
        ,new CursorDef("P007J3", "SELECT [EBase], [AplId], [ENombre], [EVersion] FROM [TELLAVIO_MASTER]..[E] WITH (UPDLOCK) WHERE [AplId] = @AV9AplId and [EBase] = @AV10EBase ORDER BY [AplId], [EBase] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP007J3,1,GxCacheFrequency.OFF,true,true )
        ,new CursorDef("P007J4", "UPDATE [TELLAVIO_MASTER]..[E] SET [ENombre]=@ENombre, [EVersion]=@EVersion  WHERE [AplId] = @AplId AND [EBase] = @EBase", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP007J4)
        ,new CursorDef("P007J5", "INSERT INTO [TELLAVIO_MASTER]..[E]([AplId], [EBase], [ENombre], [EVersion]) VALUES(@AplId, @EBase, @ENombre, @EVersion)", GxErrorMask.GX_NOMASK,prmP007J5)
        ,new CursorDef("P007J6", "scmdbuf",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP007J6,1,GxCacheFrequency.OFF,true,false )
        ,new CursorDef("P007J7", "DELETE FROM [TELLAVIO_MASTER]..[E]  WHERE [AplId] = @AplId AND [EBase] = @EBase", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP007J7)
     };
    }
 }

 /// <summary>
 /// Copies the fetched columns, by 1-based position, into the buffers registered for the cursor.
 /// Cursors 2, 3 and 5 return no rows, so they have no case.
 /// </summary>
 public void getResults( int cursor ,
                         IFieldGetter rslt ,
                         Object[] buf )
 {
    switch ( cursor )
    {
          case 0 :
             ((string[]) buf[0])[0] = rslt.getString(1, 30);
             ((string[]) buf[1])[0] = rslt.getString(2, 3);
             ((string[]) buf[2])[0] = rslt.getString(3, 50);
             ((decimal[]) buf[3])[0] = rslt.getDecimal(4);
             break;
          case 1 :
             ((string[]) buf[0])[0] = rslt.getString(1, 30);
             ((string[]) buf[1])[0] = rslt.getString(2, 3);
             ((string[]) buf[2])[0] = rslt.getString(3, 50);
             ((decimal[]) buf[3])[0] = rslt.getDecimal(4);
             break;
          case 4 :
             ((string[]) buf[0])[0] = rslt.getString(1, 30);
             ((string[]) buf[1])[0] = rslt.getString(2, 3);
             break;
    }
 }

 public override string getDataStoreName( )
 {
    return "TELLAVIO_MASTER";
 }

 private static CursorDef[] def;
}

}
