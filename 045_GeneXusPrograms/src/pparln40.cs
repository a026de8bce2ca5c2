/*
 * Looks up one numeric parameter in the Default data store, keyed by table name, parameter name
 * and index, and returns it as a short. execute copies the keys and the incoming value into
 * fields, initialize builds the result buffers and the provider, and executePrivate opens cursor 0
 * of pparln40__default with the keys. It takes the first row only, then closes the cursor. When no
 * row matches, the fourth ref parameter goes back with the value the caller passed in, and the
 * three key parameters are always returned unchanged.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;

namespace GeneXus.Programs {
public class pparln40 : GXProcedure
{
   public pparln40( )
   {
      context = new GxContext( ) ;
      DataStoreUtil.LoadDataStores( context);
      // The three data stores are looked up by name; the lookup itself goes through pr_default,
      // which initialize creates.
      dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
      dsMaster = context.GetDataStore("Master");
      dsDefault = context.GetDataStore("Default");
      IsMain = true;
      context.SetDefaultTheme("Humano");
   }

   /// <summary>
   /// Nested constructor: it reuses the caller's context, so cleanup leaves its connections open.
   /// </summary>
   public pparln40( IGxContext context )
   {
      this.context = context;
      IsMain = false;
      dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
      dsMaster = context.GetDataStore("Master");
      dsDefault = context.GetDataStore("Default");
   }

   public void execute( ref string aP0_ParTabla ,
                        ref string aP1_ParParamet ,
                        ref short aP2_ParIndice ,
                        ref short aP3_ParValNum4 )
   {
      this.A309ParTabla = aP0_ParTabla;
      this.A310ParParamet = aP1_ParParamet;
      this.A311ParIndice = aP2_ParIndice;
      this.AV8ParValNum4 = aP3_ParValNum4;
      initialize();
      executePrivate();
      aP0_ParTabla=this.A309ParTabla;
      aP1_ParParamet=this.A310ParParamet;
      aP2_ParIndice=this.A311ParIndice;
      aP3_ParValNum4=this.AV8ParValNum4;
   }

   public short executeUdp( ref string aP0_ParTabla ,
                            ref string aP1_ParParamet ,
                            ref short aP2_ParIndice )
   {
      // aP3_ParValNum4 is a field that starts at 0 and keeps what the last call wrote, so a
      // missing row returns 0 on the first call and otherwise the previous result.
      execute(ref aP0_ParTabla, ref aP1_ParParamet, ref aP2_ParIndice, ref aP3_ParValNum4);
      return AV8ParValNum4 ;
   }

   public void executeSubmit( ref string aP0_ParTabla ,
                              ref string aP1_ParParamet ,
                              ref short aP2_ParIndice ,
                              ref short aP3_ParValNum4 )
   {
      pparln40 objpparln40;
      objpparln40 = new pparln40();
      objpparln40.A309ParTabla = aP0_ParTabla;
      objpparln40.A310ParParamet = aP1_ParParamet;
      objpparln40.A311ParIndice = aP2_ParIndice;
      objpparln40.AV8ParValNum4 = aP3_ParValNum4;
      objpparln40.context.SetSubmitInitialConfig(context);
      objpparln40.initialize();
      // The lookup runs on a new instance on a thread pool worker, with the caller's culture
      // carried over.
      System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpparln40);
      aP0_ParTabla=this.A309ParTabla;
      aP1_ParParamet=this.A310ParParamet;
      aP2_ParIndice=this.A311ParIndice;
      aP3_ParValNum4=this.AV8ParValNum4;
   }

   private void executePrivateCatch( object stateInfo )
   {
      try
      {
         ((pparln40)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         GXUtil.SaveToEventLog("Design", e);
         throw;
      }
   }

   void executePrivate( )
   {
      /* Using cursor P000N2 */
      pr_default.execute(0, new Object[] {A309ParTabla, A310ParParamet, A311ParIndice});
      // Status 101 means the cursor has no rows left; the break limits the loop to the first
      // matching row.
      while ( (pr_default.getStatus(0) != 101) )
      {
         A15ParValorNu = P000N2_A15ParValorNu[0] ;
         n15ParValorNu = P000N2_n15ParValorNu[0] ;
         // The explicit decimal-to-short cast drops the fraction, so 12.75 becomes 12 and -3.9
         // becomes -3. A stored value outside -32768 to 32767 throws OverflowException.
         AV8ParValNum4 = (short)(A15ParValorNu) ;
         break;
      }
      pr_default.close(0);
      cleanup();
   }

   public override void cleanup( )
   {
      CloseOpenCursors();
      // Connections are closed only when this instance built its own context.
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
      P000N2_A309ParTabla = new string[] {""} ;
      P000N2_A310ParParamet = new string[] {""} ;
      P000N2_A311ParIndice = new short[1] ;
      P000N2_A15ParValorNu = new decimal[1] ;
      P000N2_n15ParValorNu = new bool[] {false} ;
      // The buffer order must match the column order that pparln40__default reads for cursor 0:
      // the three keys, the value, then its null indicator.
      pr_default = new DataStoreProvider(context, new pparln40__default(),
         new Object[][] {
             new Object[] {P000N2_A309ParTabla, P000N2_A310ParParamet, P000N2_A311ParIndice, P000N2_A15ParValorNu, P000N2_n15ParValorNu}
         }
      );
      context.Gx_err = 0 ;
   }

   private short A311ParIndice ;
   private short AV8ParValNum4 ;
   private decimal A15ParValorNu ;
   private string A309ParTabla ;
   private string A310ParParamet ;
   private string scmdbuf ;
   private bool n15ParValorNu ;
   private IGxDataStore dsTELLAVIO_MASTER ;
   private IGxDataStore dsMaster ;
   private IGxDataStore dsDefault ;
   private string aP0_ParTabla ;
   private string aP1_ParParamet ;
   private short aP2_ParIndice ;
   private short aP3_ParValNum4 ;
   private IDataStoreProvider pr_default ;
   private string[] P000N2_A309ParTabla ;
   private string[] P000N2_A310ParParamet ;
   private short[] P000N2_A311ParIndice ;
   private decimal[] P000N2_A15ParValorNu ;
   private bool[] P000N2_n15ParValorNu ;
}

}
