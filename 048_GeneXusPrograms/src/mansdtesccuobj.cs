/*
 * Maintains an in-memory list of ranges, each with an id, a from value and a to value, for one
 * EsCOId. The accion code chooses the step: 1 reloads the list from the EsCuObjV table, 2 adds a
 * range, 3 changes the range of an existing id and 4 removes an id. The caller passes the list by
 * ref and gets it back along with retN, which is 1 when a new or changed range clashes with an
 * existing one and 0 otherwise. The mansdtesccuobj__default class defines the single SQL cursor
 * and copies each row into the buffers that executePrivate reads.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Web;
using System;
namespace GeneXus.Programs {
   public class mansdtesccuobj : GXProcedure
   {
      /// <summary>
      /// Both constructors look up the same three named data stores; only this one creates a
      /// context and marks the instance as main.
      /// </summary>
      public mansdtesccuobj( )
      {
         context = new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = (GeneXus.Data.IGxDataStore)context.GetDataStore( "TELLAVIO_MASTER") ;
         dsMaster = (GeneXus.Data.IGxDataStore)context.GetDataStore( "Master") ;
         dsDefault = (GeneXus.Data.IGxDataStore)context.GetDataStore( "Default") ;
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      public mansdtesccuobj( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = (GeneXus.Data.IGxDataStore)context.GetDataStore( "TELLAVIO_MASTER") ;
         dsMaster = (GeneXus.Data.IGxDataStore)context.GetDataStore( "Master") ;
         dsDefault = (GeneXus.Data.IGxDataStore)context.GetDataStore( "Default") ;
      }

      /// <summary>
      /// Copies the arguments into fields, resets retN to 0, runs the chosen action, then writes
      /// the list and retN back. Actions 1 to 4 work on the collection object the caller passed in,
      /// not on a new one.
      /// </summary>
      public void execute( short aP0_EsCOId ,
                           short aP1_accion ,
                           short aP2_EsCoVId ,
                           short aP3_EsCoVPorD ,
                           short aP4_EsCoVPorH ,
                           ref GXBaseCollection<SdtSDTEscCuObj_SDTEscCuObjItem> aP5_SDTEscCuObj ,
                           out short aP6_retN )
      {
         this.AV10EsCOId = aP0_EsCOId;
         this.AV11accion = aP1_accion;
         this.AV13EsCoVId = aP2_EsCoVId;
         this.AV14EsCoVPorD = aP3_EsCoVPorD;
         this.AV15EsCoVPorH = aP4_EsCoVPorH;
         this.AV8SDTEscCuObj = aP5_SDTEscCuObj;
         this.AV12retN = 0 ;
         initialize();
         executePrivate();
         aP5_SDTEscCuObj=this.AV8SDTEscCuObj;
         aP6_retN=this.AV12retN;
      }

      /// <summary>
      /// Returns retN; the list still comes back through the ref argument.
      /// </summary>
      public short executeUdp( short aP0_EsCOId ,
                               short aP1_accion ,
                               short aP2_EsCoVId ,
                               short aP3_EsCoVPorD ,
                               short aP4_EsCoVPorH ,
                               ref GXBaseCollection<SdtSDTEscCuObj_SDTEscCuObjItem> aP5_SDTEscCuObj )
      {
         execute(aP0_EsCOId, aP1_accion, aP2_EsCoVId, aP3_EsCoVPorD, aP4_EsCoVPorH, ref aP5_SDTEscCuObj, out aP6_retN);
         return AV12retN ;
      }

      public void executeSubmit( short aP0_EsCOId ,
                                 short aP1_accion ,
                                 short aP2_EsCoVId ,
                                 short aP3_EsCoVPorD ,
                                 short aP4_EsCoVPorH ,
                                 ref GXBaseCollection<SdtSDTEscCuObj_SDTEscCuObjItem> aP5_SDTEscCuObj ,
                                 out short aP6_retN )
      {
         mansdtesccuobj objmansdtesccuobj;
         objmansdtesccuobj = new mansdtesccuobj();
         objmansdtesccuobj.AV10EsCOId = aP0_EsCOId;
         objmansdtesccuobj.AV11accion = aP1_accion;
         objmansdtesccuobj.AV13EsCoVId = aP2_EsCoVId;
         objmansdtesccuobj.AV14EsCoVPorD = aP3_EsCoVPorD;
         objmansdtesccuobj.AV15EsCoVPorH = aP4_EsCoVPorH;
         objmansdtesccuobj.AV8SDTEscCuObj = aP5_SDTEscCuObj;
         objmansdtesccuobj.AV12retN = 0 ;
         objmansdtesccuobj.context.SetSubmitInitialConfig(context);
         objmansdtesccuobj.initialize();
         // The list handed back is the same object given to the queued instance, so it may still
         // be changing after this method returns.
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objmansdtesccuobj);
         aP5_SDTEscCuObj=objmansdtesccuobj.AV8SDTEscCuObj;
         aP6_retN=this.AV12retN;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((mansdtesccuobj)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Logged under the PlanCapacitacion event source and rethrown so the failure still
            // surfaces on the pool thread.
            GXUtil.SaveToEventLog( "PlanCapacitacion", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         // Reset again so that every action, including an accion code that matches no branch, ends
         // with retN 0 unless a clash is found.
         AV12retN = 0 ;
         if ( AV11accion == 1 )
         {
            // Action 1 drops the caller's entries first, so the list ends up holding exactly the
            // rows of the given EsCOId, in cursor order.
            AV8SDTEscCuObj.Clear();
            /* Using cursor P00BR2 */
            pr_default.execute(0, new Object[] {AV10EsCOId});
            // Reads row by row: each readNext refills the one-element P00BR2 buffers, and the loop
            // ends once getStatus returns 101.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A1394EsCOId = P00BR2_A1394EsCOId[0];
               A1395EsCoVId = P00BR2_A1395EsCoVId[0];
               A1401EsCoVPorD = P00BR2_A1401EsCoVPorD[0];
               n1401EsCoVPorD = P00BR2_n1401EsCoVPorD[0];
               A1400EsCoVPorH = P00BR2_A1400EsCoVPorH[0];
               n1400EsCoVPorH = P00BR2_n1400EsCoVPorH[0];
               // Only id, from and to go into the item; EsCOId needs no copy because the query's
               // WHERE clause fixes it.
               AV9SDTEscCuObjItem = new SdtSDTEscCuObj_SDTEscCuObjItem(context);
               AV9SDTEscCuObjItem.gxTpr_Escovid = A1395EsCoVId;
               AV9SDTEscCuObjItem.gxTpr_Escovpord = A1401EsCoVPorD;
               AV9SDTEscCuObjItem.gxTpr_Escovporh = A1400EsCoVPorH;
               AV8SDTEscCuObj.Add(AV9SDTEscCuObjItem, 0);
               pr_default.readNext(0);
            }
            pr_default.close(0);
         }
         else
         {
            if ( AV11accion == 2 )
            {
               // Action 2 scans the items with a 1-based index up to Count and stops at the first
               // clash.
               AV19GXV1 = 1;
               while ( AV19GXV1 <= AV8SDTEscCuObj.Count )
               {
                  AV9SDTEscCuObjItem = ((SdtSDTEscCuObj_SDTEscCuObjItem)AV8SDTEscCuObj.Item(AV19GXV1));
                  // A clash is a shared endpoint (the new from or to equal to the item's from or
                  // to) or a new endpoint strictly inside the item's range. Take an item from 10
                  // to 20: a new range from 15 to 30 clashes because 15 lies between 10 and 20. A
                  // new range from 20 to 30 clashes because 20 equals the item's to. A new range
                  // from 21 to 30 passes every test and is added.
                  if ( ((AV14EsCoVPorD == AV9SDTEscCuObjItem.gxTpr_Escovpord) || (AV15EsCoVPorH == AV9SDTEscCuObjItem.gxTpr_Escovporh) || (AV14EsCoVPorD == AV9SDTEscCuObjItem.gxTpr_Escovporh) || (AV15EsCoVPorH == AV9SDTEscCuObjItem.gxTpr_Escovpord)) || ( (AV14EsCoVPorD > AV9SDTEscCuObjItem.gxTpr_Escovpord ) && ( AV14EsCoVPorD < AV9SDTEscCuObjItem.gxTpr_Escovporh )) || ( (AV15EsCoVPorH > AV9SDTEscCuObjItem.gxTpr_Escovpord ) && ( AV15EsCoVPorH < AV9SDTEscCuObjItem.gxTpr_Escovporh )) )
                  {
                     AV12retN = 1;
                     /* Exiting from a For First loop. */
                     if (true) break;
                  }
                  AV19GXV1 = (int)(AV19GXV1+1);
               }
               // The item is added only when no clash was found, so a rejected range leaves the
               // list unchanged.
               if ( AV12retN == 0 )
               {
                  AV9SDTEscCuObjItem = new SdtSDTEscCuObj_SDTEscCuObjItem(context);
                  AV9SDTEscCuObjItem.gxTpr_Escovid = AV13EsCoVId;
                  AV9SDTEscCuObjItem.gxTpr_Escovpord = AV14EsCoVPorD;
                  AV9SDTEscCuObjItem.gxTpr_Escovporh = AV15EsCoVPorH;
                  AV8SDTEscCuObj.Add(AV9SDTEscCuObjItem, 0);
               }
            }
            else
            {
               if ( AV11accion == 3 )
               {
                  // Action 3 uses the same clash test but skips the item whose id matches the one
                  // being edited, so a range is not compared with its own old values. For example,
                  // changing id 5 from 10 to 20 into 12 to 20 would otherwise clash on the shared
                  // 20.
                  AV20GXV2 = 1;
                  while ( AV20GXV2 <= AV8SDTEscCuObj.Count )
                  {
                     AV9SDTEscCuObjItem = ((SdtSDTEscCuObj_SDTEscCuObjItem)AV8SDTEscCuObj.Item(AV20GXV2));
                     if ( (AV9SDTEscCuObjItem.gxTpr_Escovid != AV13EsCoVId) && ( ((AV14EsCoVPorD == AV9SDTEscCuObjItem.gxTpr_Escovpord) || (AV15EsCoVPorH == AV9SDTEscCuObjItem.gxTpr_Escovporh) || (AV14EsCoVPorD == AV9SDTEscCuObjItem.gxTpr_Escovporh) || (AV15EsCoVPorH == AV9SDTEscCuObjItem.gxTpr_Escovpord)) || ( (AV14EsCoVPorD > AV9SDTEscCuObjItem.gxTpr_Escovpord ) && ( AV14EsCoVPorD < AV9SDTEscCuObjItem.gxTpr_Escovporh )) || ( (AV15EsCoVPorH > AV9SDTEscCuObjItem.gxTpr_Escovpord ) && ( AV15EsCoVPorH < AV9SDTEscCuObjItem.gxTpr_Escovporh )) ) )
                     {
                        AV12retN = 1;
                        /* Exiting from a For First loop. */
                        if (true) break;
                     }
                     AV20GXV2 = (int)(AV20GXV2+1);
                  }
                  if ( AV12retN == 0 )
                  {
                     // With no clash, the first item with the matching id gets the new range in
                     // place. If no item has that id, nothing changes and retN stays 0.
                     AV21GXV3 = 1;
                     while ( AV21GXV3 <= AV8SDTEscCuObj.Count )
                     {
                        AV9SDTEscCuObjItem = ((SdtSDTEscCuObj_SDTEscCuObjItem)AV8SDTEscCuObj.Item(AV21GXV3));
                        if ( AV9SDTEscCuObjItem.gxTpr_Escovid == AV13EsCoVId )
                        {
                           AV9SDTEscCuObjItem.gxTpr_Escovpord = AV14EsCoVPorD;
                           AV9SDTEscCuObjItem.gxTpr_Escovporh = AV15EsCoVPorH;
                           /* Exiting from a For First loop. */
                           if (true) break;
                        }
                        AV21GXV3 = (int)(AV21GXV3+1);
                     }
                  }
               }
               else
               {
                  if ( AV11accion == 4 )
                  {
                     // Action 4 removes only the first item with the matching id and stops at
                     // once, so the loop never walks on over a list that just shrank. retN stays 0
                     // whether or not an item was found.
                     AV22GXV4 = 1;
                     while ( AV22GXV4 <= AV8SDTEscCuObj.Count )
                     {
                        AV9SDTEscCuObjItem = ((SdtSDTEscCuObj_SDTEscCuObjItem)AV8SDTEscCuObj.Item(AV22GXV4));
                        if ( AV9SDTEscCuObjItem.gxTpr_Escovid == AV13EsCoVId )
                        {
                           AV8SDTEscCuObj.RemoveItem(AV8SDTEscCuObj.IndexOf(AV9SDTEscCuObjItem));
                           /* Exiting from a For First loop. */
                           if (true) break;
                        }
                        AV22GXV4 = (int)(AV22GXV4+1);
                     }
                  }
               }
            }
         }
         // cleanup runs for every accion value, including values that match no branch.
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
         // Each P00BR2 array has one slot. The provider writes the current row into slot 0, in the
         // order of the buffer array passed below, which matches the buf positions getResults
         // fills.
         scmdbuf = "" ;
         P00BR2_A1394EsCOId = new short[1] ;
         P00BR2_A1395EsCoVId = new short[1] ;
         P00BR2_A1401EsCoVPorD = new short[1] ;
         P00BR2_n1401EsCoVPorD = new bool[] {false} ;
         P00BR2_A1400EsCoVPorH = new short[1] ;
         P00BR2_n1400EsCoVPorH = new bool[] {false} ;
         AV9SDTEscCuObjItem = new SdtSDTEscCuObj_SDTEscCuObjItem(context);
         pr_default = new DataStoreProvider(context, new mansdtesccuobj__default(),
            new Object[][] {
                new Object[] {
               P00BR2_A1394EsCOId, P00BR2_A1395EsCoVId, P00BR2_A1401EsCoVPorD, P00BR2_n1401EsCoVPorD, P00BR2_A1400EsCoVPorH, P00BR2_n1400EsCoVPorH
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV10EsCOId ;
      private short AV11accion ;
      private short AV13EsCoVId ;
      private short AV14EsCoVPorD ;
      private short AV15EsCoVPorH ;
      private short AV12retN ;
      private short A1394EsCOId ;
      private short A1395EsCoVId ;
      private short A1401EsCoVPorD ;
      private short A1400EsCoVPorH ;
      private int AV19GXV1 ;
      private int AV20GXV2 ;
      private int AV21GXV3 ;
      private int AV22GXV4 ;
      private String scmdbuf ;
      private bool n1401EsCoVPorD ;
      private bool n1400EsCoVPorH ;
      private GeneXus.Data.IGxDataStore dsTELLAVIO_MASTER ;
      private GeneXus.Data.IGxDataStore dsMaster ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private GXBaseCollection<SdtSDTEscCuObj_SDTEscCuObjItem> aP5_SDTEscCuObj ;
      private IDataStoreProvider pr_default ;
      private short[] P00BR2_A1394EsCOId ;
      private short[] P00BR2_A1395EsCoVId ;
      private short[] P00BR2_A1401EsCoVPorD ;
      private bool[] P00BR2_n1401EsCoVPorD ;
      private short[] P00BR2_A1400EsCoVPorH ;
      private bool[] P00BR2_n1400EsCoVPorH ;
      private short aP6_retN ;
      private GXBaseCollection<SdtSDTEscCuObj_SDTEscCuObjItem> AV8SDTEscCuObj ;
      private SdtSDTEscCuObj_SDTEscCuObjItem AV9SDTEscCuObjItem ;
   }

   /// <summary>
   /// Supplies the cursor list for the provider built in initialize, so index 0 in execute,
   /// readNext and close refers to the single cursor defined here.
   /// </summary>
   public class mansdtesccuobj__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so the cursor definitions are built on the first getCursors call and reused by
      /// every later instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00BR2;
            prmP00BR2 = new Object[] {
            new ParDef("@AV10EsCOId",GXType.Int16,4,0)
            };
            // Selects the ranges of one EsCOId, the value bound to @AV10EsCOId. The NOLOCK hint
            // lets the read run without taking shared locks, so it can also see uncommitted rows.
            def= new CursorDef[] {
                new CursorDef("P00BR2", "SELECT [EsCOId], [EsCoVId], [EsCoVPorD], [EsCoVPorH] FROM [EsCuObjV] WITH (NOLOCK) WHERE [EsCOId] = @AV10EsCOId ORDER BY [EsCOId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BR2,100, GxCacheFrequency.OFF ,false,false )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Copies columns 1 to 4 into the buffers. For the from and to columns it also
               // records whether the column was null, in buf[3] and buf[5].
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((short[]) buf[4])[0] = rslt.getShort(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  return;
         }
      }

   }

}
