/*
 * Builds one long text by joining, in ParIndice order, the ParValorCa of every Parametr row for a
 * table and parameter, and passes it back through the ref argument. execute stores the arguments,
 * initialize binds the single cursor to its buffer, executePrivate reads the rows and cleanup ends
 * the run, so initialize has to run before executePrivate.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Reads a long text setting of a table and parameter (a mail body, a command line): the text
   /// values of its rows in Parametr, one after the other in the order of their index, as pparlc
   /// reads one row. With no row the caller's value stays as it was.
   /// </summary>
   public class pparlclargo : GXProcedure
   {
      /// <summary>
      /// Standalone use: makes its own context and sets IsMain, so cleanup closes the connections.
      /// </summary>
      public pparlclargo( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Called from another program: shares its context and leaves IsMain false, so the caller's
      /// connections stay open.
      /// </summary>
      public pparlclargo( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( string aP0_ParTabla ,
                           string aP1_ParParamet ,
                           ref string aP2_ParValor )
      {
         this.AV8ParTabla = aP0_ParTabla;
         this.AV9ParParamet = aP1_ParParamet;
         // The incoming value is kept as the result returned when no row matches.
         this.AV10ParValor = aP2_ParValor;
         initialize();
         executePrivate();
         aP2_ParValor=this.AV10ParValor;
      }

      void executePrivate( )
      {
         AV11Hay = false;
         AV12Texto = "";
         /* Using cursor P00PL2 */
         pr_default.execute(0, new Object[] {AV8ParTabla, AV9ParParamet});
         // Status 101 ends the loop after the last row. Values are joined with no separator: rows
         // with index 1 "ab" and 2 "cd" give "abcd".
         while ( (pr_default.getStatus(0) != 101) )
         {
            A300ParValorCa = P00PL2_A300ParValorCa[0];
            AV12Texto = AV12Texto + A300ParValorCa;
            AV11Hay = true;
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // AV11Hay, not the text, decides the update, so matching rows whose values are all empty
         // still replace the caller's value with an empty string.
         if ( AV11Hay )
         {
            AV10ParValor = AV12Texto;
         }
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
         AV12Texto = "";
         A300ParValorCa = "";
         P00PL2_A300ParValorCa = new string[] {""} ;
         // Cursor 0 of the helper fills this one-slot buffer on each fetch; executePrivate reads
         // slot 0 for each row before calling readNext.
         pr_default = new DataStoreProvider(context, new pparlclargo__default(),
            new Object[][] {
                new Object[] {
               P00PL2_A300ParValorCa
               }
            }
         );
         context.Gx_err = 0;
      }

      private bool AV11Hay ;
      private string AV8ParTabla ;
      private string AV9ParParamet ;
      private string AV10ParValor ;
      private string AV12Texto ;
      private string A300ParValorCa ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P00PL2_A300ParValorCa ;
   }

   public class pparlclargo__default : DataStoreHelperBase, IDataStoreHelper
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
            Object[] prmP00PL2;
            prmP00PL2 = new Object[] {
            new ParDef("@AV8ParTabla",GXType.NChar,10,0) ,
            new ParDef("@AV9ParParamet",GXType.NChar,10,0)
            };
            def= new CursorDef[] {
                new CursorDef("P00PL2", "SELECT [ParValorCa] FROM [Parametr] WITH (NOLOCK) WHERE [ParTabla] = @AV8ParTabla and [ParParamet] = @AV9ParParamet ORDER BY [ParIndice] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00PL2,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // ParValorCa is read with getVarchar, unlike the fixed-width getString reads in the
               // other helpers, and is joined as read.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  return;
         }
      }

   }

}
