/*
 * Inserts trainee lines into the CapaLi2 table for one plan header and line. The people come
 * either from an XML list kept in the web session or, in bulk mode, from every CargosFu row that
 * matches a department and area. execute does the work on the caller's thread, while executeSubmit
 * queues a fresh instance on the thread pool. Both paths call initialize first, which wires the
 * three cursors of grabacapali2__default into pr_default by index. executePrivate uses cursors 0,
 * 1 and 2 and always ends in cleanup, which commits the data stores. Before each insert,
 * getidplancapa is asked for the CAPAIDRCD value stored in the row.
 */
using System;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.Types;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using System.Threading;
using System.Xml.Serialization;
using GeneXus.Programs;
namespace GeneXus.Programs.plancapacitacion
{
   public class grabacapali2 : GXProcedure
   {
      /// <summary>
      /// Standalone use: builds its own context and loads its data stores; IsMain true makes
      /// cleanup close that context's connections.
      /// </summary>
      public grabacapali2( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Nested use: shares the caller's context, so IsMain false makes cleanup leave the
      /// connections open for the caller.
      /// </summary>
      public grabacapali2( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Synchronous entry. CargaMasiva 0 selects the session list and any other value selects the
      /// department/area query. The area and department ids are read only in that second mode.
      /// </summary>
      public void execute( long aP0_CapaCabId ,
                           long aP1_CapaLinId ,
                           short aP2_CargaMasiva ,
                           short aP3_CapaLinArId ,
                           short aP4_CapaLinDepId )
      {
         this.AV8CapaCabId = aP0_CapaCabId;
         this.AV13CapaLinId = aP1_CapaLinId;
         this.AV14CargaMasiva = aP2_CargaMasiva;
         this.AV15CapaLinArId = aP3_CapaLinArId;
         this.AV16CapaLinDepId = aP4_CapaLinDepId;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Asynchronous entry. A new instance with its own context gets copies of the arguments and
      /// this context's submit configuration, is initialized here and then runs on a thread-pool
      /// thread. The method returns without waiting for it.
      /// </summary>
      public void executeSubmit( long aP0_CapaCabId ,
                                 long aP1_CapaLinId ,
                                 short aP2_CargaMasiva ,
                                 short aP3_CapaLinArId ,
                                 short aP4_CapaLinDepId )
      {
         grabacapali2 objgrabacapali2;
         objgrabacapali2 = new grabacapali2();
         objgrabacapali2.AV8CapaCabId = aP0_CapaCabId;
         objgrabacapali2.AV13CapaLinId = aP1_CapaLinId;
         objgrabacapali2.AV14CargaMasiva = aP2_CargaMasiva;
         objgrabacapali2.AV15CapaLinArId = aP3_CapaLinArId;
         objgrabacapali2.AV16CapaLinDepId = aP4_CapaLinDepId;
         objgrabacapali2.context.SetSubmitInitialConfig(context);
         objgrabacapali2.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgrabacapali2);
      }

      /// <summary>
      /// Runs on the pool thread; any exception is written to the event log under PlanCapacitacion
      /// and then rethrown on that thread, since no caller waits for the work item.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((grabacapali2)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("PlanCapacitacion", e);
            throw;
         }
      }

      void executePrivate( )
      {
         if ( AV14CargaMasiva == 0 )
         {
            AV19SDTCapacitados.FromXml(AV12Session.Get("SDTCapacitadosAnotacionesPlanLi"), null, "SDTCapacitados", "");
            // The collection is indexed from 1, so the loop runs from 1 to Count inclusive; for
            // example, three items give passes 1, 2 and 3.
            AV23GXV1 = 1;
            while ( AV23GXV1 <= AV19SDTCapacitados.Count )
            {
               AV20SDTCapacitadosItem = ((SdtSDTCapacitados_SDTCapacitadosItem)AV19SDTCapacitados.Item(AV23GXV1));
               // GXt_int1 carries the current CapaIdRCD into getidplancapa and receives its answer
               // through the ref parameter; the answer is then copied back into AV17CapaIdRCD.
               GXt_int1 = AV17CapaIdRCD;
               GXt_char2 = "CAPAIDRCD";
               new getidplancapa(context ).execute( ref  GXt_char2, ref  AV8CapaCabId, ref  AV13CapaLinId, ref  GXt_int1) ;
               AV17CapaIdRCD = GXt_int1;
               // Skips anyone already recorded for this header and line: verificarecade reports
               // through Existe whether the document with type D is present, and only a false
               // result leads to an insert.
               new verificarecade(context ).execute(  AV8CapaCabId,  AV13CapaLinId,  AV20SDTCapacitadosItem.gxTpr_Documento,  "D", out  AV18Existe) ;
               if ( ! AV18Existe )
               {
                  A1512CapaCabId = AV8CapaCabId;
                  A1517CapaLinId = AV13CapaLinId;
                  A1540CapaIdRCD = AV17CapaIdRCD;
                  A1531CapaLinGen = AV20SDTCapacitadosItem.gxTpr_Documento;
                  A1532CapaLinGDe = AV20SDTCapacitadosItem.gxTpr_Nombre;
                  // Clearing the n-flags makes CapaLinTip and CapaLinAsi go out as real values
                  // rather than NULL, because both parameters are declared nullable.
                  n1533CapaLinTip = false;
                  A1533CapaLinTip = "D";
                  n1534CapaLinAsi = false;
                  A1534CapaLinAsi = false;
                  /* Using cursor P00E12 */
                  pr_default.execute(0, new Object[] {A1512CapaCabId, A1517CapaLinId, A1540CapaIdRCD, A1531CapaLinGen, A1532CapaLinGDe, n1533CapaLinTip, A1533CapaLinTip, n1534CapaLinAsi, A1534CapaLinAsi});
                  pr_default.close(0);
                  dsDefault.SmartCacheProvider.SetUpdated("CapaLi2") ;
                  // A status of 1 after the insert counts as a failed write and loads the
                  // GXM_noupdate message. Every pass overwrites Gx_err and Gx_emsg, so after the
                  // loop they reflect only the last insert.
                  if ( (pr_default.getStatus(0) == 1) )
                  {
                     context.Gx_err = 1;
                     Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
                  }
                  else
                  {
                     context.Gx_err = 0;
                     Gx_emsg = "";
                  }
               }
               AV23GXV1 = (int)(AV23GXV1+1);
            }
         }
         else
         {
            /* Using cursor P00E13 */
            pr_default.execute(1, new Object[] {AV16CapaLinDepId, AV15CapaLinArId});
            // Bulk mode reads every CargosFu row whose DeptoIdRel and AreaIdRel equal the given
            // ids until getStatus reports 101. Each row arrives in the one-element P00E13 buffers
            // and is copied out here.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A81FunId = P00E13_A81FunId[0];
               A1484DeptoIdRel = P00E13_A1484DeptoIdRel[0];
               n1484DeptoIdRel = P00E13_n1484DeptoIdRel[0];
               A1485AreaIdRel = P00E13_A1485AreaIdRel[0];
               n1485AreaIdRel = P00E13_n1485AreaIdRel[0];
               A82FunAL = P00E13_A82FunAL[0];
               GXt_int1 = AV17CapaIdRCD;
               GXt_char2 = "CAPAIDRCD";
               new getidplancapa(context ).execute( ref  GXt_char2, ref  AV8CapaCabId, ref  AV13CapaLinId, ref  GXt_int1) ;
               AV17CapaIdRCD = GXt_int1;
               // Unlike the session path, no verificarecade check runs here, so every matching
               // CargosFu row produces an insert.
               A1512CapaCabId = AV8CapaCabId;
               A1517CapaLinId = AV13CapaLinId;
               A1540CapaIdRCD = AV17CapaIdRCD;
               // FunId fills CapaLinGen, the column the session path fills with the document
               // number, and the description comes from pgetfunapenom instead of from the list.
               A1531CapaLinGen = A81FunId;
               // GXt_char2 is a shared scratch string; the out call below overwrites whatever it
               // was primed with.
               GXt_char2 = A1532CapaLinGDe;
               new GeneXus.Programs.pgetfunapenom(context ).execute( A81FunId, out  GXt_char2) ;
               A1532CapaLinGDe = GXt_char2;
               n1533CapaLinTip = false;
               A1533CapaLinTip = "D";
               n1534CapaLinAsi = false;
               A1534CapaLinAsi = false;
               /* Using cursor P00E14 */
               pr_default.execute(2, new Object[] {A1512CapaCabId, A1517CapaLinId, A1540CapaIdRCD, A1531CapaLinGen, A1532CapaLinGDe, n1533CapaLinTip, A1533CapaLinTip, n1534CapaLinAsi, A1534CapaLinAsi});
               pr_default.close(2);
               dsDefault.SmartCacheProvider.SetUpdated("CapaLi2") ;
               if ( (pr_default.getStatus(2) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
               // Moves to the next CargosFu row. The insert cursor 2 was already closed above,
               // while cursor 1 stays open until the loop ends.
               pr_default.readNext(1);
            }
            pr_default.close(1);
         }
         // Both modes reach cleanup, whose commit covers all inserts made in this call.
         cleanup();
      }

      /// <summary>
      /// Commits the data stores under this procedure's name, closes connections only when this
      /// instance owns its context (IsMain), then calls ExitApp.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("plancapacitacion.grabacapali2",pr_default);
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

      /// <summary>
      /// Must run before executePrivate. It creates the session collection, the item holder and the
      /// cursor buffers, then builds pr_default. The second buffer set lists the P00E13 arrays in
      /// the same order that getResults fills buf[0] to buf[5], and the two insert cursors get
      /// empty sets.
      /// </summary>
      public override void initialize( )
      {
         AV19SDTCapacitados = new GXBaseCollection<SdtSDTCapacitados_SDTCapacitadosItem>( context, "SDTCapacitadosItem", "HumanoV2");
         AV12Session = context.GetSession();
         AV20SDTCapacitadosItem = new SdtSDTCapacitados_SDTCapacitadosItem(context);
         A1532CapaLinGDe = "";
         A1533CapaLinTip = "";
         Gx_emsg = "";
         scmdbuf = "";
         P00E13_A81FunId = new int[1] ;
         P00E13_A1484DeptoIdRel = new short[1] ;
         P00E13_n1484DeptoIdRel = new bool[] {false} ;
         P00E13_A1485AreaIdRel = new short[1] ;
         P00E13_n1485AreaIdRel = new bool[] {false} ;
         P00E13_A82FunAL = new short[1] ;
         GXt_char2 = "";
         pr_default = new DataStoreProvider(context, new grabacapali2__default(),
            new Object[][] {
                new Object[] {
               },
               new Object[] {
               P00E13_A81FunId, P00E13_A1484DeptoIdRel, P00E13_n1484DeptoIdRel, P00E13_A1485AreaIdRel, P00E13_n1485AreaIdRel, P00E13_A82FunAL
               }
               , new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV14CargaMasiva ;
      private short AV15CapaLinArId ;
      private short AV16CapaLinDepId ;
      private short A1484DeptoIdRel ;
      private short A1485AreaIdRel ;
      private short A82FunAL ;
      private int AV23GXV1 ;
      private int GX_INS179 ;
      private int A81FunId ;
      private long AV8CapaCabId ;
      private long AV13CapaLinId ;
      private long AV17CapaIdRCD ;
      private long A1512CapaCabId ;
      private long A1517CapaLinId ;
      private long A1540CapaIdRCD ;
      private long A1531CapaLinGen ;
      private long GXt_int1 ;
      private string A1532CapaLinGDe ;
      private string A1533CapaLinTip ;
      private string Gx_emsg ;
      private string scmdbuf ;
      private string GXt_char2 ;
      /// <summary>
      /// Set by verificarecade for each list item; true skips the insert for that item.
      /// </summary>
      private bool AV18Existe ;
      private bool n1533CapaLinTip ;
      private bool A1534CapaLinAsi ;
      private bool n1534CapaLinAsi ;
      private bool n1484DeptoIdRel ;
      private bool n1485AreaIdRel ;
      private IGxSession AV12Session ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P00E13_A81FunId ;
      private short[] P00E13_A1484DeptoIdRel ;
      private bool[] P00E13_n1484DeptoIdRel ;
      private short[] P00E13_A1485AreaIdRel ;
      private bool[] P00E13_n1485AreaIdRel ;
      private short[] P00E13_A82FunAL ;
      private GXBaseCollection<SdtSDTCapacitados_SDTCapacitadosItem> AV19SDTCapacitados ;
      private SdtSDTCapacitados_SDTCapacitadosItem AV20SDTCapacitadosItem ;
   }

   /// <summary>
   /// Holds the SQL for the three cursors in the index order executePrivate uses: 0 inserts from
   /// the session list, 1 selects CargosFu rows, 2 inserts from those rows.
   /// </summary>
   public class grabacapali2__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
       };
      }

      /// <summary>
      /// Static, so the definitions are built when def is still null and then shared by all
      /// instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00E12;
            // CapaLinGen is declared as a 15-digit decimal and receives either a document number
            // or a FunId. The last two parameters are nullable and follow the n-flags.
            prmP00E12 = new Object[] {
            new ParDef("@CapaCabId",GXType.Decimal,10,0) ,
            new ParDef("@CapaLinId",GXType.Decimal,10,0) ,
            new ParDef("@CapaIdRCD",GXType.Decimal,10,0) ,
            new ParDef("@CapaLinGen",GXType.Decimal,15,0) ,
            new ParDef("@CapaLinGDe",GXType.NVarChar,50,0) ,
            new ParDef("@CapaLinTip",GXType.NVarChar,1,0){Nullable=true} ,
            new ParDef("@CapaLinAsi",GXType.Boolean,4,0){Nullable=true}
            } ;
            Object[] prmP00E13;
            prmP00E13 = new Object[] {
            new ParDef("@AV16CapaLinDepId",GXType.Int16,4,0) ,
            new ParDef("@AV15CapaLinArId",GXType.Int16,4,0)
            } ;
            Object[] prmP00E14;
            prmP00E14 = new Object[] {
            new ParDef("@CapaCabId",GXType.Decimal,10,0) ,
            new ParDef("@CapaLinId",GXType.Decimal,10,0) ,
            new ParDef("@CapaIdRCD",GXType.Decimal,10,0) ,
            new ParDef("@CapaLinGen",GXType.Decimal,15,0) ,
            new ParDef("@CapaLinGDe",GXType.NVarChar,50,0) ,
            new ParDef("@CapaLinTip",GXType.NVarChar,1,0){Nullable=true} ,
            new ParDef("@CapaLinAsi",GXType.Boolean,4,0){Nullable=true}
            } ;
            // Both inserts write the same ten columns. Seven come from parameters, while Li2Origen
            // and the two date columns get fixed literals in the SQL text.
            def= new CursorDef[] {
                new CursorDef("P00E12", "INSERT INTO [CapaLi2]([CapaCabId], [CapaLinId], [CapaIdRCD], [CapaLinGen], [CapaLinGDe], [CapaLinTip], [CapaLinAsi], [Li2Origen], [Li2FecCrea], [Li2FecUltM]) VALUES(@CapaCabId, @CapaLinId, @CapaIdRCD, @CapaLinGen, @CapaLinGDe, @CapaLinTip, @CapaLinAsi, '', convert( DATETIME, '17530101', 112 ), convert( DATETIME, '17530101', 112 ))", GxErrorMask.GX_NOMASK, prmP00E12)
               ,new CursorDef("P00E13", "SELECT [FunId], [DeptoIdRel], [AreaIdRel], [FunAL] FROM [CargosFu] WITH (NOLOCK) WHERE [DeptoIdRel] = @AV16CapaLinDepId and [AreaIdRel] = @AV15CapaLinArId ORDER BY [DeptoIdRel], [AreaIdRel] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00E13, 100,GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P00E14", "INSERT INTO [CapaLi2]([CapaCabId], [CapaLinId], [CapaIdRCD], [CapaLinGen], [CapaLinGDe], [CapaLinTip], [CapaLinAsi], [Li2Origen], [Li2FecCrea], [Li2FecUltM]) VALUES(@CapaCabId, @CapaLinId, @CapaIdRCD, @CapaLinGen, @CapaLinGDe, @CapaLinTip, @CapaLinAsi, '', convert( DATETIME, '17530101', 112 ), convert( DATETIME, '17530101', 112 ))", GxErrorMask.GX_NOMASK, prmP00E14)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Only cursor 1 returns rows. Columns 1 to 4 map to FunId, DeptoIdRel, AreaIdRel
               // and FunAL, and wasNull after columns 2 and 3 records whether those ids were NULL.
               case 1 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((short[]) buf[3])[0] = rslt.getShort(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((short[]) buf[5])[0] = rslt.getShort(4);
                  break;
         }
      }

   }

}
