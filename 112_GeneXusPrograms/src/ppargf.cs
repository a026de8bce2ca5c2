/*
 * Stores a date value for one row of the Parametr table, identified by table name, parameter name
 * and index, and inserts the row if it does not exist. executePrivate first runs an UPDATE cursor
 * and stops there when that reports a row. Otherwise it runs an INSERT cursor that fills the other
 * value columns with an empty string and zero. The cursors are defined in ppargf__default and run
 * through the pr_default provider that initialize creates, and cleanup commits the work.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class ppargf : GXProcedure
   {
      public ppargf( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores(context);
         // Handles to three named data stores are fetched. Only dsDefault is used below, to flag
         // the Parametr cache.
         dsTELLAVIO_MASTER = this.context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = this.context.GetDataStore("Master");
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano") ;
      }

      public ppargf( IGxContext context )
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
                           ref DateTime aP3_ParValorFe )
      {
         this.A309ParTabla = aP0_ParTabla;
         this.A310ParParamet = aP1_ParParamet;
         this.A311ParIndice = aP2_ParIndice;
         this.AV8ParValorFe = aP3_ParValorFe;
         initialize();
         executePrivate();
         aP0_ParTabla=this.A309ParTabla;
         aP1_ParParamet=this.A310ParParamet;
         aP2_ParIndice=this.A311ParIndice;
         aP3_ParValorFe=this.AV8ParValorFe;
      }

      public DateTime executeUdp( ref string aP0_ParTabla ,
                                  ref string aP1_ParParamet ,
                                  ref short aP2_ParIndice )
      {
         this.execute(ref aP0_ParTabla, ref aP1_ParParamet, ref aP2_ParIndice, ref aP3_ParValorFe);
         return AV8ParValorFe ;
      }

      public void executeSubmit( ref string aP0_ParTabla ,
                                 ref string aP1_ParParamet ,
                                 ref short aP2_ParIndice ,
                                 ref DateTime aP3_ParValorFe )
      {
         ppargf objppargf;
         objppargf = new ppargf();
         objppargf.A309ParTabla = aP0_ParTabla;
         objppargf.A310ParParamet = aP1_ParParamet;
         objppargf.A311ParIndice = aP2_ParIndice;
         objppargf.AV8ParValorFe = aP3_ParValorFe;
         objppargf.context.SetSubmitInitialConfig(context);
         objppargf.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback(executePrivateCatch)),(Object)(objppargf));
         aP0_ParTabla=this.A309ParTabla;
         aP1_ParParamet=this.A310ParParamet;
         aP2_ParIndice=this.A311ParIndice;
         aP3_ParValorFe=this.AV8ParValorFe;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((ppargf)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
            throw ;
         }
      }

      private void executePrivate( )
      {
         // AV11GXLvl3 becomes 1 when the update finds a row. n14ParValorFe set to false binds the
         // date as a value rather than NULL.
         AV11GXLvl3 = 0;
         n14ParValorFe = false;
         /* Using cursor P000G2 */
         pr_default.execute(0, new Object[] {n14ParValorFe, AV8ParValorFe, A309ParTabla, A310ParParamet, A311ParIndice});
         // Any status other than 101 from the update counts as a row found. On 101 the flag stays
         // 0 and the insert below runs.
         if ( (pr_default.getStatus(0) != 101) )
         {
            AV11GXLvl3 = 1;
         }
         pr_default.close(0);
         // The Parametr cache entry is marked updated after the update attempt, whether or not a
         // row changed.
         dsDefault.SmartCacheProvider.SetUpdated("Parametr") ;
         if ( AV11GXLvl3 == 0 )
         {
            A14ParValorFe = AV8ParValorFe;
            n14ParValorFe = false;
            /*
               INSERT RECORD ON TABLE Parametr

            */
            pr_default.execute(1, new Object[] {A309ParTabla, A310ParParamet, A311ParIndice, n14ParValorFe, A14ParValorFe});
            pr_default.close(1);
            dsDefault.SmartCacheProvider.SetUpdated("Parametr") ;
            // A status of 1 from the insert sets Gx_err to 1 with the GXM_noupdate message. Any
            // other status clears both.
            if ( (pr_default.getStatus(1) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = context.GetMessage( "GXM_noupdate", "");
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
         }
         cleanup();
      }

      public override void cleanup( )
      {
         // Both the update and the insert are committed only here, so an exception thrown before
         // cleanup leaves them uncommitted.
         context.CommitDataStores( "ppargf", pr_default);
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
         A14ParValorFe = DateTime.MinValue;
         Gx_emsg = "";
         // The provider gets one empty result buffer per cursor, matching the two cursors of
         // ppargf__default. Neither cursor returns rows.
         pr_default = new DataStoreProvider(context, new ppargf__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private short A311ParIndice ;
      private short AV11GXLvl3 ;
      private int GX_INS64 ;
      private string A309ParTabla ;
      private string A310ParParamet ;
      private string Gx_emsg ;
      private DateTime AV8ParValorFe ;
      private DateTime A14ParValorFe ;
      private bool n14ParValorFe ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private string aP0_ParTabla ;
      private string aP1_ParParamet ;
      private short aP2_ParIndice ;
      private DateTime aP3_ParValorFe ;
      private IDataStoreProvider pr_default ;
   }

   /// <summary>
   /// Supplies the SQL for the two cursors used by ppargf: index 0 updates the date of an existing
   /// row, and index 1 inserts a new one.
   /// </summary>
   public class ppargf__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // The array order fixes the cursor numbers passed to pr_default.execute, so reordering it
         // would swap update and insert.
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new UpdateCursor(def[1])
       };
    }

    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // def is static, so the definitions are built by the first call and reused by every later
       // instance.
       if ( ( object ) def == null )
       {
          Object[] prmP000G2;
          // The update's argument array in ppargf lists the null flag and the date before the
          // three keys. This matches the order here, where the nullable date parameter comes
          // first.
          prmP000G2 = new Object[] {
          new ParDef("@ParValorFe",GXType.Date,8,0){Nullable=true} ,
          new ParDef("@ParTabla",GXType.NChar,10,0) ,
          new ParDef("@ParParamet",GXType.NChar,10,0) ,
          new ParDef("@ParIndice",GXType.Int16,3,0)
          };
          Object[] prmP000G3;
          // For the insert, the keys come first and the nullable date last, as in the array passed
          // to execute(1).
          prmP000G3 = new Object[] {
          new ParDef("@ParTabla",GXType.NChar,10,0) ,
          new ParDef("@ParParamet",GXType.NChar,10,0) ,
          new ParDef("@ParIndice",GXType.Int16,3,0) ,
          new ParDef("@ParValorFe",GXType.Date,8,0){Nullable=true}
          };
          // The UPDATE sets only ParValorFe, so ParValorCa and ParValorNu of an existing row keep
          // their values. The INSERT sets them to '' and 0.
          def= new CursorDef[] {
              new CursorDef("P000G2", "UPDATE [Parametr] SET [ParValorFe]=@ParValorFe  WHERE [ParTabla] = @ParTabla and [ParParamet] = @ParParamet and [ParIndice] = @ParIndice", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP000G2)
             ,new CursorDef("P000G3", "INSERT INTO [Parametr]([ParTabla], [ParParamet], [ParIndice], [ParValorFe], [ParValorCa], [ParValorNu]) VALUES(@ParTabla, @ParParamet, @ParIndice, @ParValorFe, '', convert(int, 0))", GxErrorMask.GX_NOMASK,prmP000G3)
          };
       }
    }

    /// <summary>
    /// Left empty because neither cursor reads result rows.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
    }

 }

}
